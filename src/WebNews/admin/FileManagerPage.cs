/*
 * Lists the files in the upfiles folder next to the parent directory of this page and lets an
 * administrator delete them. The list is shown in a paged DataGrid. Page_Load fills the grid on
 * the first request, but only when the session's userclass matches the administrator string. Later
 * postbacks go to the pager buttons or the delete command. Each of those changes CurrentPageIndex
 * or removes a file, then calls getFile again to rebuild the table and rebind.
 */
namespace WebNews.admin {
    using System;
    
    
    public class FileManagerPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.UI.WebControls.Label myLabel;
        
        protected System.Web.UI.WebControls.DataGrid MyDataGrid;
        
        protected System.Web.UI.WebControls.LinkButton btnFirst;
        
        protected System.Web.UI.WebControls.LinkButton LinkButton2;
        
        protected System.Web.UI.WebControls.LinkButton LinkButton1;
        
        protected System.Web.UI.WebControls.LinkButton LinkButton3;
        
        protected System.Web.UI.WebControls.Label lblCurrentIndex;
        
        protected System.Web.UI.WebControls.Label lblPageCount;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm myForm;

        protected void Page_Load(object sender, System.EventArgs e) {
            // The grid is filled only on the first request; on postbacks the pager and delete
            // handlers rebind it themselves.
            if ((this.Page.IsPostBack == false)) {
                string userstr = ((string)(Session["userclass"]));
                // A missing session value counts as no permission, and surrounding whitespace is
                // ignored.
                if ((userstr != null && userstr.Trim() == "系统管理员")) {
                    this.getFile();
                }
                else {
                    this.myLabel.Text = "你无权管理文件";
                }
            }
        }

        private void getFile() {
            // Sets the process's current directory to the mapped upload folder and reads it back,
            // so GetFiles returns full paths inside that folder.
            System.IO.Directory.SetCurrentDirectory(Server.MapPath("../upfiles/"));
            string mypath = System.IO.Directory.GetCurrentDirectory();
            string[] fileNames = System.IO.Directory.GetFiles(mypath);
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            myDataTable.Columns.Add(new System.Data.DataColumn("filename", typeof(string)));
            myDataTable.Columns.Add(new System.Data.DataColumn("time", typeof(System.DateTime)));
            myDataTable.Columns.Add(new System.Data.DataColumn("lasttime", typeof(System.DateTime)));
            foreach (string singleFile in fileNames) {
                System.Data.DataRow fileRow = myDataTable.NewRow();
                fileRow[0] = singleFile.Remove(0, Server.MapPath("../upfiles/").Length);
                fileRow[1] = System.IO.File.GetCreationTime(singleFile);
                fileRow[2] = System.IO.File.GetLastAccessTime(singleFile);
                myDataTable.Rows.Add(fileRow);
            }
            System.Data.DataView source = new System.Data.DataView(myDataTable);
            this.MyDataGrid.DataSource = source;
            this.MyDataGrid.DataBind();
            // CurrentPageIndex is zero-based, so it is shown plus one.
            this.lblCurrentIndex.Text = ("第" 
                        + (this.MyDataGrid.CurrentPageIndex + 1) + "页");
            this.lblPageCount.Text = ("/共" + this.MyDataGrid.PageCount + "页");
        }
        /// <summary>
        /// Shared by the pager LinkButtons, which are told apart by their CommandArgument values
        /// next, prev, first and last; any other value leaves the index alone.
        /// </summary>
        public void PagerButtonClick(object sender, System.EventArgs e) {
            string arg = ((System.Web.UI.WebControls.LinkButton)(sender)).CommandArgument;
            switch (arg) {
                case "next":
                    // Next and prev stop at the last and first pages rather than going out of
                    // range.
                    if ((this.MyDataGrid.CurrentPageIndex < (this.MyDataGrid.PageCount - 1))) {
                        this.MyDataGrid.CurrentPageIndex = (this.MyDataGrid.CurrentPageIndex + 1);
                    }
                    break;
                case "prev":
                    if ((this.MyDataGrid.CurrentPageIndex > 0)) {
                        this.MyDataGrid.CurrentPageIndex = (this.MyDataGrid.CurrentPageIndex - 1);
                    }
                    break;
                case "last":
                    this.MyDataGrid.CurrentPageIndex = (this.MyDataGrid.PageCount - 1);
                    break;
                case "first":
                    this.MyDataGrid.CurrentPageIndex = 0;
                    break;
            }
            // The grid must be rebound for the new page index to take effect, and only an
            // administrator may see it, as in Page_Load.
            string userstr = ((string)(Session["userclass"]));
            if ((userstr != null && userstr.Trim() == "系统管理员")) {
                this.getFile();
            }
        }

        protected override void OnInit(System.EventArgs e) {
            // Hooks up the delete handler before base.OnInit so it is attached before postback
            // events are raised.
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.MyDataGrid.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_DeleteCommand);
        }

        public void MyDataGrid_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e) {
            string userstr = ((string)(Session["userclass"]));
            // The role is checked again here, since delete arrives on a postback that skips the
            // check in Page_Load.
            if ((userstr != null && userstr.Trim() == "系统管理员")) {
                string fileName = (Server.MapPath("../upfiles/") 
                            + ((string)(this.MyDataGrid.DataKeys[e.Item.ItemIndex])));
                // If the file is already gone, nothing happens and the grid is not rebound.
                if (System.IO.File.Exists(fileName)) {
                    System.IO.File.Delete(fileName);
                    this.myLabel.Text = "删除文件成功";
                    // Steps back a page only when the deleted file was the last one on it.
                    if ((this.MyDataGrid.CurrentPageIndex > 0 && this.MyDataGrid.Items.Count == 1)) {
                        this.MyDataGrid.CurrentPageIndex = (this.MyDataGrid.CurrentPageIndex - 1);
                    }
                    this.getFile();
                }
            }
        }
    }
}
