/*
 * Checks a user name and password against tblUser for the role picked by two radio buttons, and
 * records the name and role in session on success. Button1_Click maps the choice to kind "1" or
 * "0" and counts matching rows. On a match it stores Session["User"] and Session["kind"], which
 * Adrot and edit read. Otherwise it clears the user, alerts, and reloads the parent page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Win32;
namespace person
{
    public class uLogin : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected TextBox tname;
        protected RadioButton RabC;
        protected RadioButton RabP;
        protected TextBox tpass;
        protected Button Button1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected void Button1_Click(object sender, EventArgs e) {
                string pass;
                string kind;
                // Only RabC yields kind "1"; any other state, including neither button checked,
                // yields "0".
                if (RabC.Checked)
                {
                    kind = "1";
                }
                else
                {
                    kind = "0";
                }
                pass = tpass.Text.Trim();
                SqlConnection myConn = DB.createConn();
                myConn.Open();
                // kind is concatenated rather than parameterised, but the branch above limits it
                // to "1" or "0".
                SqlCommand myComm = new SqlCommand("select count(*) from tbluser where username=@username and psw=@userpass and kind=" + kind, myConn);
                myComm.Parameters.Add(new SqlParameter("@username", SqlDbType.VarChar, 20));
                myComm.Parameters["@username"].Value = tname.Text.Trim();
                myComm.Parameters.Add(new SqlParameter("@userpass", SqlDbType.VarChar, 50));
                myComm.Parameters["@userpass"].Value = pass;
                try
                {
                    int count = Convert.ToInt32(myComm.ExecuteScalar());
                    // Any count above zero logs in, so duplicate rows for the same name, password
                    // and kind still succeed.
                    if (count > 0)
                    {
                        Session["User"] = tname.Text.Trim(); //如果登录成功注册用户名
                        // Stored as the string "1" or "0".
                        Session["kind"] = kind; //如果登录成功注册用户类型0学生 1教师
                        // Navigating parent rather than the current window reloads the whole
                        // containing page when this form sits inside a frame.
                        Response.Write("<script>parent.location.href='Default.aspx';</script>");
                    }
                    else
                    {
                        Session["User"] = null;
                        Response.Write("<script>alert('对不起，出错了');</script>");
                        Response.Write("<script>parent.location.href='Default.aspx';</script>");

                    }
                    myComm.Connection.Close();//关闭SqlCommand
                    myConn.Close();//关闭SqlConnection;
                }
                catch
                {
                    // Any exception from the query ends here: the session is left as it was and no
                    // redirect is written.
                    myConn.Close();
                    Response.Write("<script>alert('对不起，出错了');</script>");
                }
        
        }
  }    
}
