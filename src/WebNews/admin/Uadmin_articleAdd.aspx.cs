/*
 * Adds a news article with one uploaded file to a class, then updates two counters. On the first
 * request Page_Load looks up the class named by the classId query value and shows its className
 * and Pwriter in Label1 and Label2, or ends the response when no row matches. On submit,
 * addArticle checks the upload's extension, saves the file under ~/upfiles with a time-and-random
 * prefix and inserts the article through a stored procedure. addhints and addClassNum run after it
 * only when myLabel holds the insert's success text. addClassNum reads the class name from Label1,
 * so it depends on the text set during the first load.
 */
namespace WebNews.admin
{
	using System;
	using System.Data;
	using System.IO;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
    using System.Configuration;
	/// <summary>
	///		Uadmin_articleAdd 的摘要说明。
	/// </summary>
	public class Uadmin_articleAdd : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected System.Web.UI.WebControls.Label myLabel;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.HtmlControls.HtmlInputText Title;
		protected System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator3;
		protected FreeTextBoxControls.FreeTextBox FreeTextBox1;
		protected System.Web.UI.HtmlControls.HtmlInputText Author;
		protected System.Web.UI.HtmlControls.HtmlInputText yuan;
		protected System.Web.UI.WebControls.FileUpload Upload;
		protected System.Web.UI.WebControls.Button Submit;
		protected System.Web.UI.HtmlControls.HtmlForm myForm;
		protected System.Data.SqlClient.SqlConnection SqlConnection1;
		protected System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
		protected System.Data.DataSet DataSet1;
		protected System.Data.SqlClient.SqlCommand SqlCommand1;
		protected System.Data.SqlClient.SqlDataReader SqlDataReader1;
		
		public string path;
		protected void Page_Load(object sender, System.EventArgs e)
		{

         // Runs only on the first request; on postback the labels keep the text set here, and
         // addClassNum later reads it from Label1.
         if(Page.IsPostBack!=true)
         {
            // A missing classId converts to 0, and a non-numeric value throws a FormatException.
            int classId=System.Convert.ToInt32(Request.QueryString["classId"]);

              string dsn= ConfigurationSettings.AppSettings["dsn"];
              
              System.Data.SqlClient.SqlConnection Myconnection = new System.Data.SqlClient.SqlConnection(dsn);

              Myconnection.Open();
              
              System.Data.SqlClient.SqlCommand commd = new System.Data.SqlClient.SqlCommand("select * from  db_fClass where classId="+classId,Myconnection);
              
              System.Data.SqlClient.SqlDataReader Dr = commd.ExecuteReader();
             // Only the first matching row is used.
             if(Dr.Read()==true)
              {
              Label1.Text=Dr["className"].ToString();
              Label2.Text=Dr["Pwriter"].ToString();
              }
              else
              {
              // The reader and connection are closed before Response.End because ending the
              // response stops the page, so the closes below are not reached on this branch.
              Dr.Close();
              Myconnection.Close();
              Response.Write("对不起 没有该课题信息");
              Response.End();
              }
              Dr.Close();
              Myconnection.Close();

		}
        }

