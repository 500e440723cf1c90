using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace MyFramework
{
    /// <summary>
    /// 首页
    /// </summary>
    public class Default : BasePage
    {
        /// <summary>
        /// form
        /// </summary>
        protected HtmlForm form1;

        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included; registered first, it claims the "message"
            // key, so later messages here are ignored.
            Confirm(Page,"123");
        }


    }
}
