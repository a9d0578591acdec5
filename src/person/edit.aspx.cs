/*
 * Lets the logged-in user view and update their own tblUser row, keyed by the name held in
 * Session["User"]. On the first request Page_Load copies that row into the text boxes, or ends the
 * response with an error message if no row matches. On postback Button1_Click requires non-empty
 * name and password boxes. It then writes the password, the 备注 note and seven further columns back
 * with a parameterised UPDATE, alerts success and sends the browser to default.aspx by script.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
namespace person
{
    public class edit : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected Label lblID;
        protected TextBox txtUserName;
        protected TextBox txtPsw;
        protected TextBox t1;
        protected TextBox t2;
        protected TextBox t3;
        protected TextBox t4;
        protected TextBox t5;
        protected TextBox t6;
        protected TextBox t7;
        protected TextBox txtNode;
        protected Button Button1;
        protected HtmlForm form1;

        protected void Button1_Click(object sender, EventArgs e)
        {
            SqlConnection conn = DB.createConn();
            conn.Open();
            // The name box is only checked, never saved: the WHERE clause takes the name from
            // session, so editing the box cannot rename or retarget the account.
            if(txtUserName.Text.Length == 0) {       //用户名不能为空，不为空才能进行修改。
                Response.Write("<script>alert('用户名称未填写')</script>");
                conn.Close();
                return;
            }
            if (txtPsw.Text.Length == 0)
            {
                Response.Write("<script>alert('密码未填写')</script>");
                conn.Close();
                return;
            }

            string sql = "Update tblUser set Psw=@Psw,备注=@Node ,t1=@t1,t2=@t2 ,t3=@t3 ,t4=@t4,t5=@t5 ,t6=@t6  ,t7=@t7   where UserName=@UserName";
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@Psw", txtPsw.Text.Trim());
            cmd.Parameters.AddWithValue("@Node", txtNode.Text.Trim());
            cmd.Parameters.AddWithValue("@t1", t1.Text.Trim());
            cmd.Parameters.AddWithValue("@t2", t2.Text.Trim());
            cmd.Parameters.AddWithValue("@t3", t3.Text.Trim());
            cmd.Parameters.AddWithValue("@t4", t4.Text.Trim());
            cmd.Parameters.AddWithValue("@t5", t5.Text.Trim());
            cmd.Parameters.AddWithValue("@t6", t6.Text.Trim());
            cmd.Parameters.AddWithValue("@t7", t7.Text.Trim());
            // The row to update is chosen by the session name, the same key Page_Load used to fill
            // the form.
            cmd.Parameters.AddWithValue("@UserName", Convert.ToString(Session["User"]));
            cmd.ExecuteNonQuery();
            conn.Close();
            // Both scripts go out ahead of the page markup; the alert shows first, then
            // location.href navigates away.
            Response.Write("<script>alert('修改成功')</script>");
            Response.Write("<script>location.href='default.aspx';</script>");
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loading only on the first request keeps the user's edits: refilling the boxes on
            // postback would overwrite them before Button1_Click reads them.
            if (!IsPostBack)
            {
                string strId = Convert.ToString(Session["User"]);
                SqlConnection conn = DB.createConn();
                conn.Open();
                SqlCommand cmd = new SqlCommand("select * from tblUser where UserName=@UserName", conn);
                cmd.Parameters.AddWithValue("@UserName", strId ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // UserName is treated as a unique key; only the first matching row is read.
                if (dr.Read())
                {
                    txtUserName.Text = dr["UserName"].ToString();
                    txtPsw.Text = dr["Psw"].ToString();
                    txtNode.Text = dr["备注"].ToString();
                    t1.Text = dr["t1"].ToString();
                    t2.Text = dr["t2"].ToString();
                    t3.Text = dr["t3"].ToString();
                    t4.Text = dr["t4"].ToString();
                    t5.Text = dr["t5"].ToString();
                    t6.Text = dr["t6"].ToString();
                    t7.Text = dr["t7"].ToString();
                    dr.Close();
                }
                else
                {
                    dr.Close();
                    // The connection is closed here because Response.End aborts the request, so
                    // the Close after this block would never run.
                    conn.Close();
                    Response.Write("对不起参数有误");
                    // Stopping here keeps an empty form from rendering when no row matches, for
                    // example when nobody is logged in.
                    Response.End();
                }
                conn.Close();
            }
        }
    }
}
