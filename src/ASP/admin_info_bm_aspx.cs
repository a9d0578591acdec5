/*
 * Builds and serves an admin page that lists course registration records in a paged grid, with a
 * three-field form and add and edit buttons below it. The constructor fills three static fields
 * once per process, and later instances reuse them. FrameworkInitialize then builds the whole
 * control tree from the top down. The tree builder adds page markup and the form. The form builder
 * creates the grid, labels, text boxes and buttons in document order, and the grid builder hands
 * its styles and column list to small helper methods. Each builder stores its control in the field
 * of the same name on person.admin.Info_Bm, and that class also supplies the click handlers the
 * buttons are wired to.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System;
    
    
    /// <summary>
    /// Page type served for ~/admin/Info_Bm.aspx. It inherits the page logic and control fields
    /// from person.admin.Info_Bm and adds only control construction and request entry.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_info_bm_aspx : global::person.admin.Info_Bm, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor call, so the string resource and dependency list
        /// are loaded once and shared by every later instance of the page.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// String resource read by the first instance. FrameworkInitialize passes it to
        /// SetStringResourcePointer before any literal markup is added to the tree.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped form of the two dependency paths listed in the constructor. FrameworkInitialize
        /// attaches it to each instance so the page is tied to its markup file and its base class
        /// source.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request's page instance. It sets the app-relative path on every call, but
        /// does the one-time static setup only while __initialized is still false.
        /// </summary>
        public admin_info_bm_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/Info_Bm.aspx";
            // Only the first instance reads the resource and wraps the dependencies. Each later
            // instance skips this block and uses the stored statics.
            if ((ASP.admin_info_bm_aspx.@__initialized == false)) {
                ASP.admin_info_bm_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two dependencies, the markup file and its code file. A change to either
                // one is what this dependency list reports.
                dependencies = new string [2];
                dependencies[0] = "~/admin/Info_Bm.aspx";
                dependencies[1] = "~/admin/Info_Bm.aspx.cs";
                ASP.admin_info_bm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are assigned, so a constructor that
                // reads it as true finds them filled.
                ASP.admin_info_bm_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set again on each instance. 30000000 seconds is
            // about 347 days (30000000 / 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Styles the grid footer, which __BuildControlDataGrid1 passes in as FooterStyle. It sets
        /// only foreground and background colours, as red, green and blue components.
        /// </summary>
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 41 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            
            #line default
            #line hidden
            
            #line 41 "/info/admin/Info_Bm.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the selected row, which the grid builder passes in as SelectedItemStyle. It makes
        /// the text bold and sets the two colours.
        /// </summary>
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 40 "/info/admin/Info_Bm.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 40 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(51)), ((int)(153)));
            
            #line default
            #line hidden
            
            #line 40 "/info/admin/Info_Bm.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles ordinary data rows through ItemStyle. The background is the named colour White,
        /// and the foreground uses the same components as the footer and pager (51, 0, 153).
        /// </summary>
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 39 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            
            #line default
            #line hidden
            
            #line 39 "/info/admin/Info_Bm.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the header row through HeaderStyle. It sets bold text and colours, then clears
        /// italic, overline, strikeout and underline explicitly.
        /// </summary>
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 37 "/info/admin/Info_Bm.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 37 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            
            #line default
            #line hidden
            
            #line 37 "/info/admin/Info_Bm.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            
            #line default
            #line hidden
            
            #line 37 "/info/admin/Info_Bm.aspx"
            // The four false font flags are stored on the style, so the header keeps these values
            // even when a theme skin applied earlier in the grid builder sets them.
            @__ctrl.Font.Italic = false;
            
            #line default
            #line hidden
            
            #line 37 "/info/admin/Info_Bm.aspx"
            @__ctrl.Font.Overline = false;
            
            #line default
            #line hidden
            
            #line 37 "/info/admin/Info_Bm.aspx"
            @__ctrl.Font.Strikeout = false;
            
            #line default
            #line hidden
            
            #line 37 "/info/admin/Info_Bm.aspx"
            @__ctrl.Font.Underline = false;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First grid column. Its text comes from the data field 名称 and its header is 课程名称 (course
        /// name). No URL field or format is set, so only the text part is bound from the row.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            
            #line 46 "/info/admin/Info_Bm.aspx"
            // The data source must expose a column with exactly this name, or binding fails when
            // the grid is data-bound.
            @__ctrl.DataTextField = "名称";
            
            #line default
            #line hidden
            
            #line 46 "/info/admin/Info_Bm.aspx"
            @__ctrl.HeaderText = "课程名称";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column, which shows the row's 开课时间 (course start time) value as text under a
        /// header with the same wording.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control8() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            
            #line 48 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataTextField = "开课时间";
            
            #line default
            #line hidden
            
            #line 48 "/info/admin/Info_Bm.aspx"
            @__ctrl.HeaderText = "开课时间";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third column, which shows the 授课教师 (teacher) value under a header with the same wording.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control9() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            
            #line 50 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataTextField = "授课教师";
            
            #line default
            #line hidden
            
            #line 50 "/info/admin/Info_Bm.aspx"
            @__ctrl.HeaderText = "授课教师";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth column, headed 状态 (status). Its text is the row's "ac" field, and its link
        /// carries the row id. For a row with id 42, the link is "?tjid=42".
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control10() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            
            #line 52 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            
            #line default
            #line hidden
            
            #line 52 "/info/admin/Info_Bm.aspx"
            // The format string starts with "?", so the link is relative and points back to the
            // current page with only this query string.
            @__ctrl.DataNavigateUrlFormatString = "?tjid={0}";
            
            #line default
            #line hidden
            
            #line 52 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataTextField = "ac";
            
            #line default
            #line hidden
            
            #line 52 "/info/admin/Info_Bm.aspx"
            @__ctrl.HeaderText = "状态";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth column, with fixed link text 编辑 (edit). It links to "?EditID=" plus the row id, so
        /// row 42 gives "?EditID=42".
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control11() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            
            #line 53 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            
            #line default
            #line hidden
            
            #line 53 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataNavigateUrlFormatString = "?EditID={0}";
            
            #line default
            #line hidden
            
            #line 53 "/info/admin/Info_Bm.aspx"
            @__ctrl.HeaderText = "编辑";
            
            #line default
            #line hidden
            
            #line 53 "/info/admin/Info_Bm.aspx"
            @__ctrl.Text = "编辑";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth column, with fixed link text 删除 (delete). It links to "?Id=" plus the row id, so
        /// row 42 gives "?Id=42". The three link columns differ only in which query key carries the
        /// id.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control12() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            
            #line 54 "/info/admin/Info_Bm.aspx"
            @__ctrl.Text = "删除";
            
            #line default
            #line hidden
            
            #line 54 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataNavigateUrlField = "id";
            
            #line default
            #line hidden
            
            #line 54 "/info/admin/Info_Bm.aspx"
            @__ctrl.DataNavigateUrlFormatString = "?Id={0}";
            
            #line default
            #line hidden
            
            #line 54 "/info/admin/Info_Bm.aspx"
            @__ctrl.HeaderText = "删除";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection. Add order sets the left-to-right display order and
        /// the index of each column: course name 0, start time 1, teacher 2, status 3, edit 4,
        /// delete 5. Code that reaches a column by index relies on this order.
        /// </summary>
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            
            #line 45 "/info/admin/Info_Bm.aspx"
            // Each column is built by its own helper and added right away, so the collection grows
            // in the same order as the markup.
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl1 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 45 "/info/admin/Info_Bm.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 47 "/info/admin/Info_Bm.aspx"
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl2 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 47 "/info/admin/Info_Bm.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 49 "/info/admin/Info_Bm.aspx"
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl3 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 49 "/info/admin/Info_Bm.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 51 "/info/admin/Info_Bm.aspx"
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl4 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 51 "/info/admin/Info_Bm.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 53 "/info/admin/Info_Bm.aspx"
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl5 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 53 "/info/admin/Info_Bm.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 54 "/info/admin/Info_Bm.aspx"
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl6 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 54 "/info/admin/Info_Bm.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the pager row. It centres the pager, uses the footer's colours and selects
        /// numbered page links instead of next and previous links.
        /// </summary>
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            
            #line 57 "/info/admin/Info_Bm.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 57 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            
            #line default
            #line hidden
            
            #line 57 "/info/admin/Info_Bm.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            
            #line default
            #line hidden
            
            #line 57 "/info/admin/Info_Bm.aspx"
            // NumericPages renders one link per page number. The pager only appears because the
            // grid builder sets AllowPaging to true.
            @__ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the results grid and stores it in DataGrid1 before setting any property, then
        /// sets layout, colours and paging and applies the style and column helpers.
        /// </summary>
        private global::System.Web.UI.WebControls.DataGrid @__BuildControlDataGrid1() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            this.DataGrid1 = @__ctrl;
            // The theme skin is applied before the explicit settings below, so each property set
            // afterwards replaces the skin's value for it.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 34 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "DataGrid1";
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            // A fixed width of 662 pixels, inside the 700-pixel table that the form markup opens
            // around the grid.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(662, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(153)), ((int)(102)));
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            @__ctrl.CellPadding = 7;
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            // With automatic columns off, the grid shows only the six columns added by
            // __BuildControl__control6, whatever other fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            // Paging splits the bound rows into pages. Page size is not set here, so it stays at
            // the DataGrid default unless other code changes it.
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            // The four style helpers receive the grid's own style objects and change them in
            // place. None of them returns or replaces a style.
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            this.@__BuildControl__control3(@__ctrl.SelectedItemStyle);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            this.@__BuildControl__control5(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            // Columns are filled here, after the styles and before the pager style. The order of
            // these helper calls does not change rendering, because each one touches a separate
            // property.
            this.@__BuildControl__control6(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 34 "/info/admin/Info_Bm.aspx"
            this.@__BuildControl__control13(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the empty-result message label. It starts hidden, so it shows only if code sets
        /// Visible to true.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_noResult() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_noResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 58 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "lbl_noResult";
            
            #line default
            #line hidden
            
            #line 58 "/info/admin/Info_Bm.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 58 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // On a Label, a literal child becomes its Text, so the label holds 没有任何记录 ("no records
            // at all").
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("没有任何记录"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the count label. It sits between the literals 共有 and 条课程报名记录, so the page reads
        /// "total N course registration records".
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_count() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 63 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "lbl_count";
            
            #line default
            #line hidden
            
            #line 63 "/info/admin/Info_Bm.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The text starts as "0", so the count reads zero until code assigns a real number to
            // lbl_count.Text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("0"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Input for the course name, rendered next to the 开课名称 label. The three text boxes share
        /// the 327-pixel width.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 68 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "txtTitle";
            
            #line default
            #line hidden
            
            #line 68 "/info/admin/Info_Bm.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(327, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Although named txtRate, this box sits next to the 开课时间 (start time) label in the form.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 77 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "txtRate";
            
            #line default
            #line hidden
            
            #line 77 "/info/admin/Info_Bm.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(327, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Input for the teacher, rendered next to the 授课教师 label and after a leading non-breaking
        /// space.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTeacher() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTeacher = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 86 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "txtTeacher";
            
            #line default
            #line hidden
            
            #line 86 "/info/admin/Info_Bm.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(327, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the visible 增加 (add) button. Its Click is wired to AddButton_Click, so a
        /// postback from it runs that handler during event handling.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlAddButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.AddButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 106 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "AddButton";
            
            #line default
            #line hidden
            
            #line 106 "/info/admin/Info_Bm.aspx"
            @__ctrl.Text = "增加";
            
            #line default
            #line hidden
            
            #line 106 "/info/admin/Info_Bm.aspx"
            // The handler is attached while the tree is built, so it is already in place when
            // postback events are raised later in the request.
            @__ctrl.Click += new System.EventHandler(this.AddButton_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 编辑 (edit) button, wired to EditButton_Click. It starts hidden, and a hidden
        /// control is neither rendered nor able to raise its Click. Code must set Visible to true
        /// first.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlEditButton() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.EditButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            
            #line 107 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "EditButton";
            
            #line default
            #line hidden
            
            #line 107 "/info/admin/Info_Bm.aspx"
            @__ctrl.Text = "编辑";
            
            #line default
            #line hidden
            
            #line 107 "/info/admin/Info_Bm.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 107 "/info/admin/Info_Bm.aspx"
            @__ctrl.Click += new System.EventHandler(this.EditButton_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server form and fills it with alternating literal markup and controls. The
        /// AddParsedSubObject order below is exactly the order in which they render.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            
            #line 25 "/info/admin/Info_Bm.aspx"
            @__ctrl.ID = "Form1";
            
            #line default
            #line hidden
            
            #line 25 "/info/admin/Info_Bm.aspx"
            // Posting the form sends the text box values and the button that was clicked back to
            // the same page.
            @__ctrl.Method = "post";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the 700-pixel layout table, with a title row showing the 信息管理->课程报名
            // (information management → course registration) breadcrumb, then opens the cell that
            // holds the grid.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table   border=0 cellpadding=0 cellspacing=0 width=\"700\">\r\n        <tr>\r\n          <td" +
                        " width=\"25\"><img height=\"31\" src=\"images/admin/rb_center_biaoti_leftdian.gif\" width" +
                        "=\"17\"></td>\r\n          <td width=\"653\">\r\n              <font face=\"宋体\"><span st" +
                        "yle=\"font-size: 9pt\">&nbsp;&nbsp;&nbsp;&nbsp;<strong>信息管理->课程报名</strong></span></f" +
                        "ont></td>\r\n        </tr>\r\n        <tr>\r\n\t\t<td colspan=\"2\">\r\n"));
            // The grid and the empty-result label share one table cell. The label follows the
            // grid, so it appears beneath it when it is made visible.
            global::System.Web.UI.WebControls.DataGrid @__ctrl1 = this.@__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_noResult();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                 " +
                        "   <font face=\"宋体\">共有\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbl_count();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the count text, then opens the inner table that lays out each text box next
            // to its caption.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("条课程报名记录</font></td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"ce" +
                        "nter\">&nbsp;</td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r" +
                        "\n                    <table cellSpacing=\"1\" cellPadding=\"4\" width=\"100%\" align" +
                        "=\"center\" border=\"0\">\r\n                        <tr>\r\n                          " +
                        "  <td nowrap style=\"width: 80px\">开课名称</td>\r\n                            <td" +
                        " width=\"26\" align=\"left\" nowrap style=\"width: 467px\">\r\n                          " +
                        "      "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                 " +
                        "         <td nowrap style=\"width: 80px; height: 26px;\"> 开课时间</td>\r\n        " +
                        "                  <td align=\"left\" nowrap style=\"width: 467px; height: 26px" +
                        ";\">"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtRate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                 " +
                        "         <td nowrap style=\"width: 80px; height: 21px;\">&nbsp;授课教师</td>\r" +
                        "\n                          <td align=\"left\" nowrap style=\"width: 467px; height" +
                        ": 21px;\">&nbsp;"));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtTeacher();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the inner table before the buttons, so both buttons render below the input
            // fields.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                  </table>\r\n                  "));
            global::System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlAddButton();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Only whitespace separates the two buttons, so when both are visible they sit side by
            // side.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlEditButton();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n      </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level children: the opening html, head and title markup, the
        /// server form, then the closing body and html tags.
        /// </summary>
        private void @__BuildControlTree(ASP.admin_info_bm_aspx @__ctrl) {
            // Culture is set first, so any culture-dependent work during construction of the tree
            // already sees the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page title reads 信息管理 -> 课程报名情况 (information management → course registration
            // status).
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head>\r\n\t<title>信息管理 -> 课程" +
                        "报名情况</title>\r\n</head>\r\n<body>\r\n\r\n\t"));
            // The form is the only server control at the top level. Every interactive control is
            // nested inside it.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Called once per request by the page framework before the lifecycle events. Its order
        /// matters: the string resource pointer must be set before tree building adds literals, and
        /// dependencies and input validation come after the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_info_bm_aspx.@__stringResource, 0);
            // The page instance passes itself, so top-level literals and the form become direct
            // children of the page.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_info_bm_aspx.@__fileDependencies);
            // Turns on request validation for this request. Later reads of form, query string or
            // cookie values that contain markup-like content throw HttpRequestValidationException
            // instead of returning the value.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The page framework uses the type hash when it
        /// builds and checks view state, so postbacks to this page rely on it staying stable.
        /// </summary>
        public override int GetTypeHashCode() {
            return 207872310;
        }
        
        /// <summary>
        /// Request entry point. It passes straight to the base Page, which calls
        /// FrameworkInitialize and then runs the load, postback event and render stages.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
