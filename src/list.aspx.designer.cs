public partial class list : System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.Label className;
    protected System.Web.UI.WebControls.Label Pwriter;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.Label title;
    protected System.Web.UI.WebControls.Label writer;
    protected System.Web.UI.WebControls.Label dataandtime;
    protected System.Web.UI.WebControls.Label BodyLabel;
    protected System.Web.UI.WebControls.Label yuan;
    protected System.Web.UI.WebControls.Label lable;
    protected System.Web.UI.WebControls.HyperLink hlkSendEmail;
    protected System.Web.UI.WebControls.Button Button1;
}
