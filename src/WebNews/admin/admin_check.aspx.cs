/*
 * Lists unreviewed articles (checkup = 0), newest first and joined to their category names, with
 * an optional keyword filter on title or content, and lets a reviewer pass or delete each one.
 * CanCheck gates the first load, every rebuild in getArticle and both row commands. Each handler
 * that changes data or the filter resets CurrentPageIndex to 0, then calls getArticle to query and
 * rebind; the pager buttons only move the index before rebinding.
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
	///		admin_check 新闻系统 审核文章：列出待审核(checkup=0)的文章，通过或删除
	/// </summary>
	public class admin_check : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.TextBox keyword;
		protected System.Web.UI.WebControls.DropDownList search;
		protected System.Web.UI.WebControls.LinkButton LinkButton1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.DataGrid MyDataGrid;
		protected System.Web.UI.WebControls.LinkButton btnFirst;
		protected System.Web.UI.WebControls.LinkButton LinkButton2;
		protected System.Web.UI.WebControls.LinkButton Linkbutton3;
		protected System.Web.UI.WebControls.LinkButton Linkbutton4;
		protected System.Web.UI.WebControls.Label lblCurrentIndex;
		protected System.Web.UI.WebControls.Label lblPageCount;
		protected System.Web.UI.HtmlControls.HtmlForm myForm;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!Page.IsPostBack)
			{
				if(CanCheck())
				{
					getArticle();
				}
				else
				{
					myLabel.Text = "你无权审核文章";
				}
			}
		}

		//系统管理员或有审核权限(chknews)的管理员才能审核
		private bool CanCheck()
		{
			string userclass = (string)Session["userclass"];
			// Convert.ToInt32 turns a missing chknews into 0, so only an explicit 1 grants review.
			// A system administrator passes without it, but a null userclass denies both.
			return userclass != null && (userclass.Trim() == "系统管理员" || Convert.ToInt32(Session["chknews"]) == 1);
		}

		//取得待审核的文章，关键字不空时按标题或内容查找
		private void getArticle()
		{
			// Checked again here because the pager and row handlers call this on postbacks, where
			// Page_Load skips its check.
			if(!CanCheck())
				return;
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			// The left join keeps articles whose classId has no matching category; their classname
			// comes back null.
			string sql = "select a.articleid, a.title, f.className as classname, a.dateandtime, a.username from db_Article a left join db_fClass f on f.classId = a.classId where a.checkup = 0";
			if(keyword.Text.Trim() != "")
			{
				// Index 0 of the drop-down searches titles; any other index searches content.
				sql += (search.SelectedIndex == 0) ? " and a.title like @keyword" : " and a.content like @keyword";
			}
			sql += " order by a.dateandtime desc";
			SqlDataAdapter1 = new SqlDataAdapter();
			SqlDataAdapter1.SelectCommand = new SqlCommand(sql, SqlConnection1);
			// The parameter is always added but is only read when the filter clause was appended.
			// For keyword abc the value is %abc%, which matches anywhere in the text.
			SqlDataAdapter1.SelectCommand.Parameters.Add("@keyword", SqlDbType.NVarChar, 500);
			SqlDataAdapter1.SelectCommand.Parameters["@keyword"].Value = "%" + keyword.Text.Trim() + "%";

			DataSet1 = new DataSet();
			try
			{
				SqlDataAdapter1.Fill(DataSet1, "Article");
			}
			catch(SqlException SqlE)
			{
				myLabel.Text = "数据库操作错误：" + SqlE.Message;
			}
			MyDataGrid.DataSource = DataSet1;
			MyDataGrid.DataBind();
			// Example: CurrentPageIndex 2 with 5 pages shows 第3页 and /共5页.
			lblCurrentIndex.Text = "第" + (MyDataGrid.CurrentPageIndex + 1) + "页";
			lblPageCount.Text = "/共" + MyDataGrid.PageCount + "页";
		}

		public void PagerButtonClick(object sender, EventArgs e)
		{
			// The pager LinkButtons share this handler and are told apart by CommandArgument; any
			// other value just rebinds.
			string arg = ((LinkButton)sender).CommandArgument;
			switch(arg)
			{
				case "next":
					if(MyDataGrid.CurrentPageIndex < (MyDataGrid.PageCount - 1))
						MyDataGrid.CurrentPageIndex++;
					break;
				case "prev":
					if(MyDataGrid.CurrentPageIndex > 0)
						MyDataGrid.CurrentPageIndex--;
					break;
				case "last":
					MyDataGrid.CurrentPageIndex = (MyDataGrid.PageCount - 1);
					break;
				case "first":
					MyDataGrid.CurrentPageIndex = 0;
					break;
			}
			getArticle();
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
			this.MyDataGrid.ItemCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_ItemCommand);
			this.MyDataGrid.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_DeleteCommand);
		}
		#endregion

		//通过审核：置checkup=1，并像直接发布一样统计管理员和分类的文章数
		private void MyDataGrid_ItemCommand(object source, DataGridCommandEventArgs e)
		{
			// DataGrid raises ItemCommand for every row command, including the Delete command that
			// is also handled below, so only pass is acted on here.
			if(e.CommandName != "pass" || !CanCheck())
				return;
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("update db_Article set checkup = 1 where articleid = @articleid", SqlConnection1);
			SqlCommand1.Parameters.Add("@articleid", SqlDbType.BigInt);
			// DataKeys holds the key of each row on the current page, indexed by the row's
			// position.
			SqlCommand1.Parameters["@articleid"].Value = MyDataGrid.DataKeys[e.Item.ItemIndex];
			try
			{
				SqlConnection1.Open();
				// The counters below are updated only when the update changed an article row.
				if(SqlCommand1.ExecuteNonQuery() > 0)
				{
					myLabel.Text = "审核通过！";

					SqlCommand1 = new SqlCommand("sp_addNum", SqlConnection1);
					SqlCommand1.CommandType = CommandType.StoredProcedure;
					SqlCommand1.Parameters.Add("@username", SqlDbType.Char, 200);
					// The author's name is read from the rendered fourth cell. Cell text is
					// HTML-encoded, so it is decoded before being passed as a parameter.
					SqlCommand1.Parameters["@username"].Value = Server.HtmlDecode(e.Item.Cells[3].Text).Trim();
					SqlCommand1.ExecuteNonQuery();

					SqlCommand1 = new SqlCommand("sp_addClassNum", SqlConnection1);
					SqlCommand1.CommandType = CommandType.StoredProcedure;
					SqlCommand1.Parameters.Add("@className", SqlDbType.Char, 200);
					// The category name likewise comes from the second cell.
					SqlCommand1.Parameters["@className"].Value = Server.HtmlDecode(e.Item.Cells[1].Text).Trim();
					SqlCommand1.ExecuteNonQuery();
				}
				else
				{
					myLabel.Text = "审核错误！";
				}
			}
			catch(SqlException SqlE)
			{
				myLabel.Text = "数据库操作错误：" + SqlE.Message;
			}
			SqlConnection1.Close();
			// Back to page 0, because the passed article drops out of the list and the old index
			// could exceed the new page count, which DataGrid rejects.
			MyDataGrid.CurrentPageIndex = 0;
			getArticle();
		}

		//删除待审核文章（未通过的文章没有计入统计数）
		private void MyDataGrid_DeleteCommand(object source, DataGridCommandEventArgs e)
		{
			if(!CanCheck())
				return;
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("sp_delArticle", SqlConnection1);
			SqlCommand1.CommandType = CommandType.StoredProcedure;
			SqlCommand1.Parameters.Add(new SqlParameter("@articleid", SqlDbType.BigInt));
			SqlCommand1.Parameters["@articleid"].Value = MyDataGrid.DataKeys[e.Item.ItemIndex];
			try
			{
				SqlConnection1.Open();
				if(SqlCommand1.ExecuteNonQuery() > 0)
					myLabel.Text = "删除成功！";
				else
					myLabel.Text = "删除错误！";
			}
			catch(SqlException SqlE)
			{
				myLabel.Text = "数据库操作错误：" + SqlE.Message;
			}
			SqlConnection1.Close();
			// Same reset as after a pass, since the deleted row leaves the list.
			MyDataGrid.CurrentPageIndex = 0;
			getArticle();
		}

		//文章搜索
		protected void LinkButton1_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid)
			{
				// A new filter can return fewer pages, so the grid restarts at the first page.
				MyDataGrid.CurrentPageIndex = 0;
				getArticle();
			}
		}
	}
}
