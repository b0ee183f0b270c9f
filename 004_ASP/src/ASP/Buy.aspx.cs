/*
 * Builds and renders a purchase-order list page: a toolbar of commands, then an UpdatePanel
 * holding summary labels, search inputs, the GvData order grid, a pager control and a delete
 * button. FrameworkInitialize drives construction: it points the page at its shared string
 * resource, then runs the tree builder, which creates the head and the form and adds each child to
 * its parent in markup order. Grid columns come from template builder methods that run once per
 * row, and per-row DataBinding handlers use Eval on the current order to fill labels, command
 * names and javascript: links, with FormatScriptUrlValue escaping each inserted value. Click, sort
 * and row events go to inherited handlers. The render delegate writes the outer HTML around the
 * head and form, and adds a grid-colouring script call only when the grid has rows.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for ~/Product/Buy.aspx. It inherits the Product_Buy page logic (fields such as
    /// GvData and the event handlers) and adds the control tree, the data-binding handlers and the
    /// rendering. As an IHttpHandler it serves requests through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_buy_aspx : global::Product_Buy, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first instance has loaded the string resource and the dependency
        /// list. Later instances reuse the two static fields below instead of rebuilding them.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared string resource holding large blocks of static markup.
        /// CreateResourceBasedLiteralControl reads slices of it by offset and length, so it must be
        /// set on the page before the tree builder runs.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the files this page depends on. Each instance registers it in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The constructor fixes the page's virtual path on every instance. Only the first instance
        /// fills the shared statics. Everything set here is ready before FrameworkInitialize, which
        /// reads both statics.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_buy_aspx() {
            this.AppRelativeVirtualPath = "~/Product/Buy.aspx";
            // The check and the flag are not locked, so two first requests at once may both run
            // the block. Each run assigns the same kind of values to the same fields.
            if ((global::ASP.product_buy_aspx.@__initialized == false)) {
                // Loaded once and then shared by every instance through SetStringResourcePointer
                // in FrameworkInitialize.
                global::ASP.product_buy_aspx.@__stringResource = this.ReadStringResource();
                // The page markup, its code file and the page-navigator user control with its code
                // file. A change to any of the four files makes the page's build stale.
                string[] dependency = new string[4];
                dependency[0] = "~/Product/Buy.aspx";
                dependency[1] = "~/Product/Buy.aspx.cs";
                dependency[2] = "~/Ascx/PageNavigator.ascx";
                dependency[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.product_buy_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependency);
                // Set last, after both statics are assigned, so a later instance never sees the
                // flag without the data.
                global::ASP.product_buy_aspx.@__initialized = true;
            }
            // Set on every construction, outside the once-only block, because it applies to the
            // current request's server object rather than to shared state.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the head's title element with the fixed text "purchase management".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 5 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("进货管理"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link element with its href, rel and type attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            #line hidden
            
            #line 8 "Buy.aspx"
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            
            #line default
            #line hidden
            
            #line 8 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 8 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element. Children are added in the order they render: the title first,
        /// then the stylesheet link, then a literal with two script tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 4 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 8 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 7 "Buy.aspx"
            // The second script tag loads the date-picker library whose WdatePicker function the
            // date boxes' icons call. Both scripts are in the head, so they load before the body's
            // inline handlers can run.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></scri" +
                        "pt>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePick" +
                        "er/WdatePicker.js\"></script>\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "add purchase order" toolbar link. It has no server Click handler and works
        /// only on the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            // Stored in the page field before any property is set, so the field and the tree share
            // one instance.
            this.LinkButton3 = @__ctrl;
            
            #line 13 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 13 "Buy.aspx"
            @__ctrl.ID = "LinkButton3";
            
            #line default
            #line hidden
            
            #line 13 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            
            #line 13 "Buy.aspx"
            // The client script opens the BuyAdd.aspx window through openwin and then returns
            // false, which cancels the postback. The PostBackUrl of "#" therefore takes no part in
            // a normal click.
            @__ctrl.OnClientClick = "openwin(\'BuyAdd.aspx\',\'820\',\'480\');return false";
            
            #line default
            #line hidden
            
            #line 13 "Buy.aspx"
            @__ctrl.PostBackUrl = "#";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 13 "Buy.aspx"
            // Inner markup is an icon image followed by the label "add purchase order".
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border="+
                        "\"0\" align=\"absmiddle\"/> 添加进货单"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "supplier" toolbar link. Clicking it posts back to the inherited
        /// LinkButton12_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton12() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.LinkButton12 = @__ctrl;
            
            #line 14 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 14 "Buy.aspx"
            @__ctrl.ID = "LinkButton12";
            
            #line default
            #line hidden
            
            #line 14 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 14 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/29.gif\" alt=\"\" height=\"16\" border=\"0\" align=\"absmiddl" +
                        "e\"/> 供应商\r\n            "));
            
            #line default
            #line hidden
            
            #line 15 "Buy.aspx"
            // Wired after the inner markup is added. The handler runs during the postback event
            // stage of a full postback, because this link sits outside UpdatePanel1.
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton12_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "purchase returns" toolbar link, which posts back to LinkButton4_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.LinkButton4 = @__ctrl;
            
            #line 17 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 17 "Buy.aspx"
            @__ctrl.ID = "LinkButton4";
            
            #line default
            #line hidden
            
            #line 17 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 17 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/application_view_list.png\" alt=\"\" height=\"16\" border" +
                        "=\"0\" align=\"absmiddle\"/> 进货退货\r\n            "));
            
            #line default
            #line hidden
            
            #line 19 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton4_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "convert to sales order" toolbar link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton11() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.LinkButton11 = @__ctrl;
            
            #line 20 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 20 "Buy.aspx"
            @__ctrl.ID = "LinkButton11";
            
            #line default
            #line hidden
            
            #line 20 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 20 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/import.gif\" alt=\"\" height=\"16\" border=\"0\" align=\"ab" +
                        "smiddle\"/> 转销售单 "));
            
            #line default
            #line hidden
            
            #line 22 "Buy.aspx"
            // The handler is LinkButton8_Click, not a handler named after LinkButton11. Renaming
            // either the control or the method needs this wiring kept in step.
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton8_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "export Excel" toolbar link, which posts back to LinkButton7_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton7() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.LinkButton7 = @__ctrl;
            
            #line 53 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 53 "Buy.aspx"
            @__ctrl.ID = "LinkButton7";
            
            #line default
            #line hidden
            
            #line 53 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 53 "Buy.aspx"
            // A verbatim string: the doubled quotes become single quotes in the markup, and the
            // line breaks inside are kept.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<img src=""../www.bravero.co/01/Excel.gif"" alt="""" 
                width=""16"" height=""16"" 
                border=""0"" align=""absmiddle""/> 导出Excel"));
            
            #line default
            #line hidden
            
            #line 56 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton7_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "export orders" toolbar link, which posts back to lbToTxt_Click. It shows the
        /// same icon as the Excel export.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbToTxt() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.lbToTxt = @__ctrl;
            
            #line 57 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 57 "Buy.aspx"
            @__ctrl.ID = "lbToTxt";
            
            #line default
            #line hidden
            
            #line 57 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 57 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<img 
                src=""../www.bravero.co/01/Excel.gif"" alt="""" 
                width=""16"" height=""16"" 
                border=""0"" align=""absmiddle""/> 导出订单"));
            
            #line default
            #line hidden
            
            #line 60 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.lbToTxt_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible "refresh" link in the toolbar. It sits outside UpdatePanel1, so its
        /// click is a full postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata0() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.ibUpdata0 = @__ctrl;
            
            #line 61 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 61 "Buy.aspx"
            @__ctrl.ID = "ibUpdata0";
            
            #line default
            #line hidden
            
            #line 61 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 61 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../Images/Refresh.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" ali" +
                        "gn=\"absmiddle\"/> 刷新"));
            
            #line default
            #line hidden
            
            #line 63 "Buy.aspx"
            // Shares ibUpdata_Click with the hidden ibUpdata inside the panel, so both refresh
            // paths run the same server code.
            @__ctrl.Click += new global::System.EventHandler(this.ibUpdata_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ScriptManager. UpdatePanel1 needs it, and form1 adds it to the tree before
        /// the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            this.ScriptManager1 = @__ctrl;
            
            #line 9 "Buy.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a bold label placed at the start of the summary line. It starts with the text
        /// "Label"; nothing here replaces that text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lbOrderCount = @__ctrl;
            
            #line 93 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 93 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 93 "Buy.aspx"
            @__ctrl.ID = "lbOrderCount";
            
            #line default
            #line hidden
            
            #line 93 "Buy.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 93 "Buy.aspx"
            @__ctrl.Text = "Label";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label rendered right after the literal "total quantity:", so it shows next to that
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderSn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lbOrderSn = @__ctrl;
            
            #line 94 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 94 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 94 "Buy.aspx"
            @__ctrl.ID = "lbOrderSn";
            
            #line default
            #line hidden
            
            #line 94 "Buy.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 94 "Buy.aspx"
            @__ctrl.Text = "Label";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label rendered right after the literal "total amount:".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderMoney() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lbOrderMoney = @__ctrl;
            
            #line 95 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 95 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 95 "Buy.aspx"
            @__ctrl.ID = "lbOrderMoney";
            
            #line default
            #line hidden
            
            #line 95 "Buy.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 95 "Buy.aspx"
            @__ctrl.Text = "Label";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date text box, 80 pixels wide. The icon after it calls WdatePicker with el set to
        /// 'tbBeginDate', which works only while the rendered client id equals this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            this.tbBeginDate = @__ctrl;
            
            #line 97 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 97 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 97 "Buy.aspx"
            @__ctrl.ID = "tbBeginDate";
            
            #line default
            #line hidden
            
            #line 97 "Buy.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden
            
            #line 97 "Buy.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date text box. Its picker icon targets 'tbEndDate' by id in the same way, so
        /// renaming the control breaks the picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            this.tbEndDate = @__ctrl;
            
            #line 98 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 98 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 98 "Buy.aspx"
            @__ctrl.ID = "tbEndDate";
            
            #line default
            #line hidden
            
            #line 98 "Buy.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden
            
            #line 98 "Buy.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First search drop-down, 100 pixels wide. It declares no items here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlCk = @__ctrl;
            
            #line 100 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 100 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 100 "Buy.aspx"
            @__ctrl.ID = "ddlCk";
            
            #line default
            #line hidden
            
            #line 100 "Buy.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 100 "Buy.aspx"
            @__ctrl.CssClass = "input3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second search drop-down. It declares no items and no width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlBm() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            this.ddlBm = @__ctrl;
            
            #line 101 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 101 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 101 "Buy.aspx"
            @__ctrl.ID = "ddlBm";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplier text box. It sits next to the literal "supplier:" and the picker button below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            this.tbCo = @__ctrl;
            
            #line 102 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 102 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 102 "Buy.aspx"
            @__ctrl.ID = "tbCo";
            
            #line default
            #line hidden
            
            #line 102 "Buy.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image button that opens ../Client/GetCoGys.aspx in a popup through openwin.
        /// Its tooltip reads "select customer".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            this.ImageButton2 = @__ctrl;
            
            #line 103 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.ID = "ImageButton2";
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.ImageAlign = global::System.Web.UI.WebControls.ImageAlign.Middle;
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            // Returning false after openwin stops the image button from posting back. The button
            // only opens the window.
            @__ctrl.OnClientClick = "openwin(\'../Client/GetCoGys.aspx\',\'780\',\'450\');return false;";
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.ToolTip = "选择客户";
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Keyword search box, 100 pixels wide. Its tooltip asks for an order number, a handler or
        /// product details.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            this.tbKey = @__ctrl;
            
            #line 106 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__ctrl.ID = "tbKey";
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__ctrl.ToolTip = "输入订单号、经手人、产品信息";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "search" link, which posts back to LinkButton2_Click. Because it is inside
        /// UpdatePanel1, the postback is partial and refreshes only the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.LinkButton2 = @__ctrl;
            
            #line 108 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 108 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 108 "Buy.aspx"
            @__ctrl.ID = "LinkButton2";
            
            #line default
            #line hidden
            
            #line 108 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 108 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<img src=""../www.bravero.co/01/search.gif"" alt="""" width=""16"" height=""16"" border=""0"" align=""absmiddle""/> 
          搜 索"));
            
            #line default
            #line hidden
            
            #line 113 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton2_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "search by product" link, which posts back to LinkButton10_Click inside the
        /// panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton10() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.LinkButton10 = @__ctrl;
            
            #line 114 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 114 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 114 "Buy.aspx"
            @__ctrl.ID = "LinkButton10";
            
            #line default
            #line hidden
            
            #line 114 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 114 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<img align=""absmiddle"" alt="""" border=""0"" 
                  height=""16"" src=""../www.bravero.co/01/search.gif"" 
                  width=""16"" /> 按产品搜索"));
            
            #line default
            #line hidden
            
            #line 118 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton10_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second refresh link inside the panel, hidden with the inline style
        /// DISPLAY:none. It stays in the page and can still be clicked from script, giving a
        /// partial-postback refresh with the same handler as ibUpdata0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            this.ibUpdata = @__ctrl;
            
            #line 119 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 119 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 119 "Buy.aspx"
            @__ctrl.ID = "ibUpdata";
            
            #line default
            #line hidden
            
            #line 119 "Buy.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            
            #line 119 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 120 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"<img src=""../Images/Refresh.gif"" alt="""" width=""16"" 
                  height=""16"" border=""0"" 
                  align=""absmiddle""/> 刷新"));
            
            #line default
            #line hidden
            
            #line 123 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.ibUpdata_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that shows a row's sequence number. The arguments (1, 1) reserve one
        /// static string slot and one data-bound slot, and the DataBinding handler fills that bound
        /// slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 181 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the grid binds a row. It converts the row's position in the data source to a
        /// 1-based number and writes it into the literal's bound slot.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast holds only while this literal sits inside a GridView row template. Used
            // anywhere else, it throws an invalid cast.
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // DataItemIndex is zero-based, so one is added. For example, index 0 shows "1" and
            // index 14 shows "15". The number counts data items, not table rows, so header and
            // footer rows never shift it.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((BindingContainer.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Label1 label that wraps the sequence-number literal. Each row gets its own
        /// label instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 183 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 183 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 183 "Buy.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control10();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 183 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the sequence column. The grid calls it once per data row, so the ID
        /// Label1 repeats on every row. GridViewRow is a naming container, so the rendered ids
        /// still differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 182 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 183 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 183 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 183 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item style for the sequence column: centred, 30 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 187 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 187 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First grid column, headed "sequence number". It has no SortExpression, so its header is
        /// not a sort link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 181 "Buy.aspx"
            // The template is bindable, but the builder is given null for two-way extraction. The
            // column only displays values and reads nothing back on postback.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), null);
            
            #line default
            #line hidden
            
            #line 189 "Buy.aspx"
            @__ctrl.HeaderText = "序号";
            
            #line default
            #line hidden
            this.@__BuildControl__control11(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the order-number column: left-aligned, 138 pixels wide, and allowed to
        /// wrap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 193 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
            
            #line 193 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 193 "Buy.aspx"
            @__ctrl.Wrap = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second column, bound to the 进货单号 field. This field also keys the status, payment, print,
        /// edit and select columns of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 192 "Buy.aspx"
            @__ctrl.DataField = "进货单号";
            
            #line default
            #line hidden
            
            #line 192 "Buy.aspx"
            @__ctrl.HeaderText = "采购单号";
            
            #line default
            #line hidden
            
            #line 192 "Buy.aspx"
            @__ctrl.SortExpression = "进货单号";
            
            #line default
            #line hidden
            
            #line 192 "Buy.aspx"
            // Hides the header content of this column. The header cell is left blank, so neither
            // the "procurement order number" text nor a sort link appears, even though a
            // SortExpression is set.
            @__ctrl.ShowHeader = false;
            
            #line default
            #line hidden
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the date column: centred, 88 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 198 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 198 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Third column, bound to the 进货日期 field and sortable on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 197 "Buy.aspx"
            @__ctrl.HeaderText = "进货日期";
            
            #line default
            #line hidden
            
            #line 197 "Buy.aspx"
            @__ctrl.DataField = "进货日期";
            
            #line default
            #line hidden
            
            #line 197 "Buy.aspx"
            @__ctrl.SortExpression = "进货日期";
            
            #line default
            #line hidden
            
            #line 197 "Buy.aspx"
            // Formats the value as four-digit year, two-digit month and two-digit day, joined by
            // hyphens. Any time part is dropped from the display.
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            
            #line default
            #line hidden
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the quantity column: centred, 50 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 202 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 202 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fourth column, quantity, sortable on the 数量 field. It has no format string, so the
        /// stored value is shown as is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 201 "Buy.aspx"
            @__ctrl.DataField = "数量";
            
            #line default
            #line hidden
            
            #line 201 "Buy.aspx"
            @__ctrl.HeaderText = "数量";
            
            #line default
            #line hidden
            
            #line 201 "Buy.aspx"
            @__ctrl.SortExpression = "数量";
            
            #line default
            #line hidden
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the amount column: red text, 98 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 206 "Buy.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 206 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fifth column, order amount, bound to the 订单金额 field. The payment column compares this
        /// same field against the 已付款 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 205 "Buy.aspx"
            @__ctrl.DataField = "订单金额";
            
            #line default
            #line hidden
            
            #line 205 "Buy.aspx"
            @__ctrl.HeaderText = "订单金额";
            
            #line default
            #line hidden
            
            #line 205 "Buy.aspx"
            // Fixed-point format with two decimals. For example, 1234.5 shows as "1234.50" and 80
            // as "80.00".
            @__ctrl.DataFormatString = "{0:F2}";
            
            #line default
            #line hidden
            
            #line 204 "Buy.aspx"
            @__ctrl.SortExpression = "订单金额";
            
            #line default
            #line hidden
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item style for the paid column: 80 pixels wide only, with default alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 212 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sixth column, amount paid, also formatted with two decimals. It has no SortExpression,
        /// so clicking its header does not sort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 209 "Buy.aspx"
            @__ctrl.DataField = "已付款";
            
            #line default
            #line hidden
            
            #line 209 "Buy.aspx"
            @__ctrl.HeaderText = "已付款";
            
            #line default
            #line hidden
            
            #line 209 "Buy.aspx"
            @__ctrl.DataFormatString = "{0:F2}";
            
            #line default
            #line hidden
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 216 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 216 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Seventh column, the order's handler (经手人), centred in 60 pixels and sortable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 215 "Buy.aspx"
            @__ctrl.DataField = "经手人";
            
            #line default
            #line hidden
            
            #line 215 "Buy.aspx"
            @__ctrl.HeaderText = "经手人";
            
            #line default
            #line hidden
            
            #line 215 "Buy.aspx"
            @__ctrl.SortExpression = "经手人";
            
            #line default
            #line hidden
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth column, the supplier, sortable. No item style is applied, so the grid's row style
        /// alone governs it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control24() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 218 "Buy.aspx"
            @__ctrl.DataField = "供应商";
            
            #line default
            #line hidden
            
            #line 218 "Buy.aspx"
            @__ctrl.HeaderText = "供应商";
            
            #line default
            #line hidden
            
            #line 218 "Buy.aspx"
            @__ctrl.SortExpression = "供应商";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label2 label that shows a row's remark in shortened form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 221 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 221 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 221 "Buy.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 221 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each row's binding. It sets the label text from the remark and puts the full
        /// remark in the tooltip, so hovering over the row shows the whole text.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // Passes the remark text and the number 15 to the inherited SubStr. A database null in
            // the field comes back from Eval as DBNull, whose ToString is empty, so the call gets
            // an empty string rather than null.
            @__ctrl.Text = System.Convert.ToString(this.SubStr(Eval("备注").ToString(), 15), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 221 "Buy.aspx"
            // The tooltip holds the unshortened remark, so nothing is lost to SubStr.
            @__ctrl.ToolTip = System.Convert.ToString(Eval("备注"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for the remark column, built once per row around the Label2 label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 220 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                  "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 221 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 221 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 221 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Ninth column, remarks. Unlike the other template columns, it carries a SortExpression,
        /// so its header is a sort link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control25() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 220 "Buy.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), null);
            
            #line default
            #line hidden
            
            #line 223 "Buy.aspx"
            @__ctrl.HeaderText = "备注";
            
            #line default
            #line hidden
            
            #line 223 "Buy.aspx"
            @__ctrl.SortExpression = "备注";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row status image button. Its tooltip says it settles the document and
        /// updates stock quantities at the same time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control30() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.ID = "buttState";
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.ImageUrl = "~/Images/01/sh1.gif";
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.ToolTip = "结算单据，同时更新库存数量！";
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            // Every row's button is wired to the same inherited buttState_Click. The handler can
            // tell rows apart only by the CommandName set while binding.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttState_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's order number into the button's CommandName. ImageButton keeps
        /// CommandName in view state, so the value is still there when its Click fires on the
        /// postback.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line 227 "Buy.aspx"
            @__ctrl.CommandName = System.Convert.ToString(Eval("进货单号"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for the status column, built once per row around the buttState button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 226 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            
            #line 227 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 227 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item style shared in shape by the icon columns: centred, 30 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 230 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 230 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Tenth column, status. It has no SortExpression, so its header is plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 226 "Buy.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            
            #line default
            #line hidden
            
            #line 229 "Buy.aspx"
            @__ctrl.HeaderText = "状态";
            
            #line default
            #line hidden
            this.@__BuildControl__control31(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row "purchase payment" link. It gets its target and image while binding,
        /// so before binding it has only text and alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control34() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__ctrl.ID = "HyperLink5";
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__ctrl.Text = "进货付款";
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the payment link's target with a javascript: URL that opens BuyJhFk.aspx, and
        /// picks the link image from the row's payment state.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line 233 "Buy.aspx"
            System.Web.UI.WebControls.HyperLink @__targetCtrl = ((System.Web.UI.WebControls.HyperLink)(@__ctrl));
            
            #line default
            #line hidden
            // Each of the order number, supplier and amount goes through FormatScriptUrlValue
            // before being joined into the openwin call. For example, order number A1 with
            // supplier X and amount 100 gives BuyJhFk.aspx?OrderNo=A1&Client=X&Money=100 inside
            // the quoted script argument.
            @__targetCtrl.NavigateUrl = System.Convert.ToString((((("javascript:openwin(\'BuyJhFk.aspx?OrderNo=" + this.FormatScriptUrlValue(Eval("进货单号"))) 
                            + ("&Client=" + (this.FormatScriptUrlValue(Eval("供应商")) + ("&Money=" + (this.FormatScriptUrlValue(Eval("订单金额")) + "\',\'680\',\'468\')"))))))), System.Globalization.CultureInfo.CurrentCulture);
            // Shows the first payment icon when the amount, as converted by FunClass.StrToFloat
            // with 0 as its second argument, exceeds the converted paid value; otherwise it shows
            // the second icon. For example, an amount of 100 with 60 paid picks the first icon,
            // and 100 with 100 paid picks the second.
            @__ctrl.ImageUrl = System.Convert.ToString((global::FunClass.StrToFloat(Eval("订单金额").ToString(), 0F) > global::FunClass.StrToFloat(Eval("已付款").ToString(), 0F)) ? "../www.bravero.co/01/pur_payment.gif" : "../www.bravero.co/01/pur_payment2.gif", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the payment column, built once per row around HyperLink5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 232 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            
            #line 233 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 233 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Payment column style: centred, 30 pixels wide, vertically middle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 238 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 238 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 236 "Buy.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Eleventh column, payment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 232 "Buy.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), null);
            
            #line default
            #line hidden
            
            #line 235 "Buy.aspx"
            @__ctrl.HeaderText = "付款";
            
            #line default
            #line hidden
            this.@__BuildControl__control35(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row "print order" link, shown as a print icon with middle alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control38() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__ctrl.ID = "HyperLink4";
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__ctrl.Text = "打印订单";
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__ctrl.ImageUrl = "../www.bravero.co/01/icon_print.gif";
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the print link's target to a javascript: call of openwin2 that opens BuyPrint.aspx
        /// for this row's order number.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // Uses openwin2 rather than the openwin of the other row links, with its own pair of
            // numeric strings. The order number is escaped the same way as in the payment link.
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin2(\'BuyPrint.aspx?OrderNo=" + this.FormatScriptUrlValue(Eval("进货单号"))) 
                            + "\',\'850\',\'520\')"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Prepares a data value for a query-string slot inside a single-quoted script string
        /// within a javascript: URL. It URL-encodes the text, escapes it for a JavaScript string,
        /// then doubles the encoding of every percent sign. A browser percent-decodes a javascript:
        /// URL once before running it, so the script still sees the URL-encoded value. For example,
        /// A&amp;B becomes A%26B and then A%2526B in the href; the browser decodes that back to
        /// A%26B, and the opened page reads the parameter as A&amp;B.
        /// </summary>
        private string FormatScriptUrlValue(object value) {
            // A null value and DBNull both become an empty string here, so an empty field yields
            // an empty parameter rather than an exception.
            string text = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            // Encodes with the response's content encoding, so non-ASCII values such as Chinese
            // supplier names become percent-escaped bytes in the charset the page is sent in.
            string encoded = global::System.Web.HttpUtility.UrlEncode(text, this.Response.ContentEncoding);
            // JavaScriptStringEncode escapes anything left that could end the quoted script
            // string. The percent replacement must come last: doing it before URL encoding would
            // encode the percent signs twice more.
            return global::System.Web.HttpUtility.JavaScriptStringEncode(encoded).Replace("%", "%25");
        }
        
        /// <summary>
        /// Item template for the print column, built once per row around HyperLink4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 242 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            
            #line 243 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 243 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 245 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 245 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Twelfth column, print, centred in 30 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control36() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 242 "Buy.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37), null);
            
            #line default
            #line hidden
            
            #line 244 "Buy.aspx"
            @__ctrl.HeaderText = "打印";
            
            #line default
            #line hidden
            this.@__BuildControl__control39(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row "edit" link with its modify icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control42() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__ctrl.ID = "HyperLink2";
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__ctrl.Text = "编辑";
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__ctrl.ImageUrl = "../www.bravero.co/01/modify.gif";
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the edit link to a javascript: call of openwin that opens BuyEdit.aspx with the
        /// escaped order number. Its numeric strings match those of the toolbar's add-order window.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin(\'BuyEdit.aspx?OrderNo=" + this.FormatScriptUrlValue(Eval("进货单号"))) 
                            + "\',\'820\',\'480\')"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the edit column, built once per row around HyperLink2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 247 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            
            #line 248 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 248 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 251 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 251 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Thirteenth column, edit, centred in 30 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control40() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 247 "Buy.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control41), null);
            
            #line default
            #line hidden
            
            #line 249 "Buy.aspx"
            @__ctrl.HeaderText = "编辑";
            
            #line default
            #line hidden
            this.@__BuildControl__control43(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox used to pick rows for the delete button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control46() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 253 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 253 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 253 "Buy.aspx"
            @__ctrl.ID = "chkDelete";
            
            #line default
            #line hidden
            
            #line 253 "Buy.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's order number in the checkbox's CssClass and its State value in the
        /// tooltip. Both values ride on the checkbox itself, so whatever reads the checked boxes
        /// gets them without going back to the data source.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // CheckBox puts CssClass on its wrapping element, so the order number also shows up in
            // the rendered markup as a class name.
            @__ctrl.CssClass = System.Convert.ToString(Eval("进货单号"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line 255 "Buy.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(Eval("State"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for the select column, built once per row around chkDelete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 252 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            
            #line 253 "Buy.aspx"
            @__ctrl1 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 253 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 253 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Select column style: 30 pixels wide, centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 256 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 256 "Buy.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fourteenth column, select.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control44() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line default
            #line hidden
            
            #line 252 "Buy.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45), null);
            
            #line default
            #line hidden
            
            #line 255 "Buy.aspx"
            @__ctrl.HeaderText = "选择";
            
            #line default
            #line hidden
            this.@__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the State column a zero-pixel item width, so its cells take up almost no room
        /// while still rendering the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 258 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Last column, bound to the State field, with no header text and no SortExpression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line default
            #line hidden
            
            #line 257 "Buy.aspx"
            @__ctrl.DataField = "State";
            
            #line default
            #line hidden
            this.@__BuildControl__control49(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fifteen columns in display order: sequence, order number, date, quantity,
        /// amount, paid, handler, supplier, remarks, status, payment, print, edit, select, State.
        /// Code that reads a row's cells by index depends on this order, so inserting a column
        /// shifts every later index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.TemplateField @__ctrl10 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.TemplateField @__ctrl12 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.TemplateField @__ctrl13 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.TemplateField @__ctrl14 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.BoundField @__ctrl15 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Sets the pager's next-page text to empty. The grid does not enable its own paging here,
        /// and paging runs through the MyPage control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            
            #line 263 "Buy.aspx"
            @__ctrl.NextPageText = "";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Row style for data rows: 12-point font and a 22-pixel row height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 166 "Buy.aspx"
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Point));
            
            #line default
            #line hidden
            
            #line 165 "Buy.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the order grid. It takes its columns, pager settings and row style from the
        /// helpers above and hooks the four grid events to inherited handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            this.GvData = @__ctrl;
            
            #line 177 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 177 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 178 "Buy.aspx"
            @__ctrl.ID = "GvData";
            
            #line default
            #line hidden
            
            #line 178 "Buy.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 179 "Buy.aspx"
            // With auto-generation off, only the fifteen built columns appear, whatever other
            // fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 180 "Buy.aspx"
            @__ctrl.CssClass = "gridview";
            
            #line default
            #line hidden
            
            #line 177 "Buy.aspx"
            @__ctrl.EnableModelValidation = true;
            
            #line default
            #line hidden
            
            #line 260 "Buy.aspx"
            // Enables header sort links for columns that have a SortExpression. Clicks raise
            // Sorting, which is handled below.
            @__ctrl.AllowSorting = true;
            
            #line default
            #line hidden
            
            #line 177 "Buy.aspx"
            this.@__BuildControl__control6(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 263 "Buy.aspx"
            this.@__BuildControl__control50(@__ctrl.PagerSettings);
            
            #line default
            #line hidden
            
            #line 165 "Buy.aspx"
            this.@__BuildControl__control51(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 265 "Buy.aspx"
            // For each data row, RowCreated fires before RowDataBound, and DataBound fires once
            // after all rows are bound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            
            #line default
            #line hidden
            
            #line 268 "Buy.aspx"
            // The grid has no data source control here, so sorting works only through this
            // handler, which must rebind the data itself.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GvData_Sorting);
            
            #line default
            #line hidden
            
            #line 269 "Buy.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.GvData_DataBound);
            
            #line default
            #line hidden
            
            #line 270 "Buy.aspx"
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowCreated);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red "no data" label, hidden until code makes it visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.lbError = @__ctrl;
            
            #line 289 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__ctrl.ID = "lbError";
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__ctrl.Text = "没有数据！";
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page-navigator user control for the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator_ascx @__BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            // Attaches the user control to this page before its properties are set. Its DataId of
            // "GvData" names the grid it pages.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 290 "Buy.aspx"
            @__ctrl.ID = "MyPage";
            
            #line default
            #line hidden
            
            #line 290 "Buy.aspx"
            ((global::usercontrol_PageNavigator)(@__ctrl)).DataId = "GvData";
            
            #line default
            #line hidden
            
            #line 290 "Buy.aspx"
            ((global::usercontrol_PageNavigator)(@__ctrl)).PageSize = 0;
            
            #line default
            #line hidden
            
            #line 290 "Buy.aspx"
            ((global::usercontrol_PageNavigator)(@__ctrl)).ShowType = global::usercontrol_PageNavigator.Display.AspNetPager;
            
            #line default
            #line hidden
            // Returned after DataId, PageSize and ShowType are set, so the caller adds a fully
            // configured navigator to the panel.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete button below the grid. It posts back to Button4_Click only after the
        /// user confirms.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton4() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            this.Button4 = @__ctrl;
            
            #line 291 "Buy.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            @__ctrl.ID = "Button4";
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            @__ctrl.CssClass = "buttOut";
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            @__ctrl.Text = " 删 除 ";
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            // With submit behaviour off, the button renders as a plain button whose click runs the
            // OnClientClick script before the postback call. That order is what lets the next
            // script cancel the postback.
            @__ctrl.UseSubmitBehavior = false;
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            // Asks "confirm deleting the selected records?" and returns false on Cancel, so no
            // postback reaches Button4_Click.
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return false;";
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            @__ctrl.Click += new global::System.EventHandler(this.Button4_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It builds the summary labels, the search bar, the
        /// grid, the error label, the pager and the delete button, with literal markup between
        /// them, all in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 68 "Buy.aspx"
            // Reads a block of static markup from the shared string resource by offset and length.
            // This needs the resource pointer set in FrameworkInitialize first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20609, 751, false));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 93 "Buy.aspx"
            @__ctrl1 = this.@__BuildControllbOrderCount();
            
            #line default
            #line hidden
            
            #line 93 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 93 "Buy.aspx"
            // Places the caption "total quantity:" before lbOrderSn.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                          &nbsp;| 合计数量："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line 94 "Buy.aspx"
            @__ctrl2 = this.@__BuildControllbOrderSn();
            
            #line default
            #line hidden
            
            #line 94 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 94 "Buy.aspx"
            // Places the caption "total amount:" before lbOrderMoney.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                          &nbsp;| 合计金额："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl3;
            
            #line 95 "Buy.aspx"
            @__ctrl3 = this.@__BuildControllbOrderMoney();
            
            #line default
            #line hidden
            
            #line 95 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 95 "Buy.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21360, 449, false));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            
            #line 97 "Buy.aspx"
            @__ctrl4 = this.@__BuildControltbBeginDate();
            
            #line default
            #line hidden
            
            #line 97 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 97 "Buy.aspx"
            // Date icon whose click opens the picker bound to the element with id tbBeginDate.
            // UpdatePanel and the form are not naming containers, so the text box's client id
            // stays tbBeginDate.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
          <img src=""../images/date.gif"" align=""absmiddle"" style=""cursor:pointer;"" onclick=""WdatePicker({el:'tbBeginDate'})"" /> 
          结束日期："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            
            #line 98 "Buy.aspx"
            @__ctrl5 = this.@__BuildControltbEndDate();
            
            #line default
            #line hidden
            
            #line 98 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 98 "Buy.aspx"
            // Same picker call for tbEndDate, which must keep that client id for the lookup to
            // work.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointe" +
                        "r;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" />"));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            
            #line 100 "Buy.aspx"
            @__ctrl6 = this.@__BuildControlddlCk();
            
            #line default
            #line hidden
            
            #line 100 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 100 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        &nbsp;"));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DropDownList @__ctrl7;
            
            #line 101 "Buy.aspx"
            @__ctrl7 = this.@__BuildControlddlBm();
            
            #line default
            #line hidden
            
            #line 101 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 101 "Buy.aspx"
            // Caption "supplier:" placed before the supplier text box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp;供应商："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            
            #line 102 "Buy.aspx"
            @__ctrl8 = this.@__BuildControltbCo();
            
            #line default
            #line hidden
            
            #line 102 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 102 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl9;
            
            #line 103 "Buy.aspx"
            @__ctrl9 = this.@__BuildControlImageButton2();
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 103 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n&nbsp; "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl10;
            
            #line 106 "Buy.aspx"
            @__ctrl10 = this.@__BuildControltbKey();
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 106 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          &nbsp;"));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl11;
            
            #line 108 "Buy.aspx"
            @__ctrl11 = this.@__BuildControlLinkButton2();
            
            #line default
            #line hidden
            
            #line 108 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 108 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl12;
            
            #line 114 "Buy.aspx"
            @__ctrl12 = this.@__BuildControlLinkButton10();
            
            #line default
            #line hidden
            
            #line 114 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 114 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl13;
            
            #line 119 "Buy.aspx"
            @__ctrl13 = this.@__BuildControlibUpdata();
            
            #line default
            #line hidden
            
            #line 119 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 125 "Buy.aspx"
            // Closes the search-bar table and adds a thin coloured bar before the grid.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      <table width=\"100%\" border=\"0\" cellpadding=\"0\" ce" +
                        "llspacing=\"0\">\r\n      <tr> \r\n        <td bgcolor=\"#3CB6E5\" height=\"5px\" ></td>\r\n" +
                        "      </tr>\r\n    </table>\r\n            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.GridView @__ctrl14;
            
            #line 176 "Buy.aspx"
            @__ctrl14 = this.@__BuildControlGvData();
            
            #line default
            #line hidden
            
            #line 176 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 276 "Buy.aspx"
            // Reads another static markup block from the resource. Its last argument is true,
            // unlike the neighbouring blocks.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21809, 376, true));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl15;
            
            #line 289 "Buy.aspx"
            @__ctrl15 = this.@__BuildControllbError();
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 289 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            ascx_pagenavigator_ascx @__ctrl16;
            
            #line 290 "Buy.aspx"
            @__ctrl16 = this.@__BuildControlMyPage();
            
            #line default
            #line hidden
            
            #line 290 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 290 "Buy.aspx"
            // Another resource block, placed between the pager and the delete button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22185, 312, false));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl17;
            
            #line 291 "Buy.aspx"
            @__ctrl17 = this.@__BuildControlButton4();
            
            #line default
            #line hidden
            
            #line 291 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 292 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                  </div></td>\r\n              </tr>\r\n            </table>\r\n    </" +
                        "div>\r\n    </div>\r\n    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the UpdatePanel that holds the search bar, the grid and its controls. Postbacks
        /// from controls inside it refresh only the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.UpdatePanel1 = @__ctrl;
            
            #line 67 "Buy.aspx"
            // The template is built when the panel instantiates it, not while this method runs.
            // Fields assigned inside it, such as GvData, tbKey and MyPage, are filled only at that
            // point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            
            #line default
            #line hidden
            
            #line 67 "Buy.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form. It holds the toolbar links, then the ScriptManager, then the
        /// UpdatePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            this.form1 = @__ctrl;
            
            #line 11 "Buy.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 12 "Buy.aspx"
            // The opening toolbar markup comes from the string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22497, 271, true));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            
            #line 13 "Buy.aspx"
            @__ctrl1 = this.@__BuildControlLinkButton3();
            
            #line default
            #line hidden
            
            #line 13 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 14 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            
            #line 14 "Buy.aspx"
            @__ctrl2 = this.@__BuildControlLinkButton12();
            
            #line default
            #line hidden
            
            #line 14 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 16 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;"));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl3;
            
            #line 17 "Buy.aspx"
            @__ctrl3 = this.@__BuildControlLinkButton4();
            
            #line default
            #line hidden
            
            #line 17 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 18 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            
            #line 20 "Buy.aspx"
            @__ctrl4 = this.@__BuildControlLinkButton11();
            
            #line default
            #line hidden
            
            #line 20 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 22 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl5;
            
            #line 53 "Buy.aspx"
            @__ctrl5 = this.@__BuildControlLinkButton7();
            
            #line default
            #line hidden
            
            #line 53 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 58 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            &nbsp;"));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            
            #line 57 "Buy.aspx"
            @__ctrl6 = this.@__BuildControllbToTxt();
            
            #line default
            #line hidden
            
            #line 57 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 61 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl7;
            
            #line 61 "Buy.aspx"
            @__ctrl7 = this.@__BuildControlibUpdata0();
            
            #line default
            #line hidden
            
            #line 61 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 65 "Buy.aspx"
            // Closes the toolbar table after the last toolbar link.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n      </tr>\r\n    </table>\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.ScriptManager @__ctrl8;
            
            #line 9 "Buy.aspx"
            // The ScriptManager goes into the form ahead of UpdatePanel1. The panel looks it up
            // during its own initialization, so reversing the two breaks the panel.
            @__ctrl8 = this.@__BuildControlScriptManager1();
            
            #line default
            #line hidden
            
            #line 9 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 10 "Buy.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.UpdatePanel @__ctrl9;
            
            #line 67 "Buy.aspx"
            // Added last among the form's controls, so the whole listing renders below the
            // toolbar.
            @__ctrl9 = this.@__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            
            #line 67 "Buy.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 294 "Buy.aspx"
            // Closing whitespace after the panel. The form's own closing tag is rendered by the
            // form.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top level. Only the head and the form become children of the page, in
        /// that order, and the render delegate writes all other page-level markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(product_buy_aspx @__ctrl) {
            
            #line 2 "Buy.aspx"
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 2 "Buy.aspx"
            ((global::System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            
            #line default
            #line hidden
            // Sets up the culture before any child control is created, so controls built below
            // already see it.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 3 "Buy.aspx"
            // The head becomes child 0 of the page, which the render delegate relies on.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 11 "Buy.aspx"
            // The form becomes child 1 of the page, which the render delegate relies on.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 2 "Buy.aspx"
            // Replaces normal child rendering with the method below, which writes the static HTML
            // and renders the two children by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the doctype and html element, then the head, then a frame check script and the
        /// body, then the form and the closing tags. It ends with a grid-colouring script call when
        /// the grid has rows.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "Buy.aspx"
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://ww" +
                    "w.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3." +
                    "org/1999/xhtml\">\r\n");
            
            #line default
            #line hidden
            
            #line 2 "Buy.aspx"
            // Index 0 is the head only while the tree builder adds it first. Adding another
            // page-level child before it would render the wrong control here.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 23 "Buy.aspx"
            // If the parent window has no element with id FrameMain, the script sends the parent
            // to ../Exit.aspx. The page therefore works only when loaded inside that frame layout.
            __w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementByI" +
                    "d(\"FrameMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<bo" +
                    "dy>\r\n    ");
            
            #line default
            #line hidden
            
            #line 60 "Buy.aspx"
            // Index 1 is the form, which holds the toolbar and the UpdatePanel.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 297 "Buy.aspx"
            // Closes the body and html and opens a trailing script block, written after the
            // closing html tag.
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");

// Runs at render time, after any binding in the request, so the call appears only when the grid
// shows at least one row. For example, a search with no matches emits an empty script block.
if (GvData.Rows.Count > 0)
{

            
            #line default
            #line hidden
            
            #line 299 "Buy.aspx"
            // Passes the grid id "GvData" and three colours to the client function senfe. The
            // grid's client id must stay GvData for this call to find it.
            __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");

}

            
            #line default
            #line hidden
            
            #line 302 "Buy.aspx"
            __w.Write("\r\n</script>\r\n");

        }
        
        /// <summary>
        /// Sets the shared string resource before building the tree, because the tree builder's
        /// resource literals read from it. It then builds the tree, registers the file dependencies
        /// and turns on request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree builder. Without it, CreateResourceBasedLiteralControl has
            // no resource to slice.
            this.SetStringResourcePointer(global::ASP.product_buy_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the dependency list loaded by the first instance with this page.
            this.AddWrappedFileDependencies(global::ASP.product_buy_aspx.@__fileDependencies);
            // Marks the request so that form, query-string and cookie values are validated when
            // they are read. Reads made by later page stages are covered.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -15851816;
        }
        
        /// <summary>
        /// Forwards the request to the base page, which runs the page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
