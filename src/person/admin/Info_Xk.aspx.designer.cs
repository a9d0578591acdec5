namespace person.admin
{
    public partial class Info_Xk : System.Web.SessionState.IRequiresSessionState
    {
        protected ASP.adrot_ascx Adrot1;
        protected System.Web.UI.WebControls.DataGrid DataGrid1;
        protected System.Web.UI.WebControls.Label lbl_noResult;
        protected System.Web.UI.WebControls.Label lbl_count;
        protected System.Web.UI.WebControls.DropDownList dP;
        protected System.Web.UI.WebControls.DropDownList dL;
        protected System.Web.UI.WebControls.Button AddButton;
        protected System.Web.UI.WebControls.Button EditButton;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;
    }
}
