/*
 * Builds the control tree and the HTML output of a page that lists return orders, titled "销售退货单".
 * The page has a head with a title, a stylesheet, scripts and no-cache meta tags, and a form
 * holding date and text filters, query and refresh buttons, a grid of order rows, totals labels,
 * an error label and a page navigator. FrameworkInitialize runs first and points the page at the
 * shared string resource. It then calls __BuildControlTree, which assembles the head and the form
 * through the __BuildControl methods and installs __Render__control1 to write the document around
 * them. Per-row templates copy data-item fields into control properties during data binding.
 * Click, selection and row events go to handlers inherited from the base page class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The page type derives from the Gys_BuyJhTh code-behind class, so every event handler named
    /// below (LinkButton2_Click, ibUpdata_Click, buttState_Click, ddlState_SelectedIndexChanged,
    /// GvData_RowDataBound) must exist there with a matching signature. It also implements
    /// IHttpHandler, so an instance serves one request from start to finish.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class gys_buyjhth_aspx : Gys_BuyJhTh, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the page title element and returns it to the head builder, which adds it as the
        /// first child of the head.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The visible title text is followed by a long run of ideographic spaces (U+3000),
            // which also become part of the title.
            @__ctrl1 = new global::System.Web.UI.LiteralControl("销售退货单\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000");
            // AddParsedSubObject attaches the literal as the title's child, so the text renders
            // between the title tags.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link element; the head builder adds it right after the title.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Href is a relative path, so it resolves against the page's folder in the browser:
            // one level up, then into the stylesheet folder.
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            // The rel and type attributes go through IAttributeAccessor and render exactly as
            // given here.
            @__attrAccessor.SetAttribute("rel", "stylesheet");
            @__attrAccessor.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// This and the next two builders each return one meta element; the head adds all three in
        /// this order after the script includes.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            System.Web.UI.IAttributeAccessor @__attrAccessor1 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The http-equiv value is written exactly as shown here and is paired with the content
            // value no-cache.
            @__attrAccessor1.SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        protected global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            System.Web.UI.IAttributeAccessor @__attrAccessor2 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // A cache-control meta element with content no-cache asks the browser not to reuse a
            // cached copy of the page.
            @__attrAccessor2.SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        protected global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            System.Web.UI.IAttributeAccessor @__attrAccessor3 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // An expires value of 0 marks the page as already expired for the browser.
            @__attrAccessor3.SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head element. Children render in the order they are added: the title, the
        /// stylesheet link, the literal script includes, the three meta elements, and a literal
        /// base target plus an inline style block. __BuildControlTree adds this head as the page's
        /// first child, and __Render__control1 renders it as Controls[0].
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser1.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser1.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The raw markup pulls in two client scripts, FunScript.js and the WdatePicker date
            // picker. The picker is called by the calendar icons in the form, and
            // __Render__control1 writes a call to senfe into an inline script, so the grid
            // striping and the date popups depend on these includes loading.
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    ");
            @__parser1.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser1.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser1.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            @__parser1.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            // base target "_self" makes links and form posts open in the current window. The
            // style4 class defined here sets a width of 45%.
            @__ctrl7 = new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n    <style type=\"text/css\">\r\n        .style4\r\n        {\r\n            width: 45%;\r\n        }\r\n        </style>\r\n");
            @__parser1.AddParsedSubObject(@__ctrl7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-date text box. The field tbBeginDate is assigned before any property is
        /// set, so the page's field and the control in the tree are the same instance.
        /// ApplyStyleSheetSkin runs before ID, CssClass and Width, so these explicit values
        /// override any theme skin values.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox __BuildControltbBeginDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The calendar icon markup in the form calls WdatePicker({el:'tbBeginDate'}), so this
            // ID must match the rendered element id; renaming it breaks the date popup.
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            // Width is a fixed 80 pixels, the same as the end-date box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-date text box the same way as the start-date box. Its ID is the target of
        /// the second WdatePicker call in the form markup.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox __BuildControltbEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tbCo filter text box, 142 pixels wide, with no CSS class. The shown code does
        /// not read its value; the inherited query handler works with the page's tbCo field.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox __BuildControltbCo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(142D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the query link button. Its body is a search icon followed by the label "查 询".
        /// Clicking it posts back and runs LinkButton2_Click on the base class.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Any HTML in a LinkButton's parsed children renders inside the anchor, so the icon is
            // part of the clickable area.
            @__ctrl1 = new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"18\" height=\"16\" border=\"0\" align=\"absmiddle\"/> \r\n          查 询");
            @__parser2.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the refresh link button, with a refresh icon and the label "刷新". Its click runs
        /// ibUpdata_Click.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton __BuildControlibUpdata() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("<img src=\"../Images/Refresh.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> 刷新");
            @__parser3.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal that shows a row's sequence number. The constructor arguments
        /// allocate one static-string slot and one data-bound slot, and only the data-bound slot at
        /// index 0 is filled, by __DataBind__control12.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when each grid row binds. BindingContainer is the GridViewRow, read through
        /// IDataItemContainer, and DataItemIndex is zero-based. The handler adds 1 before
        /// converting to text: index 0 shows "1", index 9 shows "10".
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((((global::System.Web.UI.IDataItemContainer)(Container)).DataItemIndex + 1)));
        }
        
        /// <summary>
        /// Builds the label that holds the row number literal. TemplateControl is set to this page,
        /// so binding expressions inside it resolve against the page. Every row gets its own
        /// Label1, which stays unique on the client because each grid row is a naming container.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label __BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser4.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the sequence-number column. The grid calls it once per row with that
        /// row's cell as the container, so each row gets a fresh label surrounded by whitespace
        /// literals.
        /// </summary>
        protected void __BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser5 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser5.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__parser5.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser5.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Item style for the sequence column: centred, 30 pixels wide.
        /// </summary>
        protected void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the "序号" (sequence) column. CompiledBindableTemplateBuilder wraps
        /// __BuildControl__control10 as the item template, and the null second argument means no
        /// two-way bound values are extracted from it.
        /// </summary>
        protected global::System.Web.UI.WebControls.TemplateField __BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// First width applied to the order-number column; control16 overrides it right after.
        /// </summary>
        protected void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Applied after control15 to the same ItemStyle, so the later value wins: the width first
        /// becomes 80 pixels and ends at 138 pixels.
        /// </summary>
        protected void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for the data field "订单号" (order number). It displays the raw value, and its
        /// final item width is 138 pixels because the two style methods run in the order shown.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "订单号";
            @__ctrl.HeaderText = "订单号";
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        protected void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for the data field "日期", headed "退货日期". The format {0:d} renders a date
        /// value in the current culture's short date pattern. A value that is not a date is output
        /// unchanged by the format.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "日期";
            @__ctrl.HeaderText = "退货日期";
            @__ctrl.DataFormatString = "{0:d}";
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Quantity cells are centred, 60 pixels wide and drawn in red.
        /// </summary>
        protected void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        /// <summary>
        /// Bound column showing the data field "数量" (quantity).
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "数量";
            this.@__BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        protected void __BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for the data field "订单金额", headed "合计金额". {0:F2} forces exactly two
        /// decimals, so 12.5 renders as 12.50 and 3 as 3.00.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "订单金额";
            @__ctrl.HeaderText = "合计金额";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        protected void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for the data field "银行帐号". It is hidden through Visible = false but stays
        /// in the Columns collection, so the column positions after it do not shift.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control23() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "银行帐号";
            @__ctrl.HeaderText = "退款帐号";
            // A null value in this column would display as a single space instead of an empty
            // cell.
            @__ctrl.NullDisplayText = " ";
            @__ctrl.Visible = false;
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound column showing the data field "供应商" with no item style of its own, so it takes
        /// whatever width is left over.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control25() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "供应商";
            @__ctrl.HeaderText = "供应商";
            return @__ctrl;
        }
        
        protected void __BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for the data field "仓库", 80 pixels wide.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control26() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        protected void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound column for the data field "经手人", centred and 60 pixels wide.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control28() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "经手人";
            @__ctrl.HeaderText = "经手人";
            this.@__BuildControl__control29(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound column for the data field "备注", with no style, so it also shares the leftover
        /// width.
        /// </summary>
        protected global::System.Web.UI.WebControls.BoundField __BuildControl__control30() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "备注";
            @__ctrl.HeaderText = "备注";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row image button in the hidden status column. Its click goes to
        /// buttState_Click, an ImageClickEventHandler, which receives the click coordinates along
        /// with the sender.
        /// </summary>
        protected global::System.Web.UI.WebControls.ImageButton __BuildControl__control33() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttState";
            @__ctrl.ImageUrl = "~/Images/01/sh1.gif";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            // The tooltip text is shown on hover in the browser.
            @__ctrl.ToolTip = "点击审核盘点单";
            // DataBinding fills CommandName, CommandArgument and CssClass from the row, so a click
            // handler can find which order and row were clicked by reading them from the sender.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies row values into the image button. this.Eval reads from the data item currently
        /// being bound, so it must run during the grid's row data binding; calling it at any other
        /// time throws.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // CommandName holds the order number and CommandArgument holds the "State" field. Both
            // are carried in the control's state across the postback.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("订单号"));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("State"));
            // CssClass holds the zero-based row index as text, so row 3 renders with class "3",
            // not a style name.
            @__ctrl.CssClass = System.Convert.ToString(((global::System.Web.UI.IDataItemContainer)(Container)).DataItemIndex);
        }
        
        /// <summary>
        /// Template body for the hidden status column: one image button between whitespace
        /// literals.
        /// </summary>
        protected void __BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser6 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(" \r\n              ");
            @__parser6.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__parser6.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__parser6.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Item style for the hidden status column: centred, 30 pixels wide.
        /// </summary>
        protected void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The first "状态" column. It is hidden, and its template comes from control32.
        /// </summary>
        protected global::System.Web.UI.WebControls.TemplateField __BuildControl__control31() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderText = "状态";
            @__ctrl.Visible = false;
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row status drop-down. Its text is red and it is 80 pixels wide. No items
        /// are added in this class.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList __BuildControl__control37() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlState";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // AutoPostBack makes a change of selection submit the form immediately. The server
            // then raises SelectedIndexChanged, which runs ddlState_SelectedIndexChanged on the
            // base class.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlState_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies row values into the drop-down during binding. The "状态" field goes into CssClass
        /// and the "ID" field goes into DataTextField, so code handling the row can read these
        /// values back from this control.
        /// </summary>
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("状态"));
            @__ctrl.DataTextField = System.Convert.ToString(this.Eval("ID"));
        }
        
        /// <summary>
        /// Template body for the visible status column, one drop-down per row.
        /// </summary>
        protected void __BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__parser7.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            @__parser7.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser7.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Item style for the visible status column, 50 pixels wide; the drop-down itself is 80
        /// pixels, so it is wider than the cell style.
        /// </summary>
        protected void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The second "状态" column, which stays visible. Both status columns share the header text,
        /// so header text cannot tell them apart; only their position in the collection can.
        /// </summary>
        protected global::System.Web.UI.WebControls.TemplateField __BuildControl__control35() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            @__ctrl.HeaderText = "状态";
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row print link. When ImageUrl is set on a HyperLink, the link renders as
        /// that image and Text becomes its alternate text.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink __BuildControl__control41() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink4";
            @__ctrl.Text = "打印订单";
            @__ctrl.ImageUrl = "../www.bravero.co/01/icon_print.gif";
            System.Web.UI.IAttributeAccessor @__attrAccessor4 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The align attribute is written as given onto the rendered element.
            @__attrAccessor4.SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the print URL from the order number. For order A1 the result is
        /// javascript:openwin2('../Product/BuyJhThPrint.aspx?OrderNo=A1','850','520').
        /// string.Concat turns a null value into an empty string, and a database null (DBNull) also
        /// converts to an empty string, so a row without an order number yields OrderNo= with
        /// nothing after it. The value is inserted as is, with no encoding.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(string.Concat("javascript:openwin2(\'../Product/BuyJhThPrint.aspx?OrderNo=", this.Eval("订单号"), "\',\'850\',\'520\')"));
        }
        
        /// <summary>
        /// Template body for the print column, one link per row.
        /// </summary>
        protected void __BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser8 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(" \r\n        ");
            @__parser8.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__parser8.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser8.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Item style for the print column: centred, 30 pixels wide.
        /// </summary>
        protected void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The "打印" column, visible, holding each row's print link.
        /// </summary>
        protected global::System.Web.UI.WebControls.TemplateField __BuildControl__control39() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            @__ctrl.HeaderText = "打印";
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row edit link, shown as the modify icon with alternate text "编辑".
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink __BuildControl__control45() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink2";
            @__ctrl.Text = "编辑";
            @__ctrl.ImageUrl = "../www.bravero.co/01/modify.gif";
            System.Web.UI.IAttributeAccessor @__attrAccessor5 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor5.SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit URL in the same way as the print link: order A1 gives
        /// javascript:openwin('BuyJhThEdit.aspx?OrderNo=A1','723','470'). It calls openwin rather
        /// than openwin2, and the path is relative to the page's own folder.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(string.Concat("javascript:openwin(\'BuyJhThEdit.aspx?OrderNo=", this.Eval("订单号"), "\',\'723\',\'470\')"));
        }
        
        /// <summary>
        /// Template body for the edit column, one link per row.
        /// </summary>
        protected void __BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(" \r\n      ");
            @__parser9.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control45();
            @__parser9.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser9.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Item style for the edit column: centred, 34 pixels wide.
        /// </summary>
        protected void __BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The "编辑" column. It is hidden, but it is still built and counted among the columns.
        /// </summary>
        protected global::System.Web.UI.WebControls.TemplateField __BuildControl__control43() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            @__ctrl.HeaderText = "编辑";
            @__ctrl.Visible = false;
            this.@__BuildControl__control46(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row selection check box, with chkDelete as its ID.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox __BuildControl__control49() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDelete";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the order number in CssClass and the "State" field in ToolTip. Each check box
        /// therefore carries its row's identity and state, and code walking the grid rows can read
        /// them.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("订单号"));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("State"));
        }
        
        /// <summary>
        /// Template body for the selection column, one check box per row.
        /// </summary>
        protected void __BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser10 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl(" \r\n      ");
            @__parser10.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            @__parser10.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser10.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Item style for the selection column, 34 pixels wide and centred; here the width is set
        /// before the alignment, which has no effect on the result.
        /// </summary>
        protected void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// The "选择" column. It is hidden, and it is the last entry in the column collection.
        /// </summary>
        protected global::System.Web.UI.WebControls.TemplateField __BuildControl__control47() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), null);
            @__ctrl.HeaderText = "选择";
            @__ctrl.Visible = false;
            this.@__BuildControl__control50(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's columns in a fixed order: sequence 0, order number 1, date 2, quantity
        /// 3, amount 4, bank account 5 (hidden), supplier 6, warehouse 7, handler 8, remarks 9,
        /// status button 10 (hidden), status list 11, print 12, edit 13 (hidden), select 14
        /// (hidden). There are fifteen columns, eleven of them visible. Code that reaches cells by
        /// index depends on this order, and hidden columns still take up their index.
        /// </summary>
        protected void __BuildControl__control8(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {

            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.TemplateField @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.TemplateField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.TemplateField @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Clears the next-page text on the grid's own pager settings.
        /// </summary>
        protected void __BuildControl__control51(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// Row cells use a 12-point font.
        /// </summary>
        protected void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
        }
        
        /// <summary>
        /// Builds the data grid. The GvData field is assigned first, so the render method and the
        /// navigator's DataId reference can reach it. Columns are declared explicitly because
        /// AutoGenerateColumns is false, so data fields not listed in control8 never appear.
        /// </summary>
        protected global::System.Web.UI.WebControls.GridView __BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            // When bound to an empty source, the grid shows this "no data" text instead of rows.
            // The text matches lbError's initial text.
            @__ctrl.EmptyDataText = "没有数据！";
            // Columns are added before the grid is put in the form, so they exist when the grid
            // creates its rows during data binding.
            this.@__BuildControl__control8(@__ctrl.Columns);
            this.@__BuildControl__control51(@__ctrl.PagerSettings);
            this.@__BuildControl__control52(@__ctrl.RowStyle);
            // GvData_RowDataBound on the base class runs for each row after that row's data
            // binding, so it sees the values the template handlers have already written.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the total quantity. It starts at "0" until code on the base class sets it.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label __BuildControllbCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCount";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the total amount. It also starts at "0".
        /// </summary>
        protected global::System.Web.UI.WebControls.Label __BuildControllbMoney() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbMoney = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMoney";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label that starts hidden, with the text "没有数据！". Something must set Visible to true
        /// for it to appear.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label __BuildControllbError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "没有数据！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PageNavigator user control. InitializeAsUserControl links it to this page
        /// before its properties are set.
        /// </summary>
        protected global::ASP.ascx_pagenavigator_ascx __BuildControlMyPage() {
            global::ASP.ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new global::ASP.ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            // DataId names the grid by its ID string, so renaming the grid's ID without updating
            // this value breaks the link between them.
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            // ShowType is set to the enum's default value, the member whose value is zero.
            @__ctrl.ShowType = default(global::usercontrol_PageNavigator.Display);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form. Its children come in document order: static markup, the date boxes with
        /// their picker icons, the tbCo box, the two buttons, more static markup, the grid, the
        /// totals table with its labels, further markup, the error label, the navigator and the
        /// closing tags. Controls render in the order they are added, so this order is the page
        /// layout.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser11 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // CreateResourceBasedLiteralControl takes static markup from the string resource by
            // offset and length. This only works because FrameworkInitialize has already called
            // SetStringResourcePointer before the tree is built.
            @__ctrl1 = this.CreateResourceBasedLiteralControl(1187, 290, false);
            @__parser11.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltbBeginDate();
            @__parser11.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // Clicking the calendar icon opens WdatePicker on the element whose id is tbBeginDate.
            // The "结束日期：" label text for the next box follows it.
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n          结束日期：");
            @__parser11.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltbEndDate();
            @__parser11.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            // The second calendar icon targets tbEndDate and is followed by a non-breaking space
            // before tbCo.
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" />&nbsp;");
            @__parser11.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltbCo();
            @__parser11.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n&nbsp;");
            @__parser11.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlLinkButton2();
            @__parser11.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__parser11.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.LinkButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlibUpdata();
            @__parser11.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            // Another block of static markup from the string resource. It sits between the buttons
            // and the grid.
            @__ctrl11 = this.CreateResourceBasedLiteralControl(1477, 1283, false);
            @__parser11.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.GridView @__ctrl12;
            @__ctrl12 = this.@__BuildControlGvData();
            @__parser11.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            // Opens the totals table. lbCount and lbMoney are written inside red bold font tags,
            // after the labels "合计数量" and "合计金额".
            @__ctrl13 = new global::System.Web.UI.LiteralControl(" \r\n                        <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"Dn3\">\r\n              <tr> \r\n                <td height=\"26\">&nbsp;&nbsp;合计数量：<strong><font color=\"#FF0000\"> \r\n                    ");
            @__parser11.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllbCount();
            @__parser11.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new global::System.Web.UI.LiteralControl("\r\n                    </font>&nbsp; &nbsp;&nbsp;</strong>合计金额：<strong><font color=\"#FF0000\"> \r\n                    ");
            @__parser11.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllbMoney();
            @__parser11.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            // A third block of resource markup. It follows the amount label and comes before the
            // error label.
            @__ctrl17 = this.CreateResourceBasedLiteralControl(2760, 493, false);
            @__parser11.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllbError();
            @__parser11.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser11.AddParsedSubObject(@__ctrl19);
            global::ASP.ascx_pagenavigator_ascx @__ctrl20;
            @__ctrl20 = this.@__BuildControlMyPage();
            @__parser11.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            // Closes the table and the wrapping div elements that the earlier static markup
            // opened. The opening and closing tags are split across separate literals, so moving
            // controls between them can leave unbalanced HTML.
            @__ctrl21 = new global::System.Web.UI.LiteralControl("</div></td>\r\n              </tr>\r\n            </table>\r\n    \r\n    </div>\r\n    </div>\r\n    \r\n    ");
            @__parser11.AddParsedSubObject(@__ctrl21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets page options, calls InitializeCulture, then adds the head and the form as the
        /// page's only two children, in that order. Finally it swaps in __Render__control1 as the
        /// page's render routine, which renders them by position.
        /// </summary>
        protected void __BuildControlTree(System.Web.UI.TemplateControl @__ctrl) {
            ((System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            ((System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any child control is created, so culture-dependent
            // behaviour is in place by the time the grid and labels are built.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser12 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser12.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser12.AddParsedSubObject(@__ctrl2);
            // With this delegate set, the page writes its output through __Render__control1 rather
            // than by simply rendering each child in turn.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the document shell around the two children. It writes the doctype and the html
        /// opening tag, renders Controls[0] (the head), writes the body opening tag, renders
        /// Controls[1] (the form), then closes body and html. After that it writes a script block,
        /// outside the html element.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Controls[0] is the head only because __BuildControlTree adds it first; swapping the
            // adds would put the form where the head belongs.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // GvData.Rows.Count is read at render time, after any data binding during the request.
            // The senfe call, with the grid id and three colours, is written only when at least
            // one row was bound; with no rows the script block is empty.
            if (GvData.Rows.Count > 0) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>\r\n\r\n");
        }
        
        /// <summary>
        /// Runs once per instance before the page lifecycle starts. The string resource pointer
        /// must be set before __BuildControlTree, because the form builder reads literals from it.
        /// File dependencies are then attached, and ValidateInput turns on request validation for
        /// the Form, QueryString and Cookies collections when they are read.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.gys_buyjhth_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.gys_buyjhth_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number for this page type instead of computing one.
        /// </summary>
        public override int GetTypeHashCode() {
            return 920035703;
        }

        /// <summary>
        /// Hands the request straight to the base page, which runs the whole page lifecycle.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Shared by every instance of the page. It becomes true after the first constructor call
        /// has loaded the string resource and the file dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's static markup, read once in the constructor and then used by every instance
        /// through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on, built once and attached to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path. The first instance also fills the shared static fields;
        /// later instances skip that block because __initialized is already true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public gys_buyjhth_aspx() {
            // The dependency list names the page, its code file and the navigator control with its
            // code file. Changes to any of these four files are tracked through this list.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Gys/BuyJhTh.aspx";
            if ((global::ASP.gys_buyjhth_aspx.@__initialized == false)) {
                global::ASP.gys_buyjhth_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/Gys/BuyJhTh.aspx";
                dependencies[1] = "~/Gys/BuyJhTh.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.gys_buyjhth_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.gys_buyjhth_aspx.@__initialized = true;
            }
            // Sets the request's script timeout, in seconds, to 30000000.
            this.Server.ScriptTimeout = 30000000;
        }
    }
}
