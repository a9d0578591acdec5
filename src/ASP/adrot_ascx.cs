/*
 * Builds the control tree for Adrot.ascx on top of person.Adrot: a label, six hyperlinks (one of
 * them hidden) and a log-out LinkButton, with a one-space literal between each pair.
 * FrameworkInitialize runs the base setup and then calls __BuildControlTree. That method creates
 * each control, stores it in the inherited field of the same name, and adds it to this control in
 * display order through IParserAccessor. __BuildControlLink gives every hyperlink the same setup,
 * and the LinkButton's Click goes to the base class's LinkButton1_Click.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    ///The compiled form of the navigation bar Adrot.ascx on top of person.Adrot: the user's name,
    ///the links for users and visitors, and the log-out link button.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adrot_ascx : person.Adrot {
        
        public adrot_ascx() {
            // ASP.NET resolves "~/" URLs inside this control against this app-relative path, which
            // includes the NavigateUrl values of the links below.
            this.AppRelativeVirtualPath = "~/Adrot.ascx";
        }
        
        /// <summary>
        /// The theme skin is applied before ID, Text and NavigateUrl are set, so the values passed
        /// in here override any that the skin supplies.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlLink(string id, string text, string url) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.NavigateUrl = url;
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of AddParsedSubObject calls is the render order; the literal spaces keep
        /// adjacent links from running together.
        /// </summary>
        private void @__BuildControlTree(adrot_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.Label1 = new global::System.Web.UI.WebControls.Label();
            this.Label1.ID = "Label1";
            @__parser.AddParsedSubObject(this.Label1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            this.HyperLink3 = this.@__BuildControlLink("HyperLink3", "首页", "~/Default.aspx");
            @__parser.AddParsedSubObject(this.HyperLink3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            // Text and NavigateUrl both start empty, so as built here this link renders with no
            // visible text.
            this.HyperLink1 = this.@__BuildControlLink("HyperLink1", "", "");
            @__parser.AddParsedSubObject(this.HyperLink1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            this.hpEdit = this.@__BuildControlLink("hpEdit", "修改资料", "");
            @__parser.AddParsedSubObject(this.hpEdit);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            this.hplXk = this.@__BuildControlLink("hplXk", "选课", "");
            // The link is hidden from the start; it stays in the tree and keeps its field, but it
            // renders nothing until Visible is set to true.
            this.hplXk.Visible = false;
            @__parser.AddParsedSubObject(this.hplXk);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            this.HyperLink2 = this.@__BuildControlLink("HyperLink2", "我的留言", "~/admin/admin_guest.aspx");
            @__parser.AddParsedSubObject(this.HyperLink2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            this.hlpOver = this.@__BuildControlLink("hlpOver", "已开培训班", "~/vInfo_Bj.aspx");
            @__parser.AddParsedSubObject(this.hlpOver);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            this.lB = new global::System.Web.UI.WebControls.LinkButton();
            this.lB.ApplyStyleSheetSkin(this.Page);
            this.lB.ID = "lB";
            this.lB.Text = "退出登陆";
            // With validation off, the log-out click posts back and raises its handler even when
            // validators on the page fail.
            this.lB.CausesValidation = false;
            this.lB.Click += new System.EventHandler(this.LinkButton1_Click);
            @__parser.AddParsedSubObject(this.lB);
        }
        
        protected override void FrameworkInitialize() {
            // The tree is built right after the base setup, so the inherited fields are filled
            // before Init and the later events run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
