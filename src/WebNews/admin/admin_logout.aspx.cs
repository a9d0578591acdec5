namespace WebNews.admin
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
	using System.Data.SqlClient;
	
	public class admin_logout : System.Web.UI.Page, IRequiresSessionState
	{
	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!this.Page.IsPostBack)
			{
				Session["userclass"]="";
				Session["pwd"]="";
				Session["classname"]="";					
				Session["username"]="";
				Session["addnews"]=0;
				Session["addnchk"]=0;
				Session["chgnews"]=0;
				Session["chknews"]=0;
				Session["remark"]=0;
				Response.Redirect("admin_login.aspx");
			}

		}
	
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
		}

	}
}
