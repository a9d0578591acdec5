/*
 * Back-office home, shown in the frame named right of admin_main.htm. Greets the logged-in admin
 * from the session values admin_login sets, shows a line of system information and lists the
 * admins with their article counts (myDL: username, addnum), most articles first.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI.WebControls;
	using System.Data.SqlClient;
	using System.Configuration;

	public class admin_main : System.Web.UI.Page, IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label SysInfo;
		protected System.Web.UI.WebControls.DataList myDL;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			string username = (string)Session["username"];
			if (username == null || username.Trim() == "")
			{
				Page.Visible = false;
				return;
			}
			if (!Page.IsPostBack)
			{
				Label1.Text = "欢迎您，" + username.Trim() + "（" + ((string)Session["userclass"]).Trim() + "）进入后台管理";
				SysInfo.Text = "服务器：" + Server.MachineName + "　操作系统：" + Environment.OSVersion + "　.NET 版本：" + Environment.Version + "　服务器时间：" + DateTime.Now;
				getAdmins();
			}
		}

		private void getAdmins()
		{
			SqlConnection conn = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlDataAdapter da = new SqlDataAdapter("select username, addnum from db_admin order by addnum desc", conn);
			DataSet ds = new DataSet();
			try
			{
				da.Fill(ds, "admin");
			}
			catch (SqlException ex)
			{
				SysInfo.Text = "数据库操作错误：" + ex.Message;
				return;
			}
			myDL.DataSource = ds.Tables["admin"];
			myDL.DataBind();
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
	}
}
