/*
 * Lets a user whose trimmed userclass is 系统管理员 edit one administrator's rights, picked by the
 * username query-string value. A first load reads that row's popedom text and ticks each box whose
 * ID occurs in it. Submit_Click joins the IDs of the ticked boxes with commas and writes them
 * back, giving the keywords admin_login searches for. Page_Load and Submit_Click each check the
 * class again on every request. A non-administrator sees only a refusal with the form panel
 * hidden.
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
	///		admin_popedom 新闻系统 设置管理员权限：addnews, addnchk, chgnews, chknews, remark（admin_login 读取）
	/// </summary>
	public class admin_popedom : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.Panel Panel1;
		protected System.Web.UI.WebControls.Label Username;
		protected System.Web.UI.WebControls.CheckBox addnews;
		protected System.Web.UI.WebControls.CheckBox addnchk;
		protected System.Web.UI.WebControls.CheckBox chgnews;
		protected System.Web.UI.WebControls.CheckBox chknews;
		protected System.Web.UI.WebControls.CheckBox remark;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.HtmlControls.HtmlForm myForm;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;

		//每个权限的复选框，其ID即db_admin.popedom中的关键字
		private CheckBox[] Boxes()
		{
			// The array order fixes the order of the keywords in the saved text.
			return new CheckBox[] { addnews, addnchk, chgnews, chknews, remark };
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			string userclass = (string)Session["userclass"];
			// Checked on postbacks too, before any data is touched; a missing session value counts
			// as not allowed.
			if(userclass == null || userclass.Trim() != "系统管理员")
			{
				myLabel.Text = "你无权管理管理员";
				Panel1.Visible = false;
				return;
			}
			if(!Page.IsPostBack)
			{
				SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
				SqlCommand1 = new SqlCommand("select username, popedom from db_admin where username = @username", SqlConnection1);
				SqlCommand1.Parameters.Add("@username", SqlDbType.NVarChar, 50);
				// An absent parameter becomes the empty string, not null, so the parameter always
				// has a value.
				SqlCommand1.Parameters["@username"].Value = Request.QueryString["username"] ?? "";
				SqlConnection1.Open();
				SqlDataReader1 = SqlCommand1.ExecuteReader();
				if(SqlDataReader1.Read())
				{
					Username.Text = SqlDataReader1["username"].ToString().Trim();
					string popedom = SqlDataReader1["popedom"].ToString();
					foreach(CheckBox box in Boxes())
						box.Checked = popedom.IndexOf(box.ID) >= 0;
					SqlDataReader1.Close();
					SqlConnection1.Close();
				}
				else
				{
					SqlConnection1.Close();
					Response.Write("对不起，没有该管理员信息");
					// Response.End stops the page here, so the empty form is not rendered for an
					// unknown name.
					Response.End();
				}
			}
		}

		//保存所选权限，关键字以逗号连接
		protected void Submit_Click(object sender, System.EventArgs e)
		{
			string userclass = (string)Session["userclass"];
			if(userclass == null || userclass.Trim() != "系统管理员")
				return;
			string popedom = "";
			foreach(CheckBox box in Boxes())
				if(box.Checked)
					popedom += (popedom == "" ? "" : ",") + box.ID;
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("update db_admin set popedom=@popedom where username=@username", SqlConnection1);
			SqlCommand1.Parameters.Add("@popedom", SqlDbType.NVarChar, 200);
			SqlCommand1.Parameters["@popedom"].Value = popedom;
			SqlCommand1.Parameters.Add("@username", SqlDbType.NVarChar, 50);
			// Read again from the query string, which the postback to the same page URL still
			// carries.
			SqlCommand1.Parameters["@username"].Value = Request.QueryString["username"] ?? "";
			try
			{
				SqlConnection1.Open();
				// A row count of zero means no administrator has that username, so nothing was
				// changed.
				if(SqlCommand1.ExecuteNonQuery() > 0)
				{
					myLabel.Text = "设置权限成功！";
					// The script shows an alert and then sends the browser back to the
					// administrator list.
					Response.Write("<script>alert('设置权限成功！');location.href='admin_user.aspx';</script>");
				}
				else
					myLabel.Text = "设置权限错误！";
			}
			catch(SqlException SqlE)
			{
				myLabel.Text = "数据库操作错误：" + SqlE.Message;
			}
			// Closed after the success, no-row and SqlException paths alike.
			SqlConnection1.Close();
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
