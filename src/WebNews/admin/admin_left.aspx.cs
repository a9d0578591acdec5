/*
 * Builds the back-office side menu from the user's session values. On first load a blank username
 * hides the whole page. userAddPower then chooses between the management link and the plain add
 * link, while validateUserClass alone gates the move, category and upload links. Every link opens
 * in the frame named right.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

namespace WebNews.admin
{
	public class admin_left : System.Web.UI.Page, IRequiresSessionState
	{
		
		protected System.Web.UI.WebControls.Literal Literal5;
        protected System.Web.UI.WebControls.Literal Literal1;
        protected System.Web.UI.WebControls.Literal Literal2;
        protected System.Web.UI.WebControls.Literal Literal3;
        protected System.Web.UI.WebControls.Literal Literal4;
        protected System.Web.UI.WebControls.Literal Literal6;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if (Page.IsPostBack == false)
			{
				String username;
				username = ((String)(Session["username"])); 
				if(username == null || username.Trim()=="")
				{
                    // Nothing is shown to a visitor or a logged-out admin, and the menu is not
                    // built from their empty rights.
                    Page.Visible = false;
                    return;
				}
			}

            //用户权限
            if(userAddPower((int)Session["addnews"],(int)Session["addnchk"],(String)Session["userclass"]))
                Literal1.Text += "|<a href='wharticle.aspx' target='right'>信息管理</a>";
            else
                Literal1.Text = "<a href='admin_articleAdd.aspx' target='right'>添加信息</a>";

             // Literal2 is appended to rather than assigned, so this link follows any text the
             // control already holds.
             if (validateUserClass((String)Session["userclass"]))
                    Literal2.Text +="<a href='admin_move.aspx' target='right'>转移信息</a>";   

            //分类
            if (validateUserClass((String)Session["userclass"]))
                Literal3.Text = "<a href='admin_class.aspx' target='right'>进入分类管理</a>";

            //更改账号

            if (validateUserClass((String)Session["userclass"]))
                Literal4.Text = "<a href='admin_change.aspx' target='right'>更改账号</a>";
            else
                Literal4.Text = "<a href='admin_change.aspx' target='right'>更改账号</a>";

            //管理上传
            if (validateUserClass((String)Session["userclass"]))
                Literal6.Text = "<a href='admin_upfiles.aspx' target='right'>管理上传文件</a>";

		}

         /// <summary>
         /// True when either flag equals exactly 1 or the trimmed class is the administrator name;
         /// for example, (0, 1, anything) gives true and (2, 0, "x") gives false.
         /// </summary>
         public bool userAddPower(int addnews, int addnchk, String userclass)
        {
            userclass = userclass.Trim();
            if (addnews == 1 || addnchk == 1 || userclass == "系统管理员") 
                return true;
            else
                return false;
        }

         public bool userManagePower(int i, String userclass)
         {
             userclass = userclass.Trim();
             if (i == 1 || userclass == "系统管理员")
                 return true;
             else
                 return false;
         }

          /// <summary>
          /// Trimming first means " 系统管理员 " still matches; the comparison is otherwise exact and
          /// ordinal.
          /// </summary>
          public bool validateUserClass(String userclass)
         {
             userclass = userclass.Trim();
             if (userclass == "系统管理员")
                 return true;
             else
                 return false;
         }

		#region Web 窗体设计器生成的代码
        /// <summary>
        /// The cast assumes the configured profile is a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }

		/// <summary>
		/// InitializeComponent runs before base.OnInit so that anything it wires up exists when
		/// Init fires.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		///		设计器支持所需的方法 - 不要使用代码编辑器修改
		///		此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    

		}
		#endregion
	}
}
