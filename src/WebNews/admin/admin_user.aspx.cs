/*
 * Lists every row of db_admin in a paged DataGrid and lets a user whose trimmed userclass is 系统管理员
 * edit or delete rows. The select event loads one row into the hidden Panel1 form and records its
 * id in ViewState. Submit_Click writes the form back for that id, and the delete command removes a
 * row by its grid key. Each handler checks the class again and then reloads the grid through
 * getUser, which queries the database anew.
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
	///		admin_user 新闻系统 管理员列表：编辑、修改、删除管理员
	/// </summary>
	public class admin_user : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.DataGrid MyDataGrid;
		protected System.Web.UI.WebControls.LinkButton btnFirst;
		protected System.Web.UI.WebControls.LinkButton LinkButton2;
		protected System.Web.UI.WebControls.LinkButton LinkButton1;
		protected System.Web.UI.WebControls.LinkButton LinkButton3;
		protected System.Web.UI.WebControls.Label lblCurrentIndex;
		protected System.Web.UI.WebControls.Label lblPageCount;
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
		protected System.Web.UI.WebControls.TextBox Remarks1;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.WebControls.Panel Panel1;
		protected System.Web.UI.HtmlControls.HtmlForm myForm;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!Page.IsPostBack)
			{
				//修改表单在点击"编辑"后才显示
				Panel1.Visible = false;
				if(IsSysAdmin())
				{
					getUser();
				}
				else
				{
					myLabel.Text = "你无权管理管理员";
				}
			}
		}

		//只有系统管理员能查看和修改管理员；每次回发都要检查
		private bool IsSysAdmin()
		{
			string userclass = (string)Session["userclass"];
			// Trimmed before comparing, so padding in the stored class still matches; a missing
			// session value gives false.
			return userclass != null && userclass.Trim() == "系统管理员";
		}

		private void getUser()
		{
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlDataAdapter1 = new SqlDataAdapter();
			// Rows come in id order, so page positions stay the same between reloads unless rows
			// are added or removed.
			SqlDataAdapter1.SelectCommand = new SqlCommand("select id, username, password, userclass, remark, addnum from db_admin order by id", SqlConnection1);
			DataSet1 = new DataSet();
			try
			{
				SqlDataAdapter1.Fill(DataSet1, "admin");
			}
			catch(SqlException SqlE)
			{
				myLabel.Text = "数据库操作错误：" + SqlE.Message;
			}
			MyDataGrid.DataSource = DataSet1;
			MyDataGrid.DataBind();
			// CurrentPageIndex is zero-based, so index 0 shows as 第1页. PageCount is read after
			// DataBind, once the grid has counted the rows.
			lblCurrentIndex.Text = "第" + (MyDataGrid.CurrentPageIndex + 1) + "页";
			lblPageCount.Text = "/共" + MyDataGrid.PageCount + "页";
		}

		public void PagerButtonClick(object sender, EventArgs e)
		{
			// The clicked button's CommandArgument chooses the move; any other argument leaves the
			// page index unchanged, though the grid is still reloaded.
			string arg = ((LinkButton)sender).CommandArgument;
			switch(arg)
			{
				case "next":
					// Bounded at both ends: with PageCount 3, next from index 2 stays at 2, and
					// prev from index 0 stays at 0.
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
			// The grid must be rebound for the new index to show; a non-administrator gets no
			// rows.
			if(IsSysAdmin())
				getUser();
		}

		#region Web 窗体设计器生成的代码
		/// <summary>
		/// InitializeComponent attaches the grid's select and delete handlers before base.OnInit,
		/// so they are in place before postback events are raised.
		/// </summary>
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
			this.MyDataGrid.SelectedIndexChanged += new System.EventHandler(this.MyDataGrid_SelectedIndexChanged);
			this.MyDataGrid.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_DeleteCommand);
		}
		#endregion

		//编辑：把所选管理员的资料填入修改表单
		private void MyDataGrid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!IsSysAdmin())
				return;
			// DataKeys is indexed by position on the current page, the same index SelectedIndex
			// uses, and gives that row's key.
			object id = MyDataGrid.DataKeys[MyDataGrid.SelectedIndex];
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("select username, userclass, remark from db_admin where id = @id", SqlConnection1);
			SqlCommand1.Parameters.Add("@id", SqlDbType.Int);
			SqlCommand1.Parameters["@id"].Value = id;
			try
			{
				SqlConnection1.Open();
				SqlDataReader1 = SqlCommand1.ExecuteReader();
				if(SqlDataReader1.Read())
				{
					// Stored only when the row is found. Submit_Click refuses to save without it,
					// so a form is only saved for a row loaded here.
					ViewState["id"] = id;
					Username1.Text = SqlDataReader1["username"].ToString().Trim();
					Remarks1.Text = SqlDataReader1["remark"].ToString().Trim();
					// The trimmed class text must equal an item's text exactly; when none matches,
					// the list keeps its previous selection.
					ListItem item = UserClass1.Items.FindByText(SqlDataReader1["userclass"].ToString().Trim());
					if(item != null)
					{
						// A DropDownList throws when more than one item is selected, so the old
						// selection is cleared first.
						UserClass1.ClearSelection();
						item.Selected = true;
					}
					// The form appears only once a row has been read into it.
					Panel1.Visible = true;
				}
				SqlDataReader1.Close();
			}
			catch(SqlException SqlE)
			{
				myLabel.Text = "数据库操作错误：" + SqlE.Message;
			}
			SqlConnection1.Close();
		}

		//修改所编辑的管理员
		protected void Submit_Click(object sender, System.EventArgs e)
		{
			// All three are required: valid input, an id picked through the select event, and the
			// administrator class.
			if(Page.IsValid && ViewState["id"] != null && IsSysAdmin())
			{
				SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
				SqlCommand1 = new SqlCommand("update db_admin set username = @username, password = @password, userclass = @userclass, remark = @remark where id = @id", SqlConnection1);
				SqlCommand1.Parameters.Add("@username", SqlDbType.NVarChar, 50);
				SqlCommand1.Parameters["@username"].Value = Username1.Text.Trim();
				SqlCommand1.Parameters.Add("@password", SqlDbType.NVarChar, 50);
				// Whatever is in Password1 replaces the stored password after trimming, so " abc "
				// is saved as "abc".
				SqlCommand1.Parameters["@password"].Value = Password1.Text.Trim();
				SqlCommand1.Parameters.Add("@userclass", SqlDbType.NVarChar, 20);
				// The class is saved as the chosen item's text, the same text the select event
				// matches with FindByText.
				SqlCommand1.Parameters["@userclass"].Value = UserClass1.SelectedItem.Text.Trim();
				SqlCommand1.Parameters.Add("@remark", SqlDbType.NVarChar, 200);
				SqlCommand1.Parameters["@remark"].Value = Remarks1.Text.Trim();
				SqlCommand1.Parameters.Add("@id", SqlDbType.Int);
				SqlCommand1.Parameters["@id"].Value = ViewState["id"];
				try
				{
					SqlConnection1.Open();
					if(SqlCommand1.ExecuteNonQuery() > 0)
						myLabel.Text = "修改成功！";
					else
						myLabel.Text = "修改错误！";
				}
				catch(SqlException SqlE)
				{
					myLabel.Text = "数据库操作错误：" + SqlE.Message;
				}
				SqlConnection1.Close();
				// Reloads so the grid shows the saved values.
				getUser();
			}
		}

		//删除管理员
		private void MyDataGrid_DeleteCommand(object source, DataGridCommandEventArgs e)
		{
			if(!IsSysAdmin())
				return;
			SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("delete from db_admin where id = @id", SqlConnection1);
			SqlCommand1.Parameters.Add("@id", SqlDbType.Int);
			// e.Item.ItemIndex is the row's position on the current page, mapped to its key the
			// same way as in the select event.
			SqlCommand1.Parameters["@id"].Value = MyDataGrid.DataKeys[e.Item.ItemIndex];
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
			// Going back to the first page before rebinding keeps the index inside the new page
			// count. For example, deleting the only row on page 3 of 3 would otherwise leave index
			// 2 with just two pages.
			MyDataGrid.CurrentPageIndex = 0;
			getUser();
		}
	}
}
