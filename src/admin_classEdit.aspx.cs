/*
 * Loads one topic row from db_fClass on first display, edits it, or deletes it, always picking the
 * row by the classId query-string value. Page_Load fills the form fields, Submit_Click writes the
 * posted fields back, and delect_Click removes the row only when its ArticleNums is zero, then
 * returns to admin_class.aspx. Each handler opens its own connection from the "dsn" app setting.
 * Only the system administrator sees the page or runs its handlers.
 */
using System;  
using System.Configuration;
using System.Data.SqlClient ;

public partial class admin_admin_classEdit : System.Web.UI.Page
{
    //分类只由系统管理员修改和删除，和 admin_class.aspx 一样
    private bool IsSysAdmin()
    {
        string userclass = (string)Session["userclass"];
        return userclass != null && userclass.Trim() == "系统管理员";
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsSysAdmin())
        {
            Page.Visible = false;
            return;
        }
        if (!IsPostBack)
        {
            string connstr = System.Configuration.ConfigurationSettings.AppSettings["dsn"];
            SqlConnection conn = new SqlConnection(connstr);
            conn.Open();
            SqlCommand cmd = new SqlCommand("Select * From db_fClass where classId=@classId", conn);
            // A missing classId is sent as an empty string, so no row matches and the else branch
            // runs.
            cmd.Parameters.AddWithValue("@classId", Request.QueryString["classId"] ?? "");
            SqlDataReader read1 = cmd.ExecuteReader();
            if (read1.Read())
            {
                Pwriter.Text = read1["Pwriter"].ToString().Trim();
                ClassName.Text = read1["className"].ToString().Trim();
                startime.Text = read1["startime"].ToString().Trim();
                finishtime.Text = read1["finishtime"].ToString().Trim();
                // The stored shows value must equal one of ddlState's item values, or setting
                // SelectedValue throws.
                ddlState.SelectedValue = read1["shows"].ToString().Trim();
               
            }
            else
            {
                Response.Write("对不起，没有该课题信息信息");
                read1.Close();
                conn.Close();
                // Response.End stops the page here, so an empty edit form is never rendered.
                Response.End();
            }
            read1.Close();
            conn.Close();
        }

    }
    protected void Submit_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid && IsSysAdmin())
        {
            // These values come from posted fields by name, so the form inputs must use exactly
            // these names.
            string className = Request.Form["className"].ToString();
            string Pwriter = Request.Form["Pwriter"].ToString();
            int state = Convert.ToInt32(ddlState.SelectedValue);
            string startime = Request.Form["startime"].ToString();
            string finishtime = Request.Form["finishtime"].ToString();

            string connstr = System.Configuration.ConfigurationSettings.AppSettings["dsn"];
            SqlConnection conn = new SqlConnection(connstr);
            conn.Open();
            string sql = "update db_fClass  set className=@className,Pwriter=@Pwriter,startime=@startime,finishtime=@finishtime,shows=@shows where classId=@classId";
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@className", className);
            cmd.Parameters.AddWithValue("@Pwriter", Pwriter);
            cmd.Parameters.AddWithValue("@startime", startime);
            cmd.Parameters.AddWithValue("@finishtime", finishtime);
            cmd.Parameters.AddWithValue("@shows", state);
            // The URL decides which row changes; a classId with no row updates nothing, yet the
            // label still reports success.
            cmd.Parameters.AddWithValue("@classId", Request.QueryString["classId"] ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            MyLabel.Text = "修改成功!";
        }
    }
    protected void delect_Click(object sender, EventArgs e)
    {
        if (!IsSysAdmin())
            return;
        string nid = Request.QueryString["classId"];
        string connstr = System.Configuration.ConfigurationSettings.AppSettings["dsn"];
        SqlConnection conn = new SqlConnection(connstr);
        conn.Open();
        SqlCommand cmd1 = new SqlCommand("Select ArticleNums From db_fClass where classId=@classId", conn);
        cmd1.Parameters.AddWithValue("@classId", nid ?? "");
        SqlDataReader read1 = cmd1.ExecuteReader();
        if (read1.Read())
        {
            // The count is compared as text, so only exactly "0" allows deletion; for example, 3
            // shows the message and keeps the row.
            if (read1["ArticleNums"].ToString() != "0")
            {
                MyLabel.Text = "你不能删除有文章数的分类!";
            }
            else
            {
                // The open reader must be closed before another command can run on the same
                // connection.
                read1.Close();
                string sql = "delete from  db_fClass where classId=@classId";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@classId", nid ?? "");
                cmd.ExecuteNonQuery();
                conn.Close();
                Response.Redirect("admin_class.aspx");
            }
        }
        read1.Close();
        conn.Close();
    }
}
