/*
 * Builds and renders a stock-entry edit page as a fixed tree of server controls: a head with
 * title, stylesheet, scripts and meta tags, and a multipart form holding header fields, three
 * sortable column-header links, a Repeater of editable line rows, totals labels and save buttons.
 * The first instance loads a shared string resource and file-dependency list into static fields,
 * and FrameworkInitialize registers that resource before building the tree, because several render
 * steps copy markup blocks out of it. Render delegates write static markup between child controls,
 * which they pick by index, so every index depends on the order in which each builder adds its
 * children. Row cells are filled by DataBinding handlers that call Eval on the current Repeater
 * item. Click handlers and members such as SubStr and MyWidth come from the Product_QiTaRuKuEdit
 * base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_qitarukuedit_aspx : global::Product_QiTaRuKuEdit, System.Web.IHttpHandler {
        
        /// <summary>
        /// Flag shared by every instance of the page; set once the first constructor has loaded the
        /// string resource and dependency list, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared markup resource that FrameworkInitialize registers on each instance; every
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString call reads from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page's .aspx and .aspx.cs paths, added as dependencies of every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_qitarukuedit_aspx() {
            string[] dependencies;
            // The virtual path is set before the one-time setup below, since that setup reads
            // resources and dependencies for this page.
            this.AppRelativeVirtualPath = "~/Product/QiTaRuKuEdit.aspx";
            // Only the first constructed instance enters this block; the flag is set last, after
            // both static fields have been filled.
            if ((global::ASP.product_qitarukuedit_aspx.@__initialized == false)) {
                // Read once per type and kept in a static field, so all instances share one copy
                // of the static markup text.
                global::ASP.product_qitarukuedit_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[] {
                        "~/Product/QiTaRuKuEdit.aspx",
                        "~/Product/QiTaRuKuEdit.aspx.cs"};
                // The raw virtual paths are wrapped once here and reused on every request through
                // AddWrappedFileDependencies.
                global::ASP.product_qitarukuedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.product_qitarukuedit_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so every instance sets a limit of 30,000,000 seconds
            // and requests to this page are in effect never cut off by the execution-time limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("其它入库 - 编辑\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Loads a general script file and the date-picker script; the date picker supplies the
            // WdatePicker function called by the calendar image next to tbDate.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script" +
                        ">\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                        "atePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Copies a block of head markup out of the shared string resource, so it only works
            // after FrameworkInitialize has called SetStringResourcePointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16985, 404, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderIndex() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Storing the control in the page field before it gets its ID lets base-class code use
            // the control once the tree is built.
            this.lbOrderIndex = @__ctrl;
            // The stylesheet skin is applied before the explicit settings that follow, so the
            // values set in code take precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderIndex";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCk";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.WebControls.FontInfo @__ctrl8 = @__ctrl.Font;
            string[] @__ctrl9 = new string[] {
                    "宋体"};
            @__ctrl8.Names = @__ctrl9;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "调拨日期不能为空");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "生产入库";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "借入";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "借出退回";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "原材料入库";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "成品入库";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "其它入库";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl14);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMemo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMemo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(409D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl商品编号() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.商品编号 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "商品编号";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品编号"));
            @__ctrl.Click += new System.EventHandler(this.商品编号_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl商品名称() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.商品名称 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "商品名称";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品名称"));
            @__ctrl.Click += new System.EventHandler(this.商品名称_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl规格() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.规格 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "规格";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("规格/型号"));
            @__ctrl.Click += new System.EventHandler(this.规格_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The two counts must match the indexes used below: static strings 0–8 and bound
            // strings 0–7.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(9, 8);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                <tr> \r\n                  <td class=\"GridRight\" align=\"center\"> \r\n          " +
                        "          ");
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td height=\"22\" class=\"GridRi" +
                        "ght\" title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                    &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(3, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title" +
                        "=\'");
            @__ctrl.SetStaticString(4, "\'>&nbsp;");
            @__ctrl.SetStaticString(5, "</td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(6, "\'>&nbsp;");
            @__ctrl.SetStaticString(7, "</td>\r\n                  <td class=\"GridRight\"><div align=\"center\">");
            @__ctrl.SetStaticString(8, "</div></td>\r\n                  <td class=\"GridRight\"> ");
            // The bound strings are filled only when the Repeater data-binds; until then only the
            // static parts exist.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row while OrderList binds; this.Eval reads from the data item currently
        /// being bound, so it is valid only during binding.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // One-based row number: ItemIndex 0 shows "1", ItemIndex 4 shows "5".
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((System.Web.UI.WebControls.RepeaterItem)(Container)).ItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
            // The full 商品编号 value goes into the cell's title attribute, HTML-encoded because it
            // sits inside a quoted attribute.
            @__ctrl.SetDataBoundString(1, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture)));
            // The visible text is SubStr applied to the value with 8; because ToString is called
            // directly on the Eval result, a null field value throws here instead of rendering
            // empty.
            @__ctrl.SetDataBoundString(2, HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture)));
            // Same title-plus-shortened-text pattern for 商品名称, with 12 passed to SubStr.
            @__ctrl.SetDataBoundString(4, HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture)));
            // Same pattern for 规格, passing 8 to SubStr.
            @__ctrl.SetDataBoundString(6, HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture)));
            // 单位 is shown whole; it has no title attribute and no SubStr call.
            @__ctrl.SetDataBoundString(7, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("单位"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control17() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the quantity box from 数量; Convert.ToString returns an empty string for null or
        /// DBNull.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control18() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbPrice";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the price box from 价格 with the same Convert.ToString handling as quantity.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("价格"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\'>&nbsp; \r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td class=\"GridBottom\"> <di" +
                        "v align=\"center\"> \r\n                      ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            return @__ctrl;
        }
        
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Shows 合计 through the format {0:F2}, so 12.5 becomes "12.50"; the decimal separator
            // follows the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("合计", "{0:F2}"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control20() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibEdit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/01/check.gif";
            @__ctrl.ToolTip = "修改保存";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's ID into CommandName and the zero-based row index into CssClass, so the
        /// third row's button renders with class "2"; both values then travel with the clicked
        /// button.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(((System.Web.UI.WebControls.RepeaterItem)(Container)).ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control21() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibDel";
            @__ctrl.ImageUrl = "~/Images/01/del.gif";
            @__ctrl.ToolTip = "删除";
            @__ctrl.OnClientClick = "return confirm(\'确认删除订单商品吗？\');";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Only the row ID is stored on the delete button, in CommandName; the row index is not
            // set here.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl16 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.DataBoundLiteralControl @__ctrl19 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.ImageButton @__ctrl20 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.ImageButton @__ctrl21 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl21);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control15));
        }
        
        /// <summary>
        /// Writes one row by rendering the children by index and writing the fixed cell markup
        /// between them; reordering the builder's adds would put wrong controls in these cells.
        /// </summary>
        private void @__Render__control15(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" style=\'");
            // Convert.ToBoolean returns false for a missing (null) session value, so the price
            // cell is hidden unless ShowCpjg is set true; a string that is not a boolean would
            // throw FormatException.
            @__w.Write(Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'> \r\n                    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" style=\'");
            // The style attribute stays open here; Controls[3] starts with "'>", which finishes it
            // and then writes the total.
            @__w.Write(Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none");
            parameterContainer.Controls[3].RenderControl(@__w);
            parameterContainer.Controls[4].RenderControl(@__w);
            // The edit and delete buttons go into the same centred div of the last cell.
            @__w.Write("\r\n                      ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                    </div></td>\r\n                </tr>\r\n              ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.ImageUrl = "~/Images/01/help.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 14px");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[批量更新]"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderCount";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderPrice() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderPrice";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.OnClientClick = "return checknull(this.form)";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfOrderPrice() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfOrderPrice = @__ctrl;
            @__ctrl.ID = "hfOrderPrice";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // Multipart encoding means the browser sends every field of this form as multipart
            // parts.
            @__ctrl.Enctype = "multipart/form-data";
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllbOrderIndex();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.DropDownList @__ctrl23 = this.@__BuildControlddlCk();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24 = this.@__BuildControltbDate();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.DropDownList @__ctrl25 = this.@__BuildControlddlType();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.DropDownList @__ctrl26 = this.@__BuildControlddlUser();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.TextBox @__ctrl27 = this.@__BuildControltbMemo();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.LinkButton @__ctrl28 = this.@__BuildControl商品编号();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.LinkButton @__ctrl29 = this.@__BuildControl商品名称();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.LinkButton @__ctrl30 = this.@__BuildControl规格();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Repeater @__ctrl31 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.ImageButton @__ctrl32 = this.@__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.LinkButton @__ctrl33 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34 = this.@__BuildControllbOrderCount();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.Label @__ctrl35 = this.@__BuildControllbOrderPrice();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Button @__ctrl36 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Button @__ctrl37 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38 = this.@__BuildControlhfOrderPrice();
            @__parser.AddParsedSubObject(@__ctrl38);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body by alternating markup blocks (from the string resource or inline
        /// strings) with child controls picked by index.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each resource write names a block of the shared markup; the final flag picks how
            // that block is written.
            this.WriteUTF8ResourceString(@__w, 17389, 361, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 17750, 418, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(" <font color=\"#FF0000\">*</font></td>\r\n        <td width=\"240\" class=\"style4\">入库日期：" +
                    "\r\n          ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(" \r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointe" +
                    "r;\" onclick=\"WdatePicker({el:\'tbDate\'})\" /></td>\r\n        <td width=\"209\" class=" +
                    "\"style4\">入库类别：\r\n          ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" </td>\r\n      </tr>\r\n      <tr>\r\n        <td class=\"style6\">\r\n            \u3000" +
                    "经手人： \r\n          ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n          </td>\r\n        <td class=\"style6\" colspan=\"2\">\u3000备\u3000注： \r\n  " +
                    "         ");
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 18168, 452, true);
            // MyWidth from the base class is written straight into the table markup with no
            // encoding, between two resource blocks.
            @__w.Write(MyWidth);
            this.WriteUTF8ResourceString(@__w, 18620, 341, false);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"180\" background=\"../Images/Grid01.gif\" clas" +
                    "s=\"GridLeft\"> \r\n                  ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"110\" background=\"../Images/Grid01.gif\" clas" +
                    "s=\"GridLeft\"> \r\n                  ");
            parameterContainer.Controls[8].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 18961, 307, false);
            // Uses the same ShowCpjg rule as the row cells, so the header cells for price and
            // total hide and show in step with the column cells.
            @__w.Write(Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'>单价</th>\r\n                <th width=\"93\" background=\"../Images/Grid01.gif\" class=\"Gr" +
                    "idLeft\" style=\'");
            @__w.Write(Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none");
            @__w.Write("\'>合计</th>\r\n                <th width=\"54\" background=\"../Images/Grid01.gif\" class" +
                    "=\"GridLeft\">操作</th>\r\n              </tr>\r\n            </thead>\r\n            " +
                    "");
            // Index 9 is OrderList, which renders all its rows through __Render__control15.
            parameterContainer.Controls[9].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 19268, 479, true);
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("</div>\r\n          </td>\r\n      <td><div align=\"right\">&nbsp;&nbsp;\r\n     " +
                    "     ");
            parameterContainer.Controls[11].RenderControl(@__w);
            // The two total labels follow fixed captions, and the amount is followed by 元.
            @__w.Write("\r\n          &nbsp; 合计数量：");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp; &nbsp;合计金额：");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n          元</div> \r\n  </table>\r\n\t\r\n    \r\n  <table width=\"100%\" border=\"0\" cel" +
                    "lpadding=\"5\" cellspacing=\"0\" style=\"margin-top:3px;\">\r\n    <tr> \r\n        <t" +
                    "d class=\"style7\"> \r\n          <div align=\"center\"> \r\n            ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[15].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 19747, 318, false);
            parameterContainer.Controls[16].RenderControl(@__w);
            // The markup closes with an anchor end tag after the hidden field.
            @__w.Write("\r\n          </a>\r\n    \r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(product_qitarukuedit_aspx @__ctrl) {
            // With event validation off, posted values and postback events are not checked against
            // those recorded when the page was rendered.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // The culture is set before any child control is created or configured.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl39 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl39);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the document shell: doctype and html start, the head at index 0, a script block,
        /// then the form at index 1 inside body.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/19" +
                    "99/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 20065, 387, false);
            // The OrderNo query value is encoded for a JavaScript string literal and placed
            // between a resource block and a suffix that appends the current ddlCk value as CK,
            // plus two more arguments.
            @__w.Write(HttpUtility.JavaScriptStringEncode(Request["OrderNo"]));
            @__w.Write("&CK=\' + document.getElementById(\"ddlCk\").value, \'830\', \'460\');\r\n    }\r\n</sc" +
                    "ript>\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    </body>\r\n</html>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before the tree is built, because building the head already calls
            // CreateResourceBasedLiteralControl on this resource.
            this.SetStringResourcePointer(global::ASP.product_qitarukuedit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the shared dependency list (the .aspx and .aspx.cs paths) to this instance.
            this.AddWrappedFileDependencies(global::ASP.product_qitarukuedit_aspx.@__fileDependencies);
            // Turns on request validation, so form and query values are checked when they are
            // first read later in the request.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2096248771;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
