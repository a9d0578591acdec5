/*
 * Builds the control tree for the so.aspx page and serves it as an HTTP handler on top of the so
 * base page. The constructor fills three shared statics once per type: a string resource and the
 * wrapped dependency list of the page, its code file, the Adrot user control and that control's
 * code file. FrameworkInitialize then points the page at that resource, builds the tree through
 * __BuildControlTree, and registers the dependencies. The tree nests the head and a form, and the
 * form holds the Adrot control, two labels and a GridView with four columns bound to title,
 * username, dateandtime and a link built from articleid and classId.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class so_aspx : global::so, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the shared resource and dependency list,
        /// so later instances skip that work and reuse both statics.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource; the positions passed to CreateResourceBasedLiteralControl in
        /// __BuildControlform1 read from it only after FrameworkInitialize sets it as the resource
        /// pointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, built once and attached to each page instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public so_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/so.aspx";
            // Only the first constructed instance enters this block; every later instance finds
            // the flag set and keeps the statics already stored.
            if ((so_aspx.@__initialized == false)) {
                so_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, its code file, the Adrot user control markup and
                // that control's code file, so a change to any of them is tracked.
                dependencies = new string[4];
                dependencies[0] = "~/so.aspx";
                dependencies[1] = "~/so.aspx.cs";
                dependencies[2] = "~/Adrot.ascx";
                dependencies[3] = "~/Adrot.ascx.cs";
                so_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                so_aspx.@__initialized = true;
            }
            // Runs for every instance, outside the one-time block; ScriptTimeout is measured in
            // seconds and applies to the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the page title control, whose only child is the literal text added below.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("信息页面"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link; the relative Href "style.css" resolves against the page's
        /// own folder.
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
        /// Builds the head and stores it in Head1; children render in the order they are added:
        /// title, stylesheet link, then the inline style block.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The inline .STYLE1 rule is added last, so it appears after the linked stylesheet in
            // the rendered head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n<!--\r\n.STYLE1 {color: #000000}\r\n-->\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Adrot user control, stores it in Adrot1 and ties it to this page before
        /// __BuildControlform1 adds it to the form.
        /// </summary>
        private adrot_ascx @__BuildControlAdrot1() {
            adrot_ascx @__ctrl;
            @__ctrl = new adrot_ascx();
            this.Adrot1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // The stylesheet skin is applied before the explicit values below, so the Height, Text
            // and Width set here take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "您要检索的关键字是：";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(176D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: static");
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlname() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.name = @__ctrl;
            // Same skin-first order as Label1, so the page's Text and Width win over any skin
            // setting.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "name";
            // Placeholder text that renders unless other code assigns Text before rendering.
            @__ctrl.Text = "Label";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(113D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: static");
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: bold white text on a dark green-teal background (RGB 28, 94, 85); FromArgb
        /// with three arguments gives an opaque colour.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(28)), ((int)(94)), ((int)(85)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        private System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "title";
            @__ctrl.HeaderText = "标题";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "username";
            @__ctrl.HeaderText = "上传者";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "dateandtime";
            @__ctrl.HeaderText = "上传时间";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            System.Web.UI.WebControls.HyperLinkField @__ctrl4;
            @__ctrl4 = @__ctrl;
            System.String[] dataNavigateUrlFieldsArray = new System.String[2];
            dataNavigateUrlFieldsArray[0] = "articleid";
            dataNavigateUrlFieldsArray[1] = "classId";
            @__ctrl4.DataNavigateUrlFields = dataNavigateUrlFieldsArray;
            // Example: a row with articleid 7 and classId 3 yields
            // list.aspx?articleid=7&&classId=3, with each field substituted by its index in
            // DataNavigateUrlFields.
            @__ctrl.DataNavigateUrlFormatString = "list.aspx?articleid={0}&&classId={1}";
            @__ctrl.HeaderText = "详细信息";
            @__ctrl.Text = "详细信息";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: title, uploader, upload time, then the details link.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.HyperLinkField @__ctrl8 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl8);
        }
        
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(227)), ((int)(234)), ((int)(235)));
        }
        
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(124)), ((int)(111)), ((int)(87)));
        }
        
        /// <summary>
        /// Selected-row style: bold dark grey text on a beige background.
        /// </summary>
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(197)), ((int)(187)), ((int)(175)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        /// <summary>
        /// Pager style: white, centred text on mid grey.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style uses the same colours as the footer in __BuildControl__control4.
        /// </summary>
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(28)), ((int)(94)), ((int)(85)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Alternating rows are white, alternating with the pale grey-blue rows from
        /// __BuildControl__control10.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the result grid and stores it in GridView1; it shows no data until a data source
        /// is bound to it.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // With automatic columns off, only the four fields added in __BuildControl__control5
            // appear, whatever other columns the bound data carries.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(694D, System.Web.UI.WebControls.UnitType.Pixel);
            // Each helper writes into the style object the grid already exposes instead of
            // assigning a new one, so the grid keeps ownership of its styles.
            this.@__BuildControl__control4(@__ctrl.FooterStyle);
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control10(@__ctrl.RowStyle);
            this.@__BuildControl__control11(@__ctrl.EditRowStyle);
            this.@__BuildControl__control12(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control13(@__ctrl.PagerStyle);
            this.@__BuildControl__control14(@__ctrl.HeaderStyle);
            this.@__BuildControl__control15(@__ctrl.AlternatingRowStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and stores it in form1; its children render in exactly the order of the
        /// AddParsedSubObject calls below.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "form1";
            // Takes a slice of the shared string resource by position and length; the true flag
            // marks that slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1015, 462, true));
            adrot_ascx @__ctrl1 = this.@__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1477, 278, true));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the table cell that holds Label1 and opens the 86-pixel cell that holds the
            // name label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td style=\"width: 86px; height: 99px\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlname();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the table, then adds two line breaks before the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n        <br />\r\n        "));
            System.Web.UI.WebControls.GridView @__ctrl4 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Culture is initialised before any control exists, so controls built afterwards see the
        /// request's culture settings.
        /// </summary>
        private void @__BuildControlTree(ASP.so_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Doctype and opening html tag come first, before the head control is added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body style=\"text-align: center\">\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes body and html after the form, matching the literal that opened body before
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because the resource-based literals in
            // __BuildControlform1 read from this pointer.
            this.SetStringResourcePointer(so_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list built in the constructor so changes to the page, the
            // user control or their code files are picked up.
            this.AddWrappedFileDependencies(so_aspx.@__fileDependencies);
            // Turns on validation of request input, so values read from the request are checked
            // when they are accessed.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type instead of computing one per instance.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1734568450;
        }
        
        /// <summary>
        /// Adds no handling of its own; the request goes straight to the base page's processing.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
