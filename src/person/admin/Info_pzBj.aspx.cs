/*
 * Manages tbl课件关联 rows that pair a classId from db_fClass with a subject ID from tblSubject, and
 * shows the result through the qry课件 query. On first load, an id request parameter deletes that
 * row and an Editid parameter switches the page to edit mode. The dropdowns are then filled with
 * dash-joined texts that begin with the row ID, and the grid is bound. Add and Edit split the
 * selected dropdown texts on '-' and write the first pieces through ExeSql. Edit mode keeps the
 * target id in EditButton.ToolTip between requests.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;

    public class Info_pzBj : System.Web.UI.Page
	{
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
        protected System.Web.UI.WebControls.Label lbl_noResult;
        protected System.Web.UI.WebControls.Label lbl_count;
        protected System.Web.UI.WebControls.DropDownList dP;
        protected System.Web.UI.WebControls.DropDownList dL;
        protected System.Web.UI.WebControls.Button AddButton;
        protected System.Web.UI.WebControls.Button EditButton;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// Used for the delete and the lookup and as the DataSet table name in BindGrid, while the
        /// update and insert statements name the table directly.
        /// </summary>
        public string tblName = "tbl课件关联";

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                //如果是删除
                string strSql;
                // The delete runs before BindGrid, so the grid already leaves out the removed row.
                // Request.Params searches the form, cookies and server variables as well as the
                // query string.
                if (Request.Params["id"] != null)
                {
                    strSql = "delete   " + tblName + " where id=@id";
                    ExeSql(strSql, new SqlParameter("@id", Request.Params["id"]));
                }
                if (Request.Params["Editid"] != null)
                {
                    AddButton.Visible = false;
                    EditButton.Visible = true;
                    // The ToolTip holds the id being edited so that EditButton_Click and
                    // getFieldVaule can read it on a later postback.
                    EditButton.ToolTip = Request.Params["Editid"];
                }

                strSql = "select * from tblSubject";
                // The connection is not opened here, because SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again.
                SqlConnection conn = DB.createConn();
                SqlDataAdapter da = new SqlDataAdapter(strSql, conn);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblSubject");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each item reads ID-name-teacher-time, for example 7-X-Y-Z, and only the part
                    // before the first dash is later used as an ID.
                    this.dL.Items.Add(dr["ID"].ToString() + "-" + dr["名称"].ToString() + "-" + dr["授课教师"].ToString() + "-" + dr["开课时间"].ToString());
                }
                strSql = "select * from db_fClass";
                da = new SqlDataAdapter(strSql, conn);
                ds = new DataSet();
                da.Fill(ds, "db_fClass");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    this.dP.Items.Add(dr["classId"].ToString() + "-" + dr["className"].ToString());
                }
                BindGrid();
            }
        }

        override protected void OnInit(EventArgs e)
        {
            // The pager handler is attached before base.OnInit so that it is in place before later
            // page events fire.
            this.DataGrid1.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
            base.OnInit(e);
        }

        private void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {
            DataGrid1.CurrentPageIndex = e.NewPageIndex;
            BindGrid();
        }

        private bool CheckPut()
        {
            // Returns true unconditionally, so the insert and update below always run.
            return true;
        }
        protected void EditButton_Click(object sender, System.EventArgs e)
        {
            //修改
            if (CheckPut())
            {
                // DropDownList.Text gives the selected item's value, which equals its text here,
                // so splitting "7-X-Y-Z" gives arr[0] = "7".
                string[] arr = this.dL.Text.Split('-');
                string[] arr1 = this.dP.Text.Split('-');

                string strSql = "Update tbl课件关联 set 课件ID= @classId,科目ID=@subjectId where id=@id";

                ExeSql(strSql, new SqlParameter("@classId", arr1[0]), new SqlParameter("@subjectId", arr[0]), new SqlParameter("@id", EditButton.ToolTip));
            }
            // After the update the page goes back to add mode by swapping the button visibility.
            BindGrid();
            AddButton.Visible = true;
            EditButton.Visible = false;
        }
        protected void AddButton_Click(object sender, System.EventArgs e)
        {
            //增加
            string[] arr = this.dL.Text.Split('-');
            string[] arr1 = this.dP.Text.Split('-');
            if (CheckPut())
            {
                string strsql = "Insert into  tbl课件关联 (课件ID,科目ID) values ( @classId,@subjectId)";

                ExeSql(strsql, new SqlParameter("@classId", arr1[0]), new SqlParameter("@subjectId", arr[0]));
            }
            BindGrid();
        }
        private void BindGrid()
        {
            string strSql = "select * from  qry课件";
            SqlConnection strCon = DB.createConn();
            SqlDataAdapter myC = new SqlDataAdapter(strSql, strCon);
            DataSet nDs = new DataSet();
            myC.Fill(nDs, tblName);
            DataGrid1.DataSource = nDs.Tables[tblName];
            DataGrid1.DataBind();
            // The count is the total number of rows in the query, not the number shown on the
            // current grid page.
            lbl_count.Text = nDs.Tables[tblName].Rows.Count.ToString();
        }
        private void ExeSql(string str1, params SqlParameter[] parameters)
        {
            SqlConnection strCon = DB.createConn();
            strCon.Open();
            SqlCommand strCmd = new SqlCommand(str1, strCon);
            // The values are passed as strings, so SQL Server converts them to the column types.
            strCmd.Parameters.AddRange(parameters);
            // The finally block closes the connection even when the statement throws, and the
            // exception still goes on to the caller.
            try
            {
                strCmd.ExecuteNonQuery();
            }
            finally
            {
                strCmd.Connection.Close();
                strCon.Close();
            }
        }
        private string getFieldVaule(string strField)
        {
            string strsql;
            DataRow dr;
            strsql = "select * from " + tblName + " where id=@id";
            SqlConnection strCon = DB.createConn();
            strCon.Open();
            SqlDataAdapter myC = new SqlDataAdapter(strsql, strCon);
            myC.SelectCommand.Parameters.AddWithValue("@id", EditButton.ToolTip);
            DataSet nDs = new DataSet();
            myC.Fill(nDs, tblName);
            // Rows[0] throws IndexOutOfRangeException when no row matches the id stored in
            // EditButton.ToolTip.
            dr = nDs.Tables[tblName].Rows[0];
            return dr[strField].ToString();
        }
	}
}
