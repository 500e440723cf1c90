<%@ Page Language="C#" Inherits="Demo.frame.frame" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>frame</title>
    <link rel="stylesheet" href="../node_modules/jquery-easyui/css/easyui.css" />
    <script src="../node_modules/jquery-easyui/js/jquery.min.js"></script>
    <script src="../node_modules/jquery-easyui/js/jquery.easyui.min.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <div id="aa" runat="server" class="easyui-accordion"></div>
    </form>
</body>
</html>
