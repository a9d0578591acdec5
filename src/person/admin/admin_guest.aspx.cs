/*
 * Lists rows of the guest table in DataGrid1 and lets the user page through them and delete them.
 * admin() runs the query and binds the grid: with a user in session it loads only that user's sent
 * or received rows, otherwise every row. The paging and delete handlers change the grid's state or
 * the table, then call admin() again to rebind.
 */
namespace person.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	/// <summary>
	///		admin_guest 的摘要说明。
	/// </summary>
	public partial class admin_guest : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.DataGrid DataGrid1;

		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack)
			{
				// Binding happens only on the first request; on postbacks the grid keeps its rows
				// in view state, and the handlers below rebind after their changes.
				this.admin();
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
			this.DataGrid1.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
			this.DataGrid1.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_DeleteCommand);
			this.DataGrid1.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.DataGrid1_ItemDataBound);

		}
		#endregion

		private void admin()
		{
			System.Data.SqlClient.SqlConnection Conn=person.admin.DB.createConn();
			Conn.Open();
			string strSql;
			// The same session check is repeated below so the @user parameter is added only when
			// the query text contains it.
			if(Session["User"]!=null){
				strSql="select id,title,ly,re from guest where sendUser=@user or toUser=@user";
			}
			else{
				strSql="select id,title,ly,re from guest ";
			}
			System.Data.SqlClient.SqlDataAdapter adapterComment = new System.Data.SqlClient.SqlDataAdapter(strSql,Conn);
			if(Session["User"]!=null){
				adapterComment.SelectCommand.Parameters.AddWithValue("@user",Session["User"].ToString());
			}
			DataTable tblComment = new DataTable();
			
			adapterComment.Fill(tblComment);
			tblComment.TableName="guest";
			Conn.Close();
			// Setting id as the key field is what lets the delete handler look up a row's id from
			// its item index.
			DataGrid1.DataKeyField="id";
			DataGrid1.DataSource=tblComment.DefaultView;DataGrid1.DataBind();
		}

		private void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			// For example, clicking page 3 sets the index to 2, and admin() then re-queries and
			// binds that page.
			DataGrid1.CurrentPageIndex = e.NewPageIndex;
			this.admin();	
		}

		private void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// ItemIndex counts rows on the current page only, and DataKeys holds the keys of just
			// those rows, so this yields the clicked row's id.
			string strId=DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
			System.Data.SqlClient.SqlConnection myConnection=DB.createConn();
			System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand("delete from guest where id=@id",myConnection);
			myCommand.Parameters.AddWithValue("@id",strId);
			myConnection.Open();
			myCommand.ExecuteNonQuery();
			myConnection.Close();
			this.admin();
		}
		private void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			// Header and footer rows are skipped, so only data rows get the hover colour and the
			// delete confirmation.
			if (e.Item.ItemType==ListItemType.AlternatingItem||e.Item.ItemType==ListItemType.Item)
			{
				// The row's colour is saved in a script variable c so that onmouseout can restore
				// it.
				e.Item.Attributes.Add("onmouseover","c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
				e.Item.Attributes.Add("onmouseout","this.style.backgroundColor=c;");
				//为Delete LinkButton控件添加dialog JavaScript脚本函数
				((LinkButton)e.Item.Cells[5].Controls[0]).Attributes.Add("onclick","return confirm('真得要删除吗？')");
			}
		}
	}
}
