/*
 * Adds two titled div elements to the aa container on the first request only, because Page_Load
 * calls AccordionBind only when IsPostBack is false.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Demo.frame
{
    /// <summary>
    /// frame
    /// </summary>
    public class frame : System.Web.UI.Page
    {
        /// <summary>
        /// form
        /// </summary>
        protected HtmlForm form1;
        /// <summary>
        /// aa
        /// </summary>
        protected HtmlGenericControl aa;
        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                AccordionBind();
            }
        }
        /// <summary>
        /// Builds the divs in code rather than markup; aa must already be set to a control on the
        /// page, or the Add calls fail.
        /// </summary>
        protected void AccordionBind()
        {
            HtmlGenericControl div_First = new HtmlGenericControl("div");
            div_First.ID = "1";
            // The title is rendered as an HTML title attribute on the div.
            div_First.Attributes.Add("title", "系统管理");
            // Controls render in the order they are added, so the first div comes before the
            // second.
            aa.Controls.Add(div_First);
            HtmlGenericControl div_Two = new HtmlGenericControl("div");
            div_Two.ID = "2";
            div_Two.Attributes.Add("title", "流程控制");
            aa.Controls.Add(div_Two);
        }
    }
}
