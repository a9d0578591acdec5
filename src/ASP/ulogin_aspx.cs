/*
 * Builds the control tree for the login page ~/uLogin.aspx on top of person.uLogin, filling its
 * fields tname, RabC, RabP, tpass, Button1 and form1. __BuildControlTree writes a literal doctype
 * and html opening, then a head holding a title and a stylesheet link, then form1. Form1 lays out
 * a user-name box, two radio buttons for user type, a password box and a login button in a table.
 * The button's Click is wired to Button1_Click in the base class. The constructor and
 * FrameworkInitialize keep the same once-per-type resource and dependency setup as the other
 * pages, although every literal in this tree is inline.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///ulogin_aspx 的类定义。 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ulogin_aspx : person.uLogin, System.Web.IHttpHandler {
        
        /// <summary>
        ///__BuildControl__control2 的生成方法。 
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // The head is created with tag name "head" and receives the title from
            // __BuildControl__control3 and then the stylesheet link from __BuildControl__control4;
            // that call order is their order inside the rendered head.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltname 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltname() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Plain single-line box bound to the base field tname; no length limit or validator is
            // attached here.
            this.tname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tname";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlRabC 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.RadioButton __BuildControlRabC() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            // Checked by default, so the teacher option 教师用户 is selected on first load. Sharing
            // GroupName "1" with RabP makes the browser treat the two as one group, so checking
            // one clears the other.
            this.RabC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RabC";
            @__ctrl.Text = "教师用户";
            @__ctrl.Checked = true;
            @__ctrl.ValidationGroup = "1";
            @__ctrl.GroupName = "1";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlRabP 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.RadioButton __BuildControlRabP() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            // Student option 学生用户; it starts unchecked and uses the same group name as RabC, so at
            // most one of the two is checked.
            this.RabP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RabP";
            @__ctrl.Text = "学生用户";
            @__ctrl.ValidationGroup = "1";
            @__ctrl.GroupName = "1";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltpass 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltpass() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // In password mode the box renders as a password input and does not write its Text
            // back into the page, so after a postback the box is empty again.
            this.tpass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tpass";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlButton1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.WebControls.Button __BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "登录";
            // Button1 submits the form. Its Click handler, Button1_Click in person.uLogin, runs
            // during the postback-event stage, which follows the page's Load stage.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlform1 的生成方法。 
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // No Method is set, so the form uses HtmlForm's default of post. Children are added in
            // rendering order: name box, the two radio buttons, password box, then the button.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n    <table width=\"44%\" border=\"1\" class=\"webname\">\r\n      <tr>\r\n        <td>用户</td>\r\n        <td width=\"89%\">&nbsp;"));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltname();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n      </tr>\r\n         <tr>\r\n          <td style=\"height: 22px\">用户类型</td>\r\n          <td style=\"height: 22px\">&nbsp;"));
            global::System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.__BuildControlRabC();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.__BuildControlRabP();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n      <tr>\r\n        <td>密码</td>\r\n        <td>&nbsp;"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltpass();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n      </tr>\r\n      <tr>\r\n        <td style=\"height: 66px\">&nbsp" +
                    ";</td>\r\n        <td style=\"height: 66px\">\r\n            <br />\r\n            <br />\r\n         " +
                    "   &nbsp;"));
            global::System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。 
        ///</summary>
        private void __BuildControlTree(ulogin_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The document start is an inline literal here, where the other two pages take their
            // opening markup from the string resource.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    \r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。 
        ///</summary>
        protected override void FrameworkInitialize() {
            // Same order as the other pages: base setup, resource pointer, tree, dependencies,
            // then request validation for later reads of request values.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.ulogin_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ulogin_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。 
        ///</summary>
        public override int GetTypeHashCode() {
            return 551816579;
        }
        
        /// <summary>
        ///ProcessRequest 方法。 
        ///</summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Once-per-type guard: the string resource and dependency list are filled on the first
        /// construction only.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        ///ulogin_aspx 的构造函数。 
        ///</summary>
        public ulogin_aspx() {
            string[] dependencies;
            // The virtual path and dependencies refer to uLogin.aspx and its code file
            // uLogin.aspx.cs.
            this.AppRelativeVirtualPath = "~/uLogin.aspx";
            if ((global::ASP.ulogin_aspx.@__initialized == false)) {
                global::ASP.ulogin_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/uLogin.aspx";
                dependencies[1] = "~/uLogin.aspx.cs";
                global::ASP.ulogin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ulogin_aspx.@__initialized = true;
            }
            // 30000000 seconds is about 347 days; the value is assigned on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        ///__BuildControl__control3 的生成方法。 
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            // The literal 无标题页 becomes the head's title text.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control4 的生成方法。 
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // Links style.css relative to the page's folder. rel and type are set through
            // IAttributeAccessor as plain attributes, so they render exactly as written.
            @__ctrl.Href = "style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
    }
}
