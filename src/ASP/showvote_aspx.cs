/*
 * Builds the vote-results page: a head with a title and stylesheet link, then a form holding a
 * panel that hosts the adrot_ascx user control, a label and a grid fed by SqlDataSource1 from the
 * voteName table, and a second label and grid fed by SqlDataSource2 from the voteMaster table.
 * FrameworkInitialize drives the work by calling __BuildControlTree, which assembles the page in
 * markup order from the __BuildControl helpers. Each helper creates one control, stores it in the
 * matching field inherited from showvote, configures it and returns it to the parent that adds it.
 * The two static fields hold a file dependency list that the first constructed instance builds and
 * every instance then shares.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// Handler for ~/showvote.aspx built on the showvote class; Head1, Panel1, Adrot1, Label1,
    /// Label2, GridView1, GridView2, both data sources and form1 are assigned here but declared in
    /// that base.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class showvote_aspx : global::showvote, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared dependency list has been stored, so later instances skip
        /// rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of the page, its code file, and the ad control's markup and code file;
        /// FrameworkInitialize registers it on every request so the framework tracks changes to any
        /// of the four.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path, fills the shared dependency cache on first use, then sets the
        /// script timeout for the current request.
        /// </summary>
        public showvote_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/showvote.aspx";
            // Whichever instance runs this block, the list it stores has the same four entries.
            if ((ASP.showvote_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/showvote.aspx";
                dependencies[1] = "~/showvote.aspx.cs";
                dependencies[2] = "~/Adrot.ascx";
                dependencies[3] = "~/Adrot.ascx.cs";
                ASP.showvote_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependencies field is assigned, so in sequential use no
                // instance sees the flag true while the list is still null.
                ASP.showvote_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000 /
            // 86400 ≈ 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Title element whose single child is a literal holding the page title text;
        /// __BuildControlHead1 adds it as the first child of the head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("投票结果"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link to style.css; type and rel are written through IAttributeAccessor as
        /// plain attributes because HtmlLink exposes only Href as a typed property here.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head element, records it in Head1 and adds the title, the stylesheet link
        /// and an inline style block, in that order, which is also the order they render.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The STYLE1 rule lives inside this one literal, so changing it means editing the
            // string text itself.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n<!--\r\n.STYLE1 {color: #000000}\r\n-->\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ad user control and stores it in Adrot1; InitializeAsUserControl attaches it
        /// to this page before its ID is assigned and before Panel1 adds it.
        /// </summary>
        private adrot_ascx @__BuildControlAdrot1() {
            adrot_ascx @__ctrl;
            @__ctrl = new adrot_ascx();
            this.Adrot1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel of 693 by 152 pixels holding the ad control between two whitespace literals;
        /// __BuildControlform1 adds it as the first server control inside the form.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            // ApplyStyleSheetSkin applies any stylesheet-theme skin first, so the ID, size and
            // other properties set after it take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(152D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(693D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            ASP.adrot_ascx @__ctrl1 = this.@__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label 136 by 22 pixels that __BuildControlform1 places directly before
        /// GridView1.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "投票结果为：";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(136D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView1 footer: bold white text on RGB(153, 0, 0).
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// First GridView1 column; data field, header text and sort expression all use voteItemsID,
        /// so the header displays the raw column name.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "voteItemsID";
            @__ctrl.HeaderText = "voteItemsID";
            @__ctrl.SortExpression = "voteItemsID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second GridView1 column, bound to votenrong, with the raw name as its header.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "votenrong";
            @__ctrl.HeaderText = "votenrong";
            @__ctrl.SortExpression = "votenrong";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third GridView1 column, bound to voteSums, with the raw name as its header.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "voteSums";
            @__ctrl.HeaderText = "voteSums";
            @__ctrl.SortExpression = "voteSums";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds GridView1's columns in display order: voteItemsID, votenrong, voteSums. Because the
        /// grid turns off AutoGenerateColumns, these three are the only columns shown, and each
        /// DataField must match a column that SqlDataSource1's SELECT returns.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Normal row style for GridView1; the alternating-row style sets a white background on
        /// every second row.
        /// </summary>
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(251)), ((int)(214)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        /// <summary>
        /// GridView1 selected-row style: bold navy text on RGB(255, 204, 102).
        /// </summary>
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Navy;
        }
        
        /// <summary>
        /// GridView1 pager style, centered; this builder never sets AllowPaging, so nothing here
        /// turns paging on.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// GridView1 header style, the same colours as its footer.
        /// </summary>
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Alternating rows get a white background while keeping the row style's text colour.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView1, 204 pixels wide with no grid lines. DataSourceID is resolved by ID
        /// when the grid binds rather than here, which is why __BuildControlform1 can add
        /// SqlDataSource1 after the grid; the string must stay equal to that control's ID.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(204D, System.Web.UI.WebControls.UnitType.Pixel);
            // Each style helper receives the grid's existing style object and changes it in place
            // instead of replacing it.
            this.@__BuildControl__control4(@__ctrl.FooterStyle);
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control9(@__ctrl.RowStyle);
            this.@__BuildControl__control10(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control11(@__ctrl.PagerStyle);
            this.@__BuildControl__control12(@__ctrl.HeaderStyle);
            this.@__BuildControl__control13(@__ctrl.AlternatingRowStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView1 that selects voteItemsID, votenrong and voteSums from
        /// voteName, using the connection string named newspdConnectionString from configuration.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.SelectCommand = "SELECT [voteItemsID], [votenrong], [voteSums] FROM [voteName]";
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("newspdConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label 143 pixels wide placed before GridView2; unlike Label1, it sets no height.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "总的投票人数为：";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(143D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView2 footer: bold white text on RGB(153, 0, 0), matching GridView1.
        /// </summary>
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// First GridView2 column, showing voteID under a fixed Chinese header; ReadOnly keeps the
        /// value from being editable when a row is in edit mode.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "voteID";
            @__ctrl.HeaderText = "投票项目";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "voteID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second GridView2 column, showing voteSum under its own fixed header.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "voteSum";
            @__ctrl.HeaderText = "总数为";
            @__ctrl.SortExpression = "voteSum";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds GridView2's columns in display order, voteID then voteSum, the two columns
        /// SqlDataSource2 selects.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// GridView2 row style, the same colours as GridView1's rows.
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(251)), ((int)(214)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        /// <summary>
        /// GridView2 selected-row style: bold navy text on RGB(255, 204, 102).
        /// </summary>
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Navy;
        }
        
        /// <summary>
        /// GridView2 pager style, centered; AllowPaging is not set in this builder either.
        /// </summary>
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// GridView2 header style: bold white text on RGB(153, 0, 0).
        /// </summary>
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(0)), ((int)(0)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Alternating rows in GridView2 get a white background.
        /// </summary>
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView2, 240 pixels wide and bound by ID to SqlDataSource2. Unlike GridView1,
        /// it declares a data key, so after binding each row's DataKeys entry carries that row's
        /// voteID.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            // DataKeyNames takes an array, and this one-element array makes voteID the only key
            // field.
            string[] @__dataField1 = new string[1];
            @__dataField1[0] = "voteID";
            @__ctrl.DataKeyNames = @__dataField1;
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control14(@__ctrl.FooterStyle);
            this.@__BuildControl__control15(@__ctrl.Columns);
            this.@__BuildControl__control18(@__ctrl.RowStyle);
            this.@__BuildControl__control19(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control20(@__ctrl.PagerStyle);
            this.@__BuildControl__control21(@__ctrl.HeaderStyle);
            this.@__BuildControl__control22(@__ctrl.AlternatingRowStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView2 that selects voteID and voteSum from voteMaster through the
        /// same newspdConnectionString entry that SqlDataSource1 uses.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            @__ctrl.SelectCommand = "SELECT [voteID], [voteSum] FROM [voteMaster]";
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("newspdConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and fills it in render order: static markup, Panel1 with the ad control,
        /// two line breaks, Label1, GridView1, SqlDataSource1, Label2, GridView2, SqlDataSource2
        /// and the closing div. The data sources produce no visible markup, so their position only
        /// fixes where they sit among the form's children.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Static HTML ahead of the panel is emitted exactly as written; it contains no server
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"text-align: center\">\r\n               <tr>" +
                        "\r\n                <td style=\"height: 5px; width: 763px;\" valign=\"top\">\r\n            " +
                        "    </td>\r\n               \r\n            </tr>\r\n    \r\n        &nbsp;\r\n        " +
                        ""));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n    \r\n        "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp;\r\n        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl4 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n        &nbsp;"));
            System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl7 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    </div>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Root builder: InitializeCulture runs before any control is created, then the doctype and
        /// opening html tag, the head, the body opening, form1 and the closing tags are added as
        /// direct children of the page in that order.
        /// </summary>
        private void @__BuildControlTree(ASP.showvote_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"htt" +
                        "p://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http:" +
                        "//www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization, builds the full control tree, registers the shared file
        /// dependencies, then turns on request validation, which checks form, query string and
        /// cookie values as they are read.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Depends on the constructor having already filled __fileDependencies; construction
            // always comes before FrameworkInitialize.
            this.AddWrappedFileDependencies(ASP.showvote_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed number the framework uses to identify this page type, for example when checking
        /// view state, so every instance must return the same value.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1441448879;
        }
        
        /// <summary>
        /// Only delegates to the base ProcessRequest, which runs the full page lifecycle for the
        /// request.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
