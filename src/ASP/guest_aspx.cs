/*
 * Builds the control tree of a guest-book page: a message list shown by a repeater with paging
 * buttons and labels, an entry form that starts hidden and carries validators, and a button above
 * both, with every click wired to handlers inherited from person.guest. The constructor loads the
 * page's static markup resource and file-dependency list into static fields, once per type.
 * FrameworkInitialize then points the page at that resource, builds the tree top-down through the
 * __BuildControl methods, and registers the dependencies. Each builder creates one control, stores
 * it in the matching field so the handlers can reach it, and appends children in markup order.
 * Message rows are filled at data-binding time by __DataBind__control3, which splices fields of
 * each repeater item's data between fixed HTML fragments.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class guest_aspx : person.guest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled the two static fields below; later instances skip
        /// the loading and reuse the shared values.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's static markup text; each CreateResourceBasedLiteralControl call below
        /// takes an offset and length into it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped list of files this page depends on, so a change to any of them
        /// invalidates the page.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs for each request's page instance; only the first run loads the shared resource and
        /// dependency list.
        /// </summary>
        public guest_aspx() {
            this.AppRelativeVirtualPath = "~/guest.aspx";
            if ((ASP.guest_aspx.__initialized == false)) {
                ASP.guest_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The four entries are the page markup, the ad-rotator user control and its code
                // file, and the page's own code file; keep this list in step when the page starts
                // using another file.
                dependencies = new string[4];
                dependencies[0] = "~/guest.aspx";
                dependencies[1] = "~/Adrot.ascx";
                dependencies[2] = "~/Adrot.ascx.cs";
                dependencies[3] = "~/guest.aspx.cs";
                ASP.guest_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.guest_aspx.__initialized = true;
            }
            // Applied on every construction, not only the first, because the timeout belongs to
            // the current request's server context and is given in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the Adrot1 user control directly, without LoadControl.
        /// </summary>
        private adrot_ascx __BuildControlAdrot1() {
            adrot_ascx @__ctrl;
            @__ctrl = new adrot_ascx();
            this.Adrot1 = @__ctrl;
            System.Web.UI.UserControl @__parser = ((System.Web.UI.UserControl)(@__ctrl));
            // Required because the control is created in code: this call runs the user control's
            // own initialization against the hosting page, and without it its markup would not be
            // built.
            @__parser.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Adrot1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtly() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btly = @__ctrl;
            // Applies the theme's stylesheet skin before the explicit properties below, so those
            // values win over the skin; every builder here follows the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btly";
            @__ctrl.Text = "我要留言";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            // Clicking it posts back and runs btly_Click in the base class.
            @__ctrl.Click += new System.EventHandler(this.btly_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the body of one repeater row: 11 fixed HTML fragments and 10 data-bound slots,
        /// rendered alternately as fixed 0, slot 0, fixed 1, slot 1 and so on up to fixed 10.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(11, 10);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t\t\t<TABLE id=\"Table2\" style=\"WIDTH: 496px; HEIGHT: 72px\" cellSpacing=\"0\" cellPadding=\"0\" width=\"496\"\r\n\t\t\t\t\t\t\t\t\t\t\tborder=\"0\">\r\n\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 70px\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<TABLE id=\"Table4\" cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD align=\"center\">");
            @__ctrl.SetStaticString(1, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD><IMG height=\"5\" src=\"image/spacer.gif\" width=\"5\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD align=\"center\">");
            // Fragment 2 ends with an opening red FONT tag, and fragment 3 closes it, so slot 2
            // (the row's id) is shown in red as the message number.
            @__ctrl.SetStaticString(2, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 3px\"><IMG height=\"94\" alt=\"\" src=\"image/fg.gif\" width=\"11\" align=\"middle\" border=\"0\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD valign=\"top\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<TABLE cellSpacing=\"0\" cellPadding=\"0\" width=\"430\" align=\"center\" border=\"0\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD width=\"66%\">第<FONT color=\"#ff3300\">");
            @__ctrl.SetStaticString(3, "</FONT>条留言</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD width=\"34%\">");
            @__ctrl.SetStaticString(4, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD class=\"style\" colSpan=\"2\"><STRONG><FONT color=\"#336699\">");
            @__ctrl.SetStaticString(5, "</FONT></STRONG></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR vAlign=\"top\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"2\"><img height=\"5\" src=\"image/spacer.gif\" width=\"1\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD style=\"WORD-BREAK: break-all\" colSpan=\"2\">");
            @__ctrl.SetStaticString(6, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"2\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<DIV align=\"right\">");
            // Fragments 7 and 8 only add spacing between the three contact icons from slots 6, 7
            // and 8.
            @__ctrl.SetStaticString(7, @"&nbsp;&nbsp;");
            @__ctrl.SetStaticString(8, @"&nbsp;&nbsp;");
            @__ctrl.SetStaticString(9, "</DIV>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t<TR bgColor=\"#ecf1f4\" width=\"430\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD vAlign=\"top\" colSpan=\"3\" style=\"WORD-BREAK: break-all\">");
            @__ctrl.SetStaticString(10, "</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t\t<TR vAlign=\"middle\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"3\" height=\"1\"><IMG height=\"5\" src=\"image/spacer.gif\" width=\"1\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t\t\t\t\t");
            // Slots stay empty until the row is data-bound; this handler fills them when the
            // repeater binds its items.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the 10 slots of one row from the row's data item; fields are looked up by name, so
        /// the bound data must expose face, name, id, rtime, title, ly, oicq, email, url and re.
        /// </summary>
        public void __DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Casting to RepeaterItem only works because this literal is created through rpguest's
            // item template; placed in any other container, the cast throws.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Convert.ToString turns null or DBNull into an empty string, so a missing face yields
            // an empty string and not an exception.
            string face = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "face"), System.Globalization.CultureInfo.CurrentCulture);
            // Trailing '>' characters are cut before the value is encoded into the image path; for
            // example, a face value of "1.gif>" gives src="face/1.gif".
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(("<img src=\"face/" + System.Web.HttpUtility.HtmlAttributeEncode(face.TrimEnd('>')) + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "name"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "id"), System.Globalization.CultureInfo.CurrentCulture));
            // The "{0:D}" format writes rtime as a long date in the current culture, for example a
            // full weekday-free date with spelled-out month in an English culture.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "rtime", "{0:D}"), System.Globalization.CultureInfo.CurrentCulture));
            // Title and message text are HTML-encoded, so markup typed by a visitor is shown as
            // text; slot 4 sits in the bold blue cell and slot 5 in the wrapping cell below it.
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "title"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "ly"), System.Globalization.CultureInfo.CurrentCulture)));
            // The QQ number, email and web address each become the tooltip of a fixed icon,
            // attribute-encoded so quotes in the value cannot close the title attribute.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(("<img src=image/qq.jpg title=\"" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "oicq"), System.Globalization.CultureInfo.CurrentCulture)) + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(("<img src=image/email.gif title=\"" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "email"), System.Globalization.CultureInfo.CurrentCulture)) + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(8, System.Convert.ToString(("<img src=image/web.jpg title=\"" + System.Web.HttpUtility.HtmlAttributeEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "url"), System.Globalization.CultureInfo.CurrentCulture)) + "\">"), System.Globalization.CultureInfo.CurrentCulture));
            // Goes into the full-width shaded row below the message, after the red reply label; a
            // missing re value concatenates as an empty string, so the label still appears.
            @__ctrl.SetDataBoundString(9, System.Convert.ToString(("<font color=\'red\'>站长回复：</font><font color=\'#BA5705\'>" + System.Web.UI.DataBinder.Eval(Container.DataItem, "re") + "</font>"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Run once per repeater item when the template is instantiated, so each row gets its own
        /// literal and its own DataBinding subscription.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private System.Web.UI.WebControls.Repeater __BuildControlrpguest() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rpguest = @__ctrl;
            // Wraps the builder method as the item template; the repeater calls it for each item
            // it creates, and no header, footer or separator templates are set.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "rpguest";
            return @__ctrl;
        }
        
        /// <summary>
        /// The four paging buttons call their own handlers; what page each one moves to is decided
        /// in those handlers.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtfirst() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btfirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btfirst";
            @__ctrl.Text = "首页";
            @__ctrl.Click += new System.EventHandler(this.btfirst_Click);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtprv() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btprv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btprv";
            @__ctrl.Text = "上一页";
            // Previous and next keep no view state, so any property the handlers change on them is
            // lost on the next postback unless set again; first and last keep theirs.
            @__ctrl.EnableViewState = false;
            @__ctrl.Click += new System.EventHandler(this.btprv_Click);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtnext() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnext";
            @__ctrl.Text = "下一页";
            @__ctrl.EnableViewState = false;
            @__ctrl.Click += new System.EventHandler(this.btnext_Click);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtlast() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btlast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btlast";
            @__ctrl.Text = "尾页";
            @__ctrl.Click += new System.EventHandler(this.btlast_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with the child text "1"; setting Text from code replaces that child content.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders a fixed "/" between Label4 and Label3.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("/"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with the placeholder text "Label" until code sets its Text.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the message list and its paging row, in this order: repeater, first, previous,
        /// next, last, then the three labels that read as "1 / Label" until changed.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            // Fixed at 500 by 64 pixels; the repeater's rows can render taller than this.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(64, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.__BuildControlrpguest();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtfirst();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtprv();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnext();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.__BuildControlbtlast();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltbname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbname";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows "*" when tbname is empty on postback; ControlToValidate must match the ID set in
        /// __BuildControltbname, or the validator throws at run time.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ErrorMessage = "*";
            // Matched by ID string, not by reference, so renaming the text box means changing this
            // value too.
            @__ctrl.ControlToValidate = "tbname";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltbtitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbtitle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(168, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbtitle";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltbtime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbtime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbtime";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(96, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only checks that tbtime parses as a date in the current culture; as with all compare
        /// validators an empty box passes, so the date is optional.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator2() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator2";
            @__ctrl.ErrorMessage = "日期出错";
            @__ctrl.ControlToValidate = "tbtime";
            // Dynamic display takes up no space in the layout until the error message is shown.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Date;
            // DataTypeCheck ignores any comparison value and only tests the type set just above.
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.DataTypeCheck;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltbly() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbly";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(272, System.Web.UI.WebControls.UnitType.Pixel);
            // Multi-line mode renders a textarea for the message body, sized 272 by 110 pixels.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbly";
            return @__ctrl;
        }
        
        /// <summary>
        /// With CausesValidation left at its default, a click runs the page validators first; the
        /// Click event still fires, and the handler decides what to do with the result.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "提交";
            @__ctrl.Click += new System.EventHandler(this.Button3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the entry form: name, title, date and message boxes with their validators and the
        /// submit button, laid out in a three-column table.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            // The form starts hidden; nothing in this file makes it visible, so a handler has to
            // set Visible for it to render.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<TABLE id=\"Table3\" cellSpacing=\"0\" cellPadding=\"0\" width=\"495\" border=\"0\">\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">姓&nbsp; 名：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltbname();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2;
            @__ctrl2 = this.__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t  <TD>&nbsp;</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">主&nbsp; 题：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltbtitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t  <TD align=\"center\" rowSpan=\"3\">&nbsp;</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\" align=\"center\">日&nbsp; 期：</TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 239px\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltbtime();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl6;
            @__ctrl6 = this.__BuildControlCompareValidator2();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Pulls the table markup between the date row and the message box from the shared
            // string resource rather than an inline literal.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3625, 302, false));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.__BuildControltbly();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8;
            @__ctrl8 = this.__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t\t<TR>\r\n\t\t\t\t\t\t\t\t\t\t<TD style=\"WIDTH: 87px\"></TD>\r\n\t\t\t\t\t\t\t\t\t\t<TD colSpan=\"2\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</TD>\r\n\t\t\t\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t\t\t\t</TABLE>\r\n\t\t\t\t\t  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the post form that wraps the whole page body, so all buttons and boxes inside it
        /// post back to this page.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t  <table cellSpacing=\"0\" cellPadding=\"0\" width=\"743\" align=\"center\" border=\"0\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));
            adrot_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlAdrot1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The markup between the ad control and the btly button comes from the string
            // resource, by offset and length.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3927, 401, true));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtly();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The anchor after btly is empty, so it renders nothing clickable; the button is the
            // only way to trigger btly_Click here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<A href=\"guest.aspx?action=writebook\"></A></div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td width=\"51%\">\r\n\t\t\t\t\t\t\t\t\t\t<div align=\"center\">&nbsp;</div>\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlPanel1();
            // Panel1 is added before Panel2, so the message list renders above the entry form
            // whenever both are visible.
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4328, 450, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree: page head markup from the resource, then Form1 with everything else,
        /// then the closing body and html tags.
        /// </summary>
        private void __BuildControlTree(guest_aspx @__ctrl) {
            // Culture is set before any control is built, so culture-dependent setup that follows
            // uses it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4778, 668, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the resource pointer must be set before building the tree, because the
        /// resource-based literals read slices of it.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.guest_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.guest_aspx.__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // reject input that looks like markup with an exception.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed value the page framework uses to identify this page type, for example when
        /// checking posted view state; keep it unchanged.
        /// </summary>
        public override int GetTypeHashCode() {
            return -2059442387;
        }
        
        /// <summary>
        /// Declared to satisfy IHttpHandler; all processing, including the page life cycle, is left
        /// to the base implementation.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
