/*
 * Builds the page at ~/Shop/QianShou.aspx as a tree of controls. The head holds a title, a
 * stylesheet link, two script tags, no-cache meta tags and a base tag. The form holds a
 * five-option horizontal radio list (ddlType), a multiline text box (评价) and a save button wired
 * to Button1_Click on the base class. The constructor loads the string resource and file
 * dependencies once into static fields. FrameworkInitialize must point at that resource before
 * __BuildControlTree runs, because the form's larger static markup spans are read from it.
 */
namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_qianshou_aspx : global::Shop_QianShou, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor to run, so the resource read and the dependency wrapping
        /// happen once per type; later instances reuse the static values.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// The page's string resource, handed to SetStringResourcePointer in FrameworkInitialize
        /// and read through CreateResourceBasedLiteralControl for the form's static markup.
        /// </summary>
        static object __stringResource;
        
        /// <summary>
        /// Wrapped dependencies on the .aspx and .aspx.cs files, built once and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_qianshou_aspx() {
            string[] dependencies;
            // Assigned on every instance, outside the one-time block, because it is an instance
            // property rather than shared state.
            this.AppRelativeVirtualPath = "~/Shop/QianShou.aspx";
            if ((global::ASP.shop_qianshou_aspx.__initialized == false)) {
                global::ASP.shop_qianshou_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Shop/QianShou.aspx";
                dependencies[1] = "~/Shop/QianShou.aspx.cs";
                global::ASP.shop_qianshou_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shop_qianshou_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days and requests to this page
            // effectively never time out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The title text, including its trailing full-width spaces, becomes a single literal child
        /// of the title element.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("修改密码　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　"));
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        /// <summary>
        /// This tag and the two built after it ask the browser not to cache the page; the expires
        /// value of 0 marks the page as already expired.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "pragram");
            __ctrl.Content = "no-cache";
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "cache-control");
            __ctrl.Content = "no-cache";
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "expires");
            __ctrl.Content = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Children are added in document order: title, stylesheet link, two script tags, three
        /// meta tags, then the base tag. AddParsedSubObject appends, so call order equals markup
        /// order.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""../www.bravero.co_CSS/FunScript.js""></script>
    <script language=""javascript"" type=""text/javascript"" src=""../DatePicker/WdatePicker.js""></script>
    "));
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            // A base target of _self keeps links and form posts inside the current window instead
            // of opening a new one.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// None of the rating items sets a Value, so ListItem.Value reads back as the Text and the
        /// posted choice is the label itself.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "非常满意";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            // Preselecting this item means the list always posts a choice even if the user never
            // touches it.
            __ctrl.Selected = true;
            __ctrl.Text = "满意";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "一般";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "较差";
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "非常差";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the given collection in a fixed order; the item at index 1 is the only one marked
        /// selected.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// The field is assigned before the items are added, so the base class's ddlType refers to
        /// this exact instance during the page lifecycle.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlddlType() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.ddlType = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlType";
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control8(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Renders as a 351×80 pixel textarea because TextMode is MultiLine; the field assignment
        /// gives the base class access to the posted text.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControl评价() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.评价 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "评价";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(351D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return __ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            // If checknull returns false, the browser cancels the submit, so Button1_Click on the
            // server runs only after the client check passes.
            __ctrl.OnClientClick = "return checknull(this.form)";
            __ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            __ctrl.Text = " 保 存 ";
            // The handler lives on the base class; without this subscription a click would post
            // back but save nothing.
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Content is added in order: a resource span, the radio list, row markup, the text box,
        /// more markup, the button and a closing resource span. The two numbers in each resource
        /// call select a span of the string resource, so they must match it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15240, 731, false));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlddlType();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td align=\"right\" class=\"style1\">评价： </td>\r\n        <td width=\"74%\" class=\"right_bg\"> \r\n            "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl评价();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr> \r\n        <td class=\"style1\">&nbsp;</td>\r\n        <td class=\"right_bg\"> &nbsp; \r\n            "));
            System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15971, 442, false));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.shop_qianshou_aspx __ctrl) {
            // Posted values are not checked against registered values, and view state is never
            // encrypted for this page.
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            // Placed outside the head: when the page is not open as a modal dialog,
            // window.dialogArguments is null and the parent window is sent to ../Exit.aspx.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script language=javascript>\r\n    if (window.dialogArguments == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because CreateResourceBasedLiteralControl reads
            // from this pointer while the form is built.
            this.SetStringResourcePointer(global::ASP.shop_qianshou_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shop_qianshou_aspx.__fileDependencies);
            // Turns on request validation, so form or query values containing markup-like input
            // throw HttpRequestValidationException when they are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -929875546;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands off to the base Page pipeline, which calls FrameworkInitialize and then runs
            // the page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
