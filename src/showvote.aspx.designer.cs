public partial class showvote : System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected ASP.adrot_ascx Adrot1;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.GridView GridView2;
    protected System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
