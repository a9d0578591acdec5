/*
 * Page logic for news management: it lists every tblNew row in DataGrid1, deletes a row when the
 * first GET carries an id and the session grants permission, and inserts a row from the two text
 * boxes when the save button is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person
{
	public class New_InfoView : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected System.Web.UI.WebControls.Label lbl_noResult;
		protected System.Web.UI.WebControls.Label lbl_count;
		protected System.Web.UI.WebControls.TextBox tbx_pgId;
		protected System.Web.UI.WebControls.TextBox tbx_pgName;
		protected System.Web.UI.WebControls.ImageButton ImageButton1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected new System.Web.Profile.DefaultProfile Profile {
			get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
		}
		new protected System.Web.HttpApplication ApplicationInstance {
			get { return this.Context.ApplicationInstance; }
		}

		#region Web Form Designer generated code

		 
		 protected void Page_Load(object sender, System.EventArgs e)
		 {
			 if(!IsPostBack)
			 {
				 // Only a first GET acts on id, which the delete column sends as ?Id=…. Deletion
				 // needs Session userclass equal to 系统管理员 or chgnews equal to 1; a missing value
				 // converts to "" or 0 and fails both checks. The grid is bound afterwards either
				 // way.
				 if(Request.Params["id"]!=null)
				 {
					 //删除新闻只许系统管理员或有修改新闻权限的后台管理员
					 if(Convert.ToString(Session["userclass"]).Trim()!="系统管理员" && Convert.ToInt32(Session["chgnews"])!=1)
					 {
						 Response.Write("<script>alert(\"你无权删除此新闻\");</script>");
					 }
					 else
					 {
					 String sqlStr = "delete   tblNew where id=@id";
					 SqlConnection conn = DB.createConn();
					 conn.Open();
					 SqlCommand cmd = new SqlCommand(sqlStr,conn);
					 cmd.Parameters.AddWithValue("@id", Request.Params["id"]);
					 cmd.ExecuteNonQuery();
					 conn.Close();
					 }
				 }
				 BindGrid();
			 }
		 }

		 override protected void OnInit(EventArgs e) {InitializeComponent(); base.OnInit(e);}
		private void InitializeComponent()
		{    
		}
		#endregion

		 
		/// <summary>
		/// Fill opens and closes the connection itself. HtmlEncode changes only the in-memory rows,
		/// so a stored title such as &lt;b&gt;x&lt;/b&gt; shows as text, and the database is not
		/// updated.
		/// </summary>
		private void BindGrid(){
			DataSet ds=new DataSet();
			SqlConnection conn = DB.createConn();
			SqlDataAdapter da=new SqlDataAdapter("select * from tblNew",conn);
			da.Fill(ds,"tblNew");
			DataTable tb=ds.Tables["tblNew"];
			foreach(DataRow row in tb.Rows){
				row["题目"]=Server.HtmlEncode(row["题目"].ToString());
				row["内容"]=Server.HtmlEncode(row["内容"].ToString());
			}
			DataView dv=new DataView(tb);
			DataGrid1.DataSource=dv;
			lbl_count.Text=dv.Count.ToString();
			if(dv.Count==0){
				lbl_noResult.Visible=true;
				DataGrid1.Visible=false;
			}
			else{
				lbl_noResult.Visible=false;
				DataGrid1.Visible=true;
			}
			DataGrid1.DataBind();
		}

		protected void ImageButton1_Click1(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			// Both fields must be non-blank after trimming. The grid is rebound whether or not a
			// row was inserted, because Page_Load skips binding on postbacks.
			if (tbx_pgId.Text.Trim()=="" || tbx_pgName.Text.Trim()==""){
				Response.Write("<script>alert(\"请输入完整资料!\");</script>");
			}
			else{
				SqlConnection conn = DB.createConn();
				conn.Open();
					SqlCommand cmd = new SqlCommand("Insert into tblNew(题目,内容) values (@title, @content)",conn);
					cmd.Parameters.AddWithValue("@title", tbx_pgId.Text.Trim());
					cmd.Parameters.AddWithValue("@content", tbx_pgName.Text.Trim());
					cmd.ExecuteNonQuery();
					conn.Close();
			}
			BindGrid();
		}
	}
}
