/*
 * Builds and renders one shop page: a date-range search over a paged repeater of per-product
 * quantity and amount totals, plus a floating cart box, each held in its own UpdatePanel so
 * postbacks can refresh them separately. The constructor loads shared static data once per
 * application domain. FrameworkInitialize then builds the whole control tree through the private
 * builder methods. Each builder creates one control, stores it in an inherited field where there
 * is one, and adds its children in the order that the render delegates later read them by index.
 * Repeater templates fill row fields with Eval during data binding, and click and item handlers
 * from Shop_ShopCommState are attached here. Output mixes literal writes, Session values and
 * slices of a shared string resource.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page handler for ShopCommState.aspx. It extends Shop_ShopCommState, which supplies the
    /// control fields assigned below (Top1, OrderList, CartList and others) and the event handlers
    /// wired to buttons and the repeater.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_shopcommstate_aspx : Shop_ShopCommState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag set once the shared string resource and file dependency list have been
        /// loaded. Every later instance skips that work and reuses the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances. Each render method writes slices of it by
        /// offset and length through WriteUTF8ResourceString, after FrameworkInitialize has pointed
        /// the page at it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths. It is added to each instance in
        /// FrameworkInitialize, so every file the page is built from stays registered against it.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_shopcommstate_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Shop/ShopCommState.aspx";
            // The first construction reads the resource and builds the dependency list. Later ones
            // reuse the static fields, because they hold the same values for every instance.
            if ((shop_shopcommstate_aspx.@__initialized == false)) {
                shop_shopcommstate_aspx.@__stringResource = this.ReadStringResource();
                // The list holds six paths: the page and its code file, then the Top and End user
                // controls, each with its code file. These are the same two user controls that the
                // form builds at its top and bottom.
                dependencies = new string[6];
                dependencies[0] = "~/Shop/ShopCommState.aspx";
                dependencies[1] = "~/Shop/ShopCommState.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                shop_shopcommstate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields are assigned. An instance that
                // sees true therefore finds both fields filled.
                shop_shopcommstate_aspx.@__initialized = true;
            }
            // The request's script timeout, counted in seconds, is set on each construction rather
            // than once, because it belongs to the current request and not to the shared type.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the Session value under "网站名称" as the title text. A missing key writes nothing,
        /// because HtmlTextWriter.Write(object) renders null as empty.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(this.Session["网站名称"]);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the title, then the script tag, then a stylesheet link. The link's href begins
        /// with Session["Skin"], and the rest of the link markup comes from the resource slice.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            // The site's script: the static text of the page that loaded it is not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n");
            @__w.Write("\r\n<link href=\"");
            @__w.Write(this.Session["Skin"]);
            // Writes 357 characters starting at offset 32938. The next slice, in the UpdatePanel1
            // render method, starts at 33295, which is 32938 + 357. The slices follow each other
            // through the resource in render order: 33295+285=33580, 33580+1458=35038,
            // 35038+1695=36733, 36733+377=37110, and 37110+357=37467.
            this.WriteUTF8ResourceString(@__w, 32938, 357, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private shop_top_ascx @__BuildControlTop1() {
            shop_top_ascx @__ctrl;
            @__ctrl = new shop_top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\"" +
                    " align=\"absmiddle\"/> \r\n                            搜 索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton7";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\"" +
                    " align=\"absmiddle\"/> 导出Excel"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCount";
            @__ctrl.Text = "0";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSum() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSum = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSum";
            @__ctrl.Text = "0";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(9, 8);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                              <tr> \r\n                                <td height=\"26\" align=\"center" +
                    "\" class=\"GridRight\"> \r\n                                  ");
            @__ctrl.SetStaticString(1, "\r\n                                </td>\r\n                                <td height=\"26\" class=" +
                    "\"GridRight\" > &nbsp; \r\n                                  ");
            @__ctrl.SetStaticString(2, "\r\n                                </td>\r\n                                <td class=\"GridRight\" style" +
                    "=\"PADDING-Left:6px;\"> \r\n                                  <span style=\"cursor:pointer\" onCl" +
                    "ick=\'openwin2(&#039;PicShow.aspx?T=");
            @__ctrl.SetStaticString(3, "&amp;ID=");
            @__ctrl.SetStaticString(4, "&#039;,&#039;820&#039;,&#039;500&#039;);\' onMouseOver=\"this.style.color=\'#FF0000\'\"" +
                    " onMouseOut=\"this.style.color=\'\'\"> \r\n                                  ");
            @__ctrl.SetStaticString(5, "\r\n                                  </span> </td>\r\n                                <td class=\"G" +
                    "ridRight\" >&nbsp; \r\n                                  ");
            @__ctrl.SetStaticString(6, "\r\n                                </td>\r\n                                <td class=\"GridRight\">&nb" +
                    "sp; \r\n                                  ");
            @__ctrl.SetStaticString(7, "\r\n                                </td>\r\n                                <td class=\"GridRight\">&nb" +
                    "sp; \r\n                                  ");
            @__ctrl.SetStaticString(8, "\r\n                                </td>\r\n                                <td class=\"GridRight\">&nb" +
                    "sp;\r\n                                  ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the 8 bound slots of one row. Container is the RepeaterItem that owns the literal,
        /// and Eval reads fields from that item's data item.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Row number counted from 1. ItemIndex 0 gives "1" and ItemIndex 14 gives "15". The
            // numbering restarts on each page of 15, because the repeater is bound one page at a
            // time.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((int)(Container.ItemIndex + 1)), System.Globalization.CultureInfo.CurrentCulture));
            // Slots 1 to 5 fill the columns in turn: product code; product name inside the popup
            // URL; CommID as the popup ID; product name again as the visible link text; and total
            // quantity.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("CommID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("合计数量"), System.Globalization.CultureInfo.CurrentCulture));
            // Total sales amount, converted with FunClass.StrToFloat and fixed at two decimals
            // with "F2". A value of 12.5 renders as "12.50". Eval(...).ToString() runs before the
            // conversion, so the field must not be null.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(FunClass.StrToFloat(this.Eval("销售总额").ToString(), 0F).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
            // Average price, formatted in the same way as the total in slot 6.
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(FunClass.StrToFloat(this.Eval("平均售价").ToString(), 0F).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSnZb";
            @__ctrl.Text = "0";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's raw total quantity in the label's tooltip. Binding leaves the label text
        /// at its built value.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("合计数量"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbJeZb";
            @__ctrl.Text = "0";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's raw total sales amount in the label's tooltip.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("销售总额"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(38, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "1";
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-family: 微软雅黑;font-size: 12px;height: 19px;text-align: left;PADDING-left:3px;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control10() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttBuy";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/buy2.gif\" width=\"46\" height=\"19\" border=\"0\" align=\"absmid" +
                    "dle\" style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            @__ctrl.Click += new System.EventHandler(this.buttBuy_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Carries row data on the button itself. CommandName gets the row's CommID, and CssClass
        /// gets the row's ItemIndex as text, for example "0" for the first row.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("CommID"), System.Globalization.CultureInfo.CurrentCulture);
            // CssClass holds the row position here, not a style name, so the rendered class
            // attribute of the first row's button is "0".
            @__ctrl.CssClass = System.Convert.ToString(((System.Web.UI.WebControls.RepeaterItem)(Container)).ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the lbSnZb cell with a "%" sign and opens the next cell for lbJeZb.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  %</td>\r\n                                <td" +
                    " class=\"GridRight\">&nbsp;\r\n                                  "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the lbJeZb cell with "%" and opens the cell for the quantity box and buy
            // button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  %</td>\r\n                                <td" +
                    " class=\"GridBottom\">&nbsp;&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Ends the row's table cell and row. Each item therefore renders as one complete tr
            // element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n                              </tr>\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "OrderList";
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OrderList_ItemDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂无订购记录！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = Wuqi.Webdiyer.PagingButtonPosition.End;
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 15;
            @__ctrl.PrevPageText = "上一页";
            @__ctrl.UrlPaging = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A single space literal added as the pager's child content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltbBeginDate();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllbCount();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllbSum();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Repeater @__ctrl8;
            @__ctrl8 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl9);
            Wuqi.Webdiyer.AspNetPager @__ctrl10;
            @__ctrl10 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
        }
        
        /// <summary>
        /// Writes the panel's markup around its nine children. Reordering the builder calls above
        /// would make each Controls[n] here render the wrong control.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // First resource slice in this panel, 285 characters at 33295. Session["Skin"] follows
            // it, then a 1458-character slice that runs up to the start-date box.
            this.WriteUTF8ResourceString(@__w, 33295, 285, true);
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 33580, 1458, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            // Calendar icon for the start date, followed by the end-date caption text.
            @__w.Write("\r\n                          <img src=\"../images/date.gif\" align=\"absmiddle\" style" +
                    "=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n                 " +
                    "         结束日期：");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                          <img src=\"../images/date.gif\" align=\"absmiddle\" styl" +
                    "e=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" /> \r\n                     " +
                    "     ");
            // Controls[2] and [3] are the search and export buttons, separated by one non-breaking
            // space.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                          &nbsp;");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                          </div></td>\r\n                      <td width=\"36%\"><d" +
                    "iv align=\"right\">合计数量：");
            // Controls[4] and [5] are the total-quantity and total-amount labels, each after its
            // caption.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                          &nbsp;&nbsp; 合计金额：");
            parameterContainer.Controls[5].RenderControl(@__w);
            // A 1695-character slice at 35038 holds the markup between the totals and the result
            // repeater, including whatever the repeater rows sit inside.
            this.WriteUTF8ResourceString(@__w, 35038, 1695, false);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        </table>\r\n                        <div align=\"center\"" +
                    "> \r\n                          ");
            // Controls[7] is lbError and Controls[8] is the pager, each inside a centred div. The
            // closing tags that follow end every table and cell opened earlier in this panel.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                          <div align=\"center\"> ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write(" \r\n                          </div>\r\n                        </div></td>\r\n          " +
                    "          </tr>\r\n                  </table>\r\n                </div></td>\r\n      " +
                    "      </tr>\r\n          </table></td>\r\n      </tr>\r\n    </table>\r\n       ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" style=\"cursor:pointer\" onMouseOver=" +
                    "\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.color=\'\'\"> \r\n                  " +
                    "    ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td width=\"43\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the full product name in the row tooltip and a shortened form from SubStr with 6 in
        /// the visible cell, so long names stay readable on hover.
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 6), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control14() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-family: 微软雅黑;font-size: 12px;height: 20px;text-align: center;margin-right:" +
                    "3px;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores three row fields on the box. Text gets the quantity, ValidationGroup the price,
        /// and ToolTip the minimum order quantity. ValidationGroup is used here only to carry the
        /// price.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval(...).ToString() runs before Convert.ToString, so a null field fails here
            // instead of rendering empty.
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control15() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttDel";
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/c7.gif\" width=\"12\" height=\"12\" align=\"absmiddle\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            @__ctrl.Click += new System.EventHandler(this.buttDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// CommandName gets the cart row's ID, CommandArgument the product ID, and CssClass the
        /// item index as text. Together they identify which row was clicked.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(((System.Web.UI.WebControls.RepeaterItem)(Container)).ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                  </tr>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.CartList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "CartList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCartSn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCartSn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCartMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCartMoney = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartMoney";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlibCartEdit() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibCartEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibCartEdit";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img \r\n                    src=\"Images/quxiao2.gif\" width=\"80\" height=\"20\" \r" +
                    "\n                    align=\"absmiddle\">"));
            @__ctrl.Click += new System.EventHandler(this.ibCartEdit_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbCartSn();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbCartMoney();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlibCartEdit();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control11));
        }
        
        /// <summary>
        /// Draws the 150-pixel cart box. Session["Skin"] is written as the folder prefix for its
        /// background and edge images, so c3.gif and c2.gif resolve under the current skin.
        /// </summary>
        private void @__Render__control11(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(" \r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" backgr" +
                    "ound=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            @__w.Write(this.Session["Skin"]);
            // A 377-character slice at 36733 holds the markup between the skin image and the cart
            // repeater.
            this.WriteUTF8ResourceString(@__w, 36733, 377, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </table></td>\r\n        </tr>\r\n        <tr> \r\n          <td> <d" +
                    "iv align=\"center\"><img src=\"Images/c6.gif\" width=\"138\" height=\"6\"></div></td>\r" +
                    "\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left:8px;\">共 \r\n      " +
                    "      ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n            件商品<br>\r\n            合计金额：\r\n      " +
                    "      ");
            parameterContainer.Controls[2].RenderControl(@__w);
            // A 357-character slice at 37110 comes after the cart total. It has the same length as
            // the head's slice at 32938, but it is read from a different offset.
            this.WriteUTF8ResourceString(@__w, 37110, 357, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td><img " +
                    "src=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n      " +
                    "");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelCart = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ID = "UpdatePanelCart";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private shop_end_ascx @__BuildControlEnd1() {
            shop_end_ascx @__ctrl;
            @__ctrl = new shop_end_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div align=\"center\">\r\n"));
            shop_top_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlTop1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.ScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          "));
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens the absolutely positioned div with the id lovexin1 that holds the cart panel.
            // The closing script in the page render method may hide it by this id.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     \r\n    <DIV id=lovexin1 style=\'right:20px; POSITION:absolute; TO" +
                    "P:165px; left: 1172px; width: 145px; height: 111px;\'> \r\n      "));
            System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.@__BuildControlUpdatePanelCart();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </div>\r\n    "));
            shop_end_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(shop_shopcommstate_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the html element and body, renders the head and the form, then writes a closing
        /// script. Which script lines appear depends on the user agent and on how many result rows
        /// were bound.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            // A 612-character slice at 37467, the last of the resource slices. The JavaScript
            // lines written next and the closing script tag after them mean this slice ends inside
            // an open script element.
            this.WriteUTF8ResourceString(@__w, 37467, 612, true);
            // Writes a line that hides the cart box unless the lowercased user agent contains
            // "windows" after its first character. IndexOf returns -1 when the word is absent,
            // which meets this test.
            if ((this.Request.ServerVariables["HTTP_USER_AGENT"].ToLower().IndexOf("windows") <= 0)) {
                @__w.Write("\r\n        document.getElementById(\"lovexin1\").style.display = \"none\";\r\n    " +
                        "");
            }
            // Rendering runs after data binding, so Items holds the rows bound for this request.
            // The senfe striping call for "GvData" is written only when at least one row exists.
            if ((OrderList.Items.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(shop_shopcommstate_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(shop_shopcommstate_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -343642873;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
