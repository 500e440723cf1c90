/*
 * Emits client-side startup scripts for a page: each helper builds a JavaScript call, encodes each
 * string argument with HttpUtility.JavaScriptStringEncode before wrapping it in single quotes, and
 * registers it through the page's ClientScript.RegisterStartupScript under type Page. Alert, both
 * MessageBox overloads, Confirm and ConfirmAndRedirect share the key "message". PRedirect,
 * MessageRedirect, MessageTopRedirect and Redirect share the key "redirect". Because a second
 * registration with the same type and key is ignored, only the first helper of each group called
 * in a request produces a script. Apart from Alert and PRedirect, the scripts call jeasyui
 * client-side functions.
 */
using System;
using System.Web;

namespace MyFramework
{
    /// <summary>
    /// BasePage
    /// </summary>
    public class BasePage : System.Web.UI.Page
    {
        /// <summary>
        /// BasePage
        /// </summary>
        public BasePage()
        {

        }
        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Calling the base keeps Page raising its Init event; dropping it would skip Init
            // handlers.
            base.OnInit(e);
        }

        #region 弹框
        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="page"></param>
        /// <param name="message"></param>
        public void Alert(System.Web.UI.Page page, string message)
        {
            // Encoding stops quotes or line breaks in the message from ending the JavaScript
            // string literal early.
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "message", "<script language='javascript'>alert('" + HttpUtility.JavaScriptStringEncode(message) + "');</script>");
        }

        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="page"></param>
        /// <param name="message"></param>
        public void MessageBox(System.Web.UI.Page page, string message)
        {
            // Passes an empty title, so the four-argument overload takes its default-title branch
            // and ignores the question type.
            MessageBox(page, string.Empty, message, MessageType.question);
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        public enum MessageType
        {
            /// <summary>
            /// 询问
            /// </summary>
            question,
            /// <summary>
            /// 消息
            /// </summary>
            info,
            /// <summary>
            /// 错误
            /// </summary>
            error,
            /// <summary>
            /// 警告
            /// </summary>
            warning
        }
        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="page"></param>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="type"></param>
        public void MessageBox(System.Web.UI.Page page, string title, string message, MessageType type)
        {
            // The format string is constant, so braces inside user text are never read as
            // placeholders; only {0} is replaced.
            string code = "jeasyui.Messager.Alert({0});";
            if (!string.IsNullOrEmpty(title))
            {
                // Concatenating the enum gives its name, so MessageType.error is sent as 'error'.
                code = string.Format(code, "'" + HttpUtility.JavaScriptStringEncode(title) + "','" + HttpUtility.JavaScriptStringEncode(message) + "','" + type + "'");
            }
            else
            {
                // For a null or empty title, only two arguments are sent. For example, ("",
                // "Saved", error) yields jeasyui.Messager.Alert('提示','Saved');, and the type is
                // dropped.
                code = string.Format(code, "'提示','" + HttpUtility.JavaScriptStringEncode(message) + "'");
            }
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "message", "<script language='javascript'>" + code + "</script>");
        }
        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="page"></param>
        /// <param name="message"></param>
        /// <param name="url"></param>
        public void ConfirmAndRedirect(System.Web.UI.Page page, string message, string url)
        {
            // The url is only encoded as a string literal; it is not checked or resolved.
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "message", "<script language='javascript'>jeasyui.Messager.ConfirmAndRedirect('提示','" + HttpUtility.JavaScriptStringEncode(message) + "', '" + HttpUtility.JavaScriptStringEncode(url) + "');</script>");
        }


        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="page"></param>
        /// <param name="message"></param>
        public void Confirm(System.Web.UI.Page page, string message)
        {
            // Shares the "message" key with Alert and MessageBox, so it is dropped if one of them
            // registered first in the same request.
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "message", "<script language='javascript'>jeasyui.Messager.ConfirmAndClose('提示','" + HttpUtility.JavaScriptStringEncode(message) + "');</script>");
        }
        #endregion


        #region 转向操作

        /// <summary>
        /// 转向
        /// </summary>
        /// <param name="page"></param>
        /// <param name="url"></param>
        public void PRedirect(System.Web.UI.Page page, string url)
        {
            // Navigates the parent window; in a page that is not framed, parent is the window
            // itself.
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "redirect", "<script language='javascript'>parent.location='" + HttpUtility.JavaScriptStringEncode(url) + "';</script>");
        }
        /// <summary>
        /// 转向
        /// </summary>
        /// <param name="page"></param>
        /// <param name="url"></param>
        public void MessageRedirect(System.Web.UI.Page page, string message,string url)
        {
            string code = "jeasyui.Messager.Redirect({0});";
            // Sends the fixed title, the message and the url as three arguments.
            code = string.Format(code, "'提示','" + HttpUtility.JavaScriptStringEncode(message) + "','" + HttpUtility.JavaScriptStringEncode(url) + "'");
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "redirect", "<script language='javascript'>" + code + "</script>");
        }
        /// <summary>
        /// 转向
        /// </summary>
        /// <param name="page"></param>
        /// <param name="url"></param>
        public void MessageTopRedirect(System.Web.UI.Page page, string message, string url)
        {
            // Same arguments as MessageRedirect, but it calls MRedirect instead.
            string code = "jeasyui.Messager.MRedirect({0});";
            code = string.Format(code, "'提示','" + HttpUtility.JavaScriptStringEncode(message) + "','" + HttpUtility.JavaScriptStringEncode(url) + "'");
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "redirect", "<script language='javascript'>" + code + "</script>");
        }
        /// <summary>
        /// 弹框转向
        /// </summary>
        /// <param name="page"></param>
        /// <param name="url"></param>
        public void Redirect(System.Web.UI.Page page, string url)
        {
            string code = "jeasyui.Redirect.TabRedirect({0});";
            // Only the url is passed, with no message.
            code = string.Format(code, "'" + HttpUtility.JavaScriptStringEncode(url) + "'");
            page.ClientScript.RegisterStartupScript(typeof(System.Web.UI.Page), "redirect", "<script language='javascript'>" + code + "</script>");
        }
        #endregion
    }
}
