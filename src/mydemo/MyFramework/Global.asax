<%@ Application Inherits="MyFramework.Global" %>
