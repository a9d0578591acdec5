/*
 * Lets a system administrator add another administrator account from a web form. Submit_Click
 * first checks the role stored in the session. It then relies on the form validators. Next it asks
 * the database, through one stored procedure, whether the user name is already taken. Only if no
 * row comes back does it call a second procedure to insert the account. The connection, command
 * and reader fields are rebuilt on every click, and one connection carries both calls in turn.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Configuration;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;

	/// <summary>
	///		admin_useradd 新闻系统 添加管理员
	/// </summary>
	public class admin_useradd : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The only feedback channel: it shows the permission refusal, the duplicate-name notice,
		/// the success text and database error messages.
		/// </summary>
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
		protected System.Web.UI.WebControls.TextBox Username1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator;
		protected System.Web.UI.WebControls.TextBox Password1;
		protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator4;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.TextBox Password2;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator5;
		protected System.Web.UI.WebControls.CompareValidator CompareValidator1;
		protected System.Web.UI.WebControls.DropDownList UserClass1;
		protected System.Web.UI.WebControls.TextBox Remarks;
		protected System.Web.UI.WebControls.Button Submit;

		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN：该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		设计器支持所需的方法 - 不要使用代码编辑器修改
		///		此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
		}
		#endregion



		protected void Submit_Click(object sender, System.EventArgs e)
		{
			//只有系统管理员可以添加管理员
			string userclass = (string)Session["userclass"];
			// A missing session value or any other role stops the handler before validation
			// results or database work; trimming lets a padded stored value still match.
			if(userclass == null || userclass.Trim() != "系统管理员")
			{
				myLabel.Text = "你无权管理管理员";
				return;
			}
			// IsValid reflects the required, pattern and compare validators declared above; if any
			// fails, nothing is written and the label is left as it was.
			if(Page.IsValid)
			{
				SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
				SqlCommand1 = new SqlCommand("sp_addAdminValidate",SqlConnection1);      // 用户名合法性验证
				SqlCommand1.CommandType = CommandType.StoredProcedure;
				SqlCommand1.Parameters.Add("@username",SqlDbType.Char,40);
				SqlCommand1.Parameters["@username"].Value = Username1.Text.Trim();
				// Starting at null lets the finally block tell whether a reader was ever opened,
				// for example when Open throws.
				SqlDataReader1 = null;
				try
				{
					SqlConnection1.Open();
					SqlDataReader1 = SqlCommand1.ExecuteReader();
					// Any returned row at all is taken as an existing name; its columns are never
					// read.
					if(SqlDataReader1.Read()==true)
					{
						myLabel.Text="已有此管理员，请重新输入姓名！！";
						SqlDataReader1.Close();
					}
					else
					{
						// The reader must be closed before the same connection runs the next
						// command, because a connection allows only one open reader by default.
						SqlDataReader1.Close();
						SqlCommand1 = new SqlCommand("sp_addAdmin",SqlConnection1);
						SqlCommand1.CommandType = CommandType.StoredProcedure;
						SqlCommand1.Parameters.Add("@username",SqlDbType.Char,40);
						SqlCommand1.Parameters["@username"].Value = Username1.Text.Trim();
						SqlCommand1.Parameters.Add("@password",SqlDbType.Char,40);
						SqlCommand1.Parameters["@password"].Value = Password1.Text.Trim();
						SqlCommand1.Parameters.Add("@userclass",SqlDbType.Char,20);
						// The role is taken from the dropdown's displayed text, not its value.
						SqlCommand1.Parameters["@userclass"].Value = UserClass1.SelectedItem.Text.Trim();
						SqlCommand1.Parameters.Add("@remark",SqlDbType.NChar,200);
						SqlCommand1.Parameters["@remark"].Value = Remarks.Text.Trim();
						try
						{
							int Result=SqlCommand1.ExecuteNonQuery();
							// A count of zero or less, such as -1 when the procedure suppresses
							// row counts, leaves the label unchanged.
							if(Result>0)
							{
								myLabel.Text="添加管理员成功！";
							}
						}
						catch(SqlException e1)
						{
							myLabel.Text="数据库操作错误："+e1.Message;
						}
					}
				}
				catch(SqlException e2)
				{
					myLabel.Text="数据库操作错误："+e2.Message;
				}
				finally
				{
					// This runs on every path, so the reader and the connection are released even
					// after an error; closing an already closed reader is harmless.
					if(SqlDataReader1!=null)
					{
						SqlDataReader1.Close();
					}
					SqlConnection1.Close();
				}
			}
		}

	}
}
