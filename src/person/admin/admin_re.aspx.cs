/*
 * Shows one guest row chosen by the id query parameter and saves an admin's reply to it. guestre
 * loads title, ly and re into the controls and keeps the id in Lbid. Lbid's text survives
 * postbacks in view state, so Button1_Click updates that same row and then sends the browser to
 * admin_guest.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person.admin
{
	public class admin_re : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label lbtitle;
		protected System.Web.UI.WebControls.Label Lbid;
		protected System.Web.UI.WebControls.TextBox tbly;
		protected System.Web.UI.WebControls.TextBox tbre;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack)
			{
				guestre();
			}
		}
		private void guestre()
		{
			string strid;
			strid=Request.Params["id"];
			Lbid.Text=strid;
			System.Data.SqlClient.SqlConnection conn;
			conn=DB.createConn();
			conn.Open();
			System.Data.SqlClient.SqlCommand cmd;
			cmd=new System.Data.SqlClient.SqlCommand("select title,ly,re from guest where id=@id",conn);
			cmd.Parameters.AddWithValue("@id",strid);
			System.Data.SqlClient.SqlDataReader read;
			try
			{
			read=cmd.ExecuteReader();
			// Every matching row overwrites the controls, so with no row they keep their markup
			// values.
			while(read.Read())
			{
				this.lbtitle.Text=read.GetValue(0).ToString();
				this.tbly.Text=read.GetValue(1).ToString();
				this.tbre.Text=read.GetValue(2).ToString();
			}
			read.Close();
			}
			finally
			{
			conn.Close();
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

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only message or reply stops here with a script alert. Only
			// tbre's trimmed text is saved.
			if(this.tbly.Text.Trim()==""||this.tbre.Text.Trim()=="")
			{
				Response.Write("<script>alert('对不起留言或者回复不能为空');</script>");
				return;
			}
			System.Data.SqlClient.SqlConnection conn;
			conn=DB.createConn();
			conn.Open();
			System.Data.SqlClient.SqlCommand cmd;
			cmd=new System.Data.SqlClient.SqlCommand("update guest set re=@re where id=@id",conn);
			cmd.Parameters.AddWithValue("@re",this.tbre.Text.Trim());
			cmd.Parameters.AddWithValue("@id",this.Lbid.Text);
			try
			{
			cmd.ExecuteNonQuery();
			}
			finally
			{
			conn.Close();
			}
			// Redirect ends the response, so the reloaded fields are never rendered, and the
			// browser goes to admin_guest.aspx.
			guestre();
			Response.Redirect("admin_guest.aspx");
		}

	}
}
