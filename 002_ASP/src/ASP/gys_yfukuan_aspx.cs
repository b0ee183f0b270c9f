/*
 * Builds and renders a payables query page: a date range, two option check boxes and a query
 * button above a GridView of amounts per counterparty, followed by a total label, a hidden "no
 * data" label and a page navigator user control. FrameworkInitialize drives construction: it
 * points the page at a shared string resource, then __BuildControlTree assembles the head and form
 * from builder methods. Each builder creates one control, stores it in the inherited field of the
 * same name and wires its events. Row numbers and detail links are filled by DataBinding handlers
 * that run for each grid row. Rendering goes through __Render__control1, which writes the outer
 * HTML around the two child controls and adds a row-colouring script call only when the grid has
 * rows.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.Expressions;
    
    
    /// <summary>
    /// Page class for ~/Gys/YFuKuan.aspx. It derives from Gys_YFuKuan, which declares the control
    /// fields assigned below and the LinkButton2_Click, GvData_DataBound and GvData_RowDataBound
    /// handlers wired here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class gys_yfukuan_aspx : global::Gys_YFuKuan, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static caches below, so later
        /// constructors skip that work.
        /// </summary>
        private static bool @__initialized;

		/// <summary>
		/// String resource read by the first instance. FrameworkInitialize hands it to
		/// SetStringResourcePointer so that CreateResourceBasedLiteralControl can cut static markup
		/// out of it by offset and length.
		/// </summary>
		private static object @__stringResource;

		/// <summary>
		/// Wrapped list of the files this page depends on. It is built once and attached to each
		/// instance in FrameworkInitialize.
		/// </summary>
		private static object @__fileDependencies;

		/// <summary>
		/// Every instance gets its app-relative path set. Only the first construction fills the
		/// static caches. ScriptTimeout sits outside the one-time block, so it is assigned on every
		/// construction.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public gys_yfukuan_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/Gys/YFuKuan.aspx";
            if ((gys_yfukuan_aspx.@__initialized == false)) {
                gys_yfukuan_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/Gys/YFuKuan.aspx";
                dependencies[1] = "~/Gys/YFuKuan.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                // The four entries are the page, its code file, and the PageNavigator user control
                // with its code file, so each of them is registered as a dependency of this page.
                gys_yfukuan_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both caches have been assigned.
                gys_yfukuan_aspx.@__initialized = true;
            }
            ((global::System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Title control for the head. Its single literal is the page heading, "应付款查询" (payables
        /// query), followed by a run of ideographic spaces (U+3000), so the rendered title includes
        /// that padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("应付款查询\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link. The href is relative to the page's folder (~/Gys), so moving the page
        /// changes which file it resolves to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of the three meta builders emits one http-equiv element with its Content value. The
        /// head adds them in the order 5, 6, 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache, must-revalidate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in this order: title, stylesheet link, two script tags, three meta
        /// tags, then a base element and inline styles. The order here is the order in which they
        /// render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The WdatePicker.js file loaded here supplies the WdatePicker function that the
            // calendar icons beside the date boxes call from their onclick.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The base element makes _self the default target for links and forms in this
            // document. .style4 and .style5 are width classes for markup inside the form's literal
            // text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n    <style type=\"text/css\">\r\n        .style4\r\n        {\r\n            width: 45%;\r\n        }\r\n        .style5\r\n        {\r\n            width: 32%;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date box. The ID must stay "tbBeginDate" because the calendar icon's onclick
        /// passes that literal string to WdatePicker to find the input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            // ApplyStyleSheetSkin applies any stylesheet-theme skin before the explicit CssClass
            // and Width below, so those explicit values override the skin.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// End date box, built like the start box. Its ID is the literal that the second calendar
        /// icon passes to WdatePicker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts checked, with the label "deduct returned amount", so that option is on for the
        /// first query unless the user clears it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbTh() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbTh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "cbTh";
            @__ctrl.Checked = true;
            @__ctrl.Text = " 扣除退货金额";
            return @__ctrl;
        }
        
        /// <summary>
        /// Also starts checked; its label reads "total by order".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbDd() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbDd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "cbDd";
            @__ctrl.Checked = true;
            @__ctrl.Text = " 按订单统计";
            return @__ctrl;
        }
        
        /// <summary>
        /// Query button, whose content is a search image plus the text "查 询" added as a child
        /// literal. Clicking it posts back and raises LinkButton2_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"18\" height=\"16\" border=\"0\" align=\"absmiddle\"/> \r\n          查 询"));
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the row number inside the first column's Label. The constructor sizes it for one
        /// static and one data-bound string, and the binding handler fills data-bound slot 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when each row's template binds. BindingContainer is the grid row, which implements
        /// IDataItemContainer and so supplies DataItemIndex.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.IDataItemContainer BindItemContainer;
            global::System.Web.UI.DataBoundLiteralControl target;
            target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            BindItemContainer = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Row numbers are 1-based: DataItemIndex 0 shows "1", and DataItemIndex 4 shows "5".
            target.SetDataBoundString(0, System.Convert.ToString((BindItemContainer.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// A new Label1 is created each time the template is instantiated, so there is one per row.
        /// It is not stored in a page field and can only be reached through the row's controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the row-number column: whitespace literals around the Label, added to
        /// the container that the grid passes in for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First column, headed "序号" (row number).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The BuildTemplateMethod delegate runs __BuildControl__control10 against each row's
            // cell. The null second argument supplies no value-extraction method, so this template
            // does no two-way binding.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.HeaderText = "序号";
            // Centres the cell and fixes its width at 30px.
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Wrap = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(188D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Counterparty column, bound to 供应商. When a row's value is null or DBNull, the cell shows
        /// "其它供应商" (other supplier) instead of staying blank.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "供应商";
            @__ctrl.HeaderText = "来往单位";
            @__ctrl.NullDisplayText = "其它供应商";
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// This and the following amount columns use the format {0:F2}, so 1234.5 shows as 1234.50
        /// and 7 as 7.00, with no group separators and the current culture's decimal mark.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "进货金额";
            @__ctrl.HeaderText = "进货金额";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Return amount column, bound to 退货金额, 98px wide like the other amount columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "退货金额";
            @__ctrl.DataFormatString = "{0:F2}";
            @__ctrl.HeaderText = "退货金额";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bound to the data field 已付款2 but headed 已收款. A change to the query's column name means
        /// changing DataField here; the header is separate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "已付款2";
            @__ctrl.DataFormatString = "{0:F2}";
            @__ctrl.HeaderText = "已收款";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(98D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Headed 未收款 and drawn in red, but given no DataField. Binding alone leaves its cells
        /// empty, and DataFormatString has no bound value to format, so any content has to be set
        /// on the row after binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "未收款";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Detail link inside the details template column. A new link is created for each row, and
        /// its URL is computed at data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control26() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "HyperLink1";
            @__ctrl.Text = "查询明细";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a javascript: URL that calls openwin with YFuKuanMx.aspx, the row's 供应商 value,
        /// both date box texts and the strings '800' and '480'. The dates are read at binding time,
        /// so the link carries whatever the boxes held when the grid was bound, not when the link
        /// is clicked.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink target;
            target = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // this.Eval reads 供应商 from the row currently being bound. Each value passes through
            // EncodeScriptUrlValue, so an & in a supplier name stays part of the Co value instead
            // of starting a new parameter.
            target.NavigateUrl = System.Convert.ToString((("javascript:openwin(\'YFuKuanMx.aspx?Co=" + EncodeScriptUrlValue(this.Eval("供应商"))) 
                        + ((("&BeginDate=" + EncodeScriptUrlValue(this.tbBeginDate.Text)) 
                        + ("&EndDate=" + EncodeScriptUrlValue(this.tbEndDate.Text))) + "\',\'800\',\'480\')")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// URL-encodes a value, then encodes each resulting % again as %25. A browser
        /// percent-decodes a javascript: href once before running its script, which removes the
        /// extra layer and leaves openwin a single-encoded query. For example, "A&amp;B" becomes
        /// "A%26B", then "A%2526B" in the href, and the script sees "A%26B".
        /// </summary>
        private static string EncodeScriptUrlValue(object value) {
            string encoded = global::System.Web.HttpUtility.UrlEncode(System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture));
            // Convert.ToString turns a null value into an empty string. This check maps a null
            // result from UrlEncode to an empty string, so Replace is never called on null.
            return (encoded == null) ? string.Empty : encoded.Replace("%", "%25");
        }
        
        /// <summary>
        /// Template body for the details column: whitespace literals around the HyperLink, built
        /// once per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(68D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Details column, 68px wide and centred. Visible = false keeps the column, with its header
        /// and links, out of the rendered grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control24() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            @__ctrl.Visible = false;
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth column: a BoundField with no DataField and no header text set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control28() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid's eight columns in display order. Cell index n in a row matches the nth
        /// column added here, counting from 0, so reordering these calls shifts every cell index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// Every data row gets 12pt text and a height of 22px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Result grid at full width with sorting enabled and only the explicit columns. Its
        /// DataBound and RowDataBound events are wired to the page's handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // With AutoGenerateColumns off, any field in the bound data that has no column in
            // __BuildControl__control8 is not shown.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.AllowSorting = true;
            this.@__BuildControl__control8(@__ctrl.Columns);
            this.@__BuildControl__control29(@__ctrl.PagerSettings);
            this.@__BuildControl__control30(@__ctrl.RowStyle);
            // RowDataBound fires once per row, after that row's DataBinding handlers have run.
            // DataBound fires once, after all rows have been bound.
            @__ctrl.DataBound += new global::System.EventHandler(this.GvData_DataBound);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Total label. It shows "0" until code sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbMoney() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbMoney = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbMoney";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Red "没有数据！" (no data) message, hidden until code makes it visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "没有数据！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager user control. It is tied to the grid only through the string "GvData", so renaming
        /// the grid's ID means changing DataId as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator_ascx @__BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            // Initializes the user control against this page before its ID and properties are
            // assigned.
            @__ctrl.InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "MyPage";
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            @__ctrl.ShowType = default(global::usercontrol_PageNavigator.Display);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body form, with controls and literal markup interleaved in render order: start date, end
        /// date with their calendar icons, the two check boxes, the query button, the grid, the
        /// total label, the error label and the pager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // CreateResourceBasedLiteralControl(offset, length, false) takes static markup from
            // the shared string resource. Each offset and length pair must match that resource, so
            // they cannot be edited on their own.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6728, 284, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The icon's onclick opens the calendar for the element with id 'tbBeginDate'. The
            // text that follows, "结束日期：", labels the end date box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n          结束日期："));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" />"));
            global::System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControlcbTh();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n&nbsp; "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlcbDd();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n&nbsp;&nbsp;"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7012, 1156, false));
            global::System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8168, 304, false));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllbMoney();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8472, 456, false));
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              "));
            ascx_pagenavigator_ascx @__ctrl9 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the table and div elements opened in the resource-based literals above.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n            </td>\r\n        </tr>\r\n      </table>\r\n    \r\n    </div>\r\n    </div>\r\n    \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets page options, runs InitializeCulture before any control exists, adds the head and
        /// then the form, and installs the render delegate. The Controls[0] and Controls[1]
        /// references in __Render__control1 depend on this exact add order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(gys_yfukuan_aspx @__ctrl) {
            // ViewStateEncryptionMode.Never leaves view state unencrypted even if a control asks
            // for encryption.
            @__ctrl.EnableEventValidation= false;
            @__ctrl.ViewStateEncryptionMode= global::System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Once this delegate is set, the page renders through __Render__control1 instead of
            // rendering its children directly.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and the html element, then the head (Controls[0]), a frame check
        /// script, then the form (Controls[1]) inside body, and finally a script block after the
        /// closing html tag.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // This script checks the parent window for an element with id FrameMain. If there is
            // none, it sends the parent window to Exit.aspx in the folder above, so the page is
            // meant to run inside that frame.
            @__w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"FrameMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Rendering comes after event handling and binding, so Rows.Count reflects this
            // request's binding. With no rows, the senfe call is left out and the script block is
            // empty.
            if ((this.GvData.Rows.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }

		/// <summary>
		/// The string resource pointer has to be set before __BuildControlTree, because the form
		/// builder's resource-based literals read from it. File dependencies are added after the
		/// tree is built.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(gys_yfukuan_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(gys_yfukuan_aspx.@__fileDependencies);
            // ValidateInput turns on request validation, so form, query string and cookie values
            // are checked when they are first read later in the request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type to the framework; nothing in the
        /// instance affects it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1215817199;
        }
        
        /// <summary>
        /// Passes straight to Page.ProcessRequest, which runs the whole page lifecycle for the
        /// request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
