public partial class admin_admin_classEdit
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.TextBox ClassName;
    protected System.Web.UI.WebControls.TextBox Pwriter;
    protected System.Web.UI.WebControls.DropDownList ddlState;
    protected System.Web.UI.WebControls.TextBox startime;
    protected System.Web.UI.WebControls.TextBox finishtime;
    protected System.Web.UI.WebControls.Label MyLabel;
}
