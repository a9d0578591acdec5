/*
 * Builds the control tree for the news-management page at ~/New_InfoView.aspx on top of
 * person.New_InfoView, filling that base class's protected fields (DataGrid1, lbl_noResult,
 * lbl_count, tbx_pgId, tbx_pgName, ImageButton1, Form1) with configured controls. The constructor
 * loads a shared string resource and a dependency list once per type. FrameworkInitialize then
 * points the page at that resource and calls __BuildControlTree, which nests Form1 under the page.
 * Form1 in turn holds the grid, labels, text boxes and save button between pieces of literal
 * markup, in rendering order. The grid's three columns and its style objects are filled by small
 * helpers that __BuildControlDataGrid1 calls one after another.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///new_infoview_aspx 的类定义。 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class new_infoview_aspx : person.New_InfoView, System.Web.IHttpHandler {
        
        /// <summary>
        ///__BuildControl__control2 的生成方法。 
        ///</summary>
        private void __BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Sets the footer colours of DataGrid1, whose FooterStyle object is passed in by
            // __BuildControlDataGrid1; the same foreground and background pair is reused for the
            // pager style.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 0, 153);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
        }
        
        /// <summary>
        ///__BuildControl__control3 的生成方法。 
        ///</summary>
        private void __BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Style for the selected row of DataGrid1: bold text with its own foreground and
            // background pair.
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(102, 51, 153);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 204, 102);
        }
        
        /// <summary>
        ///__BuildControl__control4 的生成方法。 
        ///</summary>
        private void __BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Style for ordinary data rows: the same foreground as the footer on a white
            // background.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 0, 153);
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        ///__BuildControl__control5 的生成方法。 
        ///</summary>
        private void __BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header row style: bold light text on a dark background, so the column titles stand
            // apart from the rows below.
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(255, 255, 204);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 0, 0);
        }
        
        /// <summary>
        ///__BuildControl__control7 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn __BuildControl__control7() {
            // First grid column: each row gets a link whose text is that row's 题目 value and whose
            // href substitutes the row's id into the format string, e.g. id 5 gives
            // showNew.aspx?id=5, the page that shownew_aspx builds.
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "showNew.aspx?id={0}";
            @__ctrl.DataTextField = "题目";
            @__ctrl.HeaderText = "题目";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control8 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.BoundColumn __BuildControl__control8() {
            // Second column shows the 内容 field as plain cell text; BindGrid HTML-encodes this
            // field in the bound rows before DataBind runs.
            global::System.Web.UI.WebControls.BoundColumn @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "内容";
            @__ctrl.HeaderText = "内容";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control9 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.HyperLinkColumn __BuildControl__control9() {
            // Third column is a link with the fixed text 删除. Because DataNavigateUrlField is set,
            // the href is the formatted string, a bare query such as ?Id=5 for id 5, which
            // resolves against the current page; Page_Load then reads it through
            // Request.Params["id"], whose key lookup ignores case.
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.Text = "删除";
            @__ctrl.DataNavigateUrlField = "id";
            @__ctrl.DataNavigateUrlFormatString = "?Id={0}";
            @__ctrl.HeaderText = "删除";
            @__ctrl.NavigateUrl = "pgDel.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control6 的生成方法。 
        ///</summary>
        private void __BuildControl__control6(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            // Adds the columns in display order: title link, content text, delete link. With
            // AutoGenerateColumns turned off, these three are the only columns the grid renders.
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        ///__BuildControl__control10 的生成方法。 
        ///</summary>
        private void __BuildControl__control10(global::System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            // Pager row is centred and reuses the footer's colour pair.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 0, 153);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
        }
        
        /// <summary>
        ///__BuildControlDataGrid1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.DataGrid __BuildControlDataGrid1() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            // The field is assigned before any property is set, so the base class's DataGrid1
            // refers to this instance, which BindGrid fills and binds on each request.
            this.DataGrid1 = @__ctrl;
            // The theme's stylesheet skin is applied first, so every property set after this call
            // overrides the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DataGrid1";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(662, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 153, 102);
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CellPadding = 4;
            // Turned off so the grid does not add one column per field returned by BindGrid's
            // select *, and shows only the three columns configured below.
            @__ctrl.AutoGenerateColumns = false;
            // Each helper receives a style object or column collection the grid already owns and
            // changes it in place; none of them return a value.
            this.__BuildControl__control2(@__ctrl.FooterStyle);
            this.__BuildControl__control3(@__ctrl.SelectedItemStyle);
            this.__BuildControl__control4(@__ctrl.ItemStyle);
            this.__BuildControl__control5(@__ctrl.HeaderStyle);
            this.__BuildControl__control6(@__ctrl.Columns);
            this.__BuildControl__control10(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllbl_noResult 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_noResult() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Starts hidden. BindGrid shows it and hides DataGrid1 only when the table has no
            // rows. Its red message 没有任何记录 is added as a literal child.
            this.lbl_noResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_noResult";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("没有任何记录"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllbl_count 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_count() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The literal "0" is only the initial content; BindGrid sets Text to the row count
            // each time it binds.
            this.lbl_count = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_count";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("0"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltbx_pgId 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltbx_pgId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Single-line box whose trimmed text ImageButton1_Click1 stores in the 题目 column of a
            // new tblNew row.
            this.tbx_pgId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_pgId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(653, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltbx_pgName 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltbx_pgName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Multi-line box of 299 by 654 pixels whose trimmed text becomes the 内容 column of the
            // inserted row.
            this.tbx_pgName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_pgName";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(299, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(654, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlImageButton1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/images/ftb/save.gif";
            // Click is wired to ImageButton1_Click1 in the base class, which checks both boxes,
            // inserts a row when neither is blank and then rebinds the grid.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click1);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlForm1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            // The form posts back to the page, and the image button's click is raised on that
            // postback.
            @__ctrl.Method = "post";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<h align=\"center\">新闻公告信息管理</h>\r\n\t\t\t<table borderColor=\"#0066cc\" width=\"800" +
                    "\" align=\"center\" border=\"1\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td><FONT face=\"宋体\">以下是所有新闻公告的信" +
                    "息</FONT></td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td align=\"center\">"));
            global::System.Web.UI.WebControls.DataGrid @__ctrl1;
            // DataGrid1 and lbl_noResult sit in the same table cell; once BindGrid sets their
            // visibility, only one of them shows.
            @__ctrl1 = this.__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbl_noResult();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td><FONT face=\"宋体\">共有\r\n\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllbl_count();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This stretch of markup, between the count label and tbx_pgId, is taken from the
            // string resource that FrameworkInitialize registers with SetStringResourcePointer
            // instead of from an inline string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1023, 375, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltbx_pgId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td style=\"height: 3" +
                    "32px; width: 273px;\"><FONT face=\"宋体\">内容:</FONT></td>\r\n\t\t\t\t\t\t\t\t<td align=\"l" +
                    "eft\" style=\"height: 332px; width: 454px;\">\r\n\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltbx_pgName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td style=\"width: 27" +
                    "3px\"></td>\r\n\t\t\t\t\t\t\t\t<td align=\"left\" style=\"width: 454px\">\r\n\t\t\t\t\t\t\t\t\t</td>\r\n" +
                    "\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.ImageButton @__ctrl6;
            @__ctrl6 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。 
        ///</summary>
        private void __BuildControlTree(new_infoview_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, giving the page a chance to
            // set culture first. The leading markup comes from the shared string resource, and the
            // closing body and html tags are literals.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1398, 409, true));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。 
        ///</summary>
        protected override void FrameworkInitialize() {
            // Order matters here. The resource pointer must be set before __BuildControlTree,
            // because its resource-based literals read from it. ValidateInput comes last and
            // subjects later reads of form, query string and cookie values, such as Request.Params
            // in Page_Load, to request validation.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.new_infoview_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.new_infoview_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。 
        ///</summary>
        public override int GetTypeHashCode() {
            return -1482602048;
        }
        
        /// <summary>
        ///ProcessRequest 方法。 
        ///</summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static flag so the string resource and dependency list are read only on the first
        /// construction of this page type; later instances reuse the stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Markup text shared by all instances; literals created with
        /// CreateResourceBasedLiteralControl read their content from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the .aspx file and its code file; FrameworkInitialize
        /// attaches it to each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///new_infoview_aspx 的构造函数。 
        ///</summary>
        public new_infoview_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, before the one-time static initialisation
            // below.
            this.AppRelativeVirtualPath = "~/New_InfoView.aspx";
            if ((global::ASP.new_infoview_aspx.@__initialized == false)) {
                global::ASP.new_infoview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/New_InfoView.aspx";
                dependencies[1] = "~/New_InfoView.aspx.cs";
                global::ASP.new_infoview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.new_infoview_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000 /
            // 86400 ≈ 347.2); it is assigned again on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}
