namespace person
{
    public partial class Reg : System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.RadioButton RabC;
        protected System.Web.UI.WebControls.RadioButton RabP;
        protected System.Web.UI.WebControls.TextBox txtUserName;
        protected System.Web.UI.WebControls.TextBox txtPsw;
        protected System.Web.UI.WebControls.TextBox txtPsw1;
        protected System.Web.UI.WebControls.TextBox t1;
        protected System.Web.UI.WebControls.TextBox t2;
        protected System.Web.UI.WebControls.TextBox t3;
        protected System.Web.UI.WebControls.TextBox t4;
        protected System.Web.UI.WebControls.TextBox t5;
        protected System.Web.UI.WebControls.TextBox t6;
        protected System.Web.UI.WebControls.TextBox t7;
        protected System.Web.UI.WebControls.TextBox txtNode;
        protected System.Web.UI.WebControls.Button Button1;
    }
}
