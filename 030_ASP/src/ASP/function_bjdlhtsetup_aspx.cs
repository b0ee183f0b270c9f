/*
 * Builds the control tree for a purchase-and-sale contract page. The head holds a title, a
 * stylesheet link, scripts and no-cache meta tags. The form holds seven single-line text boxes, a
 * rich-text editor for the contract terms and a save button wired to Button1_Click from the base
 * class Function_BjdlHtSetup. The constructor fills three static fields once per type, and
 * FrameworkInitialize later uses them to serve static markup and register file dependencies. Each
 * __BuildControl method creates one control, stores it in the matching base-class field where one
 * exists, and returns it so its parent can add it in markup order.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// function_bjdlhtsetup_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class function_bjdlhtsetup_aspx : global::Function_BjdlHtSetup, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill of the two statics below; while it is false, each new instance
        /// reads the resource and wraps the dependencies again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read in the constructor; FrameworkInitialize installs it so
        /// that CreateResourceBasedLiteralControl can serve the long static markup blocks from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the two paths listed in the constructor; it is attached to
        /// every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// function_bjdlhtsetup_aspx 的默认构造函数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public function_bjdlhtsetup_aspx() {
            string[] dependencies;
            // Set on every instance, outside the static check, so each page object carries its own
            // app-relative path.
            this.AppRelativeVirtualPath = "~/Function/BjdlHtSetup.aspx";
            // Only instances created while the flag is still false read the resource and build the
            // dependency list; later instances reuse the stored statics.
            if ((global::ASP.function_bjdlhtsetup_aspx.@__initialized == false)) {
                global::ASP.function_bjdlhtsetup_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Function/BjdlHtSetup.aspx";
                dependencies[1] = "~/Function/BjdlHtSetup.aspx.cs";
                // Both the markup file and its code-behind file are tracked as dependencies of
                // this page.
                global::ASP.function_bjdlhtsetup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both statics have been assigned.
                global::ASP.function_bjdlhtsetup_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 seconds is about 347 days
            // (30000000 / 86400).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// __BuildControl__control3 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title's only child is a literal: 购销合同 followed by a run of full-width spaces.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("购销合同　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                    "　　"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // This relative href resolves one folder above /Function/, where this page lives.
            @__ctrl.Href = "../www.bravero.co_CSS/Style2.css";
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
            // Together with the expires meta below, this asks browsers not to cache the page, so
            // each visit fetches a fresh copy.
            @__ctrl.Content = "no-cache";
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
            // An expires value of 0 marks the page as already stale.
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // A server-side head element. Children are added in render order: title, stylesheet
            // link, script tags, the three meta tags, then the base and style block.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            // The two script tags are plain markup passed through as text, not server controls.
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
            // The base element with target _self keeps links and posts in the current window. The
            // class style4 sets 24px rows and style5 right-aligns text; the form table below uses
            // both.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n    <style type=\"text/css\">\r\n        .style4\r\n  " +
                        "      {\r\n            height: 24px;\r\n        }\r\n        .style5\r\n        {\r\n " +
                        "           text-align: right;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbCo 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The new control is stored in the base-class field before anything else, so
            // code-behind members work on this exact instance.
            this.tbCo = @__ctrl;
            // The skin is applied before ID and the explicit properties, so the values set next
            // override any stylesheet-theme values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCo";
            // MaxLength renders as the maxlength attribute; the TextBox control itself only
            // renders this limit and does not check it on postback.
            @__ctrl.MaxLength = 30;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbMan 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbMan() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbMan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMan";
            // The representative field allows 20 characters, 10 fewer than the other six text
            // boxes.
            @__ctrl.MaxLength = 20;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbTel 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The phone field; it uses the same 30-character, 200px layout as the other boxes.
            @__ctrl.ID = "tbTel";
            @__ctrl.MaxLength = 30;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbFax 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbFax() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbFax = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbFax";
            @__ctrl.MaxLength = 30;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbZh 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbZh() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbZh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The account-number field.
            @__ctrl.ID = "tbZh";
            @__ctrl.MaxLength = 30;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbKheh 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbKheh() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKheh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The opening-bank field.
            @__ctrl.ID = "tbKheh";
            @__ctrl.MaxLength = 30;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbAddr 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbAddr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The address field, the last single-line input before the terms editor.
            @__ctrl.ID = "tbAddr";
            @__ctrl.MaxLength = 30;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlEditor1 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Onfly.Editor.Editor @__BuildControlEditor1() {
            global::Onfly.Editor.Editor @__ctrl;
            @__ctrl = new global::Onfly.Editor.Editor();
            // The rich-text editor for the contract terms, exposed to the base class through the
            // Editor1 field.
            this.Editor1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Editor1";
            // Editor resources load from the editor folder one level above /Function/.
            @__ctrl.BasePath = "../editor/";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlButton1 构建控件
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            // The client handler runs first. When checknull returns false, the browser cancels the
            // postback and Button1_Click does not run.
            @__ctrl.OnClientClick = "return checknull(this.form)";
            // buttOut is the resting class; the two attributes below swap it with buttOver while
            // the mouse is over the button.
            @__ctrl.CssClass = "buttOut";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            // The server-side Click is handled by Button1_Click in the base class and fires only
            // on a postback caused by this button.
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
            // The form is stored in the base-class field form1 before its children are added.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The first static block comes from the string resource: 726 units starting at offset
            // 33493. It ends at 34219, exactly where the closing block at the end of this method
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(33493, 726, false));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(__ctrl1);
            // Literal markup between the controls supplies the table cells and labels. Here the
            // label 代表人 (representative) sits beside tbMan.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n        <td width=\"12%\" class=\"style4\"><div align=\"right\">代表人：</" +
                        "div></td>\r\n        <td width=\"44%\" class=\"style4\"> "));
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltbMan();
            @__parser.AddParsedSubObject(__ctrl2);
            // The label 电话 (phone) sits beside tbTel.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td><div align=\"right" +
                        "\">电话：</div></td>\r\n        <td> "));
            global::System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.@__BuildControltbTel();
            @__parser.AddParsedSubObject(__ctrl3);
            // The label 传真 (fax) sits beside tbFax.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </td>\r\n        <td><div align=\"right\">传真：</div></td>\r\n  " +
                        "      <td> "));
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.@__BuildControltbFax();
            @__parser.AddParsedSubObject(__ctrl4);
            // The label 帐号 (account number) sits beside tbZh.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td><div align=\"right" +
                        "\">帐号：</div></td>\r\n        <td> "));
            global::System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.@__BuildControltbZh();
            @__parser.AddParsedSubObject(__ctrl5);
            // The label 开户银行 (opening bank) sits beside tbKheh.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n            &nbsp; </td>\r\n        <td><div align=\"right\">开户银行：</d" +
                        "iv></td>\r\n        <td> "));
            global::System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.@__BuildControltbKheh();
            @__parser.AddParsedSubObject(__ctrl6);
            // The address row uses the style5 class for its right-aligned label 地址 beside tbAddr.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"sty" +
                        "le5\">地址：</td>\r\n        <td> "));
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.@__BuildControltbAddr();
            @__parser.AddParsedSubObject(__ctrl7);
            // The terms row labeled 合同条款 gives the editor three columns (colspan 3).
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          </td>\r\n        <td>&nbsp;</td>\r\n        <td> &nbsp;</td>" +
                        "\r\n      </tr>\r\n      <tr> \r\n        <td valign=\"top\"> <div align=\"right\">合同条" +
                        "款：</div></td>\r\n        <td colspan=\"3\">"));
            global::Onfly.Editor.Editor __ctrl8;
            __ctrl8 = this.@__BuildControlEditor1();
            @__parser.AddParsedSubObject(__ctrl8);
            // The hint row tells users that Shift+Enter inserts a line break and that text can be
            // prepared in Word and pasted in.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n      </tr>\r\n      <tr> \r\n        <td>&nbsp;</td>\r\n        <td colspan" +
                        "=\"3\">换行：Shift+回车；详细内容可以先在Word中编辑好再复制进去。</td>\r\n      </" +
                        "tr>\r\n      <tr> \r\n        <td><div align=\"right\">&nbsp;</div></td>\r\n        <" +
                        "td colspan=\"3\"> "));
            global::System.Web.UI.WebControls.Button __ctrl9;
            __ctrl9 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(__ctrl9);
            // The closing static block is read from the resource right after the end of the first
            // block (33493 + 726 = 34219).
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(34219, 270, false));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.function_bjdlhtsetup_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is initialized before any child control is created, so the controls built
            // below see the page culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's children go in this order: doctype and html opening tag, the head, a
            // script block and body tag, the form, then the closing tags.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                        ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                        "/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<script language=javascript>\r\n    //if (window.dialogArguments == null) par" +
                        "ent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before __BuildControlTree runs, because
            // __BuildControlform1 reads its static blocks from it.
            base.SetStringResourcePointer(global::ASP.function_bjdlhtsetup_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list prepared once in the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.function_bjdlhtsetup_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page type reports the same
            // value.
            return -1160095714;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing of its own; the request goes straight through the base Page processing.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
