/*
 * Manages rows of one table from a single admin page. On the first GET, query-string parameters
 * can delete a row, flip its ac column between two values, or load a row into the three text boxes
 * for editing, and then the grid is rebound. The id of the row being edited is carried in
 * EditButton.ToolTip, which getFieldVaule and EditButton_Click both read. Each database call gets
 * its own connection from DB.createConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person.admin
{
	public class Info_Bm : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected System.Web.UI.WebControls.Label lbl_noResult;
		protected System.Web.UI.WebControls.Label lbl_count;
		protected System.Web.UI.WebControls.TextBox txtTitle;
		protected System.Web.UI.WebControls.TextBox txtRate;
		protected System.Web.UI.WebControls.TextBox txtTeacher;
		protected System.Web.UI.WebControls.Button AddButton;
		protected System.Web.UI.WebControls.Button EditButton;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		/// <summary>
		/// The table name is concatenated into every SQL string; only the row values are passed as
		/// parameters.
		/// </summary>
		public string tblName="tblSubject";

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if(!IsPostBack)
			{
				// These three checks are independent, so a request carrying several of them runs
				// each one in this order.
				if(Request.Params["id"] != null)
				{
					string strEx = "delete   "+ tblName +" where id=@id" ;
					ExeSql(strEx, new SqlParameter("@id", Request.Params["id"]));
				}
				if(Request.Params["tjid"] != null)
				{
					// The CASE flips ac: a value equal to the first literal becomes the second,
					// and any other value, including NULL, becomes the first literal.
					string strEx = "Update   " + tblName +" set ac=( case ac  when  '推荐'    then '否推荐'   else  '推荐' END)  where id=@id";
					ExeSql(strEx, new SqlParameter("@id", Request.Params["tjid"]));
				}
				if(Request.Params["Editid"] != null)
				{
					AddButton.Visible=false;
					EditButton.Visible=true;
					// The row id is kept in the button's ToolTip, which lives in view state, so it
					// survives until the EditButton_Click postback.
					EditButton.ToolTip =Request.Params["Editid"];
					// getFieldVaule queries by the ToolTip set just above; each of these three
					// calls runs a separate query.
					this.txtTitle.Text = getFieldVaule("名称");
					this.txtRate.Text = getFieldVaule("开课时间");
					this.txtTeacher.Text = getFieldVaule("授课教师");
				}
				BindGrid();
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
			BindGrid();
		}

		private bool CheckPut()
		{
			// Only the title and time fields are required; the teacher field may be empty.
			if(this.txtTitle.Text.Trim()==""||this.txtRate.Text.Trim()=="")
			{
				Response.Write("<script>alert(\"请输入完整资料!\");</script>");
				return false;
			}
			return true;
		}		

		protected void EditButton_Click(object sender, System.EventArgs e)
		{
			if(CheckPut())
			{
				string strEx = "Update " + tblName +" set 名称= @title,开课时间=@rate,授课教师=@teacher  where id=@id";
				ExeSql(strEx,
					new SqlParameter("@title", this.txtTitle.Text.Trim()),
					new SqlParameter("@rate", this.txtRate.Text.Trim()),
					new SqlParameter("@teacher", this.txtTeacher.Text.Trim()),
					new SqlParameter("@id", this.EditButton.ToolTip));
			}
			// Rebinds the grid and returns to add mode even when validation failed.
			BindGrid();
			AddButton.Visible=true;
			EditButton.Visible=false;
		}

		protected void AddButton_Click(object sender, System.EventArgs e)
		{
			if(CheckPut())
			{
				string strEx = "Insert into " + tblName +"(名称,开课时间,授课教师"  +") values ( @title,@rate,@teacher)"  ;
				ExeSql(strEx,
					new SqlParameter("@title", this.txtTitle.Text.Trim()),
					new SqlParameter("@rate", this.txtRate.Text.Trim()),
					new SqlParameter("@teacher", this.txtTeacher.Text.Trim()));
			}
			BindGrid();
		}

		/// <summary>
		/// Fill opens and closes the closed connection itself. lbl_count shows the total row count,
		/// not the size of the current grid page.
		/// </summary>
		private void BindGrid()
		{
			string sqlStr = "select * from "+ tblName + "  ";
			SqlConnection myConnection=DB.createConn();
			SqlDataAdapter Mycommand =new  SqlDataAdapter(sqlStr,myConnection);
			DataSet ds = new DataSet();
			
			Mycommand.Fill(ds, tblName);
			DataGrid1.DataSource=ds.Tables[tblName].DefaultView;
			DataGrid1.DataBind();
			this.lbl_count.Text = ds.Tables[tblName].Rows.Count.ToString();
		}

		
		/// <summary>
		/// params lets callers pass any number of SqlParameter values, which are added to the
		/// command before it runs once.
		/// </summary>
		private void ExeSql(string str1, params SqlParameter[] parms)
		{
			SqlConnection mycon;
			mycon=DB.createConn();
			mycon.Open();
			SqlCommand cmd;
			cmd=new SqlCommand(str1,mycon);
			cmd.Parameters.AddRange(parms);
			
			cmd.ExecuteNonQuery();
			cmd.Connection.Close();
			mycon.Close();
			
		}
		private string getFieldVaule(string strField)
		{
			string sqlStr = "select * from "+ tblName + " where id=@id";
			SqlConnection myConnection=DB.createConn();
			myConnection.Open();
			DataRow PubRow;
			SqlDataAdapter Mycommand =new  SqlDataAdapter(sqlStr,myConnection);
			Mycommand.SelectCommand.Parameters.AddWithValue("@id", EditButton.ToolTip);
			DataSet ds = new DataSet();
			
			Mycommand.Fill(ds, tblName);
			myConnection.Close();
			// If no row has the given id, Rows[0] throws an IndexOutOfRangeException.
			PubRow = ds.Tables[tblName].Rows[0];
			return PubRow[strField].ToString();
		}
	}
}
