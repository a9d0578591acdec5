/*
 * Lets a logged-in administrator change their own user name and password. Page_Load copies the
 * session's username into the visible box and into a hidden field. On submit, the hidden old name
 * and the typed old password are checked through sp_selAdmin, and the id of the matching row
 * drives an UPDATE of db_admin. After a successful update, the session and the hidden field take
 * the new values, so the next change is checked against them.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;
	using System.Configuration;

	/// <summary>
	///		admin_change 新闻系统 管理员修改自己的用户名和密码
	/// </summary>
	public class admin_change : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.TextBox Username;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator;
		protected System.Web.UI.WebControls.TextBox Password;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.TextBox oldPassword;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.HtmlControls.HtmlInputHidden oldUsername;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!Page.IsPostBack)
			{
				//登录时记下的用户名
				string username = (string)Session["username"];
				// With no session username both boxes stay empty, and the later check runs with an
				// empty old name.
				if(username != null)
				{
					Username.Text = username.Trim();
					// The hidden field carries the name that the check must use, so editing the
					// visible box does not change whose password is verified.
					oldUsername.Value = username.Trim();
				}
			}
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
		}
		#endregion

		protected void Submit_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid)
			{
				SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
				//用旧用户名和旧密码验证身份
				SqlCommand1 = new SqlCommand("sp_selAdmin", SqlConnection1);
				SqlCommand1.CommandType = CommandType.StoredProcedure;
				SqlCommand1.Parameters.Add(new SqlParameter("@username", SqlDbType.Char, 240));
				SqlCommand1.Parameters["@username"].Value = oldUsername.Value.Trim();
				SqlCommand1.Parameters.Add(new SqlParameter("@password", SqlDbType.NChar, 240));
				SqlCommand1.Parameters["@password"].Value = oldPassword.Text.Trim();
				// Set to null before the try, so finally can tell whether a reader was ever
				// opened.
				SqlDataReader1 = null;
				try
				{
					SqlConnection1.Open();
					SqlDataReader1 = SqlCommand1.ExecuteReader();
					if(SqlDataReader1.Read())
					{
						object id = SqlDataReader1["id"];
						// The reader is closed before the update reuses the same connection,
						// because a connection cannot run a second command while a reader is open
						// on it.
						SqlDataReader1.Close();
						SqlCommand1 = new SqlCommand("update db_admin set username = @username, password = @password where id = @id", SqlConnection1);
						SqlCommand1.Parameters.Add("@username", SqlDbType.NVarChar, 50);
						SqlCommand1.Parameters["@username"].Value = Username.Text.Trim();
						SqlCommand1.Parameters.Add("@password", SqlDbType.NVarChar, 50);
						SqlCommand1.Parameters["@password"].Value = Password.Text.Trim();
						SqlCommand1.Parameters.Add("@id", SqlDbType.Int);
						// This is the id of the row that matched the old credentials, so only that
						// row is updated.
						SqlCommand1.Parameters["@id"].Value = id;
						if(SqlCommand1.ExecuteNonQuery() > 0)
						{
							Session["username"] = Username.Text.Trim();
							Session["pwd"] = Password.Text.Trim();
							// Keeps the hidden field in step with the new name, so a second submit
							// without a reload verifies against the new credentials.
							oldUsername.Value = Username.Text.Trim();
							myLabel.Text = "修改成功！";
						}
						else
						{
							myLabel.Text = "修改错误！";
						}
					}
					else
					{
						myLabel.Text = "旧密码错误，不能修改！";
					}
				}
				catch(SqlException e1)
				{
					myLabel.Text = "数据库操作错误：" + e1.Message;
				}
				finally
				{
					// Covers the case where an exception leaves the reader open; closing it again
					// after the earlier Close does no harm.
					if(SqlDataReader1 != null)
					{
						SqlDataReader1.Close();
					}
					SqlConnection1.Close();
				}
			}
		}
	}
}
