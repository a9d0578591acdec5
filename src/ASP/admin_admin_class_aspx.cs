/*
 * Builds the admin page that adds topic entries and lists existing ones in a paged grid,
 * assembling its whole control tree in code. The constructor loads the shared string resource and
 * file dependencies once per type, and FrameworkInitialize then points the page at that resource,
 * builds the tree and registers the dependencies. __BuildControlTree wraps the form, whose builder
 * calls one builder per control in page order, putting literal markup between them, so the output
 * order follows the order of the AddParsedSubObject calls. Most builders store their control in a
 * field of the base class WebNews.admin.admin_class, whose handlers receive the events wired here:
 * Submit_Click, PagerButtonClick and the grid's cancel, delete and item-bound events.
 */
namespace ASP {
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [CompilerGlobalScopeAttribute()]
    public class admin_admin_class_aspx : WebNews.admin.admin_class, IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type. It is set once the first instance has loaded
        /// the string resource and dependencies, so later instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, from which CreateResourceBasedLiteralControl cuts
        /// markup blocks by offset and length. FrameworkInitialize installs it before any such
        /// block is read.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the two dependency paths, kept so each instance can register them
        /// without building them again.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs before FrameworkInitialize, so the static resource and dependency fields are filled
        /// by the time the control tree is built.
        /// </summary>
        public admin_admin_class_aspx() {
            this.AppRelativeVirtualPath = "~/admin/admin_class.aspx";
            if ((admin_admin_class_aspx.__initialized == false)) {
                // Must be read before any instance builds its tree, because the resource-based
                // literals in the form builder read from it.
                admin_admin_class_aspx.__stringResource = this.ReadStringResource();
                // The markup file and its code-behind file are the two dependencies, so a change
                // to either one invalidates the page.
                string[] dependencies = new string[2];
                dependencies[0] = "~/admin/admin_class.aspx";
                dependencies[1] = "~/admin/admin_class.aspx.cs";
                admin_admin_class_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics are assigned, so an instance that sees true also
                // finds both values present.
                admin_admin_class_aspx.__initialized = true;
            }
            // The timeout is in seconds. It sits outside the once-only block and is applied on
            // every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the label that spans the full form width (100%) and stores it in myLabel so
        /// base-class code can set its text.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlmyLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.myLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "myLabel";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Text box for the topic name. MaxLength 15 limits typing in the browser only, so the
        /// server still receives whatever value is posted. It shares validation group "5" with the
        /// Submit button.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlClassname() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.Classname = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Classname";
            __ctrl.Columns = 15;
            __ctrl.MaxLength = 15;
            __ctrl.ValidationGroup = "5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "position: relative; left: 8px; top: 0px;");
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows "*" when its target is empty. Dynamic display takes no space on the page until the
        /// check fails, so the row layout stays compact.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator2";
            __ctrl.ControlToValidate = "ClassName";
            __ctrl.ErrorMessage = "*";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ValidationGroup = "5";
            return __ctrl;
        }
        
