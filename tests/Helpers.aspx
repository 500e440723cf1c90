<%@ Page Language="C#" Inherits="MyFramework.BasePage" %>
<script runat="server">
    /// <summary>
    /// Page_Init: runs only when BasePage.OnInit raises the Init event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Init(object sender, EventArgs e)
    {
        if (Request["call"] == "Init") Alert(Page, Request["message"]);
    }

    /// <summary>
    /// Page_Load: calls the helper that ?call= names with ?message= and ?url=
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        string message = Request["message"], url = Request["url"];
        switch (Request["call"])
        {
            case "Alert": Alert(Page, message); break;
            case "MessageBox": MessageBox(Page, message); break;
            case "MessageBoxTitle": MessageBox(Page, "T", message, MessageType.error); break;
            case "ConfirmAndRedirect": ConfirmAndRedirect(Page, message, url); break;
            case "Confirm": Confirm(Page, message); break;
            case "PRedirect": PRedirect(Page, url); break;
            case "MessageRedirect": MessageRedirect(Page, message, url); break;
            case "MessageTopRedirect": MessageTopRedirect(Page, message, url); break;
            case "Redirect": Redirect(Page, url); break;
        }
    }
</script>
<form id="form1" runat="server"></form>
