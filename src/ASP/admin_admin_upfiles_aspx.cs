/*
 * Builds the control tree of the uploaded-file administration page on top of FileManagerPage: a
 * full-width label, then a form holding a 750-pixel DataGrid of files and a row of paging links
 * with two index labels. The constructor fills shared static state once per class and sets the
 * request timeout on every instance. FrameworkInitialize then builds the tree, attaches file
 * dependencies and turns on request validation. Each grid row renders a link to the file under
 * ../upfiles, its time and lasttime fields, and a Delete button keyed by filename. The four paging
 * links all raise PagerButtonClick and differ only by CommandArgument and label.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.MobileControls.Adapters;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_upfiles_aspx : global::WebNews.admin.FileManagerPage, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first construction, so the string resource and file dependencies below are
        /// read only once and then shared by every later instance of this page class.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page text resource read by the first instance; FrameworkInitialize hands it to every
        /// instance through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list on both the markup file and its code file, so an edit to either
        /// one invalidates the compiled page; it is attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public admin_admin_upfiles_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/admin_upfiles.aspx";
            // Only the first instance pays for reading the resource and wrapping the dependencies;
            // both static fields are written before __initialized is set to true.
            if ((global::ASP.admin_admin_upfiles_aspx.@__initialized == false)) {
                global::ASP.admin_admin_upfiles_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/admin_upfiles.aspx";
                dependencies[1] = "~/admin/admin_upfiles.aspx.cs";
                global::ASP.admin_admin_upfiles_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_admin_upfiles_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the once-only block, so each request to this
            // page gets this ScriptTimeout, which is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the full-width label at the top of the page and stores it in the myLabel field
        /// before returning it, so page code reaches the control through that field.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlmyLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.myLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "myLabel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Centered, middle-aligned style applied to the grid's EditItemStyle.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Style for data rows; it sets CssClass to tdbg again after __BuildControlMyDataGrid
        /// already did, so the value stays tdbg.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "tdbg";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Header style; it repeats the title CssClass already set in __BuildControlMyDataGrid and
        /// adds centered, middle alignment.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "title";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Cell content of the file-name column: three fixed strings interleaved with two bound
        /// slots, rendered as static 0, slot 0, static 1, slot 1, static 2. For a row whose
        /// filename is a.jpg, the output is an anchor whose href is ../upfiles/a.jpg and whose text
        /// is a.jpg, so the href is resolved relative to the admin folder.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t<a href=\'../upfiles/");
            @__ctrl.SetStaticString(1, "\'>\r\n\t\t\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(2, "\r\n\t\t\t\t\t\t\t\t</a>\r\n\t\t\t\t\t\t\t");
            // The two slots are filled only when the grid data-binds, through
            // __DataBind__control8.
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs during DataBind for each row. The literal's BindingContainer is the DataGridItem
        /// holding the template cell, so the cast holds only while this literal stays inside the
        /// grid's item template.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.DataGridItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            // The same filename value goes into both slots: slot 0 completes the href and slot 1
            // is the visible link text. Convert.ToString turns a null value into an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "filename"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "filename"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template instantiation callback: it is called once per grid row and adds a fresh bound
        /// literal to that row's cell, so each row binds its own filename.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            // CompiledTemplateBuilder defers __BuildControl__control7 until the grid creates each
            // item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control7);
            @__ctrl.HeaderText = "文件名(点击查看)";
            return @__ctrl;
        }
        
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column that shows the time field as text, centered by __BuildControl__control10.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "time";
            @__ctrl.HeaderText = "上传时间";
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column for the lasttime field, centered by __BuildControl__control12.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "lasttime";
            @__ctrl.HeaderText = "最后访问";
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Button column with CommandName Delete. Clicking it makes the DataGrid raise its
        /// DeleteCommand event for that row, and the row's key is available from DataKeys through
        /// DataKeyField.
        /// </summary>
        private System.Web.UI.WebControls.ButtonColumn @__BuildControl__control13() {
            System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.Text = "删除";
            @__ctrl.HeaderText = "管理";
            @__ctrl.CommandName = "Delete";
            this.@__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: file link, upload time, last access, delete. Because
        /// AutoGenerateColumns is false, only these four columns render, whatever fields the data
        /// source holds.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundColumn @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ButtonColumn @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl13);
        }
        
        /// <summary>
        /// Hides the grid's built-in pager, so its text, alignment, button count and mode never
        /// show. Paging is driven by the link buttons below the grid instead.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.Visible = false;
            @__ctrl.NextPageText = "fdf";
            @__ctrl.PrevPageText = "fdf";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.PageButtonCount = 5;
            @__ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        /// <summary>
        /// Creates the file grid and stores it in MyDataGrid.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlMyDataGrid() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.MyDataGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MyDataGrid";
            @__ctrl.ItemStyle.CssClass = "tdbg";
            @__ctrl.HeaderStyle.CssClass = "title";
            @__ctrl.CssClass = "border";
            // Each row's filename is recorded in DataKeys, so a row command can look up its file
            // by ItemIndex.
            @__ctrl.DataKeyField = "filename";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Align", "center");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(750D, System.Web.UI.WebControls.UnitType.Pixel);
            // Built-in paging with custom paging off: the grid receives the whole data source and
            // shows only the slice for CurrentPageIndex. With 40 files and PageSize 15, PageCount
            // is 3 and the pages hold 15, 15 and 10 rows.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 15;
            @__ctrl.AllowCustomPaging = false;
            // These style helpers run after the CssClass assignments above, so any value they set
            // wins.
            this.@__BuildControl__control2(@__ctrl.EditItemStyle);
            this.@__BuildControl__control3(@__ctrl.ItemStyle);
            this.@__BuildControl__control4(@__ctrl.HeaderStyle);
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control15(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// First-page link. It and the prev, next and last links all share PagerButtonClick and
        /// differ only by CommandArgument (first, prev, next, last) and text.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnFirst() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnFirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            @__ctrl.CommandArgument = "first";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("首页||"));
            @__ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            @__ctrl.CommandArgument = "prev";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("前页||"));
            @__ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            @__ctrl.CommandArgument = "next";
            // Only the next link also gets an extra-small font size.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下页||"));
            @__ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            @__ctrl.CommandArgument = "last";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("尾页"));
            @__ctrl.Click += new System.EventHandler(this.PagerButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Labels for the current page index and the page count. No Text is set here, so they
        /// render empty until something is assigned through lblCurrentIndex and lblPageCount.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllblCurrentIndex() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrentIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCurrentIndex";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblPageCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPageCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPageCount";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.HotTrack;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form. The order of the AddParsedSubObject calls is the render order:
        /// grid, then a table with the four paging links in the left cell and the two labels in the
        /// right cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.myForm = @__ctrl;
            @__ctrl.ID = "myForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div align=\"right\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.DataGrid @__ctrl17;
            @__ctrl17 = this.@__BuildControlMyDataGrid();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<table width=\"610\" align=\"center\">\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td width=\"341\">\r\n\t\t\t\t\t\t\t<div align=\"left\">"));
            System.Web.UI.WebControls.LinkButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnFirst();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.LinkButton @__ctrl20;
            @__ctrl20 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.LinkButton @__ctrl21;
            @__ctrl21 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.LinkButton @__ctrl22;
            @__ctrl22 = this.@__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td width=\"239\">\r\n\t\t\t\t\t\t\t<div align=\"right\">"));
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblCurrentIndex();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControllblPageCount();
            @__parser.AddParsedSubObject(@__ctrl24);
            // This literal closes the right-aligned div opened by the form's first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t</table>\r\n\t\t\t\t</DIV> \r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree in render order: an HTML head with a gb2312 content type and
        /// ../style.css, the centered myLabel, the form, then the closing body and html tags.
        /// </summary>
        private void @__BuildControlTree(global::ASP.admin_admin_upfiles_aspx @__ctrl) {
            // Runs before any control is created, so culture settings are already in place while
            // the tree is built.
            this.InitializeCulture();
            System.Web.UI.Control @__parent1;
            @__parent1 = @__ctrl;
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("\r\n<HTML>\r\n\t<HEAD>\r\n\t\t<META http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\">\r\n\t\t<LINK href=\"../style.css\" type=\"text/css\" rel=\"stylesheet\">\r\n\t</HEAD>\r\n\t<body>\r\n\t\t<div align=\"center\">"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlmyLabel();
            @__parent1.Controls.Add(@__ctrl2);
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("</div>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl7;
            @__ctrl7 = this.@__BuildControlmyForm();
            @__parent1.Controls.Add(@__ctrl7);
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("\r\n\t\t\r\n\t\t\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The order matters: base setup runs first, the string resource pointer is set before the
        /// tree is built, dependencies are attached next, and request validation is enabled last.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_admin_upfiles_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_admin_upfiles_aspx.@__fileDependencies);
            // Turns on validation of request input, so a form or query value that ASP.NET treats
            // as dangerous raises HttpRequestValidationException when it is read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash identifying this page's control hierarchy; it is the same for every instance.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1819335947;
        }
        
        /// <summary>
        /// Delegates unchanged to the base Page request pipeline, which calls FrameworkInitialize
        /// and raises the page events.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
