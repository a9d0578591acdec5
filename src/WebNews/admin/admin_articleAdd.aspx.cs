/*
 * Handles the admin form for adding an article. On first load, mayAdd checks the session
 * permissions, then the row in db_fClass matching the classId query value fills Label1 and Label2;
 * the response ends if no row matches. On submit, Submit_Click checks validity and permission
 * again, then addArticle builds a stored file name, calls stored procedure sp_addArticle1 with the
 * form and session values, saves the upload, and writes a status text into myLabel. That exact
 * success text is what allows addhints and addClassNum to run their stored procedures for the
 * session user and for Label1's class name. Each helper replaces the SqlConnection1 and
 * SqlCommand1 fields with its own objects.
 */
namespace WebNews.admin
{
	/**
	 *	管理员添加文章
	 */
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	
	/// <summary>
	/// IRequiresSessionState gives the page read-write session access, which the Session reads
	/// below need.
	/// </summary>
	public class admin_articleAdd : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel; //显示发送信息成功或失败
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.HtmlControls.HtmlInputText Title;
		protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator3;
		protected FreeTextBoxControls.FreeTextBox FreeTextBox1;
		protected System.Web.UI.HtmlControls.HtmlInputText Author;
		protected System.Web.UI.HtmlControls.HtmlInputText yuan;
		protected System.Web.UI.WebControls.FileUpload Upload;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.HtmlControls.HtmlForm myForm; //发送文章
		/// <summary>
		/// Each helper overwrites these fields with new objects, so they only hold whatever the
		/// last helper created.
		/// </summary>
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;
		public string path;

		protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile) this.Context.Profile; } }

		protected new HttpApplication ApplicationInstance { get { return this.Context.ApplicationInstance; } }

		protected void Page_Load(System.Object sender,System.EventArgs e)
		{
			//最先执行的代码
			if ( !Page.IsPostBack )
			{
				//对参数classId进行SQLInject验证过滤
				int classId = System.Convert.ToInt32( Request.QueryString["classId"] );				
				// Convert.ToInt32 turns a missing query value into 0 and throws on non-numeric
				// text, so classId is already an int here.
				if (mayAdd())
				{				
					string connectionString = System.Configuration.ConfigurationSettings.AppSettings["dsn"];
					System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(connectionString);
					Conn.Open();
					System.Data.SqlClient.SqlCommand comm1 = new System.Data.SqlClient.SqlCommand("select * from  db_fClass where classId=@classId",Conn);
					comm1.Parameters.Add(new SqlParameter("@classId", SqlDbType.Int));
					comm1.Parameters["@classId"].Value = classId;
					System.Data.SqlClient.SqlDataReader objReader1 = comm1.ExecuteReader();
					// Only the first matching row is read.
					if (objReader1.Read())
					{
						Label1.Text = objReader1["className"].ToString();
						Label2.Text = objReader1["Pwriter"].ToString(); 
					}
					else
					{
						// Closing happens here because Response.End stops the request, so the
						// Close calls after this if/else would not run.
						objReader1.Close();
						Conn.Close();
						Response.Write("对不起 没有该课题信息");
						Response.End();
					}				
					objReader1.Close();
					Conn.Close();
				}	
				else
				{
					// Hiding the page means no controls render for users without permission.
					Page.Visible=false;	
				}
			}  
		} 

		//系统管理员或有添加权限的管理员才能添加文章；未登录时没有权限
		private bool mayAdd()
		{
			string userclass = (string)Session["userclass"];
			// A "系统管理员" user class short-circuits the check. Any other class needs addnews and
			// addnchk to be stored as boxed ints, because the (int) casts throw on null or on
			// other types.
			return userclass != null && (userclass.Trim()=="系统管理员" || (int)Session["addnews"]==1 || (int)Session["addnchk"]==1);
		}

		//警告：下面定义该事件的代码行可能是必要的。
		//不要删除或移动他们
		protected override void OnInit(EventArgs e) 
		{
			//CODEGEN：该调用时ASP.NET Web窗体设计器所必需的。
			InitializeComponent();
			// The base OnInit runs after InitializeComponent, so page Init handlers see components
			// that are already set up.
			base.OnInit(e);
		}
		
		/// <summary>
		///支持设计器的所必需的方法-请不要使用代码编辑器修改
		///函数内容
		/// </summary>
		private void InitializeComponent()
		{    

		}

		//创建信息提示
		private void addhints()
		{
			SqlConnection1 = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("sp_addNum", SqlConnection1);
			SqlCommand1.CommandType = CommandType.StoredProcedure;
			SqlCommand1.Parameters.Add(new SqlParameter("@username", SqlDbType.Char, 200)); 
			string userName;
			userName = ( string)Session["username"];
			// Trim needs Session["username"] to be set; a missing value throws before the
			// connection opens.
			SqlCommand1.Parameters["@username"].Value = userName.Trim();  		
			try
			{
				SqlConnection1.Open();
				SqlCommand1.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				// Any SQL error text replaces the success message that addArticle wrote.
				myLabel.Text = "g数据库操作错误：" + ex.Message;
			}
			SqlConnection1.Close();
		}

		private void addClassNum()
		{
			SqlConnection1 = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["dsn"]);
			SqlCommand1 = new SqlCommand("sp_addClassNum", SqlConnection1);
			SqlCommand1.CommandType = CommandType.StoredProcedure;
			SqlCommand1.Parameters.Add(new SqlParameter("@className", SqlDbType.Char, 200)); 
			// On postback this relies on Label1.Text being restored from view state, because
			// Page_Load only sets it on the first request.
			SqlCommand1.Parameters["@className"].Value = Label1.Text.Trim();  
		
		
			try
			{
				SqlConnection1.Open();
				SqlCommand1.ExecuteNonQuery();
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				myLabel.Text = "h数据库操作错误：" + ex.Message;
			}
			SqlConnection1.Close();
		}

		private void addArticle() 
		{
			//** 处理上传的附件
			string newfilename = "";
			string extension = "";		
			newfilename = Upload.PostedFile.FileName;
			// Keeps only the part after the last backslash, e.g. "C:\docs\a.doc" becomes "a.doc";
			// a name with no backslash is kept whole, because LastIndexOf returns -1.
			newfilename = newfilename.Substring(newfilename.LastIndexOf("\\")+1);
	        
			//当前年月日
			DateTime   nowTime   =   DateTime.Now;
			Random   rand=new   Random();   
			// The parts are not zero-padded, e.g. month 1, day 12, 3:04:05 gives "1" + "12" + "3"
			// + "4" + "5" after the year.
			string   nowdate   =   nowTime.Year.ToString()   +   nowTime.Month.ToString()   +   nowTime.Day.ToString()   +   nowTime.Hour.ToString()   +   nowTime.Minute.ToString()   +   nowTime.Second.ToString();   
			// The result is a leading backslash, the timestamp, a random number from 0 to 999,
			// then the original name. It is stored as @fileName and appended to "~/upfiles/" when
			// the file is saved.
			newfilename = "\\" + nowdate + rand.Next(1000).ToString() + newfilename;
			extension = System.IO.Path.GetExtension(Upload.FileName);
	        
			SqlConnection1 = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["dsn"]);
			//创建命令对象
			SqlCommand1 = new SqlCommand("sp_addArticle1", SqlConnection1); 
			SqlCommand1.CommandType = CommandType.StoredProcedure;
			//指定存储过程中定义的参数@content的取值。
			SqlCommand1.Parameters.Add(new SqlParameter("@content", SqlDbType.NText)); 
			// The editor text is HTML-decoded before it is stored.
			SqlCommand1.Parameters["@content"].Value = Server.HtmlDecode(FreeTextBox1.Text.Trim());			

			//指定存储过程中定义的参数@title的取值。
			SqlCommand1.Parameters.Add(new SqlParameter("@title", SqlDbType.NVarChar, 500)); 
			SqlCommand1.Parameters["@title"].Value = Title.Value.Trim();  

			SqlCommand1.Parameters.Add(new SqlParameter("@username", SqlDbType.Char, 200)); //后面括号中的值必需与参数@username数据类型一致，否则会出错！
			SqlCommand1.Parameters["@username"].Value = (string)Session["username"]; //Session中取得登录子栏目管理员用户名。

			//指定存储过程中定义的参数@writer的取值。
			SqlCommand1.Parameters.Add(new SqlParameter("@writer", SqlDbType.Char, 100)); //后面括号中的值必需与参数@writer数据类型一致，否则会出错！
			SqlCommand1.Parameters["@writer"].Value = Author.Value.Trim();

			SqlCommand1.Parameters.Add(new SqlParameter("@yuan", SqlDbType.VarChar, 200)); //后面括号中的值必需与参数@yuan数据类型一致，否则会出错！
			SqlCommand1.Parameters["@yuan"].Value = yuan.Value.Trim();

			//类目id
			System.Data.SqlClient.SqlParameter param = new SqlParameter("@classId", SqlDbType.Int);
			// Request["classId"] looks in the query string, form, cookies and server variables in
			// turn. The string is converted to Int when the command runs.
			param.Value = Request["classId"];
			SqlCommand1.Parameters.Add(param);

			SqlCommand1.Parameters.Add(new SqlParameter("@checkup", SqlDbType.Int)); 
			SqlCommand1.Parameters.Add(new SqlParameter("@fileName", SqlDbType.VarChar,200)); 
			SqlCommand1.Parameters["@fileName"].Value = newfilename;
			
			string userclass;
			userclass = ( string)Session["userclass"];
			// A "系统管理员" user gets @checkup 1; anyone else gets their session addnchk value.
			if (userclass.Trim()=="系统管理员")
			{
				SqlCommand1.Parameters["@checkup"].Value = 1;	//文章直接通过，也属于发布文章范畴
			}
			else
			{       //发布者（子栏目管理员或根栏目管理员）有添加文章但不能发布文章权限
				SqlCommand1.Parameters["@checkup"].Value = (int)Session["addnchk"];		
			}

			// The type check runs before the connection opens. A blocked extension returns with no
			// file saved and no row inserted.
			if (admin_articleEdit.IsBlockedFileType(extension))
			{
				myLabel.Text = "您选的类型错误";
				SqlConnection1.Close();
				return ;
			}
			else
			{
				// The file is written to disk before the insert runs.
				Upload.SaveAs(MapPath("~/upfiles/" + newfilename));
			}
		
			try
			{
				//打开数据库连接
				SqlConnection1.Open();
				int li = SqlCommand1.ExecuteNonQuery();
				// li is the affected-row count the stored procedure reports; only a positive count
				// counts as success.
				if (li>0)
				{
					// Submit_Click compares myLabel.Text against this exact text, so changing it
					// changes whether the counters are updated.
					myLabel.Text = "添加信息成功";
					Response.Write("<script>alert('发布成功');window.close();</script>");
				}
				else
				{
					myLabel.Text = "添加信息错误";
				}
			}
			catch(System.Data.SqlClient.SqlException ex)
			{
				myLabel.Text = "i数据库操作错误：" + ex.Message + ex.InnerException + ex.Data;
			}
			//关闭数据库连接--这是一个好的编程习惯
			SqlConnection1.Close();
		}

		protected void Submit_Click(System.Object sender,System.EventArgs e) //发送
		{
			// The button validates by default, so Requiredfieldvalidator3 has already run when
			// IsValid is checked here; permission is checked again on the postback.
			if ( Page.IsValid && mayAdd() ) 
			{
				addArticle();
				//处理编辑权限
				string userclass;
				int addchk;
				userclass = ( string)Session["userclass"];
				addchk = (int)Session["addnchk"];
				// The counters are updated only for a "系统管理员" user or when addnchk is 1, and only
				// when addArticle left its success text in myLabel.
				if ((userclass.Trim()=="系统管理员" || addchk==1) && myLabel.Text == "添加信息成功")
				{
					//只有管理员添加成功的操作才统计
					//更新信息统计个数
					addhints();
					//更新类目统计个数
					addClassNum();
				}
			}
		}           
	}
}
