/*
 * Builds the admin password-change page. The constructor caches the page's string resource and its
 * file dependencies in static fields, once per type. FrameworkInitialize then points the page at
 * that resource and calls __BuildControlTree, which places the form built by __BuildControlform1
 * between blocks of literal HTML. The form holds a label, then three text boxes for username, new
 * password and old password, each followed by a required-field validator and a pattern validator,
 * then a hidden old-username input and a submit button wired to Submit_Click. Each build method
 * stores its control in the inherited field of the same name, so WebNews.admin.admin_change code
 * can read the posted values.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///admin_admin_change 的 HTTP 处理程序
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_change_aspx : global::WebNews.admin.admin_change, global::System.Web.IHttpHandler {

        /// <summary>
        /// Set once the first instance has filled the two static fields below, so later instances
        /// reuse them instead of rereading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource; the resource-based literal in the form reads its
        /// markup from it by offset and length once SetStringResourcePointer has been called.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependencies on the .aspx and .aspx.cs files, added to the page in
        /// FrameworkInitialize so a change to either file invalidates the compiled page.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The virtual path is set before the one-time block because the resource and dependency
        /// helpers work relative to this page.
        /// </summary>
        public admin_admin_change_aspx() {
            this.AppRelativeVirtualPath = "~/admin/admin_change.aspx";
            if ((global::ASP.admin_admin_change_aspx.@__initialized == false)) {
                global::ASP.admin_admin_change_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/admin/admin_change.aspx";
                dependencies[1] = "~/admin/admin_change.aspx.cs";
                global::ASP.admin_admin_change_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_admin_change_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every instance, outside the one-time
            // block.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// No text is set on the label here; parsing the width with the invariant culture keeps
        /// "100%" valid whatever culture the request runs under.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControlmyLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.myLabel = @__ctrl;
            // The skin is applied before the ID and other properties are assigned, so the values
            // set below override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "myLabel";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        /// <summary>
        /// MaxLength caps browser entry at 15 characters, while Columns only sets the visible width
        /// of 10 characters.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControlUsername() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Username = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Username";
            @__ctrl.MaxLength = 15;
            @__ctrl.Columns = 10;
            return @__ctrl;
        }

        /// <summary>
        /// Fails when Username is empty or whitespace only; Dynamic display takes no layout space
        /// until the message is shown.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*请输入用户名！";
            @__ctrl.ControlToValidate = "Username";
            return @__ctrl;
        }

        /// <summary>
        /// The pattern must match the whole input, so "admin" passes while "ad min" or "ab'c"
        /// fails; empty input is not tested here and is left to the required-field validator.
        /// </summary>
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "RegularExpressionValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "不能使用\'和空格";
            @__ctrl.ControlToValidate = "Username";
            @__ctrl.ValidationExpression = "[^\' ]+";
            return @__ctrl;
        }

        /// <summary>
        /// Password mode masks typed characters, and the text is not written back into the page
        /// after a postback, so the box is empty again whenever the page is re-rendered.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControlPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Password = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Password";
            @__ctrl.MaxLength = 15;
            @__ctrl.Columns = 10;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }

        /// <summary>
        /// Required check for the new-password box, paired with the pattern validator built next.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*请输入新密码！";
            @__ctrl.ControlToValidate = "Password";
            return @__ctrl;
        }

        /// <summary>
        /// Same whole-input pattern as the username check, so a new password containing a space or
        /// an apostrophe is rejected.
        /// </summary>
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator1() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "RegularExpressionValidator1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "不能使用\'和空格";
            @__ctrl.ControlToValidate = "Password";
            @__ctrl.ValidationExpression = "[^\' ]+";
            return @__ctrl;
        }

        /// <summary>
        /// Masked old-password box with the same 15-character limit as the other two boxes.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControloldPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.oldPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "oldPassword";
            @__ctrl.MaxLength = 15;
            @__ctrl.Columns = 10;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }

        /// <summary>
        /// Required check for the old-password box.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*请输入旧密码！";
            @__ctrl.ControlToValidate = "oldPassword";
            return @__ctrl;
        }

        /// <summary>
        /// Same apostrophe and space rule, applied to the old password.
        /// </summary>
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator2() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "RegularExpressionValidator2";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "不能使用\'和空格";
            @__ctrl.ControlToValidate = "oldPassword";
            @__ctrl.ValidationExpression = "[^\' ]+";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden input with no value set here; any Value assigned to it is rendered into the page
        /// and posted back with the form.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControloldUsername() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.oldUsername = @__ctrl;
            @__ctrl.ID = "oldUsername";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }

        /// <summary>
        /// A Button validates by default, so all six validators run before Submit_Click; the
        /// handler still fires on a server postback that fails validation unless it checks
        /// Page.IsValid.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlSubmit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Submit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Submit";
            @__ctrl.Text = "修 改";
            @__ctrl.Click += new System.EventHandler(this.Submit_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Children are added through IParserAccessor in markup order, and that order is the render
        /// order: label, resource markup, then each text box followed by its two validators, with
        /// the literal labels, the hidden field and the button in between.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // The label is built and added first, so it renders at the top of the form above the
            // input fields.
            global::System.Web.UI.WebControls.Label myLabel = this.@__BuildControlmyLabel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 106 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(myLabel);

            #line default
            #line hidden

            #line 106 "..\..\admin\admin_change.aspx"
            // The markup between the label and the username box is taken from the string resource:
            // 348 characters starting at offset 4155.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4155, 348, false));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlUsername();

            #line 106 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControlRequiredFieldValidator();

            #line 110 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl3 = this.@__BuildControlRegularExpressionValidator();

            #line 112 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden

            #line 112 "..\..\admin\admin_change.aspx"
            // Static HTML label for the new-password field; it is a plain literal because it needs
            // no server-side access.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t&nbsp; 新密码：\r\n\t\t\t\t\t\t\t"));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControlPassword();

            #line 116 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5 = this.@__BuildControlRequiredFieldValidator1();

            #line 117 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl6 = this.@__BuildControlRegularExpressionValidator1();

            #line 119 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);

            #line default
            #line hidden

            #line 119 "..\..\admin\admin_change.aspx"
            // Static HTML label for the old-password field.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t&nbsp; 旧密码：\r\n\t\t\t\t\t\t\t"));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControloldPassword();

            #line 123 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControlRequiredFieldValidator2();

            #line 124 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);

            #line default
            #line hidden
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl9 = this.@__BuildControlRegularExpressionValidator2();

            #line 126 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);

            #line default
            #line hidden

            #line 126 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t"));

            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl10 = this.@__BuildControloldUsername();

            #line 127 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);

            #line default
            #line hidden

            #line 127 "..\..\admin\admin_change.aspx"
            // Spacing markup between the hidden field and the button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t<FONT face=\"宋体\">&nbsp;</FONT>\r\n\t\t\t\t\t\t\t<br>\r\n\t" +
                        "\t\t\t\t\t\t<FONT face=\"宋体\">&nbsp;&nbsp;&nbsp;&nbsp; </FONT>\r\n\t\t\t\t\t\t\t"));

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlSubmit();

            #line 138 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);

            #line default
            #line hidden

            #line 138 "..\..\admin\admin_change.aspx"
            // Closes the table markup that was opened inside the resource block, so the table ends
            // inside the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</P>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t"));

            #line default
            #line hidden
            // The form is returned fully populated, and the caller adds it to the page as a single
            // child.
            return @__ctrl;
        }

        /// <summary>
        /// InitializeCulture runs before any control is created, so culture settings are in place
        /// for the whole tree; the page then receives opening HTML, the form and closing HTML in
        /// that order.
        /// </summary>
        private void @__BuildControlTree(global::ASP.admin_admin_change_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<HTML>\r\n  <HEAD>\r\n\t\t<LINK href=\"../style.css\" type=\"text/css\" rel=\"styleshee" +
                        "t\">\r\n  </HEAD>\r\n\t<body>\r\n\t\t"));

            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();

            #line 103 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden

            #line 139 "..\..\admin\admin_change.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\r\n\t</body>\r\n</HTML>\r\n"));

            #line default
            #line hidden
        }

        /// <summary>
        /// The resource pointer must be set before __BuildControlTree, because the resource-based
        /// literals read from it while the tree is built.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_admin_change_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the cached dependencies so that edits to the page files are detected.
            this.AddWrappedFileDependencies(global::ASP.admin_admin_change_aspx.@__fileDependencies);
            // Enables request validation, so later reads of the form, query string or cookies
            // throw if they carry markup-like input.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// A fixed value identifying this page type, used by the page framework when it checks view
        /// state.
        /// </summary>
        public override int GetTypeHashCode() {
            return -2131585975;
        }

        /// <summary>
        /// Hands off to the base Page pipeline, which calls FrameworkInitialize and runs the page
        /// lifecycle.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
