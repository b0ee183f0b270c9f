/*
 * Builds and renders a page that shows a data grid of order rows, with two heading labels, a pager
 * user control and a refresh button, on top of the Money_YFuKuanMx base class. The base class
 * supplies the fields that the builders below fill and the grid's data-binding handlers. The first
 * constructor call caches a string resource and a dependency list in static fields.
 * FrameworkInitialize then points the page at that resource and calls __BuildControlTree, which
 * puts together the head and the form from small builder methods that each return or fill one
 * control. Rendering writes the document shell around those two controls, then adds a row-striping
 * script call only when the grid has rows.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for "~/Money/YFuKuanMx.aspx". It inherits Money_YFuKuanMx, whose fields lbCo,
    /// lbDate, GvData, lbError, MyPage, LinkButton7 and form1 are assigned by the builders below.
    /// Its GvData_RowDataBound and GvData_DataBound handlers are attached to the grid.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class money_yfukuanmx_aspx : global::Money_YFuKuanMx, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first constructor call, so later instances reuse the cached resource and
        /// dependency list instead of building them again.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the page's string resource. The resource-based literals in the head and form are
        /// slices of it, chosen by offset and length, so SetStringResourcePointer must point at it
        /// before the tree is built.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped form of the four dependency paths; FrameworkInitialize adds it to every
        /// instance.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public money_yfukuanmx_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, so each page object knows its
            // virtual path even when the statics are already filled.
            this.AppRelativeVirtualPath = "~/Money/YFuKuanMx.aspx";
            if ((money_yfukuanmx_aspx.__initialized == false)) {
                money_yfukuanmx_aspx.__stringResource = this.ReadStringResource();
                // Four entries: the page markup, its code file, and the two files of the pager
                // user control created in __BuildControlMyPage.
                dependencies = new string[4];
                dependencies[0] = "~/Money/YFuKuanMx.aspx";
                dependencies[1] = "~/Money/YFuKuanMx.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator2.ascx";
                dependencies[3] = "~/Ascx/PageNavigator2.ascx.cs";
                money_yfukuanmx_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                money_yfukuanmx_aspx.__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so this asks for 30,000,000 seconds. It
            // runs on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("应付款明细\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl5);
            // The resource slices used on this page are contiguous: 0+612=612, 612+278=890,
            // 890+402=1292 and 1292+287=1579. Each offset must equal the previous offset plus its
            // length.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 612, false));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbCo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCo = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCo";
            @__ctrl.Font.Bold = true;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDate = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDate";
            @__ctrl.Font.Bold = true;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the one-based row number: DataItemIndex 0 shows "1" and 4 shows "5". The cast
        /// requires the binding container to be a data item container such as a grid row; anywhere
        /// else it throws InvalidCastException.
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e)  {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control9() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control13(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Wrap = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            @__ctrl.DataField = "进货单号";
            @__ctrl.HeaderText = "订单号";
            @__ctrl.SortExpression = "进货单号";
            @__ctrl.ShowHeader = false;
            this.__BuildControl__control15(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            @__ctrl.HeaderText = "进货日期";
            @__ctrl.DataField = "进货日期";
            @__ctrl.SortExpression = "进货日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.__BuildControl__control17(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "数量";
            @__ctrl.SortExpression = "数量";
            this.__BuildControl__control19(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            @__ctrl.DataField = "订单金额";
            @__ctrl.HeaderText = "订单金额";
            @__ctrl.DataFormatString = "{0:F2}";
            @__ctrl.SortExpression = "订单金额";
            this.__BuildControl__control21(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            @__ctrl.DataField = "已付款";
            @__ctrl.HeaderText = "已付款";
            @__ctrl.SortExpression = "已付款";
            @__ctrl.DataFormatString = "{0:F2}";
            this.__BuildControl__control23(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            @__ctrl.DataField = "经手人";
            @__ctrl.HeaderText = "经手人";
            @__ctrl.SortExpression = "经手人";
            this.__BuildControl__control25(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control28() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "picState";
            @__ctrl.ImageUrl = "~/Images/01/sh1.gif";
            @__ctrl.ToolTip = "已完成";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), null);
            @__ctrl.HeaderText = "状态";
            this.__BuildControl__control29(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control32() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink5";
            @__ctrl.Text = "销售收款";
            @__ctrl.ImageUrl = "../www.bravero.co/01/pur_payment.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a javascript: URL that calls openwin with a query string for BuyJhFk.aspx. The
        /// query string carries the row's "进货单号", "供应商" and "订单金额" values, and two fixed numeric
        /// strings follow it. this.Eval reads the row currently being bound, which is why this runs
        /// in a DataBinding handler. Each value goes through __JsUrlArg so quotes or ampersands in
        /// the data cannot end the script string or split the query; OrderNo "A&amp;B" appears in
        /// the href as "A%2526B".
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e)  {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            System.Web.UI.IDataItemContainer BindingContainer;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(((("javascript:openwin(\'../Product/BuyJhFk.aspx?OrderNo=" + __JsUrlArg(this.Eval("进货单号"))) 
                            + ("&Client=" + __JsUrlArg(this.Eval("供应商")))) 
                            + ("&Money=" + __JsUrlArg(this.Eval("订单金额")))) 
                            + "\',\'680\',\'468\')", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Encodes in three layers, innermost first. UrlEncode makes the value fit a query string,
        /// JavaScriptStringEncode makes it fit the single-quoted script literal, and UrlEncode runs
        /// again because the whole script sits inside a URL. Trace with "A&amp;B": first "A%26B",
        /// unchanged by the script escape, then "A%2526B". A space becomes "+" and then "%2b". Null
        /// or DBNull becomes an empty string through Convert.ToString and stays empty through all
        /// three steps.
        /// </summary>
        private static string __JsUrlArg(object value) {
            string text = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            return HttpUtility.UrlEncode(HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(text)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control30() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl.HeaderText = "付款";
            this.__BuildControl__control33(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control36() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink4";
            @__ctrl.Text = "打印订单";
            @__ctrl.ImageUrl = "../www.bravero.co/01/icon_print.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes only "进货单号" as OrderNo to BuyPrint.aspx. It is encoded the same way as in the
        /// payment link, and two different fixed numeric strings follow it.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e)  {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            System.Web.UI.IDataItemContainer BindingContainer;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(((("javascript:openwin(\'../Product/BuyPrint.aspx?OrderNo=" + __JsUrlArg(this.Eval("进货单号"))) 
                            + "\',\'850\',\'520\')")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control34() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35), null);
            @__ctrl.HeaderText = "查看";
            this.__BuildControl__control37(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.WebControls.PagerSettings __ctrl) {
            
            __ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            this.__BuildControl__control8(@__ctrl.Columns);
            this.__BuildControl__control38(@__ctrl.PagerSettings);
            this.__BuildControl__control39(@__ctrl.RowStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GvData_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "没有数据！";
            @__ctrl.Visible = false;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator2_ascx __BuildControlMyPage() {
            ascx_pagenavigator2_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator2_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            @__ctrl.ShowType = ((global::usercontrol_PageNavigator2.Display)(0));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton7";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = "window.location.reload();";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Refresh.gif\" alt=\"\" width=\"13\" height=\"15\" border=\"0\" align=\"absmiddle\"/> \r\n                刷新"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(612, 278, false));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbCo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; \r\n          时间段: \r\n          "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbDate();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the header tables opened inside the resource slice at offset 612, then the
            // enclosing div. Tags must stay balanced across both when either is edited.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          &nbsp;</td>\r\n      </tr>\r\n    </table>\r\n    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td bgcolor=\"#3CB6E5\" height=\"5px\" ></td>\r\n      </tr>\r\n    </table>\r\n        \r\n    </div>\r\n            "));
            System.Web.UI.WebControls.GridView __ctrl3 = this.__BuildControlGvData();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(890, 402, true));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbError();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            ascx_pagenavigator2_ascx __ctrl5 = this.__BuildControlMyPage();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div></td>\r\n          <td width=\"21%\"><div align=\"right\"> \r\n              "));
            System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1292, 287, false));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(money_yfukuanmx_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            // Replaces default child rendering with __Render__control1, which writes the
            // surrounding markup itself.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the DOCTYPE and the opening html tag, the head, then the body holding the form,
        /// and finally a script block. The senfe call is written only when GvData has at least one
        /// row, so an empty grid gets an empty script block. The grid ID and the three colour
        /// strings are passed exactly as written.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.o" +
                    "rg/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\">\r\n");
            // Positional access: index 0 is the head and index 1 is the form, as added in
            // __BuildControlTree. Any page-level control added ahead of them would shift these
            // indexes.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Counts only the rows the grid created when it was bound earlier in the request.
            if ((this.GvData.Rows.Count > 0)) {
                __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            __w.Write("\r\n</script>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(money_yfukuanmx_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(money_yfukuanmx_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -754724911;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