        /// <summary>
        /// Calls sp_addNum with the session's User value; an SQL error is shown in myLabel instead
        /// of thrown, and other exceptions propagate.
        /// </summary>
        private void addhints()
        {
            SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
                
            SqlCommand1 = new System.Data.SqlClient.SqlCommand("sp_addNum", SqlConnection1);
            
            SqlCommand1.CommandType = CommandType.StoredProcedure;
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", SqlDbType.Char,200));
            
            SqlCommand1.Parameters["@username"].Value = (string)Session["User"];
           
    
            try
            {
                SqlConnection1.Open();
                SqlCommand1.ExecuteNonQuery();
            }
            catch(System.Data.SqlClient.SqlException SqlE)
            {
                // The leading letter differs between the three methods (g, h, i), so the message
                // shows which call failed.
                myLabel.Text = "g数据库操作错误：" + SqlE.Message;
            }
            
            // Runs after both success and a caught SqlException.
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






        /// <summary>
        /// Calls sp_addClassNum with the trimmed class name shown in Label1, not with the classId.
        /// </summary>
        private void addClassNum()
        {
        
            //添加新闻数目
            SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
            
            SqlCommand1=new System.Data.SqlClient.SqlCommand("sp_addClassNum",SqlConnection1);
            SqlCommand1.CommandType=System.Data.CommandType.StoredProcedure;

            
            SqlCommand1.Parameters.Add("@className",System.Data.SqlDbType.Char,200);
            SqlCommand1.Parameters["@className"].Value=Label1.Text.Trim();

            try
            {
                SqlConnection1.Open();
                SqlCommand1.ExecuteNonQuery();
            }
            catch(System.Data.SqlClient.SqlException SqlE)
            {
                myLabel.Text = "h数据库操作错误：" + SqlE.Message;
            }
            
            SqlConnection1.Close();

        }


        /// <summary>
        /// Builds a stored name for the upload, rejects blocked extensions, saves the file and
        /// inserts the article; Submit_Click reads myLabel afterwards to decide whether to
        /// continue.
        /// </summary>
        private void addArticle() 
        {
            string filename="";
            string extension="";
            filename=Upload.PostedFile.FileName;
      
            // Keeps only the part after the last backslash, slash or colon, so a client path such
            // as C:\docs\a.txt becomes a.txt; with none of them LastIndexOfAny returns -1 and the
            // whole name is kept.
            filename=filename.Substring(filename.LastIndexOfAny(new char[]{'\\','/',':'})+1);
            
            System.DateTime Now=System.DateTime.Now;//获取当前系统时间
            Random Ran = new Random();
            // The parts are not zero-padded, so month 1 day 12 and month 11 day 2 both give "112";
            // the random number from 0 to 999 added below lowers the chance of two uploads getting
            // the same name.
            string nowdate =Now.Year.ToString()
              +Now.Month.ToString()+Now.Day.ToString()
              +Now.Hour.ToString()+Now.Minute.ToString()+Now.Second.ToString();
            // The leading backslash becomes part of the value stored in @fileName and of the path
            // passed to MapPath.
            filename="\\"+nowdate+Ran.Next(1000).ToString()+filename;
            
            // Trailing dots and spaces are removed first, so "a.aspx. " yields ".aspx" and is
            // still caught by the check below.
            extension = Path.GetExtension(filename.TrimEnd('.', ' '));
             
            SqlConnection1 = new System.Data.SqlClient.SqlConnection(ConfigurationSettings.AppSettings["dsn"]);
                
            SqlCommand1 = new System.Data.SqlClient.SqlCommand("sp_addArticle1", SqlConnection1);
            
            SqlCommand1.CommandType = CommandType.StoredProcedure;
           //增加新闻的标题，作者，新闻内容等
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@content", SqlDbType.NText));
            SqlCommand1.Parameters["@content"].Value =Server.HtmlDecode(FreeTextBox1.Text.Trim());

            
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@title", SqlDbType.NVarChar,500));
            SqlCommand1.Parameters["@title"].Value = Title.Value.Trim();
            
            

            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@username", SqlDbType.Char,200));
            SqlCommand1.Parameters["@username"].Value = (string)Session["User"];
            
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@writer", SqlDbType.Char,100));
            SqlCommand1.Parameters["@writer"].Value = Author.Value.Trim();
            
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@yuan", SqlDbType.VarChar,200));
            SqlCommand1.Parameters["@yuan"].Value = yuan.Value.Trim();
            
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@classId", SqlDbType.Int));
            // Request["classId"] looks through the query string and then the other request
            // collections; the string is converted to an int when the command runs.
            SqlCommand1.Parameters["@classId"].Value=Request["classId"];//将classId传入数据库
            
            
            
            //在存储过程中增加
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@checkup", SqlDbType.Int));
            //在存储过程中增加文件名
            SqlCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fileName", SqlDbType.VarChar,200));
            SqlCommand1.Parameters["@fileName"].Value =filename;
            // @checkup is set to 1 for every article added here.
            SqlCommand1.Parameters["@checkup"].Value =1;
      //判断"." 只能发送非程序文件
            if(IsExecutableExtension(extension))
            {
                // The connection was not opened yet; returning with this text makes Submit_Click
                // skip the counters.
                myLabel.Text="您选的类型错误";
                SqlConnection1.Close();
                return;
            }
      //保存上传文件
      Upload.SaveAs(Server.MapPath("~/upfiles/"+filename));         

            try
            {
            SqlConnection1.Open();
            // Success means the procedure reported more than zero affected rows.
            int n = SqlCommand1.ExecuteNonQuery();
            if(n>0)
            {
            myLabel.Text="添加信息成功";
     // 添加成功后系统自动关闭当前新闻发布
            Response.Write("<script>alert('发布成功');window.close();</script>");
            }
            else
            {
            myLabel.Text="添加信息错误";
            }
            }
            catch(System.Data.SqlClient.SqlException SqlE)
            {
            myLabel.Text = "i数据库操作错误：" + SqlE.Message+SqlE.InnerException+SqlE.Data;
            }
            
            SqlConnection1.Close();

        }//添加新闻结束

        /// <summary>
        /// Compares the trimmed, lower-cased extension against the blocked list, so ".ASPX" and
        /// ".aspx " both match; an empty extension matches nothing and is allowed.
        /// </summary>
        private static bool IsExecutableExtension(string extension)
        {
            string[] blocked = { ".exe", ".bat", ".com", ".cmd", ".aspx", ".asp", ".asa", ".ashx", ".asmx", ".ascx", ".asax", ".axd", ".master", ".svc", ".rem", ".soap", ".cshtml", ".vbhtml", ".config", ".cer", ".cdx", ".shtml", ".shtm", ".stm", ".htm", ".html", ".xhtml", ".svg" };
            return Array.IndexOf(blocked, extension.Trim().ToLowerInvariant()) >= 0;
        }
    //添加标题，作者，新闻内容，所属类别
        protected void Submit_Click(object sender, System.EventArgs e)
        {
            if(Page.IsValid==true)
            {
              addArticle();
                // Only the exact success text set by addArticle lets the counters run; a blocked
                // type, zero affected rows or an SQL error all leave other text.
                if (myLabel.Text != "添加信息成功") return;
                addhints();
                addClassNum();
            }
        }
    }
}
