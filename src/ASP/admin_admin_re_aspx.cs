/*
 * Builds the page for admin/admin_re.aspx in code: it extends person.admin.admin_re and assembles
 * a tree of literal HTML and server controls inside a posted form on each request. The constructor
 * fills three static fields once, and later instances reuse them. FrameworkInitialize reads those
 * fields and calls __BuildControlTree, which calls __BuildControlForm1, which calls one builder
 * for each label, text box and button. Each builder stores its control in a field of the base
 * class, so the base class's handlers work on the same instances that are rendered. Request input
 * validation is switched on last, after the tree exists.
 */
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_re_aspx : global::person.admin.admin_re, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the constructor has filled the two fields below; every later instance skips
        /// that setup.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Read by the first instance and later passed to SetStringResourcePointer with offset 0 in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped list of the markup file and its code-behind file, added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public admin_admin_re_aspx() {
            string[] dependencies;
            // Instance state, so it is set for every page object, not only inside the one-time
            // block below.
            this.AppRelativeVirtualPath = "~/admin/admin_re.aspx";
            if ((ASP.admin_admin_re_aspx.@__initialized == false)) {
                ASP.admin_admin_re_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two entries: the markup file and its code-behind file.
                dependencies = new string [2];
                dependencies[0] = "~/admin/admin_re.aspx";
                dependencies[1] = "~/admin/admin_re.aspx.cs";
                ASP.admin_admin_re_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.admin_admin_re_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 / 86400 gives about 347 days before ASP.NET
            // stops the request; this is set on every instance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Every builder below follows the same order. It creates the control and stores it in the
        /// page field so the code-behind can reach it. It applies the theme skin first, so the
        /// markup values set afterwards override the skin. It then sets the ID and attributes and
        /// returns the control for the caller to add to its parent.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllbtitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbtitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 26 "/info/admin/admin_re.aspx"
            @__ctrl.ID = "lbtitle";
            
            #line default
            #line hidden
            
            #line 26 "/info/admin/admin_re.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(272, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible is false, so this label is not rendered to the browser, but it stays in the tree
        /// and server code can still read and set its Text.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControlLbid() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Lbid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 35 "/info/admin/admin_re.aspx"
            @__ctrl.ID = "Lbid";
            
            #line default
            #line hidden
            
            #line 35 "/info/admin/admin_re.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiLine makes this text box render as a textarea, sized 307 by 192 pixels.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbly() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 43 "/info/admin/admin_re.aspx"
            @__ctrl.ID = "tbly";
            
            #line default
            #line hidden
            
            #line 43 "/info/admin/admin_re.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 43 "/info/admin/admin_re.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(307, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 43 "/info/admin/admin_re.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(192, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Built the same way as the text box above, but sized 339 by 224 pixels; its Text comes
        /// back with the form on postback.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbre() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 48 "/info/admin/admin_re.aspx"
            @__ctrl.ID = "tbre";
            
            #line default
            #line hidden
            
            #line 48 "/info/admin/admin_re.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 48 "/info/admin/admin_re.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(339, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 48 "/info/admin/admin_re.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(224, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The Click event is wired to Button1_Click from the base class. That handler runs during
        /// postback event processing only when this button submitted the form.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 50 "/info/admin/admin_re.aspx"
            @__ctrl.ID = "Button1";
            
            #line default
            #line hidden
            
            #line 50 "/info/admin/admin_re.aspx"
            @__ctrl.Text = " 回  复 ";
            
            #line default
            #line hidden
            
            #line 50 "/info/admin/admin_re.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(62, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 50 "/info/admin/admin_re.aspx"
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with method post, then adds children in document order: literal table
        /// markup interleaved with the title label, the hidden label, the two text boxes and the
        /// button. The order of the AddParsedSubObject calls is the order in which they render.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            
            #line 23 "/info/admin/admin_re.aspx"
            @__ctrl.ID = "Form1";
            
            #line default
            #line hidden
            
            #line 23 "/info/admin/admin_re.aspx"
            @__ctrl.Method = "post";
            
            #line default
            #line hidden
            // Children go through IParserAccessor.AddParsedSubObject, the same path that markup
            // parsing uses, rather than through Controls.Add.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t<TABLE id=\"Table1\" cellSpacing=\"0\" cellPadding=\"0\" width=\"300\" border=\"0\">\r\n" +
                        "\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t<TD align=\"center\">\r\n\t\t\t\t\t\t\t<FONT face=\"宋体\">\r\n\t\t\t\t\t\t\t\t<TABLE id=\"Table2\" borderColor=\"#c0c0c0\" cellSpacing=\"0\" cellPadding=\"8\" width=\"500\"" +
                        " border=\"1\" borderColorLight=\"#ffffff\">\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD align=\"center\">对&nbsp;象：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD>\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbtitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLbid();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t<TD align=\"center\">留言：</TD>\r\n\t\t\t\t\t\t\t\t\t<TD>\r\n\t\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbly();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t<TD align=\"center\">回复：</TD>\r\n\t\t\t\t\t\t\t\t\t<TD>\r\n\t\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbre();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t<TD align=\"center\" colspan=\"2\">\r\n\t\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t</FONT>\r\n\t\t\t\t\t</TD>\r\n\t" +
                        "\t\t\t</TR>\r\n\t\t\t</TABLE>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the form in the outer html, head and body markup. InitializeCulture runs first, so
        /// culture settings are in place before any control is created.
        /// </summary>
        private void @__BuildControlTree(ASP.admin_admin_re_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n\t<HEAD>\r\n\t\t<title>个人主页</title>\r\n\t</HEAD" +
                        ">\r\n\t<body ms_positioning=\"GridLayout\">\r\n\t\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The order matters. Base setup comes first, then the string resource pointer, then the
        /// control tree, so the controls exist before later lifecycle stages. Dependencies come
        /// next, and finally ValidateInput, after which reads of Form, QueryString and Cookies are
        /// checked for potentially dangerous input.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_admin_re_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_admin_re_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant that the framework uses as the hash for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1943056839;
        }
        
        /// <summary>
        /// Hands the whole request to the base Page pipeline, which calls FrameworkInitialize and
        /// raises the page events.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
