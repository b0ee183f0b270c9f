/*
 * Builds the control tree for the EditInfo page: a head with a title, stylesheet, two script
 * includes and three no-cache meta tags, then a form with nine text boxes and a save button laid
 * out in an HTML table. The page class derives from Gys_EditInfo, fills that class's control
 * fields (公司 through Button1 and form1), and wires its Button1_Click handler. The constructor
 * fills static fields once per type with the string resource and the file dependency list.
 * FrameworkInitialize then points the page at that resource and builds the tree, where two
 * stretches of form markup are read from the resource by offset and length. A second namespace
 * holds a factory with one static method per page class, each returning a new instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler for ~/Gys/EditInfo.aspx; it adds only construction of markup and controls, and
    /// the page behaviour lives in the Gys_EditInfo base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class gys_editinfo_aspx : global::Gys_EditInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the static resource and dependency fields below are filled, so later instances
        /// skip the ReadStringResource and dependency work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource; FrameworkInitialize hands it to
        /// SetStringResourcePointer so CreateResourceBasedLiteralControl can read markup slices
        /// from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the .aspx and .aspx.cs paths, attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs before FrameworkInitialize, so the static fields it fills are ready when the
        /// control tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public gys_editinfo_aspx() {
            // Sets the app-relative path on every instance, including those created after the
            // static setup is done.
            this.AppRelativeVirtualPath = "~/Gys/EditInfo.aspx";
            // Only the first instance enters this block; all later ones reuse the values stored in
            // the static fields.
            if ((global::ASP.gys_editinfo_aspx.@__initialized == false)) {
                global::ASP.gys_editinfo_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Gys/EditInfo.aspx";
                dependencies[1] = "~/Gys/EditInfo.aspx.cs";
                // Lists both the markup file and its code file, so the dependency set covers a
                // change to either one.
                global::ASP.gys_editinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields are filled, so a true flag means both values
                // are present.
                global::ASP.gys_editinfo_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on every construction, not just
            // inside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Builds the title element, whose text is one literal child; the head builder adds it as
        /// its first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text ends in a long run of ideographic spaces (U+3000), which the browser
            // shows as part of the title.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("修改资料\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link, with a path relative to the page's folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of three meta tags that the head adds one after another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            // Each of the three meta builders returns a fresh HtmlMeta, so none of them shares
            // state with the others.
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            // An expires value of "0" together with the two no-cache tags asks the browser not to
            // reuse a cached copy of this form.
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in document order: title, stylesheet link, a literal with two script
        /// tags, the three meta tags, then a base element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" string is the tag name passed to the HtmlHead constructor.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The script tags are plain literal markup rather than server controls; the Button1
            // client click depends on functions loaded this way.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // A base target of _self makes links and form posts open in the current window or
            // frame unless they name another target.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The text box builders share a pattern: create the control, store it in the base-class
        /// field, apply the skin, then set the ID and the markup properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl公司() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.公司 = @__ctrl;
            // The skin is applied before ID, Width and the attributes are set, so any of those
            // values given here overrides the same value from a stylesheet theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "公司";
            // All nine text boxes use the same 200-pixel width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "公司不能为空");
            // Browsers leave disabled inputs out of the form post, so this field is shown but its
            // value never returns in a postback.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as 公司, except the box stays enabled and carries its own check_null message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl姓名() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.姓名 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "姓名";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "联系人不能为空");
            return @__ctrl;
        }
        
        /// <summary>
        /// No check_null attribute here, and none on 电话, 传真, 邮件, 地址, 网址 or QQ either.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl手机() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.手机 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "手机";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl电话() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.电话 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "电话";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl传真() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.传真 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "传真";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl邮件() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.邮件 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "邮件";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl地址() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.地址 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "地址";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl网址() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.网址 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "网址";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlQQ() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.QQ = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "QQ";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button and is the only builder that attaches a server-side event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            // If checknull returns false, the browser does not submit the form and Button1_Click
            // is not raised for that click.
            @__ctrl.OnClientClick = "return checknull(this.form)";
            // The CSS class starts as buttOut; the two mouse attributes that follow swap it to
            // buttOver and back on the client only.
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            // Connects the click to the base class handler; the handler runs during postback event
            // processing only if the form was submitted by this button.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form by alternating literal table markup with each text box, in row order 公司,
        /// 姓名, 手机, 电话, 传真, 邮件, 地址, 网址, QQ, followed by the button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 748 characters starting at offset 17253 in the string resource set up in
            // FrameworkInitialize; this is the markup that comes before the first text box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17253, 748, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl公司();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each inline literal closes the previous table cell and row, then opens the next row
            // with its label cell, so the next text box lands inside a right_bg cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">联系人： </td>\r\n        <td width=\"74%\" class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl姓名();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr>\r\n        <td align=\"right\" class=\"style1\">手机： </td>\r\n        <td class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl手机();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">电话：</td>\r\n        <td class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl电话();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">传真：</td>\r\n        <td class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl传真();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">E-Mail：</td>\r\n        <td class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControl邮件();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">地址：</td>\r\n        <td class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl地址();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">网址：</td>\r\n        <td class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl网址();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">QQ：</td>\r\n        <td width=\"74%\" class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControlQQ();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\">&nbsp;</td>\r\n        <td class=\"right_bg\"> &nbsp; "));
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The closing markup is read from the resource at offset 18001, which is 17253 plus
            // 748, so it follows the first slice directly.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18001, 430, false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.gys_editinfo_aspx @__ctrl) {
            // These two page options are set before any child is added, so they are already in
            // place when the tree is built.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any control is created, so the culture it sets applies
            // to the whole tree.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The order here matters: the resource pointer must be set before __BuildControlTree,
        /// because the form builder reads from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes the static resource with offset 0, so the offsets used by
            // CreateResourceBasedLiteralControl count from the start of that resource.
            this.SetStringResourcePointer(global::ASP.gys_editinfo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.gys_editinfo_aspx.@__fileDependencies);
            // After this call, later reads of the request's form, query string and cookie values
            // go through ASP.NET request validation.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant instead of a value computed at run time; the page framework
        /// uses this value as the page type's hash code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1314261686;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing of its own and hands the whole request to the base Page handling.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds only private static members, so nothing outside the class can create an instance or
    /// call them directly.
    /// </summary>
    internal class FastObjectFactory_app_web_0cdluqxc {
        
        /// <summary>
        /// Private and empty, so the class cannot be instantiated from outside.
        /// </summary>
        private FastObjectFactory_app_web_0cdluqxc() {
        }
        
        /// <summary>
        /// Each Create method has no parameters and returns a new page object typed as object; no
        /// instance is cached or reused.
        /// </summary>
        private static object Create_ASP_gys_editpass_aspx() {
            return new ASP.gys_editpass_aspx();
        }
        
        private static object Create_ASP_gys_buyjhth_aspx() {
            return new ASP.gys_buyjhth_aspx();
        }
        
        private static object Create_ASP_gys_index_aspx() {
            return new ASP.gys_index_aspx();
        }
        
        private static object Create_ASP_gys_yfukuan_aspx() {
            return new ASP.gys_yfukuan_aspx();
        }
        
        private static object Create_ASP_gys_commdr_aspx() {
            return new ASP.gys_commdr_aspx();
        }
        
        private static object Create_ASP_gys_commuppic_aspx() {
            return new ASP.gys_commuppic_aspx();
        }
        
        private static object Create_ASP_gys_kcbj_aspx() {
            return new ASP.gys_kcbj_aspx();
        }
        
        private static object Create_ASP_gys_exit_aspx() {
            return new ASP.gys_exit_aspx();
        }
        
        private static object Create_ASP_gys_add_aspx() {
            return new ASP.gys_add_aspx();
        }
        
        /// <summary>
        /// Returns a new gys_editinfo_aspx, so calling it runs that page's constructor and its
        /// one-time static setup.
        /// </summary>
        private static object Create_ASP_gys_editinfo_aspx() {
            return new ASP.gys_editinfo_aspx();
        }
        
        private static object Create_ASP_gys_buy_aspx() {
            return new ASP.gys_buy_aspx();
        }
    }
}
