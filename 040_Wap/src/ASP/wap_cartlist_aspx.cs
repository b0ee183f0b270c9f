/*
 * Builds the fixed control tree for the mobile shopping-cart page at ~/Wap/CartList.aspx and
 * renders it around data and handlers that the Wap_CartList base class supplies.
 * FrameworkInitialize points the page at a shared string resource and then builds two things: a
 * head with the title, meta tags and stylesheets, and a form holding summary labels, a Repeater of
 * cart rows, delivery and contact inputs, a submit button and a footer user control. Each Repeater
 * row is filled at data-binding time from columns such as 产品ID, 商品名称, 规格, 价格, 合计金额 and 数量, and its
 * render method picks its child controls by position. Static fields hold the resource and the file
 * dependencies; the first instance loads them and later instances reuse them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for CartList.aspx. It derives from Wap_CartList, which has to declare the control
    /// fields assigned below (lbSnCount, OrderList, tbMan and the rest) and the members wired here,
    /// such as GetCartSn, GetColor, ibEdit_Click, ibDel_Click and Button1_Click. It also implements
    /// IHttpHandler, so the request pipeline can dispatch to it directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wap_cartlist_aspx : global::Wap_CartList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the shared resource and the dependency
        /// list. Because it is static, every instance of the page sees the same flag.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource. The constructor reads it once and
        /// FrameworkInitialize attaches it to each instance. Every
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString call below takes an
        /// offset-and-length slice from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four source files this page depends on. It is built once and
        /// registered on every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance. On the first construction only, it also
        /// reads the string resource and wraps the dependency list into the static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wap_cartlist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Wap/CartList.aspx";
            if ((global::ASP.wap_cartlist_aspx.@__initialized == false)) {
                // FrameworkInitialize hands this value to SetStringResourcePointer, so it has to
                // be loaded before any instance builds its control tree.
                global::ASP.wap_cartlist_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page markup, its code-behind, and the footer user control with its
                // code-behind; the array size of 4 must match the entries filled in below.
                dependencies = new string[4];
                dependencies[0] = "~/Wap/CartList.aspx";
                dependencies[1] = "~/Wap/CartList.aspx.cs";
                dependencies[2] = "~/Wap/foot.ascx";
                dependencies[3] = "~/Wap/foot.ascx.cs";
                global::ASP.wap_cartlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag turns true only after both static values have been
                // assigned.
                global::ASP.wap_cartlist_aspx.@__initialized = true;
            }
            // This assignment sits outside the first-instance check, so each new instance writes
            // the timeout again, not only the first one.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element with a single literal child that holds the page title text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("购物车"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets charset through IAttributeAccessor because HtmlMeta has no dedicated property for
        /// it; the attribute is rendered exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("charset", "utf-8");
            return @__ctrl;
        }
        
        /// <summary>
        /// Meta tag that tells mobile browsers not to auto-link text that looks like a telephone
        /// number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "format-detection";
            @__ctrl.Content = "telephone=no";
            return @__ctrl;
        }
        
        /// <summary>
        /// Viewport meta that fixes the layout width to the device width. It pins zoom at 1.0 by
        /// setting the initial, minimum and maximum scale equal and turning off user scaling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no";
            return @__ctrl;
        }
        
        /// <summary>
        /// http-equiv is set as a raw attribute while Content uses the typed property; both end up
        /// on the same meta element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=edge,chrome=1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of two meta tags for home-screen web-app mode; names and values are emitted as
        /// given, and the next builder sets the status bar style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "apple-mobile-web-app-capable";
            @__ctrl.Content = "yes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "apple-mobile-web-app-status-bar-style";
            @__ctrl.Content = "black";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link where Href uses the typed property and rel and type go through
        /// IAttributeAccessor. The next builder follows the same pattern for a second stylesheet,
        /// and the two links appear in the head in the order the head builder adds them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "www.shop.example/base.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "www.shop.example/index.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head: title first, then the six meta tags, the two stylesheet links, and
        /// finally a literal holding two script tags. Children render in the order
        /// AddParsedSubObject receives them, so moving a call here moves that element in the
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl8 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl9 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Plain literal text carrying two script includes. The second uses a ../ relative
            // path, so it resolves against the /Wap/ folder of this page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script src=\"www.shop.example/jquery-1.11.1.min.js\" type=\"text/javascript\"></scr" +
                    "ipt>\r\n\r\n    <script type=\"text/javascript\" src=\"../www.shop.example_CSS/FunScript.js\"></scrip" +
                    "t>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item-count label, created with the text "0" in bold red. It is stored in the lbSnCount
        /// field so that base-class code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSnCount = @__ctrl;
            // ApplyStyleSheetSkin runs before the explicit property assignments, so the values set
            // afterwards override anything a stylesheet theme skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSnCount";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Total-amount label, starting at "0.00" in bold red. In the form it follows the count
        /// label, with a literal separator between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMoneyOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMoneyOK";
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second amount label, created hidden with its three font decorations explicitly switched
        /// off. With Visible false nothing is rendered for it unless something turns it on later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMoney = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMoney";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Text = "0.00";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder image with fixed top and bottom margins, hidden at creation. It sits in the
        /// same table cell as the cart-row table that follows it in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimBlank() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imBlank = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imBlank";
            @__ctrl.ImageUrl = "www.shop.example/05.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top:38px;margin-bottom:28px;");
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Thumbnail cell for one cart row: a 70x70 image that links to ProductShow.aspx for the
        /// row's product and shows the product name as its tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four static pieces and three bound slots, rendered alternately as static0, bound0,
            // static1, bound1, static2, bound2, static3. For example, 产品ID 15 yields
            // href="ProductShow.aspx?ID=15", and the 缩略图 value follows "../" in the img src.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                    <td width=""70"" > 
                      <div align=""center""> <a href=""ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\" ><img src=\"../");
            @__ctrl.SetStaticString(2, "\" width=\"70\" height=\"70\" border=\"0\" onload=\"DrawImage(this,70,70)\" \r\n       st" +
                    "yle=\"cursor:pointer;PADDING-Top:8px;PADDING-bottom:6px;\" \r\n                          " +
                    "title=\"");
            @__ctrl.SetStaticString(3, "\"  ></a></div></td>\r\n                    ");
            // The bound slots stay empty until the Repeater data-binds this row and raises
            // DataBinding.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three thumbnail slots from the current row. this.Eval reads the data item of
        /// the row being bound, so it works only while the Repeater is data-binding.
        /// </summary>
        public void __DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Each value is converted with ToString and then HtmlEncode before it reaches the
            // markup, so characters such as < or " in a value are written as entities. The outer
            // Convert.ToString only passes the resulting string through.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("产品ID").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("缩略图").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("商品名称").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Seven static pieces and six bound slots: the product ID in the link, the name in the
            // title attribute, the name again as bold text, an optional spec line, the unit price
            // and the row total. The last static piece opens the action cell that the quantity box
            // and the buttons render into.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <td height=\"60\" style=\"PADDING-Left:5px;\" > <a href=\"" +
                    "ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\"  title=\"");
            @__ctrl.SetStaticString(2, "\"> \r\n                      <strong> \r\n                      ");
            @__ctrl.SetStaticString(3, "\r\n                      </strong> </a> ");
            @__ctrl.SetStaticString(4, " <br />\r\n                      价格：");
            @__ctrl.SetStaticString(5, "&nbsp; | &nbsp;合计：<font color=\"#FF0000\"><strong>");
            @__ctrl.SetStaticString(6, @"</strong></font></td>
                    <td width=""68"" > 
                      <div align=""center""> 
                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the six slots of the name-and-price cell from the current row; the price and the
        /// total are formatted to two decimals.
        /// </summary>
        public void __DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("产品ID").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // Slots 1 and 2 both take 商品名称. Here the value is converted first and encoded second,
            // the reverse of the order used for slot 0.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture)));
            // An empty 规格 leaves the slot blank. Otherwise a line break, the spec label and the
            // encoded spec text are added; only the spec value is encoded, and the <br /> prefix
            // stays as markup.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(((this.Eval("规格").ToString() == "")
                            ? ""
                            : ("<br />规格：" + System.Web.HttpUtility.HtmlEncode(this.Eval("规格").ToString()))), System.Globalization.CultureInfo.CurrentCulture));
            // The price text goes through FunClass.StrToFloat with 0F as the second argument and
            // then through ToString("F2"). A result of 12.5 shows as "12.50" and 3 as "3.00", with
            // the current culture's decimal separator.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(FunClass.StrToFloat(this.Eval("价格").ToString(), 0F).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(FunClass.StrToFloat(this.Eval("合计金额").ToString(), 0F).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Quantity box for each row. It keeps the ID tbSn in every Repeater item, and each item is
        /// its own naming container, so the posted names stay distinct per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control15() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(38D, System.Web.UI.WebControls.UnitType.Pixel);
            // The mouse handlers swap between the TextOut and TextOver classes. The key-up handler
            // strips every character that is not a digit or a dot, so typing 1a2 leaves 12; this
            // filter runs only in the browser.
            @__ctrl.CssClass = "TextOut";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// When the row is bound, sets the row's quantity text and inline style and stores the
        /// row's 价格 in ValidationGroup.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The displayed quantity comes from the base-class GetCartSn, which receives the row's
            // 数量 and 起订量 as strings.
            @__ctrl.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", System.Convert.ToString((("font-family: 微软雅黑;font-size: 12px;height: 18px;text-align: center;margin" +
                            "-bottom:3px;color:" + this.GetColor(this.Eval("数量").ToString()))), System.Globalization.CultureInfo.CurrentCulture));
            // The text colour in the inline style just above comes from GetColor applied to 数量.
            // ValidationGroup receives the raw 价格 text, so each box carries its row's price as a
            // property.
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Edit link for a row. Its click posts back to ibEdit_Click, and the handler's sender
        /// carries the row values set at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("修改"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            // Wiring happens when the control is built, so every item's link raises the same
            // ibEdit_Click handler.
            @__ctrl.Click += new System.EventHandler(this.ibEdit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies row data onto the edit link: ID into CommandName, 产品ID into CommandArgument, and
        /// the zero-based ItemIndex into CssClass, for example "2" for the third row. The CssClass
        /// value is also rendered as the link's class attribute.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Delete link for a row, wired to ibDel_Click and carrying the same row data as the edit
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control17() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibDel";
            // Client-side confirmation. If the user cancels, the script returns false and the
            // postback to ibDel_Click never happens.
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("删除"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            @__ctrl.Click += new System.EventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the same three assignments as the edit link's binding, so both buttons carry
        /// identical row identity.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Replaces the default child rendering so the item can interleave its own row markup
            // with the five children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control12));
        }
        
        /// <summary>
        /// Writes one cart row: an opening tr, then the children in order with a line break between
        /// the quantity box and the buttons, then the close of the action cell, then a separator
        /// row that uses a background image.
        /// </summary>
        private void @__Render__control12(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(" \r\n                  <tr> \r\n                    ");
            // The thumbnail cell is written only when the cbPicShow cookie's value converts to
            // true. When it converts to false, the row starts directly with the name cell.
            if (System.Convert.ToBoolean(this.Request.Cookies["cbPicShow"].Value)) {
                parameterContainer.Controls[0].RenderControl(@__w);
            }
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        <br>\r\n                        ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                      ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                      </div></td>\r\n                  </tr>\r\n                  <tr> \r\n      " +
                    "              <td colspan=\"3\" background=\"www.shop.example/05.jpg\"><img src=\"www.shop.example/05.jpg\" " +
                    "width=\"11\" height=\"5\" /></td>\r\n                  </tr>\r\n                " +
                    "");
        }
        
        /// <summary>
        /// Repeater for the cart rows, stored in the OrderList field. It has only an ItemTemplate,
        /// so it emits nothing of its own around the items; the surrounding table comes from the
        /// form's literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            // Each item the Repeater creates calls @__BuildControl__control12, which builds that
            // item's children afresh.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold red label stored in the lb免运费金额 field; it is created without any initial text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllb免运费金额() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lb免运费金额 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lb免运费金额";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Delivery-method drop-down at 95% width, created with no items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEMS() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEMS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlEMS";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Company text box, created disabled with a 30-character limit. Browsers leave disabled
        /// inputs out of the posted form, so its value is not posted while it stays disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Enabled = false;
            @__ctrl.MaxLength = 30;
            return @__ctrl;
        }
        
        /// <summary>
        /// Contact-person box limited to 10 characters. check_null is a custom attribute written
        /// verbatim onto the rendered input together with its message text; nothing in this class
        /// reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMan() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMan";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "联系人不能为空");
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Phone box limited to 20 characters, carrying its own check_null message in the same way
        /// as the contact box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbTel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbTel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "联系电话不能为空");
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// Address box limited to 30 characters, carrying its own check_null message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbAddr";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "送货地址不能为空");
            @__ctrl.MaxLength = 30;
            return @__ctrl;
        }
        
        /// <summary>
        /// Memo box limited to 200 characters. Unlike the three boxes above it, it has no
        /// check_null attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMemo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMemo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Order-submit button wired to Button1_Click; its hover handlers swap between the buttOut
        /// and buttOver classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.CssClass = "buttOut";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            // Once the user confirms, the button hides itself and the postback goes ahead, so it
            // cannot be pressed again on that rendering. Cancelling returns false and stops the
            // submit.
            @__ctrl.OnClientClick = "if(confirm(\'确认订单内容正确，提交订单吗？\')){ this.style.display=\'none\' }else {return f" +
                "alse;}";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = "  确认提交订单  ";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control. InitializeAsUserControl ties it to this page before its ID is set
        /// and before it is added to the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.wap_foot_ascx @__BuildControlEnd1() {
            ASP.wap_foot_ascx @__ctrl;
            @__ctrl = new ASP.wap_foot_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form by interleaving literal markup with the summary labels, the blank
        /// image, the cart Repeater, the delivery and contact inputs, the submit button and the
        /// footer. Resource slices and inline literals hold the static HTML between the controls,
        /// and the order of additions is the order of output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Static markup taken from the string resource: a slice of length 1032 at offset
            // 11396, ending at 12428, which is exactly where the next slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11396, 1032, false));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbSnCount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;,合计金额: "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbMoneyOK();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          元<font color=\"#333\"> \r\n          "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbMoney();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </font></td>\r\n      </tr>\r\n    </table>\r\n    <table width=\"9" +
                    "8%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"margin-top:6px;\">\r\n      <" +
                    "tr> \r\n        <td width=\"50%\">\r\n            <div align=\"center\">\r\n              "));
            System.Web.UI.WebControls.Image @__ctrl4 = this.@__BuildControlimBlank();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
          
            <table width=""100%"" border=""0"" cellpadding=""0"" cellspacing=""0"" 
                id=""GvData"">
              "));
            System.Web.UI.WebControls.Repeater @__ctrl5 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Next resource slice, at offset 12428 with length 585 (11396 + 1032 = 12428). It
            // renders between the Repeater and the lb免运费金额 label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12428, 585, false));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllb免运费金额();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  </div></td>\r\n            </tr>\r\n          </table>" +
                    "</td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td><div align=\"right" +
                    "\">配送方式：</div></td>\r\n        <td> \r\n            "));
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlEMS();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;&nbsp;&nbsp;</td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF" +
                    "\"> \r\n        <td width=\"25%\"> \r\n          <div align=\"right\">单位名称：</div></td" +
                    ">\r\n        <td width=\"75%\"> \r\n          "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td> <div align=" +
                    "\"right\">联系人：</div></td>\r\n        <td> \r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbMan();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r" +
                    "\n        <td> <div align=\"right\">手机：</div></td>\r\n        <td> \r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltbTel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> " +
                    "\r\n        <td> <div align=\"right\">地址：</div></td>\r\n        <td> \r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltbAddr();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> " +
                    "\r\n        <td><div align=\"right\">备注：</div></td>\r\n        <td> "));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltbMemo();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr bgcolor=\"#FFFFFF\"> \r\n        <td h" +
                    "eight=\"44\">&nbsp;</td>\r\n        <td> "));
            System.Web.UI.WebControls.Button @__ctrl13 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Slice at 13013 with length 299 (12428 + 585 = 13013), placed between the submit
            // button and the footer control.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13013, 299, false));
            ASP.wap_foot_ascx @__ctrl14 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Final form slice at 13312 (13013 + 299) with length 293. The page render method
            // picks up at 13605, which equals 13312 + 293.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13312, 293, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree: the page-level settings and culture first, then the head and
        /// the form as the page's two children, then the custom render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.wap_cartlist_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture is a virtual hook on Page. Calling it here runs any override in
            // the base class before the children are built.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The head becomes child 0 and the form child 1; @__Render__control1 relies on these
            // two indexes.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the document shell: the html tag, the head, a resource slice of script text, a
        /// statement chosen at runtime, the script close, then body with the form inside it.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html>\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // Slice at 13605 with length 1474, written as UTF-8. It stops inside a script block
            // whose closing brace and closing script tag are written just below.
            this.WriteUTF8ResourceString(@__w, 13605, 1474, true);
            @__w.Write(((this.Request.Url.Host == "localhost")
                            ? ""
                            : "location =\'Error.aspx\';"));
            @__w.Write("\r\n    }\r\n</script>\r\n<body>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n");
        }
        
        /// <summary>
        /// Order matters here: the string resource pointer is set before the tree is built, because
        /// the resource-based literals read from it, and the file dependencies are registered
        /// afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.wap_cartlist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.wap_cartlist_aspx.@__fileDependencies);
            // Turns on request validation, so values read afterwards from the form, the query
            // string and cookies are checked for markup-like input when they are accessed.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash identifying this page type; it is a constant and does not depend on the
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2072066056;
        }
        
        /// <summary>
        /// Hands the request straight to the Page implementation, which runs the page lifecycle for
        /// this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
