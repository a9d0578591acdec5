/*
 * Lists, searches, pages and deletes the articles of one class. Page_Load looks up the class on
 * the first request and ends the response when it is unknown, then binds the grid through
 * getArticle on every request and fills the page drop-down once. getArticle builds a query only
 * when the session's userclass is the system-administrator role; for any other user it binds an
 * empty Article table. The paging handlers set CurrentPageIndex and rebind through getArticle,
 * which also replaces any result shown by the search handler. Deleting runs three stored
 * procedures in a row, each with its own error handling.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Configuration;
	public class admin_article : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;
		
		/// <summary>
		/// Set only in Page_Load on the first request; getArticle reads the query string again into
		/// a local of the same name.
		/// </summary>
		private string classId;
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox keyword;
		protected System.Web.UI.WebControls.DropDownList search;
		protected System.Web.UI.WebControls.LinkButton LinkButton1;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		protected System.Web.UI.WebControls.DataGrid MyDataGrid;
		protected System.Web.UI.WebControls.LinkButton btnFirst1;
		protected System.Web.UI.WebControls.LinkButton LinkButton2;
		protected System.Web.UI.WebControls.LinkButton Linkbutton3;
		protected System.Web.UI.WebControls.LinkButton Linkbutton4;
		protected System.Web.UI.WebControls.Label lblCurrentIndex;
		protected System.Web.UI.WebControls.Label lblPageCount;
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.DropDownList DropDownList2;
		protected System.Web.UI.HtmlControls.HtmlForm my;

		protected void Page_Load(object sender, System.EventArgs e)
		{
           if(!Page.IsPostBack)
           {
            classId=Request.QueryString["classId"];

              string dsn= ConfigurationSettings.AppSettings["dsn"];
              
              System.Data.SqlClient.SqlConnection Myconnection = new System.Data.SqlClient.SqlConnection(dsn);
              Myconnection.Open();
              
              System.Data.SqlClient.SqlCommand commd = new System.Data.SqlClient.SqlCommand("select * from  db_fClass where classId=@classId",Myconnection);
              // A missing classId is sent as DBNull, which matches no row in this equality, so the
              // response ends below.
              commd.Parameters.AddWithValue("@classId", (object)classId ?? DBNull.Value);
              
              System.Data.SqlClient.SqlDataReader Dr = commd.ExecuteReader();
             if(Dr.Read()==true)
              {
              Label1.Text=Dr["className"].ToString();
              Label2.Text=Dr["Pwriter"].ToString();
              }
              else
              {
              Dr.Close();
              Myconnection.Close();
              Response.Write("对不起 没有该课题信息");
              // Response.End stops the page here, so the closes below and getArticle are not
              // reached for an unknown class.
              Response.End();
              }
              Dr.Close();
              Myconnection.Close();
            }
            
           // Runs on postbacks too, before the event handlers; a handler that changes the page
           // index calls getArticle again to bind the new page.
           getArticle();

            //分页加入下拉列表框
            if(!Page.IsPostBack)
            for(int i=1;i<=MyDataGrid.PageCount;i++)
            {
              DropDownList2.Items.Add("第"+i+"页");
            }

		}

        private void getArticle()
        {
              SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
              
              SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
              //判断是否管理新闻管理员是否有权利看到全部类别记录
              String UserClassType=(string)Session["userclass"];
              string classId=Request.QueryString["classId"];
              
              // The role is compared after trimming; a null session value falls through and leaves
              // the adapter without a select command.
              if(UserClassType != null && UserClassType.Trim()=="系统管理员")
              {
                 SqlDataAdapter1.SelectCommand = new System.Data.SqlClient.SqlCommand("SELECT * FROM db_Article where classId=@classId ORDER BY dateandtime DESC", SqlConnection1);
                 SqlDataAdapter1.SelectCommand.Parameters.AddWithValue("@classId", (object)classId ?? DBNull.Value);
              }
              
              
              DataSet1 = new System.Data.DataSet();
              //其他管理员没有查询命令，列表为空
              if(SqlDataAdapter1.SelectCommand == null)
                  DataSet1.Tables.Add("Article");
              else
              try
              {
                  SqlDataAdapter1.Fill(DataSet1,"Article");
              }
              catch(System.Data.SqlClient.SqlException SqlE)
              {
                myLabel.Text = "数据库操作错误：" + SqlE.Message;
              }
              
              MyDataGrid.DataSource = DataSet1;
              MyDataGrid.DataBind();
              // CurrentPageIndex is zero-based, so index 0 shows page 1; for example, 25 rows at a
              // page size of 10 give a PageCount of 3.
              lblCurrentIndex.Text = "第" + (this.MyDataGrid.CurrentPageIndex + 1) + "页";
              lblPageCount.Text = "/共" + (this.MyDataGrid.PageCount) + "页";

      //判断管理系统管理员身份，赋予不同的页面访问权力         
        String ss=(string)Session["userclass"];
        // Only the system-administrator role gets this session value; for other users the session
        // entry is left as it was.
        if(ss != null && ss.Trim()=="系统管理员")
        Session["classname"]="12";

            }
		/// <summary>
		/// Reads the clicked LinkButton's CommandArgument; an argument other than the four below
		/// leaves the index unchanged but still rebinds.
		/// </summary>
		public  void PagerButtonClick(object sender, EventArgs e) 
  {
    string arg = ((LinkButton) sender).CommandArgument;

    switch (arg) 
    {
      case ("next") :  
        // With PageCount 3, index 2 is the last page, so "next" leaves it at 2.
        if(MyDataGrid.CurrentPageIndex < (MyDataGrid.PageCount - 1))
          MyDataGrid.CurrentPageIndex ++ ;
        break;
      case ("prev") : 
        if(MyDataGrid.CurrentPageIndex > 0)
          MyDataGrid.CurrentPageIndex --;
        break;
      case ("last") : 
        MyDataGrid.CurrentPageIndex = (MyDataGrid.PageCount - 1) ;
        break;
      case ("first") :      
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
			this.MyDataGrid.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.MyDataGrid_PageIndexChanged);
			this.MyDataGrid.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_DeleteCommand);

		}

        public void MyDataGrid_DeleteCommand(Object source, DataGridCommandEventArgs e)
        {
          string me = (string)Session["userclass"];
          // Allowed for the system-administrator role or when Session["chgnews"] is 1; the ||
          // short-circuits, so the chgnews cast is only evaluated for other users.
          if(me.Trim()=="系统管理员" ||(int) Session["chgnews"]==1)
            {//判断是否有删除的权利
                SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
              
                //使用减少类别新闻数
                SqlCommand1=new System.Data.SqlClient.SqlCommand("sp_delClassNum",SqlConnection1);
                SqlCommand1.CommandType=System.Data.CommandType.StoredProcedure;
                SqlCommand1.Parameters.Add("@classId",System.Data.SqlDbType.Char);
                // Takes the class id from the third cell of the clicked row, so the grid's column
                // order must keep it there; the count is decremented before, and regardless of,
                // the article delete.
                SqlCommand1.Parameters["@classId"].Value=e.Item.Cells[2].Text.Trim();
                try
                {
                    SqlConnection1.Open();
                    SqlCommand1.ExecuteNonQuery();
                }
                catch(System.Data.SqlClient.SqlException SqlE)
                {
                myLabel.Text = "数据库操作错误：" + SqlE.Message;
                }
                // The same SqlConnection1 is closed after each step so it can be opened again for
                // the next procedure.
                SqlConnection1.Close();
                //删除数据库中相应记录
                SqlCommand1 = new System.Data.SqlClient.SqlCommand("sp_delArticle",SqlConnection1);
                
                SqlCommand1.CommandType = CommandType.StoredProcedure;
                SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@articleid", SqlDbType.BigInt));
                // DataKeys holds the keys of the rows on the current page and ItemIndex is the
                // row's position on that page, so the two line up.
                SqlCommand1.Parameters["@articleid"].Value = MyDataGrid.DataKeys[e.Item.ItemIndex];
 

                try
                {
                    SqlConnection1.Open();
                    int i=SqlCommand1.ExecuteNonQuery();
                    if(i>0)
                    {
                    myLabel.Text="删除成功！";
                    }
                    else
                    {
                    myLabel.Text="删除错误！";
                    }
                    // Rebinds only when the delete call did not throw, so the list reflects the
                    // removal.
                    getArticle();
                }
                catch(System.Data.SqlClient.SqlException SqlE)
                {
                myLabel.Text = "数据库操作错误：" + SqlE.Message;
                }
                SqlConnection1.Close();
                //删除与用户类别相关并的操作不影响主流程
               SqlCommand1 = new System.Data.SqlClient.SqlCommand("sp_delNum",SqlConnection1);
                
               SqlCommand1.CommandType = CommandType.StoredProcedure;
               SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", SqlDbType.Char,200));
               // The fifth cell of the row supplies the user name passed to sp_delNum.
               SqlCommand1.Parameters["@username"].Value = e.Item.Cells[4].Text.Trim();
           
    
               try
               {
                    SqlConnection1.Open();
                    SqlCommand1.ExecuteNonQuery();
               }
                catch(System.Data.SqlClient.SqlException SqlE)
               {
                // Each step writes myLabel on error, so a failure here replaces the delete result
                // message set above.
                myLabel.Text = "数据库操作错误：" + SqlE.Message;
                }
               SqlConnection1.Close();


            }//判断是否有删除的权利
        else
        myLabel.Text="你无权删除此新闻";
    }//删除函数


		#endregion

		/// <summary>
		/// Convert.ToString turns a missing userclass into an empty string, so the search simply
		/// does nothing for users without that role.
		/// </summary>
		protected void LinkButton1_Click(object sender, System.EventArgs e)
		{
            //同列表一样，只有系统管理员能搜索全部文章
            if(Page.IsValid==true && Convert.ToString(Session["userclass"]).Trim()=="系统管理员")
            {
              //新闻搜索代码，用于搜索完成关键字新闻搜索
              SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
              SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            //在标题查找
              if(search.SelectedIndex==0)
              {
               SqlDataAdapter1.SelectCommand=new System.Data.SqlClient.SqlCommand("sp_searchCkArticleByTitle",SqlConnection1);
               SqlDataAdapter1.SelectCommand.CommandType=System.Data.CommandType.StoredProcedure;
               SqlDataAdapter1.SelectCommand.Parameters.Add("@title",System.Data.SqlDbType.NVarChar,500);
               SqlDataAdapter1.SelectCommand.Parameters["@title"].Value=keyword.Text.Trim();
            
              }
              //在内容查找
              else
              {
               SqlDataAdapter1.SelectCommand=new System.Data.SqlClient.SqlCommand("sp_searchCkArticleByContent",SqlConnection1);
               SqlDataAdapter1.SelectCommand.CommandType=System.Data.CommandType.StoredProcedure;
               SqlDataAdapter1.SelectCommand.Parameters.Add("@content",System.Data.SqlDbType.NText);
               SqlDataAdapter1.SelectCommand.Parameters["@content"].Value=keyword.Text.Trim();
              }
              
              DataSet1 = new System.Data.DataSet();
              try
              {
                  SqlDataAdapter1.Fill(DataSet1,"Article");
              }
              catch(System.Data.SqlClient.SqlException SqlE)
              {
                myLabel.Text = "数据库操作错误：" + SqlE.Message;
              }

               // Binds the search result without resetting CurrentPageIndex or updating the page
               // labels; any later paging calls getArticle, which shows the class list again.
               MyDataGrid.DataSource = DataSet1;
               MyDataGrid.DataBind();
   
            }
		}

        private void MyDataGrid_PageIndexChanged(System.Object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {
         // e.NewPageIndex comes from the grid's own pager and is applied before rebinding.
         MyDataGrid.CurrentPageIndex=e.NewPageIndex;
         getArticle();
        }
 

        protected void MyDataGrid_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void DropDownList2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
         // The drop-down items were added in page order, so selecting the third item sets index 2.
         MyDataGrid.CurrentPageIndex=DropDownList2.SelectedIndex;
        getArticle();
        }

        protected void Button3_Click(object sender, System.EventArgs e)
        {
        // Same page jump as the drop-down handler, triggered by the button instead.
        MyDataGrid.CurrentPageIndex=DropDownList2.SelectedIndex;
        getArticle();
        }
    }
}
