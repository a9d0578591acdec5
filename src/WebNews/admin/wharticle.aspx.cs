/*
 * Shows the db_fClass rows in a paged grid, but only when the session's userclass, trimmed, equals
 * a fixed role string; otherwise the grid stays unbound. getClass runs the query, binds the grid
 * and refreshes the page labels. The pager links, the grid's own pager and the dropdown with its
 * button each set CurrentPageIndex and then call getClass. The dropdown is filled once on first
 * load, after binding, with one entry per page, so an item's index equals its zero-based page
 * index.
 */
namespace WebNews.admin
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Configuration;
    using WebNews;

    public class wharticle : System.Web.UI.Page, IRequiresSessionState
	{
        protected System.Web.UI.WebControls.Label myLabel;
        protected System.Web.UI.WebControls.DataGrid MyDataGrid;
        protected System.Web.UI.WebControls.LinkButton btnFirst;
        protected System.Web.UI.WebControls.LinkButton LinkButton2;
        protected System.Web.UI.WebControls.LinkButton Linkbutton3;
        protected System.Web.UI.WebControls.LinkButton Linkbutton4;
        protected System.Web.UI.WebControls.Label lblCurrentIndex;
        protected System.Web.UI.WebControls.Label lblPageCount;
        protected System.Web.UI.WebControls.Button Button3;
        protected System.Web.UI.WebControls.DropDownList DropDownList2;
        protected System.Web.UI.HtmlControls.HtmlForm MyForm;
	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Binding comes before the loop because the loop reads PageCount, which the grid works
			// out from the bound rows.
			if (!this.Page.IsPostBack) 
			{
				this.getClass();
                for (int i = 1; i <= MyDataGrid.PageCount; i++)
                {
                    DropDownList2.Items.Add("第" + i + "页");
                }
			}
		}
	
		private void getClass()
		{
			string typeStr = (string)Session["userclass"];
			// The null check covers a session with no userclass entry, and Trim ignores spaces
			// around the stored value.
			if(typeStr != null && typeStr.Trim()=="系统管理员")
			{		
					string strConn=ConfigurationSettings.AppSettings["dsn"];
					SqlConnection  strCon= new SqlConnection(strConn);
					strCon.Open();

					SqlDataAdapter myC=new SqlDataAdapter();
					myC.SelectCommand=new SqlCommand("select * from  db_fClass",strCon);
					DataSet nDs=new DataSet();
					// Fill loads the rows into a table named class, and the connection is closed
					// straight after.
					myC.Fill(nDs,"class");
					strCon.Close();
					// DataKeyField makes the grid record each row's classId in its DataKeys
					// collection.
					MyDataGrid.DataKeyField="classId";
					MyDataGrid.DataSource=nDs.Tables["class"];
					MyDataGrid.DataBind();
				// The labels show one-based numbers, so CurrentPageIndex 0 with 3 pages displays
				// 第1页 and /共3页.
				lblCurrentIndex.Text = "第" + (MyDataGrid.CurrentPageIndex + 1) + "页";
				lblPageCount.Text = "/共" + MyDataGrid.PageCount + "页";
			}
		}

        public void PagerButtonClick(object sender, System.EventArgs e)
        {
            string arg = ((LinkButton)sender).CommandArgument;
            // The link button's CommandArgument picks the move. Next and prev stop at the ends:
            // with 5 pages, index 4 stays 4 on next. An unknown argument leaves the index
            // unchanged, and the grid is rebound in every case.
            switch (arg)
            {
                case "next":
                    if (this.MyDataGrid.CurrentPageIndex < (this.MyDataGrid.PageCount - 1))
                    {
                        this.MyDataGrid.CurrentPageIndex += 1;
                    }
                    break;

                case "prev":
                    if (this.MyDataGrid.CurrentPageIndex > 0)
                    {
                        this.MyDataGrid.CurrentPageIndex -= 1;
                    }
                    break;

                case "last":
                    this.MyDataGrid.CurrentPageIndex = this.MyDataGrid.PageCount - 1;
                    break;

                case "first":
                    this.MyDataGrid.CurrentPageIndex = 0;
                    break;
            }
            getClass();
        }
	
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.MyDataGrid.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.MyDataGrid_PageIndexChanged);
		}

        private void MyDataGrid_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {   //对点击页码按钮后的处理
            MyDataGrid.CurrentPageIndex = e.NewPageIndex;
            getClass();
        }

        protected void Button3_Click(object sender, System.EventArgs e)
        {
            // The item at index 2 is the third page, so setting CurrentPageIndex to 2 shows that
            // page.
            MyDataGrid.CurrentPageIndex = DropDownList2.SelectedIndex;
            getClass();
        }
	}
}
