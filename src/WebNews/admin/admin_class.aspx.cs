/*
 * Category (topic) management for the system administrator: adds a category to db_fClass (name,
 * leader, front/back state, start and end time) and lists all categories with their article
 * counts, a page at a time through the first/prev/next/last link buttons. Each row's drop-down
 * (Ddllist) shows the row's state. The names link to admin_classEdit.aspx.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;
	using System.Configuration;

	public class admin_class : System.Web.UI.Page, IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.TextBox Classname;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
		protected System.Web.UI.WebControls.TextBox Pwriter;
		protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator1;
		protected System.Web.UI.WebControls.RegularExpressionValidator Regularexpressionvalidator1;
		protected System.Web.UI.WebControls.DropDownList ddlState;
		protected System.Web.UI.WebControls.TextBox startime;
		protected System.Web.UI.WebControls.TextBox finishtime;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.WebControls.DataGrid MyDataGrid;
		protected System.Web.UI.WebControls.LinkButton btnFirst;
		protected System.Web.UI.WebControls.LinkButton LinkButton2;
		protected System.Web.UI.WebControls.LinkButton LinkButton1;
		protected System.Web.UI.WebControls.LinkButton LinkButton3;
		protected System.Web.UI.WebControls.Label lblCurrentIndex;
		protected System.Web.UI.WebControls.Label lblPageCount;
		protected System.Web.UI.HtmlControls.HtmlForm myForm;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The check runs on every request, postbacks included. Hiding the page stops
			// rendering, but event handlers still run after Page_Load, so the ones that change
			// data check again themselves.
			if (!IsSysAdmin())
			{
				Page.Visible = false;
				return;
			}
			if (!Page.IsPostBack)
			{
				getClass();
			}
		}

		//只有系统管理员管理分类；每次回发都要检查
		private bool IsSysAdmin()
		{
			string userclass = (string)Session["userclass"];
			return userclass != null && userclass.Trim() == "系统管理员";
		}

		private void getClass()
		{
			SqlConnection conn = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlDataAdapter da = new SqlDataAdapter();
			// sp_selFclassAll returns every category row, and the grid pages over the whole
			// result.
			da.SelectCommand = new SqlCommand("sp_selFclassAll", conn);
			da.SelectCommand.CommandType = CommandType.StoredProcedure;
			DataSet ds = new DataSet();
			try
			{
				da.Fill(ds, "class");
			}
			catch (SqlException ex)
			{
				myLabel.Text = "数据库操作错误：" + ex.Message;
			}
			MyDataGrid.DataSource = ds;
			MyDataGrid.DataBind();
			lblCurrentIndex.Text = "第" + (MyDataGrid.CurrentPageIndex + 1) + "页";
			// For example, index 0 of 3 pages shows 第1页 and /共3页.
			lblPageCount.Text = "/共" + MyDataGrid.PageCount + "页";
		}

		protected void Submit_Click(object sender, System.EventArgs e)
		{
			if (Page.IsValid && IsSysAdmin())
			{
				SqlConnection conn = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
				// ArticleNums starts at 0 for a new category.
				SqlCommand cmd = new SqlCommand("insert into db_fClass (className, Pwriter, startime, finishtime, ArticleNums, shows) values (@className, @Pwriter, @startime, @finishtime, 0, @shows)", conn);
				cmd.Parameters.AddWithValue("@className", Classname.Text.Trim());
				cmd.Parameters.AddWithValue("@Pwriter", Pwriter.Text.Trim());
				// Start and end times are passed as the trimmed text typed into the boxes.
				cmd.Parameters.AddWithValue("@startime", startime.Text.Trim());
				cmd.Parameters.AddWithValue("@finishtime", finishtime.Text.Trim());
				// Convert.ToInt32 throws on a non-numeric value, and only SqlException is caught
				// below.
				cmd.Parameters.AddWithValue("@shows", Convert.ToInt32(ddlState.SelectedValue));
				try
				{
					conn.Open();
					if (cmd.ExecuteNonQuery() > 0)
						myLabel.Text = "添加分类成功";
					else
						myLabel.Text = "添加分类错误";
				}
				catch (SqlException ex)
				{
					myLabel.Text = "数据库操作错误：" + ex.Message;
				}
				conn.Close();
				// The list is rebuilt so the new category appears, keeping the current page index.
				getClass();
			}
		}

		public void PagerButtonClick(object sender, System.EventArgs e)
		{
			// Same pager scheme as the other admin lists; an unknown argument just rebinds.
			string arg = ((LinkButton)sender).CommandArgument;
			switch (arg)
			{
				case "next":
					if (MyDataGrid.CurrentPageIndex < (MyDataGrid.PageCount - 1))
						MyDataGrid.CurrentPageIndex++;
					break;
				case "prev":
					if (MyDataGrid.CurrentPageIndex > 0)
						MyDataGrid.CurrentPageIndex--;
					break;
				case "last":
					MyDataGrid.CurrentPageIndex = MyDataGrid.PageCount - 1;
					break;
				case "first":
					MyDataGrid.CurrentPageIndex = 0;
					break;
			}
			getClass();
		}

		//每行的下拉框显示该分类的状态（0 在前台显示，1 在后台显示）
		protected void MyDataGrid_ItemDataBound(object sender, DataGridItemEventArgs e)
		{
			// Only plain and alternating rows are set; header, footer, pager and edit rows are
			// left alone.
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				DropDownList ddl = (DropDownList)e.Item.FindControl("Ddllist");
				// Example: shows 1 selects the list item whose value is "1"; a value with no
				// matching item leaves the list's existing selection.
				ListItem item = ddl.Items.FindByValue(Convert.ToString(DataBinder.Eval(e.Item.DataItem, "shows")).Trim());
				if (item != null)
				{
					// ClearSelection comes first, since a DropDownList cannot have two selected
					// items.
					ddl.ClearSelection();
					item.Selected = true;
				}
			}
		}

		protected void MyDataGrid_DeleteCommand(object source, DataGridCommandEventArgs e)
		{
			if (!IsSysAdmin())
				return;
			SqlConnection conn = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand cmd = new SqlCommand("delete from db_fClass where classId=@classId", conn);
			// DataKeys gives the classId of the clicked row on the current page.
			cmd.Parameters.AddWithValue("@classId", MyDataGrid.DataKeys[e.Item.ItemIndex]);
			try
			{
				conn.Open();
				cmd.ExecuteNonQuery();
				// The message is set whenever no SqlException occurs, whatever the affected row
				// count.
				myLabel.Text = "删除成功！";
			}
			catch (SqlException ex)
			{
				myLabel.Text = "数据库操作错误：" + ex.Message;
			}
			conn.Close();
			// Back to page 0, because with one row fewer the old index can exceed the page count,
			// which DataGrid rejects.
			MyDataGrid.CurrentPageIndex = 0;
			getClass();
		}

		protected void MyDataGrid_CancelCommand(object source, DataGridCommandEventArgs e)
		{
			// -1 takes the grid out of edit mode before rebinding.
			MyDataGrid.EditItemIndex = -1;
			getClass();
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
