/*
 * Manages course enrolments in the tbl选课 table for the user named by Session["User"]. A first load
 * can act on one row through query values: id deletes it, Editid sets its ac column to 审核, and
 * acEditID sets it to 未审核. It then fills the class dropdown from qry培训班 and the person dropdown
 * from the tblUser rows for that user, and binds the grid to that user's rows in qry选班.
 * AddButton_Click inserts and EditButton_Click updates a row, taking the class id from the text
 * before the first dash of the chosen class and the user name from the person dropdown.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace person.admin
{
    public partial class Info_Xk : System.Web.UI.Page
    {
        /// <summary>
        /// Used as the table name in the SQL built by Page_Load and getFieldVaule.
        /// </summary>
        public string tblName = "tbl选课";
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                //判断  是否删除操作
                string strDelSql;
                // The three checks are independent and run in this order, so one request could
                // carry several of them. All run before the grid is bound, so the list already
                // shows their effect.
                if (Request.Params["id"] != null)
                {
                    strDelSql = "delete   " + tblName + " where id=@id";
                    ExeSql(strDelSql, new SqlParameter("@id", Request.Params["id"]));
                }

                //判断  是否审核操作
                string stredtSql;
                if (Request.Params["Editid"] != null)
                {
                    // The row is marked 审核; the acEditID branch below sets 未审核.
                    stredtSql = "Update   " + tblName + " set ac='审核' where id=@id";
                    ExeSql(stredtSql, new SqlParameter("@id", Request.Params["Editid"]));

                }

                //判断  是否改为未审核操作
                string stracSql;
                if (Request.Params["acEditID"] != null)
                {
                    stracSql = "Update   " + tblName + " set ac='未审核' where id=@id";
                    ExeSql(stracSql, new SqlParameter("@id", Request.Params["acEditID"]));
                }


                //获取数据下拉列表、、


                //选班
                string strSql = "select * from qry培训班";
                // Fill opens and closes the connection itself, so this one connection serves both
                // dropdown queries.
                SqlConnection SqlConn = DB.createConn();
                SqlDataAdapter MyCommand1 = new SqlDataAdapter(strSql, SqlConn);
                DataSet MyDataSet = new DataSet();
                MyCommand1.Fill(MyDataSet, "tblSubject");
                foreach (DataRow myrow in MyDataSet.Tables[0].Rows)
                {
                    // Items read ID-培训班名字-科目名称-授课教师-开课时间, and the handlers use only the part
                    // before the first dash.
                    dL.Items.Add(((myrow["ID"].ToString() + "-") + (myrow["培训班名字"].ToString() + "-") + (myrow["科目名称"].ToString() + "-") + (myrow["授课教师"].ToString() + "-") + myrow["开课时间"].ToString()));
                }



                //选人
                strSql = "select * from tblUser  where username=@user";
                MyCommand1 = new SqlDataAdapter(strSql, SqlConn);
                // Convert.ToString turns a missing session value into an empty string rather than
                // null.
                MyCommand1.SelectCommand.Parameters.AddWithValue("@user", Convert.ToString(Session["User"]));
                MyDataSet = new DataSet();
                MyCommand1.Fill(MyDataSet, "tblUser");
                foreach (DataRow myrow in MyDataSet.Tables[0].Rows)
                {
                    // Only rows whose username equals the session user are listed, so the person
                    // choice is limited to that name.
                    dP.Items.Add(myrow["UserName"].ToString());
                }

                BindGrid();

            }
        }

        //验证表单
        bool CheckPut()
        {
            // Accepts every input, so both handlers always reach their SQL.
            return true;

        }

        //编辑修改
        protected void EditButton_Click(object sender, EventArgs e)
        {
            if (CheckPut())
            {
                string strExe1;

                string str1 = dL.Text;
                // arr[0] is the class ID: "7-A-B-C-D" gives "7".
                string[] arr = str1.Split('-');
                strExe1 = "Update tbl选课 set UserName= @user,培训班ID=@classId where id=@id";
                // The row id is taken from EditButton.ToolTip, which persists in view state
                // between requests.
                ExeSql(strExe1,
                    new SqlParameter("@user", dP.Text),
                    new SqlParameter("@classId", arr[0]),
                    new SqlParameter("@id", EditButton.ToolTip));

            }
           
            // Rebinds and returns to add mode after the update.
            BindGrid();
            this.AddButton.Visible = true;
            this.EditButton.Visible = false;
        }


        //加入选课
        protected void AddButton_Click(object sender, EventArgs e)
        {


            string str1 = dL.Text;
            string strSql;
            // Split runs before the check; an empty dropdown text gives a one-element array whose
            // arr[0] is the empty string.
            string[] arr = str1.Split('-');


            if (CheckPut())
            {
                
                strSql = "Insert into tbl选课 (UserName,培训班ID) values ( @user,@classId)";
                ExeSql(strSql,
                    new SqlParameter("@user", dP.Text),
                    new SqlParameter("@classId", arr[0]));
            }
            BindGrid();
        }

        private void BindGrid()
        {
            // Only the session user's rows are shown, so other users' enrolments never appear in
            // this grid.
            string strSql = "select * from qry选班 where username=@user";
            SqlConnection SqlConn = DB.createConn();
            SqlDataAdapter MyCommand = new SqlDataAdapter(strSql, SqlConn);
            MyCommand.SelectCommand.Parameters.AddWithValue("@user", Convert.ToString(Session["User"]));
            DataSet MyDataSet = new DataSet();
            MyCommand.Fill(MyDataSet, "qry选班");
            DataGrid1.DataSource = MyDataSet.Tables["qry选班"];
            DataGrid1.DataBind();

            // Shows how many rows the query returned for this user.
            lbl_count.Text = MyDataSet.Tables["qry选班"].Rows.Count.ToString();
        }

        private void ExeSql(string str1, params SqlParameter[] parameters)
        {
            SqlConnection MySqlConn = DB.createConn();
            MySqlConn.Open();
            SqlCommand mySQLCommand = new SqlCommand(str1, MySqlConn);
            mySQLCommand.Parameters.AddRange(parameters);
            // The statement runs on its own connection, opened just above and closed right after.
            mySQLCommand.ExecuteNonQuery();
            mySQLCommand.Connection.Close();
            MySqlConn.Close();
        }


        private string getFieldVaule(string strField)
        {
            string strSql = "select * from " + tblName + " where id=@id";
            SqlConnection SqlConn = DB.createConn();
            SqlConn.Open();
            DataRow myrow;
            SqlDataAdapter DA = new SqlDataAdapter(strSql, SqlConn);
            DA.SelectCommand.Parameters.AddWithValue("@id", EditButton.ToolTip);
            DataSet MyDataSet = new DataSet();
            DA.Fill(MyDataSet, tblName);
            // Expects a row with the id held in EditButton.ToolTip; Rows[0] throws
            // IndexOutOfRangeException when none matches.
            myrow = MyDataSet.Tables[tblName].Rows[0];
            return myrow[strField].ToString();
        }

    }
}
