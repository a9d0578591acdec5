/*
 * Lists the tblSubject rows whose ac is '推荐' in a paged DataGrid and shows how many there are.
 * Page_Load binds only on the first request. OnInit wires DataGrid1's page event, so choosing
 * another page sets CurrentPageIndex and refills the whole table, from which the grid shows that
 * page.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class vInfo_Bm : Page, IRequiresSessionState
    {
        protected ASP.adrot_ascx Adrot1;
        protected DataGrid DataGrid1;
        protected Label lbl_noResult;
        protected Label lbl_count;
        protected HtmlForm Form1;
        public string tblName = "tblSubject";

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!base.IsPostBack)
            {
                this.BindGrid();
            }
        }

        override protected void OnInit(EventArgs e)
        {
            this.DataGrid1.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
            base.OnInit(e);
        }

        private void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            this.BindGrid();
        }

        private void BindGrid()
        {
            // The filter fixes ac to one value, so ordering by ac leaves the row order to the
            // database.
            string selectCommandText = "select * from " + this.tblName + " where ac='推荐' order by ac desc";
            SqlConnection connection = DB.createConn();
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, connection);
            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, this.tblName);
            this.DataGrid1.DataSource = dataSet.Tables[this.tblName];
            this.DataGrid1.DataBind();
            // This counts all matching rows, not only those on the current grid page.
            this.lbl_count.Text = dataSet.Tables[this.tblName].Rows.Count.ToString();
        }

        /// <summary>
        /// Runs a statement without parameters. The connection is closed only when ExecuteNonQuery
        /// returns normally.
        /// </summary>
        private void ExeSql(string str1)
        {
            SqlConnection connection = DB.createConn();
            connection.Open();
            SqlCommand command = new SqlCommand(str1, connection);
            command.ExecuteNonQuery();
            command.Connection.Close();
            connection.Close();
        }
    }
}
