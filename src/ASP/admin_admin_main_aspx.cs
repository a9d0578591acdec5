/*
 * Builds the control tree of the administration home page on top of WebNews.admin.admin_main. The
 * page holds a 704-pixel welcome label, a one-row table containing the SysInfo label, and a
 * 750-pixel DataList named myDL. Each list item shows a username followed by its addnum count in
 * parentheses, under a fixed header, and all values come from whatever data source is bound to
 * myDL. The first instance fills the static resource and dependency state. Each instance sets the
 * timeout and, in FrameworkInitialize, builds the tree and enables request validation.
 */
namespace ASP {
    using System;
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
    public class admin_admin_main_aspx : WebNews.admin.admin_main, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the once-per-class loading of the string resource and dependency list below.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public admin_admin_main_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/admin_main.aspx";
            if ((global::ASP.admin_admin_main_aspx.@__initialized == false)) {
                global::ASP.admin_admin_main_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/admin_main.aspx";
                dependencies[1] = "~/admin/admin_main.aspx.cs";
                global::ASP.admin_admin_main_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_admin_main_aspx.@__initialized = true;
            }
            // Set on every instance, outside the once-only block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Welcome label, stored in Label1 with no Text, so it renders empty until something is
        /// assigned through that field.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(704D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// System information label placed in the table's right cell; like Label1, it starts
        /// without text.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlSysInfo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.SysInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SysInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template: a fixed caption rendered once above the items.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.Control @__parent1;
            @__parent1 = @__ctrl;
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("\r\n\t\t\t\t管理员工作排行\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Item content with three fixed strings around two bound slots, rendered as static 0,
        /// username, static 1, addnum, static 2. For username admin and addnum 12, the cell reads
        /// admin ( 12 )篇, followed by an empty DIV.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t(\r\n\t\t\t\t");
            @__ctrl.SetStaticString(2, "\r\n\t\t\t\t)篇\r\n\t\t\t\t<DIV><FONT face=\"宋体\"></FONT></DIV>\r\n\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as each DataListItem data-binds. The cast of BindingContainer to DataListItem holds
        /// only while this literal stays inside myDL's item template, and Convert.ToString turns a
        /// null field into an empty string.
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.DataListItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "username"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "addnum"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template callback, called once per bound item so that each item gets its own
        /// literal.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Item style: each cell is 25 pixels high, 25 percent wide, centered and given class bg1.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "bg1";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Header style: a centered, 25-pixel-high row with class title1.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "title1";
        }
        
        /// <summary>
        /// Creates the ranking list and stores it in myDL.
        /// </summary>
        private System.Web.UI.WebControls.DataList @__BuildControlmyDL() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.myDL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control2);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control3);
            @__ctrl.ID = "myDL";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(750D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Align", "center");
            @__ctrl.CellPadding = 3;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            // One column with horizontal direction puts each item in a row of its own, so the list
            // reads top to bottom in data source order; no sorting happens here.
            @__ctrl.RepeatColumns = 1;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.ShowFooter = false;
            this.@__BuildControl__control5(@__ctrl.ItemStyle);
            this.@__BuildControl__control6(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page in render order: a head with ../style.css, Label1 inside a FONT
        /// paragraph, the system information table with SysInfo, then myDL and the closing tags.
        /// </summary>
        private void @__BuildControlTree(global::ASP.admin_admin_main_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.Control @__parent1;
            @__parent1 = @__ctrl;
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("\r\n<HTML>\r\n\t<HEAD>\r\n\t\t<LINK href=\"../style.css\" type=\"text/css\" rel=\"stylesheet\">\r\n\t</HEAD>\r\n\t<body>\r\n\t\t<P><FONT face=\"宋体\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parent1.Controls.Add(@__ctrl2);
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl(@"
			</FONT></P>
		
		<table width=""750"" border=""0"" cellpadding=""5"" cellspacing=""0"" align=""Center"" class=""border"">
			<tr class=""tdbg"">
				<td class=""bg1"" height=""25"" width=""25%"" align=""center"">
					系统信息
				</td>
				<td height=""25"">
					"));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlSysInfo();
            @__parent1.Controls.Add(@__ctrl3);
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t\t<br>\r\n\t\t"));
            System.Web.UI.WebControls.DataList @__ctrl7;
            @__ctrl7 = this.@__BuildControlmyDL();
            @__parent1.Controls.Add(@__ctrl7);
            @__parent1.Controls.Add(new System.Web.UI.LiteralControl("<br>\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Same order as the file page: base setup, string resource pointer, control tree,
        /// dependencies, then request validation.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_admin_main_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_admin_main_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash for this page's control hierarchy, the same for every instance.
        /// </summary>
        public override int GetTypeHashCode() {
            return -954415605;
        }
        
        /// <summary>
        /// Hands the request to the base Page pipeline, which calls FrameworkInitialize before
        /// raising the page events.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
