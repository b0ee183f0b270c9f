/*
 * Builds and renders a mobile product cart and listing page. FrameworkInitialize loads a shared
 * text resource, builds the control tree and registers file dependencies. The tree is a form
 * holding a search box, a Repeater of product items, summary labels, a pager, a page drop-down and
 * a footer user control. Each builder assigns its control to a field of the Wap_ProductCart base,
 * so the base class's handlers and binding code can reach it. Render delegates then write static
 * HTML and the children by their index. Those indexes must match the order in which the builders
 * add the children.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wap_productcart_aspx : Wap_ProductCart, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance: the first constructor sets it, so later requests reuse the
        /// resource and dependency list already stored in the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the text block read by ReadStringResource, which each WriteUTF8ResourceString call
        /// slices by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the page's markup, code-behind and footer files, added to every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wap_productcart_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Wap/ProductCart.aspx";
            if ((ASP.wap_productcart_aspx.@__initialized == false)) {
                // This runs only on the first construction. The offsets used later in
                // __Renderform1 and __Render__control1 index into this resource.
                ASP.wap_productcart_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/Wap/ProductCart.aspx";
                dependencies[1] = "~/Wap/ProductCart.aspx.cs";
                dependencies[2] = "~/Wap/foot.ascx";
                dependencies[3] = "~/Wap/foot.ascx.cs";
                // The list covers the page and footer files with their code files, so a change to
                // any of the four is tracked as a dependency.
                ASP.wap_productcart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.wap_productcart_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, and it is set on every construction, not only
            // the first.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbKeys() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Storing the control in the inherited tbKeys field is what lets the lbSo_Click
            // handler in the base class read the typed keywords.
            this.@tbKeys = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbKeys";
            @__ctrl.CssClass = "searchForm";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbSo() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lbSo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSo";
            @__ctrl.CssClass = "searBtn";
            @__ctrl.Attributes["style"] = "PADDING-top:6px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal child becomes the link's visible text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("搜索"));
            // A click on the search link posts back and runs lbSo_Click, which is defined in the
            // base class.
            @__ctrl.Click += new System.EventHandler(this.@lbSo_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The control is built with 4 static and 3 bound strings, and it renders them
            // alternately: static 0, bound 0, static 1, bound 1, static 2, bound 2, static 3. For
            // ID 7 with thumbnail p.jpg this gives "...ProductShow.aspx?T=3&ID=7\"><img
            // src=\"../p.jpg\"...ProductShow.aspx?T=1&ID=7&Page=". The page number and class are
            // appended later by __Render__control2.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n<li style=\"height:110px;\">\r\n<div class=\"pic\"><a href=\"ProductShow.aspx?T=3&ID=");
            @__ctrl.SetStaticString(1, "\"><img src=\"../");
            @__ctrl.SetStaticString(2, "\" ></a></div>\r\n\r\n<div class=\"box\">\r\n<h3>\r\n<a href=\"ProductShow.aspx?T=1&ID=");
            @__ctrl.SetStaticString(3, "&Page=");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// This runs on the DataBinding event of each repeater item's literal. Eval reads columns
        /// from the data item currently being bound.
        /// </summary>
        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Slots 0 and 2 both carry the row ID: the first goes into the image link (T=3) and
            // the second into the title link (T=1).
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ID").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("ID").ToString(), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The layout is static 0 (closes the title link's href), bound 0 (product name),
            // static 1, bound 1 (specification line) and static 2, which opens the price paragraph
            // that the lbPrice label fills.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\"> \r\n");
            @__ctrl.SetStaticString(1, "</a> </h3>\r\n<h4>");
            @__ctrl.SetStaticString(2, "</h4>\r\n\r\n<p class=\"price\">\r\n<span></span><strong>￥");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }
        
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            // An empty 规格 value yields an empty string and no label. Otherwise the value is
            // prefixed, so "500g" becomes "规格：500g".
            @__ctrl.SetDataBoundString(1, System.Convert.ToString((this.Eval("规格").ToString() == "" ? "" : ("规格：" + this.Eval("规格").ToString())), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Each repeater item gets its own lbPrice, and the item's naming container keeps the
            // repeated ID distinct on the rendered page.
            @__ctrl.ID = "lbPrice";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // GetPrice picks a price string from the sale price, the six member prices and 指定价.
            // FunClass.StrToFloat turns that string into a number, with 0 as its second argument,
            // and "F2" formats it with two decimals, so 12.5 is shown as "12.50".
            @__ctrl.Text = System.Convert.ToString(FunClass.StrToFloat(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString(), this.Eval("会员价格5").ToString(), this.Eval("会员价格6").ToString(), this.Eval("指定价").ToString()), 0).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The unit value is rendered straight after "</strong>", so it follows the price.
            // Static 1 then opens the buy block holding the quantity controls.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "</strong>");
            @__ctrl.SetStaticString(1, "</p>\r\n\r\n\r\n<div class=\"buy\">\r\n");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sub";
            @__ctrl.CssClass = "sub";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control8() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSn";
            // On each key release in the browser, every character other than a digit or '.' is
            // removed, so typing "3a" leaves "3". This happens only on the client.
            @__ctrl.Attributes["onkeyup"] = "value=value.replace(/[^\\d.]/g,\'\')";
            @__ctrl.CssClass = "TextInput";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // GetCartSn derives the box's starting quantity from the row's 数量 and 起订量. The ToolTip
            // keeps the raw 起订量 value on the rendered box.
            @__ctrl.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control9() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "add";
            @__ctrl.CssClass = "add";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control10() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibBuy";
            @__ctrl.ImageUrl = "www.bravero.co/cart_1.png";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["style"] = "margin-left:8px;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            // A click posts back to ibEdit_Click in the base class, which can read the values
            // stored on the button by __DataBinding__control10.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The button's CommandName carries the row ID and its CommandArgument carries 数量.
            // CssClass is overwritten with the zero-based item index, so the third item gets class
            // "2".
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("数量"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.DataBoundLiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Once this delegate is set, the item is rendered by __Render__control2 instead of by
            // its default child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Between literal 0, which ends with "&amp;Page=", and literal 1, which begins by closing
        /// the href, the method writes the pager's current page and the Tree query value,
        /// URL-encoded. With page 2 and Tree "a b" the link ends "&amp;Page=2&amp;Class=a+b".
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            // The page index is read at render time, so it reflects any change made by
            // AspNetPager_PageChanged during the postback.
            @__w.Write(AspNetPager.CurrentPageIndex);
            @__w.Write("&Class=");
            @__w.Write(System.Web.HttpUtility.UrlEncode(Request.QueryString["Tree"]));
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" \r\n");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n");
            parameterContainer.Controls[7].RenderControl(@__w);
            // This closing markup ends the buy block, the box block and the list item opened in
            // literal 0.
            @__w.Write("\r\n</div>\r\n</div>\r\n\r\n\r\n</li>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.@OrderList = @__ctrl;
            // The template delegate builds one item's controls each time the repeater creates an
            // item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "OrderList";
            // OrderList_ItemDataBound in the base class runs for each item after that item's
            // controls are bound.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.@OrderList_ItemDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbSnCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSnCount";
            // "0" is only the initial text. It stays unless base-class code sets another value.
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbMoneyOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMoneyOK";
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "Button";
            // The client handler calls SendCart222 and returns false, so a click would not post
            // back. Because Visible is false, the button is not rendered at all.
            @__ctrl.OnClientClick = "SendCart222();return false;";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbPicShow() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.@cbPicShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbPicShow";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Checked = true;
            // The checkbox is not rendered while Visible is false, so cbPicShow_CheckedChanged can
            // only run if base code makes it visible.
            @__ctrl.Visible = false;
            @__ctrl.Text = "显示图片";
            @__ctrl.CheckedChanged += new System.EventHandler(this.@cbPicShow_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCommCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbCommCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCommCount";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbPageCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbPageCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPageCount";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有商品！";
            // The label is hidden by default and shows its message only when base code sets
            // Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            global::Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new global::Wuqi.Webdiyer.AspNetPager();
            this.@AspNetPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = global::Wuqi.Webdiyer.PagingButtonPosition.Center;
            // The pager starts at page 1. Its CurrentPageIndex is the same value that
            // __Render__control2 writes into each product link's Page parameter.
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            // Fifteen items per page. NumericButtonCount of 1 below shows a single numbered button
            // between the text links.
            @__ctrl.PageSize = 15;
            @__ctrl.PrevPageText = "上一页";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            @__ctrl.NumericButtonCount = 1;
            @__ctrl.ShowMoreButtons = false;
            @__ctrl.ShowPageIndexBox = global::Wuqi.Webdiyer.ShowPageIndexBox.Never;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // Changing the page posts back to AspNetPager_PageChanged in the base class.
            @__ctrl.PageChanged += new System.EventHandler(this.@AspNetPager_PageChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPage() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPage";
            // With AutoPostBack set, picking an entry submits the form at once and runs
            // ddlPage_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.@ddlPage_SelectedIndexChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.wap_foot_ascx @__BuildControlfoot() {
            ASP.wap_foot_ascx @__ctrl;
            @__ctrl = new ASP.wap_foot_ascx();
            this.@foot = @__ctrl;
            // The footer is a user control, so it must be initialized against this page before it
            // is added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "foot";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltbKeys();
            // The children are added as indexes 0 to 12: tbKeys, lbSo, OrderList, lbSnCount,
            // lbMoneyOK, Button1, cbPicShow, lbCommCount, lbPageCount, lbError, AspNetPager,
            // ddlPage, foot. __Renderform1 relies on this order, so inserting or moving a builder
            // call shifts every later index.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControllbSo();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Repeater @__ctrl3;
            @__ctrl3 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbSnCount();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllbMoneyOK();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.CheckBox @__ctrl7;
            @__ctrl7 = this.@__BuildControlcbPicShow();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllbCommCount();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllbPageCount();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::Wuqi.Webdiyer.AspNetPager @__ctrl11;
            @__ctrl11 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.DropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlddlPage();
            @__parser.AddParsedSubObject(@__ctrl12);
            ASP.wap_foot_ascx @__ctrl13;
            @__ctrl13 = this.@__BuildControlfoot();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The resource slices follow one another: 39146+269=39415, 39415+369=39784,
            // 39784+464=40248, 40248+1662=41910 and 41910+359=42269. The last offset is where
            // __Render__control1 continues, so changing one length shifts the start of the next
            // slice.
            this.WriteUTF8ResourceString(@__w, 39146, 269, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n      </div>\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    </div>\r\n\r\n\t<table width=\"100%\" height=\"35\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" >\r\n\t  <tr > \r\n\t\t<td width=\"25%\" ><div align=\"center\"><a href=\"?OrderBy=0&Tree=");
            // Request["Tree"] is looked up across the request collections, not only the query
            // string. It is encoded so the current category survives in each sort link.
            @__w.Write(System.Web.HttpUtility.UrlEncode(Request["Tree"]));
            @__w.Write("\" ");
            // The sort tab whose number matches OrderBy is coloured red. OrderBy "3" highlights
            // the last tab, although that tab's link does not set OrderBy itself.
            @__w.Write(Request["OrderBy"] == "0"?"style='color:#ff0000'":"" );
            @__w.Write(" >默认</a></div></td>\r\n\t\t<td width=\"25%\" style=\"border-left-width:1px;border-left-style: double;border-left-color:#CCCCCC;\"><div align=\"center\"><a href=\"?OrderBy=1&Tree=");
            @__w.Write(System.Web.HttpUtility.UrlEncode(Request["Tree"]));
            @__w.Write("\" ");
            @__w.Write(Request["OrderBy"] == "1"?"style='color:#ff0000'":"" );
            @__w.Write(" >价格<img src=\"www.bravero.co/02.gif\" width=\"12\" height=\"13\" border=\"0\" align=\"absmiddle\"></a></div></td>\r\n\t\t<td width=\"25%\" style=\"border-left-width:1px;border-left-style: double;border-left-color:#CCCCCC;\"><div align=\"center\"><a href=\"?OrderBy=2&Tree=");
            @__w.Write(System.Web.HttpUtility.UrlEncode(Request["Tree"]));
            @__w.Write("\" ");
            @__w.Write(Request["OrderBy"] == "2"?"style='color:#ff0000'":"" );
            @__w.Write(" >销量<img src=\"www.bravero.co/02.gif\" width=\"12\" height=\"13\" border=\"0\" align=\"absmiddle\"></a></div></td>\r\n\t\t<td width=\"25%\" style=\"border-left-width:1px;border-left-style: double;border-left-color:#CCCCCC;\"><div align=\"center\"><a href=\"GuanZhu.aspx\" ");
            @__w.Write(Request["OrderBy"] == "3"?"style='color:#ff0000'":"" );
            // This table cell is hidden with DISPLAY:none, so the ProductCart2.aspx link it
            // contains is rendered into the page but not shown.
            @__w.Write(" >收藏夹<img src=\"www.bravero.co/02.gif\" width=\"12\" height=\"13\" border=\"0\" align=\"absmiddle\"></a></div></td>\r\n\t\t<td style=\"DISPLAY:none\"> \r\n\t\t  <div align=\"center\"><a href=\"ProductCart2.aspx?Tree=");
            @__w.Write(System.Web.HttpUtility.UrlEncode(Request["Tree"]));
            @__w.Write("\"><img src=\"www.bravero.co/01.gif\" width=\"18\" height=\"18\" style=\"margin-left:8px;margin-right:8px;\"></a></div></td>\r\n\t  </tr>\r\n\t</table>\r\n\r\n<!--商品列表-->\r\n<div class=\"spikeLay on\">\r\n<ul class=\"spikeList three\">\r\n");
            // The repeater's items are written inside the ul element that the preceding write
            // opens.
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 39415, 369, false);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp;件，合计金额：");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n          元\r\n            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 39784, 464, true);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n            商品总数 \r\n            ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n            件，总共 \r\n                      ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            页\r\n            </td>\r\n        <td width=\"1%\">&nbsp;</td>\r\n      </tr>\r\n    </table>\r\n    <table height=\"38\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td><div align=\"center\"> \r\n            ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n            <div align=\"center\"> \r\n                ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write(" \r\n            </div>\r\n          </div></td>\r\n        <td>\r\n            ");
            parameterContainer.Controls[11].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 40248, 1662, false);
            parameterContainer.Controls[12].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 41910, 359, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.wap_productcart_aspx @__ctrl) {
            // Event validation is turned off for this page and view state is never encrypted. Both
            // are set before any child is built.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before the form is built, so culture-dependent formatting
            // during binding, such as the "F2" price format, follows it.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // From here on the page itself renders through __Render__control1, which wraps the
            // form in the remaining document markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The site's script: the static text of the page that loaded it is not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n");
            this.WriteUTF8ResourceString(@__w, 42269, 2340, false);
            // Unless the request host is exactly "localhost", the statement location
            // ='Error.aspx'; is written into the script that the preceding resource slice opens
            // and the next write closes.
            @__w.Write(Request.Url.Host=="localhost"?"":"location ='Error.aspx';");
            @__w.Write("\r\n    }\r\n\r\n</script>\r\n\r\n<body >\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before rendering. Every WriteUTF8ResourceString call reads
            // from the resource given here, starting at offset 0.
            this.SetStringResourcePointer(ASP.wap_productcart_aspx.@__stringResource, 0);
            // The tree is built on each request for a fresh page instance.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.wap_productcart_aspx.@__fileDependencies);
            // This turns on ASP.NET request validation for this request. Later reads of the query
            // string, form or cookies throw if a value looks like markup.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1261286553;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is left entirely to the base Page pipeline.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
