/*
 * Builds the article-add admin page's control tree on top of the WebNews.admin.admin_articleAdd
 * page class and serves it as an HTTP handler. Each constructor sets the page path. The first
 * constructor in the process also loads a string resource and a dependency list into static
 * fields, which every later instance reuses. FrameworkInitialize then calls __BuildControlTree,
 * which adds the head markup and the body control. The body builder adds myLabel and the form, and
 * the form builder creates each input control, stores it in the matching base-class field, and
 * places it between literal HTML fragments. The Submit button's Click event is bound to the base
 * Submit_Click handler, and request validation is switched on once the tree exists.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///admin_admin_articleadd_aspx 的控件类可视类型
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_articleadd_aspx : global::WebNews.admin.admin_articleAdd, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor; it becomes true only after both
        /// static fields below are filled, so later constructors skip those reads.
        /// </summary>
        private static bool __initialized = false;
        
        /// <summary>
        /// Read once by the first constructor and handed to every instance in FrameworkInitialize
        /// through SetStringResourcePointer with offset 0.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the two paths listed in the constructor (the page markup and its
        /// code-behind source), registered on every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        ///admin_admin_articleadd_aspx 构造函数。
        ///</summary>
        public admin_admin_articleadd_aspx() {
            // Runs for every instance; only the block below is limited to the first construction.
            this.AppRelativeVirtualPath = "~/admin/admin_articleadd.aspx";
            if ((global::ASP.admin_admin_articleadd_aspx.__initialized == false)) {
                global::ASP.admin_admin_articleadd_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[2];
                dependencies[0] = "~/admin/admin_articleadd.aspx";
                dependencies[1] = "~/admin/admin_articleAdd.aspx.cs";
                global::ASP.admin_admin_articleadd_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_admin_articleadd_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400); it is
            // set again on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        ///myLabel 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControlmyLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Storing the new label in the base field lets the code-behind write status text into
            // it; addArticle, addhints and addClassNum all set myLabel.Text.
            base.myLabel = @__ctrl;
            // The skin is applied before the explicit Height and Width below, so those explicit
            // values take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "myLabel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        ///Label1 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Page_Load fills this label with the className column. On a postback Label.Text comes
            // back from view state, which is how addClassNum can still read the class name after
            // Submit.
            base.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // FromArgb with three arguments takes red, green and blue and makes the colour fully
            // opaque: here red 255, green 128, blue 128.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(152D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        ///Label2 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Page_Load shows the Pwriter column of the matched db_fClass row here.
            base.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(168D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        ///Title 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControlTitle() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            base.Title = @__ctrl;
            // The ID "Title" is the name Requiredfieldvalidator3 points at through
            // ControlToValidate, so renaming one requires renaming the other.
            @__ctrl.ID = "Title";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            // The browser limits input to 100 characters; addArticle trims the value and sends it
            // as an NVarChar(500) parameter.
            @__ctrl.MaxLength = 100;
            @__ctrl.Name = "Title";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 473px");
            return @__ctrl;
        }
        
        /// <summary>
        ///Requiredfieldvalidator3 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredfieldvalidator3() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            base.Requiredfieldvalidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Requiredfieldvalidator3";
            // Dynamic display reserves no layout space until the error message is shown.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*请输入信息标题";
            // An empty title makes Page.IsValid false, and then Submit_Click does not call
            // addArticle.
            @__ctrl.ControlToValidate = "Title";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("NAME", "Requiredfieldvalidator3");
            return @__ctrl;
        }
        
        /// <summary>
        ///FreeTextBox1 控件的构建器方法。
        ///</summary>
        private global::FreeTextBoxControls.FreeTextBox __BuildControlFreeTextBox1() {
            global::FreeTextBoxControls.FreeTextBox @__ctrl;
            @__ctrl = new global::FreeTextBoxControls.FreeTextBox();
            // addArticle trims this editor's Text, HTML-decodes it and sends it as @content.
            base.FreeTextBox1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "FreeTextBox1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(340D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            // These paths are relative to the page under ~/admin/, so "../" resolves to folders at
            // the application root.
            @__ctrl.HelperFilesPath = "../HelperScripts/";
            @__ctrl.ImageGalleryPath = "upfiles";
            @__ctrl.ButtonPath = "../images/ftb/office2003/";
            @__ctrl.AutoConfigure = ((FreeTextBoxControls.AutoConfigure)(2));
            return @__ctrl;
        }
        
        /// <summary>
        ///Author 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControlAuthor() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            // addArticle reads Author.Value and yuan.Value and trims them into @writer and @yuan.
            base.Author = @__ctrl;
            @__ctrl.ID = "Author";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.MaxLength = 100;
            @__ctrl.Size = 60;
            return @__ctrl;
        }
        
        /// <summary>
        ///yuan 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControlyuan() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            base.yuan = @__ctrl;
            @__ctrl.ID = "yuan";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.MaxLength = 100;
            @__ctrl.Size = 60;
            return @__ctrl;
        }
        
        /// <summary>
        ///Upload 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.WebControls.FileUpload __BuildControlUpload() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            // addArticle takes the original client file name from PostedFile and writes the file
            // under ~/upfiles/ with SaveAs.
            base.Upload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Upload";
            return @__ctrl;
        }
        
        /// <summary>
        ///Submit 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.WebControls.Button __BuildControlSubmit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            base.Submit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Submit";
            @__ctrl.Text = "添 加";
            // Connects the button to the code-behind's Submit_Click. The handler runs on the
            // postback that this button starts, after validation.
            @__ctrl.Click += new System.EventHandler(this.Submit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///myForm 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlmyForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            base.myForm = @__ctrl;
            @__ctrl.ID = "myForm";
            @__ctrl.Name = "myForm";
            // The multipart encoding is needed for the FileUpload contents to reach the server.
            // Without it, the posted file that addArticle reads would carry no data.
            @__ctrl.Enctype = "multipart/form-data";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order they are added, so this call sequence sets the page
            // layout. Some literal fragments open tags that a later fragment closes, so the
            // literals must stay in this order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						<TABLE id=""Table1"" width=""100%"" align=""center"" border=""0"" cellpadding=""0"" cellspacing=""0"" bgcolor=""#ffffff"">
							<TR height=""10"">
								<TD background=""../images/table_top_bj1.gif""></TD>
								<TD align=""right"" width=""8"" background=""../images/table_top_bj1.gif""><IMG src=""../images/table_ul.gif""></TD>
							</TR>
							<TR height=""100%"">
								<TD vAlign=""top"">
									<BLOCKQUOTE dir=""ltr"" style=""MARGIN-RIGHT: 0px"">
										<P>
											<FONT face=""宋体"">信息编辑</FONT><BR>
										</P>
										<table width=""100%"" border=""0"" bordercolor=""#CCCCCC"" cellspacing=""0"" cellpadding=""0"">
											<tr>
												<td width=""15%"" height=""22"">&nbsp; 课题题目：")); @__parser.AddParsedSubObject(this.__BuildControlLabel1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp; \r\n\t\t\t\t\t\t\t\t\t课题负责人：\r\n\t\t\t\t\t\t\t\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControlLabel2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</FONT>&nbsp;<br>\r\n\t\t\t\t\t\t\t\t信息标题： "));
            @__parser.AddParsedSubObject(this.__BuildControlTitle());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControlRequiredfieldvalidator3());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br>\r\n\t\t\t\t\t\t\t\t信息内容：&nbsp; &nbsp; \r\n\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControlFreeTextBox1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t作&nbsp;&nbsp;&nbsp;&nbsp; 者： "));
            @__parser.AddParsedSubObject(this.__BuildControlAuthor());
            // The two links call a client-side setAuthor script with a preset author string.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t← <A href=\"javascript:setAuthor(\'未知\')\">未知</A>,<A href=\"javascript:setAuthor(\'佚名\')\">佚名</A>&nbsp;&nbsp;\r\n\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t<br>\r\n                                来 &nbsp; &nbsp; 源：\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlyuan());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t<br>\r\n\t\t\t\t\t\t\t\t\r\n                                &nbsp; &nbsp; \r\n                            </P>\r\n                            <p>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlUpload());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</p>\r\n                            <p>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlSubmit());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         \r\n                                <font face=\"宋体\"></font>\r\n                            </p>\r\n\t\t\t\t\t\t</blockquote>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        ///<body> 控件的构建器方法。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is built as a generic control and stored in no field, so the code-behind
            // cannot refer to it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<div align=\"center\">\r\n\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControlmyLabel());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControlmyForm());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。
        ///</summary>
        private void __BuildControlTree(global::ASP.admin_admin_articleadd_aspx __ctrl) {
            // Culture is initialized before any control is created or added.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The stylesheet link is relative to the page, so it points to style.css at the
            // application root.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<HTML>\r\n\t<HEAD>\r\n\t\t<LINK href=\"../style.css\" type=\"text/css\" rel=\"stylesheet\">\r\n\t</HEAD>\r\n\t"));
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Gives this instance the static string resource that the first constructor loaded.
            this.SetStringResourcePointer(global::ASP.admin_admin_articleadd_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the shared dependency list that the constructor prepared once.
            this.AddWrappedFileDependencies(global::ASP.admin_admin_articleadd_aspx.__fileDependencies);
            // Turns on ASP.NET request validation, so form, query string and cookie values are
            // checked for markup-like content when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。
        ///</summary>
        public override int GetTypeHashCode() {
            return 1397179508;
        }
        
        /// <summary>
        ///ProcessRequest 方法。
        ///</summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Page.ProcessRequest runs the full page lifecycle, including FrameworkInitialize,
            // Page_Load and the Submit click handler.
            base.ProcessRequest(context);
        }
    }
}
