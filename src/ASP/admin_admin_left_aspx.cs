/*
 * Builds the admin left page as a flat control tree. Large markup blocks, read from the page's
 * string resource by offset and length, alternate with five empty Literal controls: Literal1 to
 * Literal4 and Literal6. Each literal is stored in the inherited field of the same name so
 * WebNews.admin.admin_left code can fill in its text. As in the change page, the constructor
 * caches the resource and the file dependencies in static fields once per type, and
 * FrameworkInitialize sets the resource pointer before it builds the tree.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///admin_admin_left 的 HTTP 处理程序
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_left_aspx : global::WebNews.admin.admin_left, global::System.Web.IHttpHandler {

        /// <summary>
        /// Guards the one-time static setup, so only the first instance reads the resource and
        /// builds the dependency list.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;

        /// <summary>
        /// Dependencies on admin_left.aspx and its code file, registered with every request in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        public admin_admin_left_aspx() {
            this.AppRelativeVirtualPath = "~/admin/admin_left.aspx";
            if ((global::ASP.admin_admin_left_aspx.@__initialized == false)) {
                global::ASP.admin_admin_left_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/admin/admin_left.aspx";
                dependencies[1] = "~/admin/admin_left.aspx.cs";
                global::ASP.admin_admin_left_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_admin_left_aspx.@__initialized = true;
            }
            // Timeout in seconds, set on each instance.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// A Literal renders only its Text, with no wrapping tag, and no text is set here.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral3() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal3 = @__ctrl;
            @__ctrl.ID = "Literal3";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral4() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal4 = @__ctrl;
            @__ctrl.ID = "Literal4";
            return @__ctrl;
        }

        /// <summary>
        /// There is no Literal5; the fifth slot uses Literal6 and is held in the local __ctrl5.
        /// </summary>
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral6() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal6 = @__ctrl;
            @__ctrl.ID = "Literal6";
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.admin_admin_left_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 80 "..\..\admin\admin_left.aspx"
            // The blocks are consecutive in the resource: 7785 + 2419 = 10204, where the next
            // block starts, and 10204 + 1372 = 11576, where the third block starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7785, 2419, false));

            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral1();

            #line 92 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            #line 92 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10204, 1372, false));

            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlLiteral2();

            #line 106 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            #line 106 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11576, 840, false));

            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControlLiteral3();

            #line 123 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden

            #line 123 "..\..\admin\admin_left.aspx"
            // Continues the same run: 11576 + 840 = 12416, and 12416 + 840 = 13256, where the next
            // block starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12416, 840, false));

            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlLiteral4();

            #line 132 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden

            #line 132 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13256, 840, false));

            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlLiteral6();

            #line 141 "..\..\admin\admin_left.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden

            #line 141 "..\..\admin\admin_left.aspx"
            // Last block, from 14096 with length 1125; nothing follows it, so it ends the page.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14096, 1125, false));

            #line default
            #line hidden
        }

        /// <summary>
        /// The string resource pointer must be set before the tree is built, or the resource-based
        /// literals would have nothing to read from.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_admin_left_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_admin_left_aspx.@__fileDependencies);
            // Enables request validation for later reads of request input.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Fixed per-type value used by the page framework for view state checks.
        /// </summary>
        public override int GetTypeHashCode() {
            return 977462199;
        }

        /// <summary>
        /// Delegates to the base Page pipeline, which calls FrameworkInitialize and runs the page
        /// lifecycle.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
