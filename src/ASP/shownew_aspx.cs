/*
 * Builds the control tree for ~/showNew.aspx on top of person.list_New_InfoView, filling its
 * protected fields Label1, Label2, lbl_noResult, lbl_count and Form1. Construction,
 * FrameworkInitialize and __BuildControlTree follow the same sequence as the news-management page.
 * A string resource is read once per type, registered before the tree is built, and supplies the
 * opening markup. Form1 holds, in rendering order, two labels in table rows of their own, a hidden
 * no-result label, and a record-count label followed by a literal suffix.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///shownew_aspx 的类定义。 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shownew_aspx : person.list_New_InfoView, System.Web.IHttpHandler {
        
        /// <summary>
        ///__BuildControlLabel1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The base field Label1 refers to this instance from here on. Its initial Text is the
            // literal "Label".
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlLabel2 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Built the same way as Label1 and placed in the next table row, after a non-breaking
            // space.
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllbl_noResult 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_noResult() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Hidden and red by default; its child literal 没有任何记录 renders only if Visible is
            // switched on.
            this.lbl_noResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_noResult";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("没有任何记录"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllbl_count 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_count() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Starts with the child literal "0". The literal that follows it in Form1 begins with
            // 条记录, which completes the count sentence around this label.
            this.lbl_count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_count";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("0"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlForm1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Children are interleaved with literal markup in rendering order, and the form posts
            // back with method post.
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<h align=\"center\">\r\n                新闻公告</h>\r\n\t\t\t<table borderColor=\"#0066cc\" width=\"800" +
                    "\" align=\"center\" border=\"1\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td><FONT face=\"宋体\">以下是所有新闻公告的信" +
                    "息</FONT></td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t  <td align=\"center\">\r\n              " +
                    "        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;</td>\r\n\t\t\t  </tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t  <td align=\"center\">&nbsp;"));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t  </tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td align=\"center\">"));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllbl_noResult();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td><FONT face=\"宋体\">共有\r\n\t" +
                    "\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllbl_count();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closing markup: the count suffix, an empty coloured row, and the closing text for
            // the table and form.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("条记录</FONT></td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr bgcolor=\"#ccffcc\">\r\n\t\t\t\t\t<td alig" +
                    "n=\"center\" style=\"height: 23px\">\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t")
                        );
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。 
        ///</summary>
        private void __BuildControlTree(shownew_aspx @__ctrl) {
            // Same order as the other pages: culture first, then resource-held head markup, then
            // the form, then the closing tags.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1807, 409, true));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。 
        ///</summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the tree's first
            // literal reads from it. ValidateInput then applies request validation to later reads
            // of request collections.
            this.SetStringResourcePointer(global::ASP.shownew_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shownew_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。 
        ///</summary>
        public override int GetTypeHashCode() {
            return -1869368222;
        }
        
        /// <summary>
        ///ProcessRequest 方法。 
        ///</summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Once-per-type guard for the two shared statics below; the constructor sets it after
        /// filling them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        ///shownew_aspx 的构造函数。 
        ///</summary>
        public shownew_aspx() {
            string[] dependencies;
            // Paths are app-relative; the dependency list names the markup file and its code file.
            this.AppRelativeVirtualPath = "~/showNew.aspx";
            if ((global::ASP.shownew_aspx.@__initialized == false)) {
                global::ASP.shownew_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/showNew.aspx";
                dependencies[1] = "~/showNew.aspx.cs";
                global::ASP.shownew_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shownew_aspx.@__initialized = true;
            }
            // 30000000 seconds is about 347 days; the value is assigned on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}
