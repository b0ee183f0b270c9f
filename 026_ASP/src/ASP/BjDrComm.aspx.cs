/*
 * Builds the page that accepts a multi-line list of items and posts it back for bulk import. The
 * first instance created in the application domain reads the page's string resource and file
 * dependencies into static fields, and every later instance reuses them. During the request,
 * FrameworkInitialize points the page at that cached resource, builds the control tree and
 * registers the dependencies. The tree is a head (title, stylesheet, scripts, no-cache meta tags)
 * and a form holding the text box and the import button. A click passes a client-side check and
 * then posts back to the inherited Button1_Click handler.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// function_bjdrcomm_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class function_bjdrcomm_aspx : global::Product_BjDrComm, System.Web.IHttpHandler {
        
        /// <summary>
        /// function_bjdrcomm_aspx Constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public function_bjdrcomm_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Function/BjDrComm.aspx";
            // The static flag makes the resource read and dependency setup happen once per type
            // rather than once per request; later instances skip straight to the timeout line.
            if ((global::ASP.function_bjdrcomm_aspx.@__initialized == false)) {
                global::ASP.function_bjdrcomm_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Function/BjDrComm.aspx";
                dependencies[1] = "~/Function/BjDrComm.aspx.cs";
                // Listing both the markup file and its code file lets the runtime discard the
                // built page when either file changes.
                global::ASP.function_bjdrcomm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.function_bjdrcomm_aspx.@__initialized = true;
            }
			// ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400). This
			// line sits outside the if, so it runs on every instance, not only the first.
			Server.ScriptTimeout = 30000000;//设置导入超时的时间
		}
        
        /// <summary>
        /// Set only after the resource and dependencies are stored, so a constructor that sees true
        /// can rely on both fields being filled.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances; FrameworkInitialize hands it to SetStringResourcePointer before
        /// any resource-based literal is created.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list from GetWrappedFileDependencies, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is followed by a long run of ideographic spaces (U+3000).
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量导入报价商品\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The relative href resolves against ~/Function/, so "../" climbs to the application
            // root before entering the stylesheet folder.
            @__ctrl.Href = "../www.bravero.co_CSS/Style2.css";
            @__ctrl.Attributes["rel"] = "stylesheet";
            @__ctrl.Attributes["type"] = "text/css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            // This and the next two meta tags each carry a no-cache hint; the third sets expires
            // to 0.
            @__ctrl.Attributes["http-equiv"] = "pragram";
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes["http-equiv"] = "cache-control";
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes["http-equiv"] = "expires";
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4;
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            // The script includes are plain literal markup, not server controls, so code cannot
            // reach or alter them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl5);
            // The base tag sends links and form submissions to the current window or frame.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbDr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before configuration so that inherited code reading tbDr (for
            // example its Text on postback) gets this same instance.
            this.tbDr = @__ctrl;
            // The theme skin is applied first, so the explicit size and font set below take
            // precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbDr";
            // The box is 228 px high and 349 px wide, with 12 pt text in the font named below.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(228D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(349D, System.Web.UI.WebControls.UnitType.Pixel);
            string[] __stringArray1 = new string[1];
            __stringArray1[0] = "宋体";
            @__ctrl.Font.Names = __stringArray1;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // Assigned to the field before the click handler is attached, because the handler is
            // wired through this.Button1.
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            // The value of checknull(this.form) is returned to the browser; false cancels the
            // submit, so Button1_Click never runs.
            @__ctrl.OnClientClick = "return checknull(this.form)";
            @__ctrl.CssClass = "buttOut";
            // The two mouse handlers swap between the buttOver and buttOut classes for a hover
            // effect; buttOut is also the starting class.
            @__ctrl.Attributes["onMouseOver"] = "this.className=\'buttOver\'";
            @__ctrl.Attributes["onMouseOut"] = "this.className=\'buttOut\'";
            @__ctrl.Text = " 导 入 ";
            // Attaches the click event to Button1_Click, which the page inherits from
            // Product_BjDrComm; it fires on postback when this button caused the submit.
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.TextBox __ctrl1;
            System.Web.UI.WebControls.Button __ctrl2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal markup is emitted verbatim around the two controls, keeping their
            // positions in the table layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n  <div> \r\n    <table width=\"358\" border=\"0\" cellspacing=\"0\" cellpadding=\"3\">\r\n      <tr> \r\n        <td width=\"347\"> <div align=\"center\">\r\n            "));
            __ctrl1 = this.@__BuildControltbDr();
            @__parser.AddParsedSubObject(__ctrl1);
            // The help text says one item per line, either as product code and sales quantity
            // separated by a comma, or as product code alone.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </div></td>\r\n      </tr>\r\n      <tr> \r\n        <td>适用于扫描枪出/入库客户；一行一个。<br />\r\n            导入格式：(商品编号,销售数量) 或者 (商品编号)</td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"32\">\r\n<div align=\"center\"> \r\n            "));
            __ctrl2 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(__ctrl2);
            // The closing markup is served from the shared string resource, so it needs the
            // resource pointer that FrameworkInitialize sets before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17858, 277, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a control tree for this page.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.function_bjdrcomm_aspx @__ctrl) {
            // Both page settings are applied before any child control is added.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Culture is set up before controls are created, so any culture-dependent setup below
            // uses the request's culture.
            this.InitializeCulture() ;
            // The page body is literal text interleaved with the head and form controls; their
            // order here is the order they render.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            __ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before the tree is built, because building the form creates a
            // resource-based literal that reads from this pointer.
            this.SetStringResourcePointer(global::ASP.function_bjdrcomm_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // These are the dependencies cached by the first constructor, registered again on
            // every instance.
            this.AddWrappedFileDependencies(global::ASP.function_bjdrcomm_aspx.@__fileDependencies);
            // Turns on request validation, so reading form or query values containing markup-like
            // input throws HttpRequestValidationException instead of returning the value.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The page type uses this constant to tag its view state; on postback a mismatch makes
            // the posted view state invalid, so changing it breaks postbacks from pages already
            // rendered.
            return 410613919;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The base Page runs the full lifecycle (FrameworkInitialize, load, postback events
            // such as the button click, render) for this request.
            base.ProcessRequest(context)
;
        }
    }
}

#pragma warning restore 1591
