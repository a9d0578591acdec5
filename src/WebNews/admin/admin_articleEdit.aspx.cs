/*
 * Loads one article, chosen by the articleid query value, into the edit controls and saves changes
 * back through stored procedures. It can also store an uploaded attachment under upfiles. On the
 * first request Page_Load fills the form with getArticle, then hides the whole page when mayEdit
 * denies access. The save handler checks mayEdit again on each postback. Both paths build a fresh
 * connection and command in the shared SqlConnection1 and SqlCommand1 fields and close the
 * connection before returning.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
namespace WebNews.admin
{
	public class admin_articleEdit : System.Web.UI.Page, IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.TextBox Title;
		protected FreeTextBoxControls.FreeTextBox FreeTextBox1;
		protected System.Web.UI.WebControls.TextBox Author;
		protected System.Web.UI.WebControls.TextBox yuan;
		protected System.Web.UI.WebControls.FileUpload Upload;
		protected System.Web.UI.WebControls.Button xiugai;
		protected System.Web.UI.WebControls.LinkButton LinkButton1;
		protected System.Web.UI.HtmlControls.HtmlForm myForm;
		protected System.Web.UI.HtmlControls.HtmlGenericControl Body1;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;

		/// <summary>
		/// Every entry is lowercase, so matching relies on IsBlockedFileType lowering its input.
		/// </summary>
		private static readonly string[] blockedFileTypes = new string[] {
			".exe", ".bat", ".com",
			".aspx", ".asp", ".asa", ".asax", ".ascx", ".ashx", ".asmx", ".axd",
			".config", ".cs", ".vb", ".cdx", ".cer", ".idc", ".shtml", ".shtm", ".stm",
			".rem", ".soap", ".svc", ".htr", ".printer", ".licx", ".resx", ".master", ".skin", ".browser", ".sitemap",
			".htm", ".html", ".xhtml", ".svg"
		};

		internal static bool IsBlockedFileType(string fileType)
		{
			// ToLower makes the check case-insensitive, so ".ASPX" is blocked; an empty extension
			// matches no entry and is allowed.
			return Array.IndexOf(blockedFileTypes, fileType.ToLower()) >= 0;
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!Page.IsPostBack)
			{
				getArticle();

				// The form is filled before the permission check, so a denied user gets a hidden
				// page rather than an early return.
				if(!mayEdit())
				{
					Page.Visible = false;
					
				}
			}
		}

		//系统管理员或有修改权限的管理员才能修改文章；未登录时没有权限
		private bool mayEdit()
		{
			// Missing session values deny access: a null userclass is not equal to the string, and
			// Convert.ToInt32 of null gives 0.
			return (String)Session["userclass"] == "系统管理员" || Convert.ToInt32(Session["chgnews"]) == 1;
		}

		private void getArticle()
		{					
			SqlConnection1 = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["dsn"]);

			SqlCommand1=new SqlCommand("sp_selArticleById",SqlConnection1);
			
			SqlCommand1.CommandType=System.Data.CommandType.StoredProcedure;
			
			SqlCommand1.Parameters.Add(new SqlParameter("@articleid",System.Data.SqlDbType.BigInt));
			
			// A missing articleid converts to 0.
			SqlCommand1.Parameters["@articleid"].Value=Convert.ToInt32(Request.QueryString["articleid"]) ;

			try
			{					

				SqlConnection1.Open();
				SqlDataReader1 = SqlCommand1.ExecuteReader();
			}
			catch (SqlException er)
			{
				myLabel.Text="数据库操作错误："+er.Message;
				SqlConnection1.Close();
				return;
			}			

			// When no row matches, the controls keep their empty values and no message is shown.
			if(SqlDataReader1.Read())
			{
				FreeTextBox1.Text =SqlDataReader1["content"].ToString();
				Title.Text  = SqlDataReader1["title"].ToString();
				Author.Text= SqlDataReader1["writer"].ToString();
				yuan.Text= SqlDataReader1["yuan"].ToString();

			}
			SqlDataReader1.Close();
			SqlConnection1.Close();

	
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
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

		protected void xiugai_Click(object sender, System.EventArgs e)
		{
			if(Page.IsValid && mayEdit())
			{
				string fileName="";
				string fileType="";
				fileName=Upload.PostedFile.FileName;
				// A name posted with a Windows client path is cut to its last segment.
				fileName=fileName.Substring(fileName.LastIndexOf("\\")+1);
				fileName=System.IO.Path.GetFileName(fileName);
				
				DateTime DT = DateTime.Now;
				Random R= new Random();
				string MyString;
				// Time parts are joined without zero padding, so the prefix length varies; with
				// the random 0–999 suffix, two uploads of one name usually get different stored
				// names.
				MyString = DT.Year.ToString()+DT.Month.ToString()+DT.Day.ToString()+DT.Hour.ToString()+DT.Minute.ToString()+DT.Second.ToString();
				
				fileName = "\\"+MyString+R.Next(1000).ToString()+fileName;
				// Trailing dots and spaces are trimmed before the extension is taken, so "x.aspx.
				// " yields ".aspx" and is blocked.
				fileType=System.IO.Path.GetExtension(fileName.TrimEnd('.', ' '));
				
				SqlConnection1 = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["dsn"]);	
				
				int result;
			   // The file-bearing procedure is chosen only when bytes were posted; the no-file
			   // procedure is given no @fileName parameter.
			   if (Upload.PostedFile.ContentLength>0)
				{
					SqlCommand1=new SqlCommand("sp_updateArticle",SqlConnection1);
				}
				else
				{
					SqlCommand1=new SqlCommand("sp_updateArticle_noFile",SqlConnection1);
				}
				
				SqlCommand1.CommandType=System.Data.CommandType.StoredProcedure;
				
				SqlCommand1.Parameters.Add(new SqlParameter("@articleid",System.Data.SqlDbType.BigInt));
				SqlCommand1.Parameters["@articleid"].Value=Convert.ToInt32(Request.QueryString["articleid"]) ;
				
				SqlCommand1.Parameters.Add(new SqlParameter("@content",System.Data.SqlDbType.NText));
				SqlCommand1.Parameters["@content"].Value=FreeTextBox1.Text;
				
				SqlCommand1.Parameters.Add(new SqlParameter("@title",System.Data.SqlDbType.NVarChar,500));
				SqlCommand1.Parameters["@title"].Value=Title.Text;
				
				
				SqlCommand1.Parameters.Add(new SqlParameter("@writer",System.Data.SqlDbType.Char,100));
				SqlCommand1.Parameters["@writer"].Value=Author.Text;

				SqlCommand1.Parameters.Add(new SqlParameter("@yuan",System.Data.SqlDbType.VarChar,200));
				SqlCommand1.Parameters["@yuan"].Value=yuan.Text;

				if (Upload.PostedFile.ContentLength>0)
				{
					SqlCommand1.Parameters.Add(new SqlParameter("@fileName", System.Data.SqlDbType.VarChar, 200));
					
					// This check runs before SaveAs, so a blocked type is neither written to disk
					// nor sent to the database.
					if(IsBlockedFileType(fileType))
					{
						myLabel.Text="您选的类型错误";
						SqlConnection1.Close();
						return;
					}
					SqlCommand1.Parameters["@fileName"].Value=fileName;				
					
					Upload.SaveAs(Server.MapPath("~/upfiles/"+fileName));
				}

				
				try
				{
					SqlConnection1.Open();
					// ExecuteNonQuery returns the number of affected rows; zero means no article
					// with that id was updated, and that is reported as an error.
					result=SqlCommand1.ExecuteNonQuery();
					
					if(result>0) 
					{
						myLabel.Text = "修改信息成功";
					}
					else
					{
						myLabel.Text = "修改信息错误";
					}
				}
				catch (SqlException er)
				{
					myLabel.Text="数据库操作错误："+er.Message;
				}
				
				SqlConnection1.Close();
			}
		}
	}
}
