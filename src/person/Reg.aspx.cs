/*
 * Registers a new user from a web form. The button handler picks a kind flag from a radio button
 * and checks that the name and password are filled and that both password boxes match. It then
 * inserts a row into tblUser through a parameterized command, stores the name and kind in session
 * state, and writes script that shows an alert and redirects to Default.aspx.
 */
using System;
using System.Data.SqlClient;

namespace person
{
    public partial class Reg : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            string kind;
            // Kind is "1" when RabC is checked and "0" otherwise; the same string goes to the
            // table and to Session["kind"].
            if (RabC.Checked == true)
            {
                kind = "1";
            }
            else
            {
                kind = "0";
            }

            using (SqlConnection conn = DB.createConn())
            {
                conn.Open();

                // Each failed check writes an alert script and returns before the insert, and the
                // using block still closes the connection that was already opened.
                if (txtUserName.Text.Length == 0)
                {
                    Response.Write("<script>alert('用户名称未填写')</script>");
                    return;
                }

                if (txtPsw.Text.Length == 0)
                {
                    Response.Write("<script>alert('密码未填写')</script>");
                    return;
                }

                if (txtPsw.Text != txtPsw1.Text)
                {
                    Response.Write("<script>alert('二次密码输入不正确')</script>");
                    return;
                }

                string sqlstr = "Insert into tblUser(UserName,Psw,kind,备注,t1,t2,t3,t4,t5,t6,t7) values "
                    + "(@UserName, @Psw, @kind, @Node, @t1, @t2, @t3, @t4, @t5, @t6, @t7)";

                SqlCommand cmd = new SqlCommand(sqlstr, conn);
                cmd.Parameters.AddWithValue("@UserName", txtUserName.Text.Trim());
                cmd.Parameters.AddWithValue("@Psw", txtPsw.Text.Trim());
                cmd.Parameters.AddWithValue("@kind", kind);
                cmd.Parameters.AddWithValue("@Node", txtNode.Text.Trim());
                cmd.Parameters.AddWithValue("@t1", t1.Text.Trim());
                cmd.Parameters.AddWithValue("@t2", t2.Text.Trim());
                cmd.Parameters.AddWithValue("@t3", t3.Text.Trim());
                cmd.Parameters.AddWithValue("@t4", t4.Text.Trim());
                cmd.Parameters.AddWithValue("@t5", t5.Text.Trim());
                cmd.Parameters.AddWithValue("@t6", t6.Text.Trim());
                cmd.Parameters.AddWithValue("@t7", t7.Text.Trim());
                cmd.ExecuteNonQuery();
            }

            // Session values and the redirect are only reached after ExecuteNonQuery returns
            // without throwing.
            Session["User"] = txtUserName.Text;
            Session["kind"] = kind;
            Response.Write("<script>alert('注册成功')</script>");
            Response.Write("<script>location.href='Default.aspx';</script>");
        }
       
    }
}
