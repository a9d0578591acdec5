/*
 * Builds the Info_Xk.aspx page on top of person.admin.Info_Xk: the Adrot navigation bar, a paged
 * seven-column DataGrid, a no-records label, a count label, two drop-down lists, and add and edit
 * buttons, all inside one post-back form. While the static flag is false, the constructor reads
 * the page's string resource and its file dependencies into static fields, which later instances
 * then reuse. FrameworkInitialize points the page at that resource, and then __BuildControlTree
 * assembles the markup in render order. Each __BuildControl method creates one control, stores it
 * in the inherited field and returns it for its parent to add. Button clicks go to handlers in the
 * base class.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class info_xk_aspx : person.admin.Info_Xk, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the static resource and dependencies are filled; while it is false,
        /// every constructor call fills them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static HTML text; CreateResourceBasedLiteralControl cuts slices out of
        /// it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths listed in the constructor; FrameworkInitialize
        /// adds it for every instance.
        /// </summary>
        private static object @__fileDependencies;

        public info_xk_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Info_Xk.aspx";
            if ((ASP.info_xk_aspx.@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/Info_Xk.aspx";
                dependencies[1] = "~/Info_Xk.aspx.cs";
                dependencies[2] = "~/Adrot.ascx";
                dependencies[3] = "~/Adrot.ascx.cs";
                ASP.info_xk_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.info_xk_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request about 347 days;
            // this runs on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The navigation bar is created in code rather than parsed, so InitializeAsUserControl
        /// runs its FrameworkInitialize against this page and builds its links; the field is
        /// assigned before that call.
        /// </summary>
        private ASP.adrot_ascx @__BuildControlAdrot1() {
            ASP.adrot_ascx @__ctrl;
            @__ctrl = new ASP.adrot_ascx();
            this.Adrot1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The four style builders from here on are called by the grid builder for the footer,
        /// selected-item, item and header styles, in that order; FromArgb takes red, green and blue
        /// components.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
        }
        
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(51)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
        }
        
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            // The header explicitly turns italic, overline, strikeout and underline off, so its
            // text shows as bold only.
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Columns built by control7 to control12 bind only DataTextField, so each cell shows that
        /// field's value as link text with no URL bound; every named field must exist in the bound
        /// rows, or binding throws.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control7() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "培训班名字";
            @__ctrl.HeaderText = "培训班名字";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "开课时间";
            @__ctrl.HeaderText = "开课时间";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataTextField = "授课教师";
            @__ctrl.HeaderText = "授课教师";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control10() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.HeaderText = "科目名称";
            @__ctrl.DataTextField = "科目名称";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control11() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.HeaderText = "用户名";
            @__ctrl.DataTextField = "UserName";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control12() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.HeaderText = "当然用户状态";
            @__ctrl.DataTextField = "ac";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control13() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            // The delete column shows fixed text and builds its URL from the row's id field: a row
            // with id 42 links to "?Id=42", which is a query string on the current page.
            @__ctrl.Text = "删除";
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "?Id={0}";
            @__ctrl.HeaderText = "删除";
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are added in call order, so the grid shows them left to right, from the 培训班名字
        /// column to the 删除 link.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
        }
        
        private void @__BuildControl__control14(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(0)), ((int)(153)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(204)));
            // The numeric pager shows page-number links; clicking one posts back and raises
            // PageIndexChanged, and the shown page changes only where that event sets
            // CurrentPageIndex.
            @__ctrl.Mode = System.Web.UI.WebControls.PagerMode.NumericPages;
        }
        
        /// <summary>
        /// AutoGenerateColumns is off, so only the seven columns from control6 appear. AllowPaging
        /// splits the bound rows into pages of PageSize rows, which is 10 by default.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlDataGrid1() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.DataGrid1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DataGrid1";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1000D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(153)), ((int)(102)));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CellPadding = 7;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            this.@__BuildControl__control2(@__ctrl.FooterStyle);
            this.@__BuildControl__control3(@__ctrl.SelectedItemStyle);
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            this.@__BuildControl__control5(@__ctrl.HeaderStyle);
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control14(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The label starts hidden; its message comes from the single literal child added below.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllbl_noResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_noResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_noResult";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("没有任何记录"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllbl_count() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_count";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A Label whose only parsed child is a literal takes that text as its Text, so the
            // count reads "0" until code replaces it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("0"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Both drop-down lists share the 318px width and start with no items.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldP() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dP";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(318D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldL() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dL";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(318D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlAddButton() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.AddButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddButton";
            @__ctrl.Text = "增加";
            // The click is handled by AddButton_Click in the base class.
            @__ctrl.Click += new System.EventHandler(this.AddButton_Click);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlEditButton() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.EditButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EditButton";
            @__ctrl.Text = "编辑";
            // The edit button starts hidden, so on the first render the add button is the only one
            // shown.
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.EditButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in render order: literal HTML from the string resource or from inline
        /// strings is interleaved with the controls and places each of them in a table cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.adrot_ascx @__ctrl1 = this.@__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Takes 330 characters starting at offset 1755 of the shared string resource; false
            // marks that slice as not ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1755, 330, false));
            System.Web.UI.WebControls.DataGrid @__ctrl2 = this.@__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbl_noResult();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal closes the grid's cell and row and opens the cell that holds the count
            // text around lbl_count.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"width" +
                        ": 796px\">\r\n                    <font face=\"宋体\">共有\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbl_count();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2085, 797, false));
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControldP();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2882, 323, false));
            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.@__BuildControldL();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n                " +
                        "    "));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlAddButton();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlEditButton();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(ASP.info_xk_aspx @__ctrl) {
            // Culture is set first, so every control built after it uses the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening page markup up to the form comes from the string resource; true marks
            // that slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3205, 420, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before the tree is built, because every
            // CreateResourceBasedLiteralControl call reads through this pointer, counting offsets
            // from 0.
            this.SetStringResourcePointer(ASP.info_xk_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the four files as file dependencies of the response.
            this.AddWrappedFileDependencies(ASP.info_xk_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query-string or cookie values
            // that look like markup throw.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            // Every instance reports the same fixed value as the type hash code for this page
            // class.
            return 443069903;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            // IHttpHandler entry point; passes the request unchanged to the base page pipeline.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
