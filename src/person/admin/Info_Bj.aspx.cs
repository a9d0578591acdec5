/*
 * Maintains rows of the 培训班信息 table, each a name plus a subject id, and lists them from the qry培训班
 * query. A first load can delete a row (id query value) or switch into edit mode (Editid query
 * value). It then fills the subject dropdown with text whose first dash-separated field is the
 * subject ID, and binds the grid. AddButton_Click inserts and EditButton_Click updates through
 * ExeSql, both taking the subject id from the dropdown text and both rebinding the grid
 * afterwards. Each database call gets its own connection from DB.createConn.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person.admin
{
	public class Info_Bj : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected System.Web.UI.WebControls.Label lbl_noResult;
		protected System.Web.UI.WebControls.Label lbl_count;
		protected System.Web.UI.WebControls.TextBox txtTitle;
		protected System.Web.UI.WebControls.DropDownList dL;
		protected System.Web.UI.WebControls.Button AddButton;
		protected System.Web.UI.WebControls.Button EditButton;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		/// <summary>
		/// Used as the SQL table name in the delete and lookup statements and as the DataSet table
		/// name in BindGrid.
		/// </summary>
		public string tblName="培训班信息";

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if (!IsPostBack)
			{
				if(Request.Params["id"]!=null)
				{
					string delstr="";
					delstr="delete   "+ tblName+" where id=@id" ;

					// The delete runs before the grid is bound on the same load, so the list
					// already leaves out the removed row.
					ExeSql(delstr, new SqlParameter("@id", Request.Params["id"])); 
				}
				if(Request.Params["Editid"]!=null)
				{
					AddButton.Visible =false ;
					EditButton.Visible =true ;
					// The ToolTip holds the id of the row being edited and is kept in view state,
					// so EditButton_Click still sees it after the postback. getFieldVaule reads it
					// too, so it must be set before the next line.
					EditButton.ToolTip =Request.Params["Editid"];
					txtTitle.Text =getFieldVaule("名字");
				}
				string strSubject;
				strSubject = "select * from tblSubject";
				SqlConnection sqlConn = DB.createConn();
			
				SqlDataAdapter adapter = new SqlDataAdapter(strSubject,sqlConn);
				DataSet dsSubject = new DataSet();
				// Fill opens and closes the connection itself.
				adapter.Fill(dsSubject,"tblSubject");
				foreach(DataRow dr in dsSubject.Tables[0].Rows)
				{
					// Each item reads ID-名称-授课教师-开课时间. Only the part before the first dash is used
					// later, so dashes in the later fields do no harm.
					dL.Items.Add (dr["ID"].ToString() + "-" + dr["名称"].ToString()+ "-" + dr["授课教师"].ToString()+ "-" + dr["开课时间"].ToString());
				}
				BindGrid();
			}
		}

		private bool CheckPut()
		{			
			if( txtTitle.Text.Trim()=="")
			{
				// The script tag is written into the response, so the browser shows an alert when
				// the page loads.
				Response.Write("<script>alert(\"请输入完整资料!\");</script>");
				return false;
			}
			return true;	

		}


		protected void EditButton_Click(object sender, System.EventArgs e)
		{
			
			if(CheckPut())
			{
                // Split('-')[0] recovers the subject ID: an item "3-A-B-C" gives "3".
                string[] ssSub = dL.Text.Split('-');
                string update="Update 培训班信息 set 名字=@name,科目ID=@subjectId where id=@id";
				ExeSql(update,
					new SqlParameter("@name", txtTitle.Text.Trim()),
					new SqlParameter("@subjectId", ssSub[0]),
					new SqlParameter("@id", EditButton.ToolTip));	
			}
			// The grid is rebound and add mode restored even when CheckPut refused the input.
			BindGrid();
			AddButton.Visible =true  ;
			EditButton.Visible =false  ;
		}

		protected void AddButton_Click(object sender, System.EventArgs e)
		{
            string[] ssSub = dL.Text.Split('-');

			
			 if(CheckPut()) 
			{
				 string str="Insert into  培训班信息 (名字,科目ID) values (@name,@subjectId)" ;
				 ExeSql(str,
					 new SqlParameter("@name", txtTitle.Text.Trim()),
					 new SqlParameter("@subjectId", ssSub[0]));
				 
			}
			

			BindGrid();
		}
		private void BindGrid()
		{
			string str;
			// Rows are ordered by the ac column, highest first.
			str="select * from  qry培训班  order by ac desc";

			SqlConnection sqlConn = DB.createConn();
			
			SqlDataAdapter adapter = new SqlDataAdapter(str,sqlConn);
			DataSet ds = new DataSet();

			adapter.Fill(ds,tblName);
			DataGrid1.DataSource = ds.Tables[tblName]; //ds 为数据源
			DataGrid1.DataBind() ; //将 ds 参数绑定到DataGrid1
			// Shows how many rows the query returned.
			lbl_count.Text =ds.Tables[tblName].Rows.Count.ToString() ;
		}
		private void ExeSql(string str1, params SqlParameter[] parameters)
		{	
			SqlConnection sqlConn = DB.createConn();
			sqlConn.Open();
			SqlCommand sqlComm = new SqlCommand(str1, sqlConn);
			// params lets callers pass any number of parameters, and each one is added to this
			// command.
			sqlComm.Parameters.AddRange(parameters);
			try
			{
				sqlComm.ExecuteNonQuery();
			}
			finally
			{
				// The finally block closes the connection whether or not the statement throws.
				sqlComm.Connection.Close();
				sqlConn.Close();
			}
		}

		private string getFieldVaule(string strField)
		{
			
			string strSql="select * from "+tblName+" where id=@id" ;
			SqlConnection sqlConn = DB.createConn();
			sqlConn.Open();

			SqlDataAdapter adapter = new SqlDataAdapter(strSql,sqlConn);
			adapter.SelectCommand.Parameters.AddWithValue("@id", EditButton.ToolTip);
			DataSet ds = new DataSet();

			try
			{
				adapter.Fill(ds, tblName);
			}
			finally
			{
				sqlConn.Close();
			}
			// Expects a row: when none has that id, Rows[0] throws IndexOutOfRangeException.
			System.Data.DataRow myr =ds.Tables[tblName].Rows[0];
			return myr[strField].ToString() ;
			
		
		}

	}
}
