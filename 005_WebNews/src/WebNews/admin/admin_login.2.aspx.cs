namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.SessionState;
	using System.Data.SqlClient;

	public class admin_login : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox Username;
		protected System.Web.UI.WebControls.TextBox Password;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator;
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;

		protected void Submit_Click(object sender, System.EventArgs e)
		{

			if (Page.IsValid)
			{
				string ip;
				string ip2;
				ip    = Request.ServerVariables["REMOTE_ADDR"];
				ip2   = Request.ServerVariables["REMOTE_HOST"];
				int result;
				SqlConnection1 = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["dsn"].ToString());

				try
				{		
					SqlCommand1=new SqlCommand("sp_ManagerLogin",SqlConnection1);
					SqlCommand1.CommandType=System.Data.CommandType.StoredProcedure;
					SqlCommand1.Parameters.Add(new SqlParameter("@username",System.Data.SqlDbType.Char,100));
					SqlCommand1.Parameters["@username"].Value=Username.Text; 
					SqlCommand1.Parameters.Add(new SqlParameter("@password", System.Data.SqlDbType.Char, 100));
                    SqlCommand1.Parameters["@password"].Value = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(Password.Text, System.Web.Configuration.FormsAuthPasswordFormat.SHA1.ToString());
					SqlCommand1.Parameters.Add(new SqlParameter("@ip",System.Data.SqlDbType.Char,100));
					SqlCommand1.Parameters["@ip"].Value=ip+","+ip2;  
					SqlConnection1.Open();
					SqlDataReader1 = SqlCommand1.ExecuteReader();

					if(SqlDataReader1.Read() ==true )
					{
						Session["userID"]=SqlDataReader1["userID"];
						Session["userclass"]=SqlDataReader1["userclass"];

						Session["adminlevel_ren"] = SqlDataReader1["adminlevel_ren"];
						Session["usertype"] = SqlDataReader1["usertype"];
						Session["chgnews"] = SqlDataReader1["chgnews"];
						Session["delnews"] = SqlDataReader1["delnews"];
						Session["webset"] = SqlDataReader1["webset"];
						Session["templateicon"] = SqlDataReader1["templateicon"];
						Session["adminuser"] = SqlDataReader1["adminuser"];
						Session["delmessage"] = SqlDataReader1["delmessage"];
						Session["adminadd"] = SqlDataReader1["adminadd"];
						Session["adminchg"] = SqlDataReader1["adminchg"];
						Session["userdel"] = SqlDataReader1["userdel"];
						Session["adminlog"] = SqlDataReader1["adminlog"];
						Session["adminlevel"] = SqlDataReader1["adminlevel"];
						Session["backupnews"] = SqlDataReader1["backupnews"];
						Session["pubsel"] = SqlDataReader1["pubsel"];
						Session["htmlname"] = SqlDataReader1["htmlname"];
						Session["catalogrule"] = SqlDataReader1["catalogrule"];
						Session["channelrule"] = SqlDataReader1["channelrule"];
						Session["chgarticle"] = SqlDataReader1["chgarticle"];
						Session["pubhtml"] = SqlDataReader1["pubhtml"];
						Session["delfile"] = SqlDataReader1["delfile"];

						Response.Redirect("wharticle.aspx");

						result = 1;
					}
					else
					{
						result = 0;	
					}

					SqlDataReader1.Close();	
					SqlCommand1=new SqlCommand("sp_AddLogin",SqlConnection1);			
					SqlCommand1.CommandType=System.Data.CommandType.StoredProcedure;
					SqlCommand1.Parameters.Add(new SqlParameter("@userID",System.Data.SqlDbType.BigInt));
					SqlCommand1.Parameters["@userID"].Value=Session["userID"];
					SqlCommand1.Parameters.Add(new SqlParameter("@result",System.Data.SqlDbType.TinyInt));
					SqlCommand1.Parameters["@result"].Value=result;
					SqlCommand1.Parameters.Add(new SqlParameter("@ip",System.Data.SqlDbType.Char,100));
					SqlCommand1.Parameters["@ip"].Value=ip+","+ip2;	
					SqlCommand1.ExecuteNonQuery();

					SqlConnection1.Close();
					
				}
				catch (SqlException er)
				{
					Label1.Text="数据库操作错误："+er.Message;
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
			this.SqlConnection1 = new System.Data.SqlClient.SqlConnection();

		}
		#endregion
	}
}
