/*
 * Shows one article picked by the articleid query value and controls downloading its file. On
 * first load it checks the article's class through a join, and ends the response with a message if
 * there is none. It then increments the article's hit count through a stored procedure and fills
 * the labels from db_Article. The download button requires Session["User"], then asks purview
 * whether that user is linked to the class in className.Text. That label keeps the class name set
 * on first load. When allowed, it redirects to the stored file under ./upfiles/.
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
public partial class list : System.Web.UI.Page 
{
		public DateTime de;
		protected void Page_Load(object sender, EventArgs e)
		{
				if (!this.Page.IsPostBack)
				{
						// Convert.ToInt32 turns a missing value into 0 and throws on non-numeric
						// text. Because the value is an int, only digits reach the concatenated
						// SQL.
						int articleid= Convert.ToInt32(Request.QueryString["articleid"]);
						int classId= Convert.ToInt32(Request.QueryString["classId"]);
						//数据库
						string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
						SqlConnection cnn=new SqlConnection(strConn);
						cnn.Open();


						SqlCommand cmd=new SqlCommand("select Pwriter,db_fClass.className from  db_fClass,db_Article where db_fClass.classId=db_Article.classId and db_Article.articleid ="+articleid,cnn);
						
						SqlDataReader dr=cmd.ExecuteReader();
						// Without a matching row, Response.End stops the page, so addHints and
						// getArticle do not run.
						if(dr.Read())
						{
								className.Text=dr["className"].ToString();
								Pwriter.Text=HttpUtility.HtmlEncode(dr["Pwriter"].ToString());
								
						}
						else
						{
								dr.Close();
								cnn.Close();
								Response.Write("对不起 没有该课题信息1");
								Response.End();
						}
						dr.Close();
						cnn.Close();
						//写点击率
						this.addHints();
						//读并写该选中的课件信息
						getArticle();
				}
		}

		//连接数据库
		private void addHints()
		{
				// Runs sp_addArticleHints with Request["articleid"] as a BigInt. A SqlException is
				// shown in Label2 rather than thrown, so the page still loads.
				SqlConnection cnn=new SqlConnection(ConfigurationManager.AppSettings["dsn"]);

				SqlCommand cmd1=new SqlCommand("sp_addArticleHints",cnn);
				cmd1.CommandType=CommandType.StoredProcedure;

				//向存储过程提供参数id，并为其赋值
				cmd1.Parameters.Add(new SqlParameter("@articleid",SqlDbType.BigInt));
				cmd1.Parameters["@articleid"].Value = Request["articleid"];

				//处理异常
				try
				{
						//打开数据库连接；执行存储过程
						cnn.Open();
						cmd1.ExecuteNonQuery();
				}
				catch(SqlException ex)
				{
						//错误处理
						Label2.Text="数据库操作错误：" + ex.Message;
				}
				//关闭数据库连接
				cnn.Close();

		}


		/// <summary>
		/// Fills the labels from the article row. The content is HTML-encoded first and only then
		/// has its spaces replaced by &amp;nbsp; pairs, so those entities are not encoded again.
		/// Because addHints has already run, the hints shown include this visit.
		/// </summary>
		private void getArticle()
		{
				int articleid= Convert.ToInt32(Request.QueryString["articleid"]);
				int classId= Convert.ToInt32(Request.QueryString["classId"]);
				string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
				SqlConnection cnn=new SqlConnection(strConn);
				cnn.Open();

				SqlCommand cmd=new SqlCommand("select * from  db_Article where articleid ="+articleid,cnn);
				SqlDataReader dr=cmd.ExecuteReader();
				if(dr.Read())
				{
						title.Text=HttpUtility.HtmlEncode(dr["title"].ToString());
						writer.Text=HttpUtility.HtmlEncode(dr["writer"].ToString());
						dataandtime.Text=dr["dateandtime"].ToString();
						BodyLabel.Text=HttpUtility.HtmlEncode(dr["content"].ToString()).Replace(" ","&nbsp;&nbsp;");
						yuan.Text=HttpUtility.HtmlEncode(dr["yuan"].ToString());
						lable.Text=dr["hints"].ToString();

						// The username is URL-encoded so it stays a single touser query value.
						hlkSendEmail.NavigateUrl = "guest.aspx?touser=" + HttpUtility.UrlEncode(dr["username"].ToString());

				}
				else
				{
						dr.Close();
						cnn.Close();
						Response.Write("对不起 没有该资料信息");
						Response.End();
				}
				dr.Close();
				cnn.Close();
		}
		/// <summary>
		/// A non-string argument throws InvalidCastException, and null throws on Trim.
		/// </summary>
		public string show1(Object de)
		{
				string writer = (string)de; 
				return writer.Trim();
		}
		/// <summary>
		/// Returns the number of qry访问权限 rows matching the session user and class name as a string,
		/// or "0" when none are read. The finally block closes the reader and connection even after
		/// a return.
		/// </summary>
		public string purview()
		{
				string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
				SqlConnection cnn=new SqlConnection(strConn);
				cnn.Open();
				SqlCommand cmd;
				cmd = new SqlCommand("select count(1) as t  from  qry访问权限 where UserName=@UserName and className =@className", cnn);
				cmd.Parameters.AddWithValue("@UserName", Convert.ToString(Session["User"]));
				cmd.Parameters.AddWithValue("@className", className.Text);
				SqlDataReader dr = cmd.ExecuteReader();
				try
				{
				if (dr.Read())
				{
						return dr["t"].ToString();
				}

				return "0";
				}
				finally
				{
						dr.Close();
						cnn.Close();
				}
		}
		//执行下载
		protected void Button1_Click(object sender, EventArgs e)
		{
				//首次判断 是否登陆 未登陆禁止下载;
				if (Session["User"]==null)
				{
					// Without a logged-in user, an alert script is written and nothing is
					// downloaded.
					Response.Write("<script>alert('未登陆禁止下载');</script>");return ;
				}
				//二次判断 是否首次登陆有许可下载资格
				string pur = this.purview() ;

				//此处有一定的限制
				if ( pur == "0" )
				{
						// A count of "0" means the user has no link to this class, so the download
						// is refused.
						Response.Write("<script>alert('您选的课不和这个类别课件关联,您无法下载!');</script>");return ;
				}

				//否则下载
				int articleid = Convert.ToInt32(Request.QueryString["articleid"]);
				string strFileName="";

				string strConn=System.Configuration.ConfigurationSettings.AppSettings["dsn"];
				SqlConnection cnn=new SqlConnection(strConn);
				cnn.Open();

				SqlCommand cmd;
				SqlDataReader dr;
				try
				{
						// If no row is found, strFileName stays "" and the button is hidden below.
						cmd = new SqlCommand("select fileName from  db_Article where articleid =" + articleid, cnn);
						dr = cmd.ExecuteReader();
						if (dr.Read())
						{
								strFileName = dr["fileName"].ToString();
						}
				}
				catch (SqlException ex)
				{
						// After a database error strFileName is still "", so the else branch hides
						// the button.
						cnn.Close();Label2.Text = "数据库操作错误：" + ex.Message;
				}
				string url="./upfiles/"+strFileName;
				if (strFileName.Length > 0)
				{
						cnn.Close();
						// Response.Redirect ends the response by default, so the close after the
						// if is reached only in the else branch.
						Response.Redirect(url);
				}
				else
				{
						//信息丢失
						Button1.Visible=false;
				}

				cnn.Close();
		}
		
}
