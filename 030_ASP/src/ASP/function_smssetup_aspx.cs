/*
 * Builds the control tree for an SMS settings page that expects to be opened as a dialog. The head
 * holds a title, a stylesheet, scripts and no-cache meta tags. The multipart form holds the tbCode
 * text box, the lbSum balance label, a save button bound to Button1_Click from base class
 * Product_SMSSetup, and a client-only close button. The constructor loads the string resource and
 * dependency list into statics once. FrameworkInitialize then installs the resource, builds the
 * tree, attaches the dependencies and turns on request validation.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// function_smssetup_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class function_smssetup_aspx : global::Product_SMSSetup, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill of the two statics below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the shared string resource that the large markup blocks in the form are sliced
        /// from.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the markup file and its code-behind file.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// function_smssetup_aspx 的默认构造函数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public function_smssetup_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check.
            this.AppRelativeVirtualPath = "~/Function/SMSSetup.aspx";
            // Only instances created while the flag is false read the resource; later instances
            // reuse the statics.
            if ((global::ASP.function_smssetup_aspx.@__initialized == false)) {
                global::ASP.function_smssetup_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Function/SMSSetup.aspx";
                dependencies[1] = "~/Function/SMSSetup.aspx.cs";
                global::ASP.function_smssetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.function_smssetup_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 seconds is about 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// __BuildControl__control3 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("雨田订货系统 - 短信设置　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            // Adds must-revalidate, so a cached copy may not be reused without checking with the
            // server.
            @__ctrl.Content = "no-cache, must-revalidate";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Head children render in the order they are added here.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script" +
                        ">\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                        "atePicker.js\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            __ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl4;
            __ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl5;
            __ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl5);
            // Only the base element follows the meta tags; this page has no inline style block.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbCode 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field is assigned first so code-behind works on this instance, and then the skin
            // is applied so the explicit width below wins.
            this.tbCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCode";
            // No MaxLength is set here, so the rendered box has no length limit.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(152, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllbSum 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbSum() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSum";
            @__ctrl.Font.Bold = true;
            // Starts as a bold red 0 and shows that value unless its Text is changed before
            // render.
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlButton1 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            // The button is stored in base-class field Button1 before the skin and properties are
            // applied.
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.CssClass = "buttOut";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保存设置 ";
            // With no OnClientClick, a click posts back directly and runs Button1_Click.
            @__ctrl.Click += new global::System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlform1 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // multipart/form-data allows any file inputs in the form to upload; text fields still
            // arrive in Request.Form.
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The first static block is 835 units at offset 30440. It ends at 31275, the offset
            // the next block starts from after lbSum.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(30440, 835, false));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControltbCode();
            @__parser.AddParsedSubObject(__ctrl1);
            // The label 可发余额 (balance available to send) sits beside lbSum.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n        <td width=\"92\"  bgcolor=\"#FFFFFF\" class=\"r_bg\" >可发余额：</td>" +
                        "\r\n        <td width=\"143\" bgcolor=\"#FFFFFF\" class=\"right_bg\" >\r\n            "));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.@__BuildControllbSum();
            @__parser.AddParsedSubObject(__ctrl2);
            // This block of 1596 units starting at 31275 fills the markup between the balance
            // label and the save button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(31275, 1596, false));
            global::System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(__ctrl3);
            // The close button is plain HTML that calls closeWin(0) in the browser; it never posts
            // back.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          &nbsp;&nbsp;&nbsp;&nbsp; <input name=\"reset2\" type=\"button\" value=" +
                        "\" 关 闭 \" class=\"buttOut\"  onmouseover=\"this.className=\'buttOver\'\" onmouseout" +
                        "=\"this.className=\'buttOut\'\" onclick=\"closeWin(0);\" /></td>\r\n      </tr>\r\n" +
                        "    </table>\r\n  </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.function_smssetup_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is initialized before any child control is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                        ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                        "/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            // If window.dialogArguments is null, meaning the page was not opened as a modal
            // dialog, the script sends the parent window to ../Exit.aspx.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<script language=\"javascript\">\r\n    if (window.dialogArguments == null) pare" +
                        "nt.location.href = \'../Exit.aspx\';\r\n</script>\r\n\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the form's
            // resource-based literals read from it.
            base.SetStringResourcePointer(global::ASP.function_smssetup_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.function_smssetup_aspx.@__fileDependencies);
            // Runs after the tree is built. It marks Form, QueryString and Cookies for validation,
            // so a value that looks like markup throws HttpRequestValidationException when first
            // read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant that is the same for every instance of this page type.
            return 939976472;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing of its own; the request goes straight through the base Page processing.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
