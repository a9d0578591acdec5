/*
 * Builds the server-side control tree for an admin page that lists articles in a grid, with a
 * keyword search row above the grid and first/previous/next/last paging links below it. The
 * constructor fills two static fields once, the string resource and the file dependency list.
 * FrameworkInitialize then applies that shared state to each page instance and calls
 * __BuildControlTree, which nests the label and the form. The form builder creates the search
 * controls, the grid with its six columns, and the pager links and labels. The handlers named
 * here, LinkButton1_Click and PagerButtonClick, come from the base class
 * WebNews.admin.admin_check, along with the control fields assigned below.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_check_aspx : WebNews.admin.admin_check, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance once it has filled the two static fields below, so later
        /// instances skip that work and reuse the cached values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by every instance of the page; FrameworkInitialize passes it to
        /// SetStringResourcePointer with offset 0 on each request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two paths listed in the constructor, built once and added to every
        /// request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public admin_admin_check_aspx() {
            string[] dependencies;
            // The virtual path is assigned on every instance, before the static guard, because
            // each page object needs its own value even when the shared state is already cached.
            this.AppRelativeVirtualPath = "~/admin/admin_check.aspx";
            if ((admin_admin_check_aspx.@__initialized == false)) {
                admin_admin_check_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/admin_check.aspx";
                dependencies[1] = "~/admin/admin_check.aspx.cs";
                admin_admin_check_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_admin_check_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on every construction, outside the
            // one-time guard, so it applies to each request that this page serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the full-width label above the form. The control is stored in the inherited
        /// myLabel field before any property is set, so code in the base class refers to this exact
        /// instance.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControlmyLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.myLabel = @__ctrl;
            // ApplyStyleSheetSkin runs before the ID and width are set. Any stylesheet-theme skin
            // values are therefore applied first, and the explicit properties written afterwards
            // override them; every builder below keeps the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "myLabel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// The search text box. Its ID "keyword" must match ControlToValidate in
        /// RequiredFieldValidator1, which finds the box by that string.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControlkeyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "keyword";
            return @__ctrl;
        }
        
        /// <summary>
        /// First search option. It is marked Selected, so a freshly loaded page shows this choice
        /// in the drop-down. Value and Text are identical, so the posted value is the same string
        /// that is displayed.
        /// </summary>
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "标题";
            @__ctrl.Selected = true;
            @__ctrl.Text = "标题";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "内容";
            @__ctrl.Text = "内容";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two options in display order: the selected default first, then the alternative.
        /// </summary>
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Drop-down placed next to the keyword box. Its items come from __BuildControl__control2,
        /// and the selected item is posted back with the form.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlsearch() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.search = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "search";
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link. It belongs to validation group "search", so a click runs only
        /// RequiredFieldValidator1, and LinkButton1_Click runs only after the keyword box has
        /// passed that check.
        /// </summary>
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Underline = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The parsed literal becomes the link's only child, which makes it the visible link
            // text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("搜\u3000索"));
            @__ctrl.ValidationGroup = "search";
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Blocks the search postback while keyword is empty. The pager links use the default,
        /// empty validation group, so an empty keyword does not stop paging.
        /// </summary>
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "keyword";
            @__ctrl.ErrorMessage = "＊请输入搜索内容！";
            @__ctrl.ValidationGroup = "search";
            return @__ctrl;
        }
        
        /// <summary>
        /// Applied only to a row that is in edit mode: centred horizontally and vertically.
        /// </summary>
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Second style pass on ItemStyle. It repeats the CssClass "tdbg" already set in
        /// __BuildControlMyDataGrid and adds left and middle alignment for data rows.
        /// </summary>
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "tdbg";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Header row style: centred, with the "title" class, matching the HeaderStyle.CssClass set
        /// earlier.
        /// </summary>
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "title";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// A DataBoundLiteralControl(3, 2) holds three static strings and two bound strings,
        /// rendered interleaved: static 0, bound 0, static 1, bound 1, static 2. For a row with
        /// articleid 42 and title "News", the output is the image and an anchor whose href ends in
        /// articleid=42, then '&gt;, then News, then the trailing whitespace.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
							<img src=""../pic/canedit.gif"" align=""absMiddle""> <a href='admin_articleEdit.aspx?articleid=");
            @__ctrl.SetStaticString(1, @"'>
								");
            @__ctrl.SetStaticString(2, @"
						");
            // The handler fills the two bound slots when the grid row containing this literal is
            // data bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gets the current row through BindingContainer, which is the DataGridItem created for
        /// that row. Its DataItem must expose the articleid and title fields, or DataBinder.Eval
        /// throws. A null result from Eval becomes an empty string through Convert.ToString.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DataGridItem Container;
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "articleid"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "title"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body. It runs once for each grid item and adds a new literal each time, so
        /// every row binds its own copy.
        /// </summary>
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// First column. It is a template so the title can be wrapped in an edit link instead of
        /// being shown as plain text.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateColumn @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.HeaderText = "文章标题(点击修改)";
            return @__ctrl;
        }
        
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Shows the classname field as plain text, centred by __BuildControl__control13.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "classname";
            @__ctrl.HeaderText = "所属分类";
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// No DataFormatString is set, so the dateandtime value is rendered through its default
        /// string conversion.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "dateandtime";
            @__ctrl.HeaderText = "发布时间";
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Shows the username field, centred by __BuildControl__control17.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "username";
            @__ctrl.HeaderText = "发布管理员";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// "Delete" is the DataGrid's built-in delete command name, so a click raises DeleteCommand
        /// as well as ItemCommand. The row's articleid can then be read from DataKeys using the
        /// item index.
        /// </summary>
        private global::System.Web.UI.WebControls.ButtonColumn @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.Text = "删除";
            @__ctrl.CommandName = "Delete";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// "pass" is not a built-in command name, so a click raises only ItemCommand, and a handler
        /// has to compare CommandName with "pass" to recognise it.
        /// </summary>
        private global::System.Web.UI.WebControls.ButtonColumn @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.Text = "通过";
            @__ctrl.HeaderText = "审核";
            @__ctrl.CommandName = "pass";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The order of these calls is the left-to-right column order on screen.
        /// AutoGenerateColumns is false, so these six are the only columns rendered.
        /// </summary>
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ButtonColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ButtonColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// The grid's own pager row is hidden; the four LinkButtons built below take its place. The
        /// next and previous texts are set here but do not render while Visible is false.
        /// </summary>
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.Visible = false;
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PrevPageText = "上一页";
        }
        
        /// <summary>
        /// Builds the article grid and applies its styles in this order: EditItemStyle, ItemStyle,
        /// HeaderStyle, then the columns, then the pager style.
        /// </summary>
        private global::System.Web.UI.WebControls.DataGrid @__BuildControlMyDataGrid() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            this.MyDataGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MyDataGrid";
            // With paging on, only the rows of CurrentPageIndex are rendered from the bound
            // source. No PageSize is set here, so the default of 10 rows per page applies.
            @__ctrl.AllowPaging = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(750D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Align", "center");
            @__ctrl.CellPadding = 3;
            @__ctrl.AutoGenerateColumns = false;
            // DataKeys stores each row's articleid, indexed the same way as Items, so command
            // handlers can get the key without showing it in a column.
            @__ctrl.DataKeyField = "articleid";
            @__ctrl.CssClass = "border";
            @__ctrl.HeaderStyle.CssClass = "title";
            @__ctrl.ItemStyle.CssClass = "tdbg";
            this.@__BuildControl__control5(@__ctrl.EditItemStyle);
            this.@__BuildControl__control6(@__ctrl.ItemStyle);
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            this.@__BuildControl__control8(@__ctrl.Columns);
            this.@__BuildControl__control22(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// First pager link. All four links share PagerButtonClick and differ only in
        /// CommandArgument (first, prev, next, last), which the handler can read by casting the
        /// sender to LinkButton.
        /// </summary>
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnFirst() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnFirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            @__ctrl.Font.Bold = true;
            @__ctrl.CommandArgument = "first";
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("首页||"));
            @__ctrl.Click += new global::System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.Font.Bold = true;
            @__ctrl.CommandArgument = "prev";
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("前页||"));
            @__ctrl.Click += new global::System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the other pager links except for an extra XSmall font size; its CommandArgument
        /// is "next".
        /// </summary>
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkbutton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.Linkbutton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Linkbutton3";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Font.Bold = true;
            @__ctrl.CommandArgument = "next";
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下页||"));
            @__ctrl.Click += new global::System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkbutton4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.Linkbutton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Linkbutton4";
            @__ctrl.Font.Bold = true;
            @__ctrl.CommandArgument = "last";
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("尾页"));
            @__ctrl.Click += new global::System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// No text is set here, so this label renders empty unless Text is assigned later in the
        /// page lifecycle; the same holds for lblPageCount.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblCurrentIndex() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCurrentIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCurrentIndex";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblPageCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPageCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPageCount";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the children in render order, with literal strings supplying the surrounding HTML,
        /// so moving a builder call moves that control in the output. The form posts back the
        /// keyword, the drop-down selection and the view state.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyForm() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.myForm = @__ctrl;
            @__ctrl.ID = "myForm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("method", "post");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the centred search row that holds the text box, drop-down, search link and
            // validator.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div align=\"center\">文章搜索：&nbsp;\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlkeyword();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlsearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</BUTTON></div>\r\n\t\t\t<br>\r\n\t\t\t"));
            // The grid sits between the search row and the pager table.
            global::System.Web.UI.WebControls.DataGrid @__ctrl5;
            @__ctrl5 = this.@__BuildControlMyDataGrid();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Opens a two-cell table: the pager links go in the left cell and the index and count
            // labels in the right cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table width=\"610\" align=\"center\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td width=\"341\">\r\n\t\t\t\t\t\t<div align=\"left\">"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnFirst();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlLinkbutton3();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.LinkButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlLinkbutton4();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td width=\"239\">\r\n\t\t\t\t\t\t<div align=\"right\">"));
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblCurrentIndex();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblPageCount();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture first so the culture is in place before any child control is
        /// built. It then adds the head markup, the label, the form and the closing tags as the
        /// page's children.
        /// </summary>
        private void @__BuildControlTree(admin_admin_check_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<HTML>\r\n\t<HEAD>\r\n\t\t<META http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\">\r\n\t" +
                        "\t<LINK href=\"../style.css\" type=\"text/css\" rel=\"stylesheet\">\r\n\t</HEAD>\r\n\t<b" +
                        "ody>\r\n\t\t<div align=\"center\">"));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlmyLabel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlmyForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Runs the base setup first, then points the string resource at the cached static value,
        /// builds the control tree, and registers the cached file dependencies. Request validation
        /// is switched on last.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_admin_check_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_admin_check_aspx.@__fileDependencies);
            // Switches on request validation, so later reads of Form, QueryString or Cookies throw
            // HttpRequestValidationException when they contain markup-like input such as
            // "<script".
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant; the value does not depend on the instance.
        /// </summary>
        public override int GetTypeHashCode() {
            return 223660531;
        }
        
        /// <summary>
        /// Passes the request to Page.ProcessRequest, which runs the page lifecycle. That includes
        /// FrameworkInitialize, the postback events such as LinkButton1_Click and PagerButtonClick,
        /// and rendering.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
