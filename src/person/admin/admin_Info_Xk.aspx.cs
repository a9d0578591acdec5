/*
 * Manages the rows of tbl选课, each pairing a user name with a class ID. On the first request,
 * Page_Load applies any delete or ac toggle named in the query string. It then fills dL with class
 * rows and dP with user names, and binds the grid. Both button handlers read the dL and dP
 * selections back, write through ExeSql and rebind, so the grid and lbl_count show the table after
 * each write.
 */
namespace person.admin {
    
    
    /// <summary>
    /// Info_Xk 的摘要说明。
    /// </summary>
    public partial class admin_Info_Xk : System.Web.UI.Page {
        
        /// <summary>
        /// The delete, the ac toggle and getFieldVaule join this table name into their SQL text,
        /// because SQL parameters cannot name a table.
        /// </summary>
        public string tblName = "tbl选课";
        
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
        
        protected System.Web.UI.WebControls.Label lbl_noResult;
        
        protected System.Web.UI.WebControls.Label lbl_count;
        
        protected System.Web.UI.WebControls.DropDownList dP;
        
        protected System.Web.UI.WebControls.DropDownList dL;
        
        protected System.Web.UI.WebControls.Button AddButton;
        
        protected System.Web.UI.WebControls.Button EditButton;
        
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        
        protected void Page_Load(object sender, System.EventArgs e) {
            // 在此处放置用户代码以初始化页面
            if(!IsPostBack) {
                //<----删除数据----->
                if(Request.Params["id"] != null) {
                    // Both query-string actions run before the lists and grid load, so the grid
                    // already shows the change. If id and Editid both arrive, the delete runs
                    // first.
                    string sql;
                    sql = "delete " + " " + tblName + " where id=@id";
                    ExeSql(sql, new System.Data.SqlClient.SqlParameter("@id", Request.Params["id"]));
                }

                //<------变更审核状态----->
                if(Request.Params["Editid"] != null) {
                    string sql;
                    // A row holding '未审核' becomes '审核', and any other value, NULL included,
                    // becomes '未审核'. Two visits with the same Editid therefore restore the first
                    // state.
                    sql = "Update   " + tblName + " set ac=( case ac  when  '未审核'    then '审核'   else  '未审核' END)   where id=@id";

                    ExeSql(sql, new System.Data.SqlClient.SqlParameter("@id", Request.Params["Editid"]));
                }

                string strSql = "select * from qry培训班";
                System.Data.SqlClient.SqlConnection Conn = person.admin.DB.createConn();
                System.Data.SqlClient.SqlDataAdapter objCmd;
                objCmd = new System.Data.SqlClient.SqlDataAdapter(strSql, Conn);

                System.Data.DataSet ds;
                ds = new System.Data.DataSet();
                objCmd.Fill(ds, "tblSubject");
                foreach(System.Data.DataRow dr in ds.Tables[0].Rows) {
                    // Items.Add(string) makes each item's value equal to its text, such as
                    // "7-A-B-C-D" for ID 7. The handlers keep only the first piece after splitting
                    // on '-', so a dash inside a later field does not change the ID they read.
                    dL.Items.Add(dr["ID"].ToString() + "-" + dr["培训班名字"].ToString() + "-" + dr["科目名称"].ToString()
 + "-" + dr["授课教师"].ToString() + "-" + dr["开课时间"].ToString());
                }
                //<-------载入教师列表--------->
                strSql = "select * from tblUser";
                objCmd = new System.Data.SqlClient.SqlDataAdapter(strSql, Conn);
                ds = new System.Data.DataSet();
                objCmd.Fill(ds, "tblUser");
                foreach(System.Data.DataRow dr in ds.Tables[0].Rows) {
                    // These bare user names become the @UserName values that both button handlers
                    // send.
                    dP.Items.Add(dr["UserName"].ToString());
                }
                BindGrid();
            }
        }

        bool CheckPut() {
            return true;
        }

        protected void EditButton_Click(object sender, System.EventArgs e) {
            //<-------更新数据------>
            if(CheckPut() == true) {
                // dL.Text is the selected value, so sl[0] is the class ID prefix. With no items it
                // is "", and that is sent as @ClassID.
                string ID = dL.Text;
                string str;
                string[] sl = ID.Split('-');
                str = "Update tbl选课 set UserName=@UserName,培训班ID=@ClassID where id=@id";
                ExeSql(str, new System.Data.SqlClient.SqlParameter("@UserName", dP.Text),
                    new System.Data.SqlClient.SqlParameter("@ClassID", sl[0]),
                    new System.Data.SqlClient.SqlParameter("@id", EditButton.ToolTip));
            }
            // The grid is rebound and the page returns to add mode whether or not the update ran.
            BindGrid();
            AddButton.Visible = true;
            EditButton.Visible = false;
        }

        protected void AddButton_Click(object sender, System.EventArgs e) {
            //读取科目列表中科目的ID
            string ID = dL.Text;
            string str;
            string[] sl = ID.Split('-');


            //<-------增加数据--------->
            if(CheckPut() == true) {
                str = "Insert into tbl选课 (UserName,培训班ID) values (@UserName,@ClassID)";
                ExeSql(str, new System.Data.SqlClient.SqlParameter("@UserName", dP.Text),
                    new System.Data.SqlClient.SqlParameter("@ClassID", sl[0]));
            }
            BindGrid();
        }

        private void BindGrid() {
            string strSql = "select * from  qry选班";
            System.Data.SqlClient.SqlConnection Conn = DB.createConn();
            System.Data.SqlClient.SqlDataAdapter objCmd;

            objCmd = new System.Data.SqlClient.SqlDataAdapter(strSql, Conn);
            System.Data.DataSet ds;
            ds = new System.Data.DataSet();
            // The DataTable is named after the view so the next lines can look it up. lbl_count
            // shows "0" when the view is empty.
            objCmd.Fill(ds, "qry选班");
            DataGrid1.DataSource = ds.Tables["qry选班"];
            DataGrid1.DataBind();
            lbl_count.Text = ds.Tables["qry选班"].Rows.Count.ToString();
        }


        /// <summary>
        /// The finally closes the connection even when ExecuteNonQuery throws, and the exception
        /// still reaches the caller.
        /// </summary>
        private void ExeSql(string str1, params System.Data.SqlClient.SqlParameter[] parameters) {
            //write materials into sql base when modify
            System.Data.SqlClient.SqlConnection Conn = DB.createConn();
            Conn.Open();
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(str1, Conn);
            myCommand.Parameters.AddRange(parameters);
            try {
                myCommand.ExecuteNonQuery();
            } finally {
                myCommand.Connection.Close();
                Conn.Close();
            }
        }

        /// <summary>
        /// Returns the named field of the row whose id equals EditButton.ToolTip, as a string. With
        /// no matching row, Rows[0] throws IndexOutOfRangeException, and an unknown field name
        /// throws ArgumentException.
        /// </summary>
        private string getFieldVaule(string strField) {
            string strSql = "select * from " + tblName + " where id=@id";
            System.Data.SqlClient.SqlConnection Conn = DB.createConn();
            Conn.Open();
            System.Data.DataRow dr;
            System.Data.SqlClient.SqlDataAdapter objCmd;
            System.Data.DataSet ds;

            objCmd = new System.Data.SqlClient.SqlDataAdapter(strSql, Conn);
            objCmd.SelectCommand.Parameters.AddWithValue("@id", EditButton.ToolTip);
            ds = new System.Data.DataSet();
            objCmd.Fill(ds, tblName);
            dr = ds.Tables[tblName].Rows[0];
            return dr[strField].ToString();
        }

    }
}
