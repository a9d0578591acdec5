/*
 * On first load, looks up the guest row named by the request's id and shows its title, message and
 * reply in the page controls, with the id shown HTML-encoded.
 */
namespace person.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	/// <summary>
	///		admin_v_re 的摘要说明。
	/// </summary>
	public partial class admin_v_re : System.Web.UI.Page
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack){
				// Runs only on the first request, so a postback keeps the text boxes' posted
				// values instead of reloading them from the database.
				guestre();		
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

		private void guestre()
		{
            // Params searches the query string, form fields, cookies and server variables
            // together.
            string id=Request.Params["id"];
			Lbid.Text=Server.HtmlEncode(id);
			System.Data.SqlClient.SqlConnection Conn=person.admin.DB.createConn();
			Conn.Open();
			System.Data.SqlClient.SqlCommand cmd=new System.Data.SqlClient.SqlCommand("select title,ly,re from guest where id=@id",Conn);
			cmd.Parameters.AddWithValue("@id",id);
			System.Data.SqlClient.SqlDataReader dt=cmd.ExecuteReader();
			// If several rows match, the last one's values remain; if none match, the controls
			// keep their markup defaults.
			while(dt.Read())
			{
				lbtitle.Text=dt.GetValue(0).ToString();
				tbly.Text=dt.GetValue(1).ToString();
				tbre.Text=dt.GetValue(2).ToString();
		    }
			dt.Close();
			Conn.Close();
		}
	}
}
