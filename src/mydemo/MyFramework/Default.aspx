<%@ Page Language="C#" Inherits="MyFramework.Default" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>MyFramework</title>
    <link rel="stylesheet" href="node_modules/jquery-easyui/css/easyui.css" />
    <script src="node_modules/jquery-easyui/js/jquery.min.js"></script>
    <script src="node_modules/jquery-easyui/js/jquery.easyui.min.js"></script>
    <script src="js/jeasyui.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
