/*
 * Builds the control tree of the user administration page on top of admin_user. The tree is a form
 * holding a full-width label, a 650-pixel paged DataGrid of user rows, four paging links with two
 * index labels, a fixed note, and Panel1, which holds the edit fields, their validators and a
 * Submit button. The constructor fills three static fields once per class and sets the request
 * timeout on each instance. FrameworkInitialize then points the page at the shared string
 * resource, builds the tree, attaches six file dependencies and enables request validation. Grid
 * rows raise Select and Delete commands keyed by id, the paging links call PagerButtonClick, and
 * Submit calls Submit_Click.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_user_aspx : global::WebNews.admin.admin_user, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below, so later
        /// instances skip that work and reuse the stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page text resource shared by every instance. The resource-based literal in Panel1 reads
        /// its text from it, so SetStringResourcePointer must run before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped once from the six paths listed in the constructor and attached to each instance
        /// in FrameworkInitialize. A change to any of those files invalidates the compiled page.
        /// </summary>
        private static object @__fileDependencies;
        
        public admin_admin_user_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/admin_user.aspx";
            // Both static fields are written before the flag is set, so an instance that sees true
            // finds them already filled.
            if ((ASP.admin_admin_user_aspx.@__initialized == false)) {
                ASP.admin_admin_user_aspx.@__stringResource = this.ReadStringResource();
                // The array size must equal the six assignments below. Beyond this page's markup
                // and code file, it also lists Adrot.ascx and show.aspx with their code files.
                dependencies = new string[6];
                dependencies[0] = "~/admin/admin_user.aspx";
                dependencies[1] = "~/Adrot.ascx";
                dependencies[2] = "~/Adrot.ascx.cs";
                dependencies[3] = "~/show.aspx";
                dependencies[4] = "~/show.aspx.cs";
                dependencies[5] = "~/admin/admin_user.aspx.cs";
                ASP.admin_admin_user_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.admin_admin_user_aspx.@__initialized = true;
            }
            // This sits outside the once-only block, so every instance applies it. ScriptTimeout
            // is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the label at the top of the form and stores it in myLabel before returning it,
        /// so page code reaches the control through that field. At 100 percent width it spans its
        /// centered div.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlmyLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.myLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "myLabel";
            System.Web.UI.WebControls.Unit @__unit11 = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Width = @__unit11;
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for data rows. It centers the text and sets tdbg again, after
        /// __BuildControlMyDataGrid has already set the same class on ItemStyle, so the class stays
        /// tdbg.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "tdbg";
        }
        
        /// <summary>
        /// Header style. It centers the header text and repeats the title class already assigned in
        /// __BuildControlMyDataGrid.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "title";
        }
        
        /// <summary>
        /// Shows the id field, which is also the grid's DataKeyField, so the visible id and the
        /// DataKeys entry come from the same column of each row.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "id";
            @__ctrl.HeaderText = "ID";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "username";
            @__ctrl.HeaderText = "用户名";
            return @__ctrl;
        }
        
        /// <summary>
        /// The password field is bound, but because Visible is false its cells are not rendered in
        /// any row. The column still occupies cell index 2, so later columns keep their positions
        /// in each item's Cells.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "password";
            @__ctrl.HeaderText = "密码";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Each cell links to admin_popedom.aspx and shows the userclass value as its text. For a
        /// row with username bob and userclass 1, the link text is 1 and the href is
        /// admin_popedom.aspx?username=bob.
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkColumn();
            @__ctrl.DataNavigateUrlField = "username";
            @__ctrl.DataNavigateUrlFormatString = "admin_popedom.aspx?username={0}";
            @__ctrl.DataTextField = "userclass";
            @__ctrl.HeaderText = "等级";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the remark field as plain text.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "remark";
            @__ctrl.HeaderText = "备注";
            return @__ctrl;
        }
        
        /// <summary>
        /// ReadOnly means that if an item is put into edit mode, this column still renders its
        /// value as text and not as a text box.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control10() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "addnum";
            @__ctrl.ReadOnly = true;
            @__ctrl.HeaderText = "添加新闻数";
            return @__ctrl;
        }
        
        /// <summary>
        /// With CommandName Select, a click makes the DataGrid set SelectedIndex to that row and
        /// raise SelectedIndexChanged as well as ItemCommand. The row's id is available from
        /// DataKeys.
        /// </summary>
        private System.Web.UI.WebControls.ButtonColumn @__BuildControl__control11() {
            System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.Text = "编辑";
            @__ctrl.CommandName = "Select";
            return @__ctrl;
        }
        
        /// <summary>
        /// With CommandName Delete, a click makes the DataGrid raise its DeleteCommand event for
        /// that row. The id key comes from DataKeys at the item's ItemIndex.
        /// </summary>
        private System.Web.UI.WebControls.ButtonColumn @__BuildControl__control12() {
            System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.Text = "删除";
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order, which fixes their cell indexes: id 0, username 1,
        /// hidden password 2, level link 3, remark 4, addnum 5, edit 6, delete 7. Because
        /// AutoGenerateColumns is false, only these eight columns exist, whatever fields the data
        /// source holds.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ButtonColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ButtonColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Hides the grid's built-in pager, so moving between pages depends on the four link
        /// buttons below the grid.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.Visible = false;
        }
        
        /// <summary>
        /// Creates the user grid and stores it in MyDataGrid. Rows are keyed by id, so command
        /// handlers can look a row up through DataKeys.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlMyDataGrid() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.MyDataGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyField = "id";
            @__ctrl.CellPadding = 3;
            @__ctrl.CssClass = "border";
            @__ctrl.HeaderStyle.CssClass = "title";
            @__ctrl.ID = "MyDataGrid";
            // Paging is on, custom paging is left at its default of off, and PageSize is not set,
            // so the default of 10 applies. The grid receives the whole data source and shows one
            // slice: with 25 users, PageCount is 3 and the pages hold 10, 10 and 5 rows.
            @__ctrl.AllowPaging = true;
            @__ctrl.ItemStyle.CssClass = "tdbg";
            // A fixed pixel width, narrower than the 610-pixel pager table only in layout terms,
            // since both are centered.
            System.Web.UI.WebControls.Unit @__unit15 = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = @__unit15;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Align", "center");
            // These style helpers run after the CssClass assignments above, so any value they set
            // takes precedence.
            this.@__BuildControl__control2(@__ctrl.ItemStyle);
            this.@__BuildControl__control3(@__ctrl.HeaderStyle);
            this.@__BuildControl__control4(@__ctrl.Columns);
            // Runs last, after the columns are added, and only hides the pager.
            this.@__BuildControl__control13(@__ctrl.PagerStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// First-page link. It and the next three links share PagerButtonClick and differ only by
        /// CommandArgument (first, prev, next, last) and by their text, so the handler must read
        /// CommandArgument to tell them apart.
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
            // A method-group conversion to EventHandler; it attaches the same handler that the
            // other three paging links use.
            @__ctrl.Click += this.PagerButtonClick;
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
            @__ctrl.Click += this.PagerButtonClick;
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
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下页||"));
            @__ctrl.Click += this.PagerButtonClick;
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
            @__ctrl.Click += this.PagerButtonClick;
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
        /// A required-field check on Password1. Requiredfieldvalidator4 also watches Password1, so
        /// an empty Password1 fails both validators and, with Dynamic display, shows both messages.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator3() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ErrorMessage = "*请输入确认密码！";
            @__ctrl.ControlToValidate = "Password1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Username entry. MaxLength 15 makes the browser stop typing after 15 characters, and
        /// Columns sets the visible width to about 10 characters.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlUsername1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Username1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Username1";
            @__ctrl.MaxLength = 15;
            @__ctrl.Columns = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Needed alongside the regular-expression check, because a RegularExpressionValidator
        /// passes an empty value. This validator is what rejects a blank username.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator";
            @__ctrl.ErrorMessage = "*请输入用户名！";
            @__ctrl.ControlToValidate = "Username1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// The pattern must match the whole value, so it accepts one or more characters that are
        /// neither an apostrophe nor a space. For example, admin passes, while ad min and o'neil
        /// fail.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator";
            @__ctrl.ErrorMessage = "不能使用\'和空格";
            @__ctrl.ControlToValidate = "Username1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The same pattern is used on Password1 and Password2.
            @__ctrl.ValidationExpression = "[^\' ]+";
            return @__ctrl;
        }
        
        /// <summary>
        /// Password mode makes the browser mask input, and the TextBox does not write its Text back
        /// into the page on postback, so the field comes back empty after each round trip.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlPassword1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Password1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Password1";
            @__ctrl.MaxLength = 15;
            @__ctrl.Columns = 10;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty Password1, because RegularExpressionValidator1 would let an empty value
        /// through.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredfieldvalidator4() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.Requiredfieldvalidator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Requiredfieldvalidator4";
            @__ctrl.ErrorMessage = "*请输入密码！";
            @__ctrl.ControlToValidate = "Password1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the apostrophe-and-space rule to Password1. It has no effect on empty input,
        /// which is left to the required-field validators.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator1() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator1";
            @__ctrl.ErrorMessage = "不能使用\'和空格";
            @__ctrl.ControlToValidate = "Password1";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationExpression = "[^\' ]+";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation password entry, limited to 15 characters like Password1 and also masked.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlPassword2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Password2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Password2";
            @__ctrl.MaxLength = 15;
            @__ctrl.Columns = 10;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the apostrophe-and-space rule to the confirmation box.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator2() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator2";
            @__ctrl.ErrorMessage = "不能使用\'和空格";
            @__ctrl.ControlToValidate = "Password2";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationExpression = "[^\' ]+";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty Password2. This matters because CompareValidator1 skips its check when
        /// the value it validates is empty.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredfieldvalidator5() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.Requiredfieldvalidator5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Requiredfieldvalidator5";
            @__ctrl.ErrorMessage = "*请输入确认密码！";
            @__ctrl.ControlToValidate = "Password2";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Compares Password2 with the control named in ControlToCompare as strings, using the
        /// default Equal operator. With EnableClientScript false, the check runs only on the server
        /// during page validation, so a mismatch is reported after postback rather than in the
        /// browser.
        /// </summary>
        private System.Web.UI.WebControls.CompareValidator @__BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator1";
            @__ctrl.ErrorMessage = "用户密码与确认密码不同<br>";
            @__ctrl.ControlToValidate = "Password2";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToCompare = "password1";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Level option with value 2. It is added first, so when nothing else is selected the
        /// drop-down posts 2.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "文章管理员";
            return @__ctrl;
        }
        
        /// <summary>
        /// Level option with value 1, added second.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "系统管理员";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the options in display order, value 2 first and then value 1; swapping the calls
        /// changes which value is selected by default.
        /// </summary>
        private void @__BuildControl__control14(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Level picker stored in UserClass1. Its items are fixed in markup here rather than
        /// data-bound.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControlUserClass1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.UserClass1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UserClass1";
            this.@__BuildControl__control14(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remarks entry, limited by the browser to 100 characters.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlRemarks1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.Remarks1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Remarks1";
            @__ctrl.MaxLength = 100;
            @__ctrl.Columns = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// Button controls cause validation by default, so on postback the validators above run
        /// before Submit_Click. The CompareValidator result is known only on the server, through
        /// the page's IsValid.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Submit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Submit";
            @__ctrl.Text = "修 改";
            // Wires the click to Submit_Click.
            @__ctrl.Click += this.Submit_Click;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel1. The order of the AddParsedSubObject calls is the render order: each input
        /// is followed by its validators, then come the level drop-down, the remarks box and the
        /// Submit button.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Panel \r\n"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl1;
            @__ctrl1 = this.@__BuildControlRequiredFieldValidator3();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The text of this literal is taken from the shared string resource at the given
            // offset and size rather than from an inline string. It depends on __stringResource
            // having been attached by SetStringResourcePointer in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4180, 393, false));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlUsername1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlRequiredFieldValidator();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlRegularExpressionValidator();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp; 密&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp; 码：\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlPassword1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlRequiredfieldvalidator4();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl7;
            @__ctrl7 = this.@__BuildControlRegularExpressionValidator1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp; 密码确认：\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlPassword2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlRegularExpressionValidator2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10;
            @__ctrl10 = this.@__BuildControlRequiredfieldvalidator5();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t\t<FONT face=\"宋体\">&nbsp;&nbsp;</FONT>\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CompareValidator @__ctrl11;
            @__ctrl11 = this.@__BuildControlCompareValidator1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp; 管理等级：\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.DropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlUserClass1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t\t&nbsp;&nbsp;&nbsp; 备&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp; 注：\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControlRemarks1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t\t<FONT face=\"宋体\">&nbsp;</FONT>\r\n\t\t\t\t\t\t\t\t\t<BR>\r\n\t\t\t\t\t\t\t\t\t<FONT face=\"宋体\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; \r\n\t\t\t\t\t\t\t\t\t\t&nbsp; </FONT>\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlSubmit();
            @__parser.AddParsedSubObject(@__ctrl14);
            // This closing markup ends the panel's contents after the Submit button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<BR>\r\n\t\t\t\t\t\t\t\t</P>\r\n\t\t\t\t\t\t\t</TD>\r\n\t\t\t\t\t\t</TR>\r\n\t\t\t\t\t</TABLE>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form. Its contents render in this order: the centered myLabel, the
        /// grid, a table with the paging links in the left cell and the two labels in the right
        /// cell, a fixed note paragraph, then Panel1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlmyForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.myForm = @__ctrl;
            @__ctrl.ID = "myForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<div align=\"center\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlmyLabel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</div>\r\n\t\t\t<div align=\"center\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.DataGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControlMyDataGrid();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The left cell takes 341 of the table's 610 pixels and holds the four links; the
            // right cell, 239 pixels, holds the index labels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t<table width=\"610\" align=\"center\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td width=\"341\">\r\n\t\t\t\t\t\t<div align=\"left\">"));
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnFirst();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td width=\"239\">\r\n\t\t\t\t\t\t<div align=\"right\">"));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblCurrentIndex();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblPageCount();
            @__parser.AddParsedSubObject(@__ctrl8);
            // After the pager table come a centered note paragraph and the div that wraps Panel1;
            // the literal added after the panel closes that div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t<DIV align=\"center\">\r\n\t\t\t\t<P align=\"center\">注：新添加的新闻管理员无任何权限，请在\"等级\"中单击设置其权限\r\n\t\t\t\t</P>\r\n\t\t\t</DIV>\r\n\t\t\t<DIV align=\"center\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Panel @__ctrl9;
            @__ctrl9 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</DIV>\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree: an HTML head with a gb2312 content type and ../style.css,
        /// then the form, then the closing body and html tags. Children are added through
        /// IParserAccessor on the page itself.
        /// </summary>
        private void @__BuildControlTree(ASP.admin_admin_user_aspx @__ctrl) {
            // Runs before any control is created, so culture settings are already in place while
            // the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<HTML>\r\n\t<HEAD>\r\n\t\t<META http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\">\r\n\t\t<link rel=\"stylesheet\" href=\"../style.css\" type=\"text/css\">\r\n\t</HEAD>\r\n\t<body>\r\n\t\t"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlmyForm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        /// <summary>
        /// The order matters. Base setup runs first, then the string resource pointer is set so the
        /// resource-based literal in Panel1 can read its text while the tree is built. Dependencies
        /// are attached after that, and request validation is turned on last.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_admin_user_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_admin_user_aspx.@__fileDependencies);
            // Turns on validation of request input, so a form or query value that ASP.NET treats
            // as dangerous raises HttpRequestValidationException when it is read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash identifying this page's control hierarchy; it is the same for every instance.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1728010112;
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
