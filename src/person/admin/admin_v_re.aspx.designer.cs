/*
 * Declares the controls of a page that shows a visitor's message, its title and its reply.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace person.admin
{
    public partial class admin_v_re : System.Web.UI.Page
    { 
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        protected System.Web.UI.WebControls.Label lbtitle;
        protected System.Web.UI.WebControls.Label Lbid;
        /// <summary>
        /// tbly and tbre are Labels, so the message and reply are shown read-only.
        /// </summary>
        protected System.Web.UI.WebControls.Label tbly;
        protected System.Web.UI.WebControls.Label tbre;
    }
}
