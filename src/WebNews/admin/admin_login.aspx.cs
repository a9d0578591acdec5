/*
 * Signs an administrator in. A first load resets the session's userclass, pwd, classname and
 * username to empty strings. A valid postback passes the typed name and password to the
 * sp_selAdmin stored procedure. When that returns a row, the row's fields are copied into session,
 * its popedom text becomes five 0/1 flags, and the browser is sent to admin_main.htm. admin_left
 * and admin_main read these session values, so they only work after this page has filled them in
 * the same session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Configuration ;
using System.Web.SessionState;

namespace WebNews.admin
{
	public class admin_login : System.Web.UI.Page, IRequiresSessionState
	{
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox Username;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.TextBox Password;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.HtmlControls.HtmlForm form1;
	
		/// <summary>
		/// Only the first GET clears the values, so a postback that fails keeps whatever the
		/// session held. An empty username is what admin_left and admin_main treat as not logged
		/// in.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!Page.IsPostBack)
			{
				//为登录提供默认值
				Session["userclass"] = "";
				Session["pwd"] = "";
				Session["classname"] = "";
				Session["username"] = "";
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
			// IsValid reflects the required-field and regular-expression validators on both boxes;
			// when any of them fails, nothing is looked up.
			if(Page.IsValid)
			{
				Session["username"] = Username.Text;
				// The connection string is the "dsn" app setting, the same one the other
				// back-office pages use.
				SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
				//调用存储过程，检查用户名是否合法
				SqlCommand1 = new System.Data.SqlClient.SqlCommand("sp_selAdmin", SqlConnection1);
				SqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
				SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", System.Data.SqlDbType.Char, 240));
				SqlCommand1.Parameters["@username"].Value = Username.Text;
				SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@password", System.Data.SqlDbType.NChar, 240));
				SqlCommand1.Parameters["@password"].Value = Password.Text;

				try
				{
					SqlConnection1.Open();
					// Opening and executing share one try, so a failure in either lands in the
					// same catch.
					SqlDataReader1 = SqlCommand1.ExecuteReader();
				}
				catch(System.Data.SqlClient.SqlException se)
				{
					Label1.Text = "数据库操作错误：" + se.Message;
					// The connection is closed here because the method returns before the later
					// Close calls.
					SqlConnection1.Close();
					return;
				}

				//用户登录合法
				if(SqlDataReader1.Read())
				{
					// Only the first row is read. popedom is stored under both "popedom" and
					// "power".
					Session["userclass"] = SqlDataReader1["userclass"];
					Session["pwd"] = SqlDataReader1["password"];
					Session["classname"] = SqlDataReader1["classname"];
					Session["popedom"] = SqlDataReader1["popedom"];

					Session["id"] = SqlDataReader1["id"];
					Session["power"] = SqlDataReader1["popedom"];
					string popedom = SqlDataReader1["popedom"].ToString();
					// Each flag is a substring test over the whole text. For example, popedom
					// "addnews,remark" gives addnews=1 and remark=1 and the other three 0, and an
					// empty popedom gives all five 0. admin_left casts addnews and addnchk with
					// (int), so they are stored as int.
					int strlength = popedom.Length;		
					if(popedom.IndexOf("addnews",0,strlength)>=0)
						Session["addnews"] = 1;
					else 
						Session["addnews"] = 0;
					if(popedom.IndexOf("addnchk",0,strlength)>=0)
						Session["addnchk"] = 1;
					else 
						Session["addnchk"] = 0;
					if(popedom.IndexOf("chgnews",0,strlength)>=0)
						Session["chgnews"] = 1;
					else 
						Session["chgnews"] = 0;
					if(popedom.IndexOf("chknews",0,strlength)>=0)
						Session["chknews"] = 1;
					else 
						Session["chknews"] = 0;
					if(popedom.IndexOf("remark",0,strlength)>=0)
						Session["remark"] = 1;
					else 
						Session["remark"] = 0;
					
					SqlConnection1.Close();
					// Redirect(string) ends the response, so nothing after this runs for a good
					// login.
					Response.Redirect("admin_main.htm");
				}
				else
				{
					SqlDataReader1.Close();
					SqlConnection1.Close();
					// A missing row means the name and password pair was not accepted; the visitor
					// stays on the form.
					Label2.Text = "用户名或密码错误";
				}
			}
		}
	}
}
