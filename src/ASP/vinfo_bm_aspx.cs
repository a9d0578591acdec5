/*
 * Builds the page for ~/vInfo_Bm.aspx on top of person.admin.vInfo_Bm: a post-back form containing
 * the adrot_ascx ad control, a paged DataGrid with three hyperlink columns, a hidden no-records
 * label and a record-count label. Much of the static HTML comes from a string resource loaded once
 * into __stringResource instead of inline literals. FrameworkInitialize has to point the page at
 * that resource before __BuildControlTree runs, because CreateResourceBasedLiteralControl copies
 * slices of it by offset and length. No DataSourceID is set on the grid in this file.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.ModelBinding;
    using System.Web.Routing;
    using person;
    
    
    /// <summary>
    /// Handler for ~/vInfo_Bm.aspx; DataGrid1, lbl_noResult, lbl_count, Adrot1 and Form1 are
    /// assigned here but declared in person.admin.vInfo_Bm.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class vinfo_bm_aspx : person.admin.vInfo_Bm, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the string resource and dependency list have been stored, so later
        /// instances skip loading them.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// String resource shared by all instances; the literal slices read at offsets 5446 and
        /// 5746 come from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the page, its code file, and the ad control's markup and code file,
        /// registered on each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path, loads the shared resource and dependencies on first use, then
        /// sets the request's script timeout.
        /// </summary>
        public vinfo_bm_aspx() {
            this.AppRelativeVirtualPath = "~/vInfo_Bm.aspx";
            if ((ASP.vinfo_bm_aspx.@__initialized == false)) {
                // ReadStringResource runs only in the first instance; the others reach the same
                // object later through SetStringResourcePointer.
                ASP.vinfo_bm_aspx.@__stringResource = this.ReadStringResource();
                ASP.vinfo_bm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/vInfo_Bm.aspx",
                            "~/vInfo_Bm.aspx.cs",
                            "~/Adrot.ascx",
                            "~/Adrot.ascx.cs"});
                ASP.vinfo_bm_aspx.@__initialized = true;
            }
            // Same 30000000-second timeout as the vote page, about 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the ad control and stores it in Adrot1; it is attached to this page before its
        /// ID is set, and it becomes the first server control in Form1.
        /// </summary>
        private ASP.adrot_ascx @__BuildControlAdrot1() {
            ASP.adrot_ascx @__ctrl;
            @__ctrl = new ASP.adrot_ascx();
            Adrot1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: text RGB(51, 0, 153) on RGB(255, 255, 204).
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
        }
        
        /// <summary>
        /// Selected-item style: bold text RGB(102, 51, 153) on RGB(255, 204, 102).
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(51)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
        }
        
        /// <summary>
        /// Item style: text RGB(51, 0, 153) on white.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Header style; the explicit false values for italic, overline, strikeout and underline
        /// are applied after the grid's stylesheet skin, so they keep those effects off even if the
        /// skin sets them.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Only DataTextField is set, so the link text comes from the field named 名称, and the
        /// header is a fixed caption.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control7() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "名称";
            @__ctrl.HeaderText = "课程名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text comes from the 开课时间 field, and the header uses the same name.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "开课时间";
            @__ctrl.HeaderText = "开课时间";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text comes from the 授课教师 field, and the header uses the same name.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "授课教师";
            @__ctrl.HeaderText = "授课教师";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three hyperlink columns in display order; because AutoGenerateColumns is false,
        /// each DataTextField must exist in whatever data is bound to the grid.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// NumericPages shows a page-number link for each page; the pager appears only because the
        /// grid sets AllowPaging.
        /// </summary>
        private void @__BuildControl__control10(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            @__ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        /// <summary>
        /// Builds DataGrid1, 1000 pixels wide with a one-pixel border and cell padding of 7. The
        /// styles and columns are filled in place through helpers that receive the grid's own
        /// collections.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlDataGrid1() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            DataGrid1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DataGrid1";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1000, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(153)), ((int)(102)));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CellPadding = 7;
            @__ctrl.AutoGenerateColumns = false;
            // PageSize is not set, so the DataGrid default of 10 rows per page applies, and
            // changing pages raises PageIndexChanged for the page to handle.
            @__ctrl.AllowPaging = true;
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            this.@__BuildControl__control3(@__ctrl.SelectedItemStyle);
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            this.@__BuildControl__control5(@__ctrl.HeaderStyle);
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control10(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that starts hidden and holds the no-records text as a literal child; it renders
        /// only after Visible is set to true.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllbl_noResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lbl_noResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_noResult";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("没有任何记录"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Red count label whose initial content is the literal 0, shown until its text is
        /// replaced.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllbl_count() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lbl_count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_count";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("0"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the post-back form: ad control, a resource-based markup slice, DataGrid1,
        /// lbl_noResult, markup for the count row, lbl_count and the closing table markup, in
        /// render order.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.adrot_ascx @__ctrl1 = this.@__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Inserts the resource slice of length 300 at offset 5446, marked as not ASCII-only;
            // it ends at 5446 + 300 = 5746, exactly where the slice in __BuildControlTree starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5446, 300, false));
            System.Web.UI.WebControls.DataGrid @__ctrl2 = this.@__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbl_noResult();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes a cell and row and opens the row holding the count; the matching opening tags
            // come from the earlier markup, so both have to be edited together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <font face=\"宋体\">共有\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbl_count();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Ends the count row and the table after lbl_count.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("条记录</font></td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root builder: InitializeCulture runs first, then the slice of length 420 at offset 5746
        /// (marked ASCII-only, ending at 6166) forms the markup before the form, followed by Form1
        /// and the closing body and html tags.
        /// </summary>
        private void @__BuildControlTree(ASP.vinfo_bm_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5746, 420, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Order matters here: base setup, then the string resource pointer, then the tree that
        /// reads from it, then dependency registration and request validation.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Has to run before __BuildControlTree, since each CreateResourceBasedLiteralControl
            // call reads through this pointer; 0 makes the offsets count from the start of the
            // resource.
            this.SetStringResourcePointer(ASP.vinfo_bm_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.vinfo_bm_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed number the framework uses to identify this page type, for example when checking
        /// view state.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1149460149;
        }
        
        /// <summary>
        /// Only delegates to the base ProcessRequest, which runs the page lifecycle.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
