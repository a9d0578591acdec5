/*
 * Shows or hides a user control's personal links according to whether a user name is held in
 * session state, and clears that name on logout. Page_Load reads Session["User"], which uLogin
 * sets at login, to build per-user edit and course-selection links and a logged-in label. It reads
 * Session["kind"] to choose between two article-posting targets. LinkButton1_Click drops the user
 * and sends the browser to the default page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace person
{
    public class Adrot : System.Web.UI.UserControl
    {
        protected Label Label1;
        protected HyperLink HyperLink1;
        protected HyperLink hpEdit;
        protected HyperLink hplXk;
        protected LinkButton lB;
        protected HyperLink HyperLink2;
        protected HyperLink hlpOver;
        protected HyperLink HyperLink3;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["User"] != null)
            {
                Label1.Visible = true;
                HyperLink1.Visible = true;
                lB.Visible = true;
                HyperLink2.Visible = true;
                hpEdit.Visible = true;
                hlpOver.Visible = true;
                // edit.aspx looks the account up from the session, not from this id, so the query
                // value only marks the link as per-user.
                hpEdit.NavigateUrl = "edit.aspx?id=" + Session["User"];
                hplXk.NavigateUrl = "Info_Xk.aspx?UserName=" + Session["User"];
                Label1.Text = Session["User"] + "已经登陆了";
                // The teacher branch points posting at classId 14 and hides course selection; the
                // else branch, taken whenever this test fails, uses classId 13 and shows it.
                if (Session["kind"] == "1")
                {
                    this.HyperLink1.Text = "教师发布课件信息";
                    this.HyperLink1.NavigateUrl = "~/admin/Uadmin_articleAdd.aspx?classId=14";
                    hplXk.Visible = false;
                }
                else
                {
                    this.HyperLink1.Text = "学生发布课件";
                    this.HyperLink1.NavigateUrl = "~/admin/Uadmin_articleAdd.aspx?classId=13";
                    hplXk.Visible = true;
                }

            }
            else
            {
                hpEdit.Visible = false;
                HyperLink2.Visible = false;
                Label1.Visible = false;
                HyperLink1.Visible = false;
                lB.Visible = false;
                hlpOver.Visible = false;
            }
        }
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            // Only the user name is cleared; Session["kind"] stays until the next login overwrites
            // it or the session ends.
            Session["User"] = null;
            Response.Redirect("default.aspx");      
        }
    }
}
