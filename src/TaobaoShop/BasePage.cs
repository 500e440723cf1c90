using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace TaobaoShop
{
    /// <summary>
    /// BasePage
    /// </summary>
    public class BasePage
    {
        /// <summary>
        /// form
        /// </summary>
        protected HtmlForm form1;

    }

}
