/*
 * Builds a home page from the database named by the "dsn" app setting: HTML strings of news links
 * and of classes with their latest articles, a paged grid of classes, and a radio-button poll.
 * Page_Load rebuilds strNews and strLists on every request, but binds the grid and poll options
 * only on the first load. The paging handlers change MyDataGrid.CurrentPageIndex and then call
 * getClass to rebind. Button2 adds one vote for the selected option under voteID and redirects to
 * the results page. Each query opens and closes its own connection.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class _Default : System.Web.UI.Page 
{
	protected void Page_Load(object sender, EventArgs e)
	{
		str = "400.swf";
		// These run on every request, postbacks included, because strNews and strLists are plain
		// fields that start empty on each request.
		getNews();
		getlist();
		if (!this.Page.IsPostBack)
		{
			// On a postback the grid and list come back from view state. Rebinding here would
			// reset RadioButtonList1's selection before Button2_Click reads SelectedValue.
			getClass();

			SqlConnection cnn_o = new SqlConnection(ConfigurationManager.AppSettings["dsn"]);
			cnn_o.Open();
			SqlCommand cmd_o_comm = new SqlCommand("select * from voteName where voteID=@voteID", cnn_o);
			cmd_o_comm.Parameters.AddWithValue("@voteID", this.voteID);
			// The reader is bound directly, so it must stay open until DataBind has read it and
			// only then be closed.
			SqlDataReader dr_o_comm = cmd_o_comm.ExecuteReader();
			RadioButtonList1.DataSource = dr_o_comm;
			RadioButtonList1.DataTextField = "votenrong";
			RadioButtonList1.DataValueField = "voteItemsID";//需要隐藏的值  为voteName表的voteItemsID
			RadioButtonList1.DataBind();			
			dr_o_comm.Close();
			cnn_o.Close();


			
		}
	}
	
	
	/// <summary>
	/// Appends one table row to strLists for each db_fClass row with shows=0. Each row holds a link
	/// to show.aspx by classId, a header line, and the article links from getDetail, which runs one
	/// more query per class. The "" concatenation first turns a null strLists into "", so an empty
	/// table yields an empty string.
	/// </summary>
	private void getlist()
	{
		string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
		SqlConnection cnn=new SqlConnection(strConn);
		cnn.Open();
		DataSet ds=new DataSet();
		SqlDataAdapter cmd=new SqlDataAdapter("select * from db_fClass  where shows=0",cnn);
		cmd.Fill(ds,"db_fClass");
		cnn.Close();
		//开始向页面中输出数据
		strLists=strLists+"";
		foreach(DataRow   dr   in   ds.Tables[0].Rows) 
		{
			strLists=strLists+" <tr>  <td bgcolor=#F2F8FF><br> ";
			strLists=strLists+"<a href=show.aspx?classId=";
			strLists=strLists+dr["classId"].ToString();
			strLists=strLists+" target=_blank ><B>";
			strLists=strLists+HttpUtility.HtmlEncode(dr["className"].ToString());
			strLists=strLists+"</b></a><br><hr />";

			strLists=strLists+"</b>&nbsp;&nbsp;&nbsp;&nbsp;课件名称&nbsp;&nbsp&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;上传者&nbsp;&nbsp;&nbsp;&nbsp;&nbsp&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;上传时间</a><br><hr />";
			//显示资料
			strLists=strLists+this.getDetail(dr["classId"].ToString());

			strLists=strLists+"  <br> </td> </tr>";
		}
	}


	/// <summary>
	/// Returns links to up to ten db_Article rows of the class, or null when there are none. Null
	/// appended to a string adds nothing, so getlist shows only the header.
	/// </summary>
	private string getDetail(string strclassId)
	{
		string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
		SqlConnection cnn=new SqlConnection(strConn);
		cnn.Open();
		DataSet ds=new DataSet();
		SqlDataAdapter cmd=new SqlDataAdapter("select top 10 * from db_Article  where classId=@classId"  ,cnn);
		cmd.SelectCommand.Parameters.AddWithValue("@classId",strclassId);
		cmd.Fill(ds,"db_Article");
		cnn.Close();
		string sreturn= null;
		foreach(DataRow   dr   in   ds.Tables[0].Rows) 
		{
			sreturn=sreturn+"<BR>   &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=list.aspx?articleid=";
			sreturn=sreturn+dr["articleid"].ToString();
			sreturn=sreturn+" target=_blank >";
			// The title is shortened by GetString to 15 width units before encoding, and "..." is
			// then appended.
			sreturn=sreturn+HttpUtility.HtmlEncode(GetString(dr["title"].ToString(),15))+"...";
			sreturn=sreturn+"&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + HttpUtility.HtmlEncode(dr["username"].ToString());
			sreturn=sreturn+"&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + dr["dateandtime"].ToString();
			sreturn=sreturn+"</a>";
		}
		return sreturn;
	}
	/// <summary>
	/// Counts chars above 127 as width 2 and others as 1. At the first char that pushes the total
	/// past length, it keeps the chars before it and appends "...". Example, length 15, "abc" plus
	/// seven chars above 127: after six of them the total is 3+12=15, and the seventh makes it 17,
	/// so nine chars are kept. Strings within the limit come back unchanged. A null str throws in
	/// the foreach.
	/// </summary>
	public static string GetString(string str,int length)
	{
		int num = 0;  
		int next= 0;  
		foreach(char word in str)
		{
			if(word >127)
				num += 2;
			else
				num ++;
			if(num>length)
			{
				str=str.Substring(0,next)+"...";
				break ;
			}
			else 
				next ++;
		}
		return str;
	}
	/// <summary>
	/// Appends a shownew.aspx?id= link to strNews for each tblNew row, with the encoded 题目 column
	/// as its text. strNews stays null when the table is empty.
	/// </summary>
	private void getNews()
	{
		string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
		SqlConnection cnn=new SqlConnection(strConn);
		cnn.Open();
		DataSet ds=new DataSet();
		SqlDataAdapter cmd=new SqlDataAdapter("select * from tblNew",cnn);
		cmd.Fill(ds,"tblNew");
		cnn.Close();
		foreach(DataRow   dr   in   ds.Tables[0].Rows) 
		{
			strNews=strNews+"<BR><a href=shownew.aspx?id=";
			strNews=strNews+dr["id"].ToString();
			strNews=strNews+" target=_blank >";
			strNews=strNews+HttpUtility.HtmlEncode(dr["题目"].ToString());
			strNews=strNews+"</a>";		
		}
	}
	/// <summary>
	/// Binds the same shows=0 db_fClass set to MyDataGrid, keyed by classId. It is called again
	/// after each page change because the grid needs its data source re-supplied to render the new
	/// page.
	/// </summary>
	private void getClass()
	{
		string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
		SqlConnection cnn=new SqlConnection(strConn);
		cnn.Open();
		SqlDataAdapter cmd=new SqlDataAdapter();
		cmd.SelectCommand= new SqlCommand("select * from  db_fClass where shows=0",cnn);

		DataSet  ds=new DataSet();

		cmd.Fill(ds,  "class");
		cnn.Close();

		//指定数据集方法

		MyDataGrid.DataKeyField ="classId";
		MyDataGrid.DataSource   = ds.Tables["class"];
		MyDataGrid.DataBind();
	}

	/// <summary>
	/// The LinkButton's CommandArgument selects the move. "next" and "prev" stop at the last and
	/// first page, "last" jumps to PageCount-1, and any other value leaves the index as it is but
	/// still rebinds.
	/// </summary>
	public void PagerButtonClick(object sender, EventArgs e)
	{
		string arg = ((LinkButton)sender).CommandArgument;

		switch (arg)
		{
			case "next" :
				if( MyDataGrid.CurrentPageIndex <  (MyDataGrid.PageCount - 1))
					MyDataGrid.CurrentPageIndex ++;
				break;
			case "prev":
				if( MyDataGrid.CurrentPageIndex > 0 )
					MyDataGrid.CurrentPageIndex --;
				break;
			case "last" :
				MyDataGrid.CurrentPageIndex = (MyDataGrid.PageCount-1);
				break;
			case "first":
				MyDataGrid.CurrentPageIndex = 0;
				break;
		}
		getClass();
	}
	/// <summary>
	/// The PageIndexChanged handler is attached before base.OnInit so it is in place before events
	/// are raised.
	/// </summary>
	override protected void OnInit(EventArgs e)
	{
		InitializeComponent();
		base.OnInit(e);
	}
	private void InitializeComponent()
	{
		this.MyDataGrid.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.MyDataGrid_PageIndexChanged);

	}
	private void MyDataGrid_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
	{
		MyDataGrid.CurrentPageIndex = e.NewPageIndex;
		getClass();
	}

	protected void DataGrid1_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	protected void MyDataGrid_SelectedIndexChanged(object sender, EventArgs e)
	{

	}

	protected void Submit1_ServerClick(object sender, EventArgs e)
	{

	}
	/// <summary>
	/// The poll id, used both to list options on load and to record a vote.
	/// </summary>
	string voteID="1"; 
	protected void Button1_Click(object sender, System.EventArgs e)
	{
		// so.aspx receives the entered text through Session["name"].
		Session["name"]=TextBox1.Text;
		Response.Redirect("so.aspx");
	}
	public string str;
	public string strNews;
	public string strLists;

	/// <summary>
	/// Increments voteSums of the chosen option row, matching both voteID and the selected
	/// voteItemsID, then shows the results.
	/// </summary>
	protected void Button2_Click(object sender, EventArgs e)
	{
		SqlConnection cnn_o=new SqlConnection(ConfigurationManager.AppSettings["dsn"]);
		cnn_o.Open();

		SqlCommand cmd_o_up = new SqlCommand();
		cmd_o_up.Connection = cnn_o;
		cmd_o_up.CommandText="update voteName set voteSums=voteSums+1 where voteID=@voteID and voteItemsID=@voteItemsID";
		cmd_o_up.Parameters.AddWithValue("@voteID",voteID);
		cmd_o_up.Parameters.AddWithValue("@voteItemsID",RadioButtonList1.SelectedValue.ToString());
		cmd_o_up.ExecuteNonQuery();					

		cnn_o.Close();	

		Response.Redirect("showvote.aspx");

	}
	/// <summary>
	/// Shows the results without casting a vote.
	/// </summary>
	protected void Button3_Click(object sender, EventArgs e)
	{
		Response.Redirect("showvote.aspx");
	}
}