        /// <summary>
        /// The expression must match the whole value. "abc" passes, while "a b" or "it's" fail with
        /// a message saying single quotes and spaces are not allowed. An empty value is not checked
        /// by this validator, which is why a required-field validator is paired with it.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator2() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RegularExpressionValidator2";
            __ctrl.ControlToValidate = "Classname";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "不能使用\'和空格";
            __ctrl.ValidationExpression = "[^\' ]+";
            __ctrl.ValidationGroup = "5";
            return __ctrl;
        }
        
        /// <summary>
        /// Text box for the topic lead's name, set up the same way as the topic name box: 15
        /// characters, validation group "5", and the same 8px offset.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlPwriter() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.Pwriter = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Pwriter";
            __ctrl.Columns = 15;
            __ctrl.MaxLength = 15;
            __ctrl.ValidationGroup = "5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "left: 8px; position: relative; top: 0px");
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Requires a topic lead name and reports "*" when the Pwriter box is empty on validation.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredfieldvalidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.Requiredfieldvalidator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Requiredfieldvalidator1";
            __ctrl.ControlToValidate = "Pwriter";
            __ctrl.ErrorMessage = "*";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ValidationGroup = "5";
            return __ctrl;
        }
        
        /// <summary>
        /// Same quote-and-space rule as for the topic name, applied to Pwriter. Its fixed 120px
        /// width reserves room for the message when it appears.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularexpressionvalidator1() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.Regularexpressionvalidator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Regularexpressionvalidator1";
            __ctrl.ControlToValidate = "Pwriter";
            __ctrl.ErrorMessage = "不能使用\'和空格";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ValidationExpression = "[^\' ]+";
            __ctrl.ValidationGroup = "5";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Option value "0", labeled as shown in the front end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "在前台显示";
            return __ctrl;
        }
        
        /// <summary>
        /// Option value "1", labeled as shown in the back end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "在后台显示";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the options in order. Index 0 (value "0") is selected by default when nothing else
        /// sets a selection.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection __ctrl) {


            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control3();


            __ctrl.Add(__ctrl1);


            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control4();


            __ctrl.Add(__ctrl2);

        }
        
        /// <summary>
        /// Status drop-down in the add form, bound to the ddlState field. The page text beside it
        /// marks it as required, and it always has a value because a drop-down list preselects its
        /// first item.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlState() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlState = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlState";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "DropDownList";
            __ctrl.ValidationGroup = "5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "left: 8px; position: relative; top: 0px");
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            // Fills the items after the style is set, so the list holds exactly the two options,
            // "0" and "1".
            this.__BuildControl__control2(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Start-time box. No validator is attached, so any text up to 15 characters typed in the
        /// browser is posted as it is.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlstartime() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.startime = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "startime";
            __ctrl.Columns = 15;
            __ctrl.MaxLength = 15;
            __ctrl.ValidationGroup = "5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "left: 8px; position: relative; top: 0px");
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// End-time box, set up like the start-time box and also without a validator.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControlfinishtime() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.finishtime = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "finishtime";
            __ctrl.Columns = 15;
            __ctrl.MaxLength = 15;
            __ctrl.ValidationGroup = "5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "left: 8px; position: relative; top: 0px");
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// The add button. Because its ValidationGroup is "5", a click runs only the validators in
        /// group "5", which are the four on the name and lead fields. On the server, Click is still
        /// raised when validation fails, and Page.IsValid reports the result.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlSubmit() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.Submit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Submit";
            __ctrl.Text = "添 加";
            __ctrl.ValidationGroup = "5";
            __ctrl.Font.Bold = false;
            // The add logic lives in Submit_Click. The handler runs during postback event
            // processing, after the validators have been evaluated.
            __ctrl.Click += new System.EventHandler(this.Submit_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Footer style: dark blue text (RGB 0,0,102) on white.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Selected-row style: bold white text on a teal background (RGB 102,153,153).
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(102, 153, 153);
        }
        
        /// <summary>
        /// The edit-row style relies only on the "title2" CSS class.
        /// </summary>
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "title2";
        }
        
        /// <summary>
        /// Item style: dark blue text plus the "tdbg" class, which is also set directly on the
        /// grid. The later assignment here leaves the same value.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.CssClass = "tdbg";
        }
        
        /// <summary>
        /// Header style, applied after the grid's own header settings. Its 25px height replaces the
        /// 10px set earlier, and its "title" class matches the one already assigned.
        /// </summary>
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.CssClass = "title";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __ctrl.Font.Italic = false;
            __ctrl.Font.Overline = false;
            __ctrl.Font.Strikeout = false;
            __ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Narrow 50px header width for the ID column.
        /// </summary>
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First column: shows classId as plain text. ReadOnly keeps it out of any edit-mode text
        /// box.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control11() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "classId";
            __ctrl.HeaderText = "ID";
            __ctrl.ReadOnly = true;
            // Only the header style is sized, and cell widths follow the header width in the
            // rendered table.
            this.__BuildControl__control12(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows className as a link to the edit page. For classId 7 the link target becomes
        /// admin_classEdit.aspx?classId=7.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn __BuildControl__control13() {
            System.Web.UI.WebControls.HyperLinkColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            __ctrl.DataNavigateUrlField = "classId";
            __ctrl.DataNavigateUrlFormatString = "admin_classEdit.aspx?classId={0}";
            __ctrl.DataTextField = "className";
            __ctrl.HeaderText = "课题名称";
            this.__BuildControl__control14(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows the topic lead from the Pwriter field under a 150px header.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control15() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "Pwriter";
            __ctrl.HeaderText = "课题负责人";
            this.__BuildControl__control16(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows the startime field under a 90px header.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control17() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "startime";
            __ctrl.HeaderText = "开始时间";
            this.__BuildControl__control18(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows the finishtime field under a 90px header.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control19() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "finishtime";
            __ctrl.HeaderText = "结束时间";
            this.__BuildControl__control20(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        private void __BuildControl__control22(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows the ArticleNums count, with centered 70px cells and a 90px header.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control21() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "ArticleNums";
            __ctrl.HeaderText = "信息数";
            // Item style and header style get separate widths here, 70px and 90px.
            this.__BuildControl__control22(__ctrl.ItemStyle);
            this.__BuildControl__control23(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Same option as the form's value "0". It is built again for every grid row, because each
        /// row needs its own list item instances.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "在前台显示";
            return __ctrl;
        }
        
        /// <summary>
        /// Same option as the form's value "1", built once per row.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "在后台显示";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds "0" then "1", so a row's list shows value "0" until code selects another item.
        /// </summary>
        private void __BuildControl__control27(System.Web.UI.WebControls.ListItemCollection __ctrl) {


            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control28();


            __ctrl.Add(__ctrl1);


            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control29();


            __ctrl.Add(__ctrl2);

        }
        
        /// <summary>
        /// The per-row status drop-down. Each data row gets its own instance, so no page field
        /// holds it, and code must look it up inside a row by the ID "Ddllist". TemplateControl
        /// links it back to this page.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControl__control26() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Ddllist";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(117, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control27(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// The item template body. It renders an opening font tag, the row's drop-down and the
        /// closing tag, in that order, into each row's cell.
        /// </summary>
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<FONT face=\"宋体\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.DropDownList Ddllist = this.__BuildControl__control26();
            __parser.AddParsedSubObject(Ddllist);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</FONT>\r\n\t\t\t\t\t\t\t"));
        }
        
        private void __BuildControl__control30(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Template column for the completion status. The template builder calls
        /// __BuildControl__control25 once for every row the grid creates.
        /// </summary>
        private System.Web.UI.WebControls.TemplateColumn __BuildControl__control24() {
            System.Web.UI.WebControls.TemplateColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            __ctrl.HeaderText = "是否完成";
            this.__BuildControl__control30(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds seven columns in this fixed order, so a row's cell 0 holds the ID, 1 the linked
        /// name, 2 the lead, 3 the start time, 4 the end time, 5 the count and 6 the drop-down.
        /// Code that reads cells by index depends on this order.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.WebControls.DataGridColumnCollection __ctrl) {


            System.Web.UI.WebControls.BoundColumn __ctrl1 = this.__BuildControl__control11();


            __ctrl.Add(__ctrl1);


            System.Web.UI.WebControls.HyperLinkColumn __ctrl2 = this.__BuildControl__control13();


            __ctrl.Add(__ctrl2);


            System.Web.UI.WebControls.BoundColumn __ctrl3 = this.__BuildControl__control15();


            __ctrl.Add(__ctrl3);


            System.Web.UI.WebControls.BoundColumn __ctrl4 = this.__BuildControl__control17();


            __ctrl.Add(__ctrl4);


            System.Web.UI.WebControls.BoundColumn __ctrl5 = this.__BuildControl__control19();


            __ctrl.Add(__ctrl5);


            System.Web.UI.WebControls.BoundColumn __ctrl6 = this.__BuildControl__control21();


            __ctrl.Add(__ctrl6);


            System.Web.UI.WebControls.TemplateColumn __ctrl7 = this.__BuildControl__control24();


            __ctrl.Add(__ctrl7);

        }
        
        /// <summary>
        /// The built-in numeric pager is hidden. Paging is driven instead by the four link buttons
        /// below the grid, and the other pager settings only take effect if Visible is turned back
        /// on.
        /// </summary>
        private void __BuildControl__control31(System.Web.UI.WebControls.DataGridPagerStyle __ctrl) {
            __ctrl.Visible = false;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.PageButtonCount = 3;
            __ctrl.Wrap = false;
            __ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        /// <summary>
        /// The listing grid. DataKeyField "classId" makes each row's classId available through
        /// DataKeys at that row's index, so delete and other commands can find their record.
        /// AutoGenerateColumns is off, so only the seven columns defined above appear.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid __BuildControlMyDataGrid() {
            System.Web.UI.WebControls.DataGrid __ctrl;
            __ctrl = new System.Web.UI.WebControls.DataGrid();
            this.MyDataGrid = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "MyDataGrid";
            // This 10px header height is later replaced with 25px by __BuildControl__control9.
            __ctrl.HeaderStyle.Height = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(608, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(274, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DataKeyField = "classId";
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Align", "center");
            __ctrl.CellPadding = 3;
            // Paging is on, so the grid shows only its current page of the bound data. The page
            // index is changed by the custom pager buttons.
            __ctrl.AllowPaging = true;
            __ctrl.AutoGenerateColumns = false;
            __ctrl.HeaderStyle.CssClass = "title";
            __ctrl.ItemStyle.CssClass = "tdbg";
            // The style helpers run in this order, and settings applied later win. The header's
            // 25px height therefore comes from the last one.
            this.__BuildControl__control5(__ctrl.FooterStyle);
            this.__BuildControl__control6(__ctrl.SelectedItemStyle);
            this.__BuildControl__control7(__ctrl.EditItemStyle);
            this.__BuildControl__control8(__ctrl.ItemStyle);
            this.__BuildControl__control9(__ctrl.HeaderStyle);
            this.__BuildControl__control10(__ctrl.Columns);
            this.__BuildControl__control31(__ctrl.PagerStyle);
            // Cancel and delete commands from rows, and the per-row data binding, are handled in
            // the base class. The item-bound handler runs once per item as the grid is bound.
            __ctrl.CancelCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_CancelCommand);
            __ctrl.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.MyDataGrid_DeleteCommand);
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.MyDataGrid_ItemDataBound);
            return __ctrl;
        }
        
        /// <summary>
        /// "First page" button. The four pager buttons all share PagerButtonClick, which can tell
        /// them apart by CommandArgument: "first", "prev", "next" or "last".
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnFirst() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnFirst = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnFirst";
            __ctrl.CommandArgument = "first";
            __ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The button text comes from a literal child, with "||" as a visual separator from the
            // next button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("首页||"));
            __ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return __ctrl;
        }
        
        /// <summary>
        /// "Previous page" button, with CommandArgument "prev".
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton2";
            __ctrl.CommandArgument = "prev";
            __ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("前页||"));
            __ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return __ctrl;
        }
        
        /// <summary>
        /// "Next page" button, with CommandArgument "next".
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton1";
            __ctrl.CommandArgument = "next";
            __ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下页||"));
            __ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return __ctrl;
        }
        
        /// <summary>
        /// "Last page" button, with CommandArgument "last". It is the final button, so it has no
        /// separator.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LinkButton3";
            __ctrl.CommandArgument = "last";
            __ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            __ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("尾页"));
            __ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return __ctrl;
        }
        
        /// <summary>
        /// Bold label stored in lblCurrentIndex, placed before the page-count label in the
        /// right-hand cell.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblCurrentIndex() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrentIndex = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblCurrentIndex";
            __ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Bold label stored in lblPageCount, rendered right after lblCurrentIndex.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblPageCount() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblPageCount = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblPageCount";
            __ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form that holds the add fields, the grid and the pager row. The order
        /// of the calls below is the order of the rendered HTML.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlmyForm() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.myForm = __ctrl;
            __ctrl.ID = "myForm";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<DIV align=\"center\">"));
            System.Web.UI.WebControls.Label myLabel = this.__BuildControlmyLabel();
            __parser.AddParsedSubObject(myLabel);
            // Adds a block of markup from the string resource, chosen by offset and length.
            // Changing the resource requires these arguments to match it.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1349, 518, false));
            System.Web.UI.WebControls.TextBox Classname = this.__BuildControlClassname();
            __parser.AddParsedSubObject(Classname);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2 = this.__BuildControlRequiredFieldValidator2();
            __parser.AddParsedSubObject(RequiredFieldValidator2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2 = this.__BuildControlRegularExpressionValidator2();
            __parser.AddParsedSubObject(RegularExpressionValidator2);
            // Closes the name row and opens the topic lead row. Its label is the Chinese for topic
            // lead.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n\t\t\t\t\t\t\t<tr height=\"24\"><td align=\"right\">课题负责人：</td><td>\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox Pwriter = this.__BuildControlPwriter();
            __parser.AddParsedSubObject(Pwriter);
            System.Web.UI.WebControls.RequiredFieldValidator Requiredfieldvalidator1 = this.__BuildControlRequiredfieldvalidator1();
            __parser.AddParsedSubObject(Requiredfieldvalidator1);
            System.Web.UI.WebControls.RegularExpressionValidator Regularexpressionvalidator1 = this.__BuildControlRegularexpressionvalidator1();
            __parser.AddParsedSubObject(Regularexpressionvalidator1);
            // Opens the completion-status row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n\t\t\t\t\t\t\t<tr height=\"24\"><td align=\"right\">是否完成：</td><td>\r\n                                "));
            System.Web.UI.WebControls.DropDownList ddlState = this.__BuildControlddlState();
            __parser.AddParsedSubObject(ddlState);
            // Adds a red "required" note after the status list, then opens the start-time row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<FONT face=\"宋体\"><FONT color=\"#ff0000\">&nbsp;&nbsp;&nbsp;<FONT color=\"#ff0000\">必选</FONT></FONT></FONT></td></tr>\r\n\t\t\t\t\t\t\t<tr height=\"24\"><td align=\"right\">\r\n                             开始时间：\r\n                                </td><td>"));
            System.Web.UI.WebControls.TextBox startime = this.__BuildControlstartime();
            __parser.AddParsedSubObject(startime);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n\t\t\t\t\t\t\t<tr height=\"24\"><td align=\"right\">\r\n                                结束时间：\r\n                                </td><td>"));
            System.Web.UI.WebControls.TextBox finishtime = this.__BuildControlfinishtime();
            __parser.AddParsedSubObject(finishtime);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n                          <tr height=\"24\"><td colspan=\"2\" align=\"center\">\r\n                                "));
            System.Web.UI.WebControls.Button Submit = this.__BuildControlSubmit();
            __parser.AddParsedSubObject(Submit);
            // Adds a second resource-based block between the Submit button and the grid. It is
            // also chosen by offset and length.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1867, 274, false));
            System.Web.UI.WebControls.DataGrid MyDataGrid = this.__BuildControlMyDataGrid();
            __parser.AddParsedSubObject(MyDataGrid);
            // Closes the grid area and starts the 610px table that holds the pager buttons and
            // page labels.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</DIV>\r\n\t\t\t<DIV align=\"center\">\r\n\t\t\t\t<table width=\"610\" align=\"center\">\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td width=\"341\">\r\n\t\t\t\t\t\t\t<DIV align=\"center\">"));
            System.Web.UI.WebControls.LinkButton btnFirst = this.__BuildControlbtnFirst();
            __parser.AddParsedSubObject(btnFirst);
            System.Web.UI.WebControls.LinkButton LinkButton2 = this.__BuildControlLinkButton2();
            __parser.AddParsedSubObject(LinkButton2);
            System.Web.UI.WebControls.LinkButton LinkButton1 = this.__BuildControlLinkButton1();
            __parser.AddParsedSubObject(LinkButton1);
            System.Web.UI.WebControls.LinkButton LinkButton3 = this.__BuildControlLinkButton3();
            __parser.AddParsedSubObject(LinkButton3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</DIV>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td width=\"239\">\r\n\t\t\t\t\t\t\t<DIV align=\"right\">"));
            System.Web.UI.WebControls.Label lblCurrentIndex = this.__BuildControllblCurrentIndex();
            __parser.AddParsedSubObject(lblCurrentIndex);
            System.Web.UI.WebControls.Label lblPageCount = this.__BuildControllblPageCount();
            __parser.AddParsedSubObject(lblPageCount);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</DIV>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t</table>\r\n\t\t\t</DIV>\r\n\t\t"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole page. It adds the head markup, the form and the closing markup as
        /// children of this page, in that order.
        /// </summary>
        private void __BuildControlTree(admin_admin_class_aspx __ctrl) {
            // Runs before any control is created, so culture-dependent setup happens ahead of the
            // tree.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The head declares gb2312 encoding and links ../style.css, which defines the title,
            // tdbg, border and DropDownList classes used above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<HTML>\r\n\t<HEAD>\r\n\t\t<META http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\">\r\n\t\t<LINK href=\"../style.css\" type=\"text/css\" rel=\"stylesheet\">\r\n\t</HEAD>\r\n\t<body>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlForm myForm = this.__BuildControlmyForm();
            __parser.AddParsedSubObject(myForm);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Set-up order matters: the string resource must be set before the tree is built, because
        /// the resource-based literals read from it, and the dependencies are added after the tree.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_admin_class_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_admin_class_aspx.__fileDependencies);
            // Turns on request validation for this page. Form, query string and cookie values are
            // then checked for markup-like input when they are read, and the request fails if such
            // input is found.
            Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. Nothing is computed from instance state.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1499929067;
        }
        
        /// <summary>
        /// Delegates to Page.ProcessRequest, which runs the full page lifecycle, including
        /// FrameworkInitialize and the event handlers, for this request.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
