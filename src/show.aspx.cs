/*
 * Lists the articles of one topic, chosen by classId in the query string, in a paged DataGrid with
 * the newest first. The first request reads the topic's name and writer from db_fClass and ends
 * the response with a message if no row matches, then fills the page dropdown. Every request
 * rebinds the grid through getArticle, and each paging control sets CurrentPageIndex first, then
 * calls getArticle again so the new page is shown. The search link instead binds stored-procedure
 * results for a title or content keyword.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Configuration;

public class show : System.Web.UI.Page, IRequiresSessionState {

	#region 声明
	protected ASP.adrot_ascx Adrot1;
	protected System.Web.UI.WebControls.Label Label1;
	protected System.Web.UI.WebControls.Label Label2;
	protected System.Web.UI.WebControls.TextBox keyword;
	protected System.Web.UI.WebControls.DropDownList search;
	protected System.Web.UI.WebControls.LinkButton LinkButton1;
	protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
	protected System.Web.UI.HtmlControls.HtmlTableCell Td1;
	protected System.Web.UI.WebControls.DataGrid MyDataGrid;
	protected System.Web.UI.WebControls.LinkButton btnFirst;
	protected System.Web.UI.WebControls.LinkButton LinkButton2;
	protected System.Web.UI.WebControls.LinkButton Linkbutton3;
	protected System.Web.UI.WebControls.LinkButton Linkbutton4;
	protected System.Web.UI.WebControls.Label lblCurrentIndex;
	protected System.Web.UI.WebControls.Label lblPageCount;
	protected System.Web.UI.WebControls.Button Button3;
	protected System.Web.UI.WebControls.DropDownList DropDownList2;
	protected System.Web.UI.WebControls.Label Label3;
	protected System.Web.UI.HtmlControls.HtmlForm form1;
	#endregion

	#region 页面载入事件
	protected void Page_Load(object sender, System.EventArgs e) {
		//课题信息
		if (!Page.IsPostBack)
			{
			// Convert.ToInt32 gives 0 for a missing classId and throws for non-numeric text.
			int classId=System.Convert.ToInt32(Request.QueryString["classId"]);
			string strconn=ConfigurationSettings.AppSettings["dsn"];
			SqlConnection conn=new SqlConnection(strconn);
			conn.Open();
			SqlCommand myCommand=new SqlCommand("select * from  db_fClass where classId="+classId+"",conn);
			SqlDataReader myReader=myCommand.ExecuteReader();
			if(myReader.Read()) {
				Label1.Text=myReader["className"].ToString();
				Label2.Text=myReader["Pwriter"].ToString();
			} else {
				// Reader and connection are closed here because Response.End stops the request
				// before the closes below can run.
				myReader.Close();
				conn.Close();
				Response.Write("对不起 没有该课题信息");
				Response.End();
			}
			myReader.Close();
			conn.Close();
			}
		//显示文章
			getArticle();
		// Built once, after the first bind so PageCount is known: if 23 rows fill pages of 10,
		// PageCount is 3 and the items are 第1页 to 第3页.
		if(!Page.IsPostBack)
		for(int i=1;i<=MyDataGrid.PageCount;i++) {
			DropDownList2.Items.Add("第"+i+"页");
		}
	}
	#endregion

	#region 其他方法
	/// <summary>
	/// A missing classId is sent to the query as an empty string rather than null.
	/// </summary>
	private void getArticle() {
		string strConn=ConfigurationSettings.AppSettings["dsn"];
		SqlConnection myConnection=new SqlConnection(strConn);
		SqlDataAdapter myCommand=new SqlDataAdapter();
		string classId=Request.QueryString["classId"];
		myCommand.SelectCommand=new SqlCommand("SELECT * FROM db_Article where classId=@classId ORDER BY dateandtime DESC",myConnection);
		myCommand.SelectCommand.Parameters.AddWithValue("@classId",classId==null?"":classId);
		//定义数据集
		DataSet myDataSet=new DataSet();
		//把数据填充到数据集
		try{
			myCommand.Fill(myDataSet,"Article");
		}
		catch(SqlException err){
			// On a database error the message shows in Label3, and the grid still binds, to an
			// empty data set.
			Label3.Visible=true;
			Label3.Text="数据库操作错误："+err.Message;
		}
		//绑定
		MyDataGrid.DataSource=myDataSet;
		MyDataGrid.DataBind();
		// CurrentPageIndex is zero-based, so index 0 is shown as 第1页.
		lblCurrentIndex.Text="第"+(MyDataGrid.CurrentPageIndex + 1)+"页";
		lblPageCount.Text="/共"+MyDataGrid.PageCount+"页";
	}
	//分页按钮
	public void PagerButtonClick(object sender,EventArgs e) {
		// The clicked LinkButton's CommandArgument picks the move. next and prev stop at the ends,
		// so with 3 pages next does nothing at index 2.
		string arg=((LinkButton)sender).CommandArgument;
		switch(arg){
			case "next":
				if(MyDataGrid.CurrentPageIndex<(MyDataGrid.PageCount-1))
					MyDataGrid.CurrentPageIndex++;
				break;
			case "prev":
				if(MyDataGrid.CurrentPageIndex>0)
					MyDataGrid.CurrentPageIndex--;
				break;
			case "last":
				MyDataGrid.CurrentPageIndex=(MyDataGrid.PageCount-1);
				break;
			case "first":
				MyDataGrid.CurrentPageIndex=0;
				break;
			default:break;
		}
		// Rebinds so the grid renders the page just selected.
		getArticle();
	}
	#endregion

	#region//下拉列表跳转到指定页面
	override protected void OnInit(System.EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
	private void InitializeComponent()
	    {
			this.MyDataGrid.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.MyDataGrid_PageIndexChanged);
		}
	private void MyDataGrid_PageIndexChanged(object source,System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
	    {
			MyDataGrid.CurrentPageIndex =e.NewPageIndex;
			getArticle();
		}
	private void DropDownList2_SelectedIndexChanged(object sender,System.EventArgs e)
		{
			// Dropdown item i stands for page i+1, which matches the zero-based page index, so the
			// selected index is used directly.
			MyDataGrid.CurrentPageIndex =DropDownList2.SelectedIndex;
			getArticle();
		}

	protected void Button3_Click(object sender, System.EventArgs e)
		{
			MyDataGrid.CurrentPageIndex =DropDownList2.SelectedIndex;
			getArticle();
		}
	#endregion

	#region 搜索方法
	protected void LinkButton1_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid) {
				string strConn=ConfigurationSettings.AppSettings["dsn"];
				SqlConnection myConnection=new SqlConnection(strConn);
				SqlDataAdapter myCommand=new SqlDataAdapter();
				// Index 0 searches titles, and any other selection searches content; each
				// procedure gets the trimmed keyword as its one parameter.
				if(search.SelectedIndex==0) {
					myCommand.SelectCommand=new SqlCommand("sp_searchCkArticleByTitle",myConnection);
					myCommand.SelectCommand.CommandType=System.Data.CommandType.StoredProcedure;
					myCommand.SelectCommand.Parameters.Add("@title",System.Data.SqlDbType.NVarChar,500);
					myCommand.SelectCommand.Parameters["@title"].Value=keyword.Text.Trim();
				} else {
					myCommand.SelectCommand=new SqlCommand("sp_searchCkArticleByContent",myConnection);
					myCommand.SelectCommand.CommandType=System.Data.CommandType.StoredProcedure;
					myCommand.SelectCommand.Parameters.Add("@content",System.Data.SqlDbType.NText);
					myCommand.SelectCommand.Parameters["@content"].Value=keyword.Text.Trim();
				}
				
				//定义数据集
				DataSet myDataSet=new DataSet();
				//把数据填充到数据集
				try{
					myCommand.Fill(myDataSet,"Article");
				}
				catch(SqlException err){
					Label3.Visible=true;
					Label3.Text="数据库操作错误："+err.Message;
				}
				//绑定
				MyDataGrid.CurrentPageIndex=0;
				// The index is reset to the first page because the old index may exceed the page
				// count of the new result.
				MyDataGrid.DataSource=myDataSet;
				MyDataGrid.DataBind();
			}
			
		}
	#endregion

	#region 规定服务器控件
	protected void MyDataGrid_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
		}
	protected void Adrot1_Load(object sender, System.EventArgs e)
		{
		}
	#endregion
}
