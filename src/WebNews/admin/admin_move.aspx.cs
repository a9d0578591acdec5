/*
 * Lets a logged-in system administrator move every article from one category to another. Page_Load
 * hides the page from any other session and fills both category lists on the first request.
 * Submit_Click runs four stored procedures in a fixed order on one connection, opened and closed
 * around each call: read the source's article count, zero it, pass that count to the target, then
 * reassign the articles. Each step writes its outcome to myLabel, so the label shows the last step
 * that set it.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web.Mail; 
	using System.Data.SqlClient; 
	using System.Configuration;

	public partial class admin_move : System.Web.UI.Page, IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel; 
		protected System.Web.UI.WebControls.DropDownList ClassID;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1; 
		protected System.Web.UI.WebControls.DropDownList ToClassID; 
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3; 
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.HtmlControls.HtmlForm MyForm;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;		
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;

		public object num;
	 
		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    

		}
		#endregion

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Hiding the page suppresses its rendering, but a postback can still raise
			// Submit_Click, which is why that handler repeats this check.
			if(!IsAdminSession())
			{
				Page.Visible=false;
			}
			else if(!Page.IsPostBack)
			{	
				getClass();
			}
		}

		private bool IsAdminSession()
		{
			string strUserClass;
			strUserClass=(string)Session["userclass"];
			// A missing session value yields false rather than throwing, and surrounding spaces in
			// the stored class are ignored.
			return strUserClass!=null && strUserClass.Trim()=="系统管理员";
		}

		  private void getClass()
		  {
			 // Both lists are bound from the one DataSet filled here, showing classname and
			 // posting classId.
			 SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]); 
			 SqlDataAdapter1 = new SqlDataAdapter(); 
			 SqlDataAdapter1.SelectCommand = new SqlCommand("sp_selFclassAll", SqlConnection1); 
			 SqlDataAdapter1.SelectCommand.CommandType = CommandType.StoredProcedure;  
			 DataSet1= new DataSet();  

			 try
			 {
				SqlDataAdapter1.Fill(DataSet1, "ClassName");  
			 }
			 catch(SqlException e)
			 { 
				// On a database error the DataSet stays empty and the binding below still runs.
				myLabel.Text = "数据库操作错误：" + e.Message;     
			 } 
			ClassID.DataSource = DataSet1; 
			ClassID.DataTextField = "classname";
			ClassID.DataValueField ="classId";  
			ClassID.DataBind(); 

			ToClassID.DataSource = DataSet1; 
			ToClassID.DataTextField = "classname";
			ToClassID.DataValueField ="classId";  
			ToClassID.DataBind();
		}
 
		protected void Submit_Click(object sender, System.EventArgs e)
		{
			// Validators and the session are both checked before any database work.
			if(Page.IsValid==true && IsAdminSession())
			{	
				string   FClassID;
				string TClassID;
			  
				FClassID=ClassID.SelectedItem.Value.Trim();
				TClassID=ToClassID.SelectedItem.Value.Trim();
                // Values are trimmed before comparing, so " 3" and "3" count as the same category
                // and nothing is moved.
                if(FClassID==TClassID)
				{
					myLabel.Text="所选源和目的分类一样，没必要转移!!!";	 
				}
				else
				{
					// Stays 0 if the count query returns no row, and 0 is then passed on as the
					// target's count; if the query fails, nothing is moved.
					int articles=0; 
                   //首先求出源分类下的新闻数
                   SqlConnection1 = new SqlConnection(ConfigurationSettings.AppSettings["dsn"]); 
				   SqlCommand1 = new SqlCommand("sp_selClassNum1", SqlConnection1); 
				   SqlCommand1.CommandType = CommandType.StoredProcedure; 
		   
				   SqlCommand1.Parameters.Add("@classId", SqlDbType.BigInt); 
				   // The id is a string, and ADO.NET converts it to BigInt when the command
				   // executes.
				   SqlCommand1.Parameters["@classId"].Value = FClassID; 

				   try
				   {
						SqlConnection1.Open(); 
						SqlDataReader1 = SqlCommand1.ExecuteReader();
						if(SqlDataReader1.Read()==true)
							articles=Convert.ToInt32( SqlDataReader1["ArticleNums"]);

				   }
				   catch(SqlException ex)
				   { 
						myLabel.Text = "数据库操作错误：" + ex.Message;     
						return;
				   } 
                   finally
                   {  
						// The reader is still null if Open or ExecuteReader threw, so it is only
						// closed when it exists.
						if(SqlDataReader1!=null)
							SqlDataReader1.Close(); 
						SqlConnection1.Close(); 
				   }                  

				   //设置源新闻分类下的新闻数为零
                   SqlCommand1 = new SqlCommand("sp_setClassNumZero", SqlConnection1); 
				   SqlCommand1.CommandType = CommandType.StoredProcedure; 
		   
				   SqlCommand1.Parameters.Add("@classId", SqlDbType.BigInt); 
				   SqlCommand1.Parameters["@classId"].Value = FClassID; 

				   try
				   {
						SqlConnection1.Open(); 
						int result=SqlCommand1.ExecuteNonQuery(); 
						// The success text is set only when rows were affected; otherwise the
						// label keeps whatever the previous step wrote.
						if(result>0)
						{
							myLabel.Text = "设置源新闻分类的新闻数为零成功";     
						}

				   }
				   catch(SqlException ex)
				   { 
						myLabel.Text = "数据库操作错误：" + ex.Message;     
				   } 
				  finally
				   {  
						SqlConnection1.Close(); 
				   }      

                   //设置目的分类下的新闻数
				   SqlCommand1 = new SqlCommand("sp_setClassNum", SqlConnection1); 
				   SqlCommand1.CommandType = CommandType.StoredProcedure; 
		   
				   SqlCommand1.Parameters.Add("@classId", SqlDbType.BigInt); 
				   SqlCommand1.Parameters["@classId"].Value = TClassID; 
				   SqlCommand1.Parameters.Add("@num", SqlDbType.BigInt); 
				   // @num carries the article count read in the first step.
				   SqlCommand1.Parameters["@num"].Value = articles; 
				   
				   try
				   {
						SqlConnection1.Open(); 
						int result=SqlCommand1.ExecuteNonQuery(); 
						if(result>0)
						{
							myLabel.Text = "设置目的分类下的新闻数成功";     
						}

				   }
				   catch(SqlException ex)
				   { 
						myLabel.Text = "数据库操作错误：" + ex.Message;     
				   } 
				   finally
				   {  
					  	SqlConnection1.Close(); 
				   }      
				   
                   //更新源新闻的分类为目的新闻分类  @classId   @oldclassId          
				   SqlCommand1 = new SqlCommand("sp_updateArticleByClass", SqlConnection1); 
				   SqlCommand1.CommandType = CommandType.StoredProcedure; 
		   
				   SqlCommand1.Parameters.Add("@classId", SqlDbType.BigInt); 
				   SqlCommand1.Parameters["@classId"].Value = TClassID; 
				   SqlCommand1.Parameters.Add("@oldclassId", SqlDbType.BigInt); 
				   SqlCommand1.Parameters["@oldclassId"].Value = FClassID; 

				   try
				   {
						SqlConnection1.Open(); 
						int result=SqlCommand1.ExecuteNonQuery(); 
						if(result>0)
						{
							// This message appears only when at least one article row was updated,
							// so an empty source category leaves the earlier text in place.
							myLabel.Text = "转移成功";     
						}

				   }
				   catch(SqlException ex)
				   { 
						myLabel.Text = "数据库操作错误：" + ex.Message;     
				   } 
				   finally
				   {  
					  	SqlConnection1.Close(); 
				   }      
                }    
			}
		}
	}
}
