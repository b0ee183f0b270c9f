/*
 * Builds and renders the shop's product listing page at ~/Shop/Product2.aspx. The page has a head,
 * a category menu, a news list, brand links, price and type filter buttons, a product grid with
 * sorting in one UpdatePanel, a pager and a cart box in a second UpdatePanel. The constructor
 * loads the shared string resource and file dependencies into static fields on first use.
 * FrameworkInitialize points the page at that resource and calls the tree builder. The tree
 * builder builds the head and the form; each builder method creates one control and adds it to its
 * parent. Render delegates then write static text between children, picking each child by its
 * position, so the order of AddParsedSubObject calls must match the indexes the delegates use.
 * Per-row DataBinding handlers read fields with Eval and pass them to base helpers such as SubStr,
 * GetPrice, GetCartSn and GetColor.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///shop_product2_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_product2_aspx : global::Shop_Product2, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the title element with no child controls, so its whole content comes from the
        /// render delegate attached here.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the site name held in session straight into the title. TextWriter.Write(object)
        /// writes ToString, and writes nothing for null, so a missing session entry gives an empty
        /// title.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            @__w.Write(((System.Web.UI.Page)(this)).Session["网站名称"]);
        }

        /// <summary>
        /// Viewport meta: width follows the device, and the minimum, maximum and initial scales are
        /// all pinned at 1.0 with user-scalable=no, which turns off zoom.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no";
            return @__ctrl;
        }

        /// <summary>
        /// http-equiv is set as a raw attribute through IAttributeAccessor, so it is written
        /// exactly as named. The content asks Internet Explorer to render in IE7 emulation mode.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=EmulateIE7";
            return @__ctrl;
        }

        /// <summary>
        /// Author meta with fixed content. Nothing in this class reads it back.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "Author";
            @__ctrl.Content = "示例软件 www.vendor.example";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the title and the three meta tags in this exact order: index 0 title, 1 viewport, 2
        /// compatibility, 3 author. The head's render delegate picks children by those indexes, so
        /// inserting or reordering a child here changes which element is written at each spot.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__parsed1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__parsed1);
            System.Web.UI.HtmlControls.HtmlMeta @__parsed2 = this.@__BuildControl__control4();
            @__parser1.AddParsedSubObject(@__parsed2);
            System.Web.UI.HtmlControls.HtmlMeta @__parsed3 = this.@__BuildControl__control5();
            @__parser1.AddParsedSubObject(@__parsed3);
            System.Web.UI.HtmlControls.HtmlMeta @__parsed4 = this.@__BuildControl__control6();
            @__parser1.AddParsedSubObject(@__parsed4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the head children with static text between them: the title, two script tags, the
        /// viewport and compatibility metas, the skin stylesheet link, the author meta, and last a
        /// block taken from the page's string resource.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            // The site's script and the tree script that MyTree calls: the static text of the page that loaded them is
            // not in Web.dll.
            __w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/dtree.js\"></script>\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n<link href=\"");
            // Session["Skin"] is used as a path prefix for style.css. For example, a skin value of
            // Skin/Blue produces href "Skin/Blue/style.css"; a missing value produces
            // "/style.css".
            __w.Write(((System.Web.UI.Page)(this)).Session["Skin"]);
            __w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
            parameterContainer.Controls[3].RenderControl(__w);
            // WriteUTF8ResourceString copies a slice (offset, length) of the shared resource that
            // the constructor loaded. The last argument says whether that slice is ASCII only.
            this.WriteUTF8ResourceString(__w, 29570, 445, true);
        }

        /// <summary>
        /// Creates the header user control and stores it in base.Top1 so the code-behind can reach
        /// it. It is initialized as a user control of this page before its ID is set.
        /// </summary>
        protected shop_top_ascx @__BuildControlTop1() {
            shop_top_ascx @__ctrl;
            @__ctrl = new shop_top_ascx();
            base.Top1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Top1";
            return @__ctrl;
        }

        /// <summary>
        /// News row literal with 4 static strings and 3 bound slots. When rendered they alternate
        /// static0, bound0, static1, bound1, static2, bound2, static3. The result is an icon
        /// followed by a link to ShopNews.aspx?ID={ID}, titled with the full headline and showing
        /// the shortened one.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " <img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                    <a href=\'ShopNews.aspx?ID=");
            @__ctrl.SetStaticString(1, "\' title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                    ");
            @__ctrl.SetStaticString(3, "\r\n                    </a> ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }

        /// <summary>
        /// Runs on each news row's DataBinding. Eval reads the data item currently being bound. The
        /// cast of BindingContainer to DataListItem throws InvalidCastException if this literal is
        /// ever placed under another kind of container.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            // The full headline goes into the link's title attribute, so hovering shows the whole
            // text even when the visible text is cut.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("标题"), System.Globalization.CultureInfo.CurrentCulture));
            // The visible text is the headline passed through the base helper SubStr with length
            // 15. Eval(...).ToString() throws NullReferenceException if Eval returns null, while a
            // database null arrives as DBNull, whose ToString is empty.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("标题").ToString(), 15), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template for the news list: each item gets only the one literal built above. The
        /// DataList calls this once for each data row.
        /// </summary>
        protected void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Fixes every news item row at 20 pixels high.
        /// </summary>
        protected void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// News list: one column at full width, with items built from the template above.
        /// ApplyStyleSheetSkin runs before the property settings, so the values set below override
        /// any stylesheet theme skin.
        /// </summary>
        protected global::System.Web.UI.WebControls.DataList @__BuildControlddlNews() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            base.ddlNews = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // CompiledTemplateBuilder wraps the template method, so the DataList can create a
            // fresh set of child controls for each item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "ddlNews";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatColumns = 1;
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Label whose font is fixed to 宋体 at 13 pixels. Font.Names takes an array, so a
        /// one-element array is built for the single family.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbDir() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbDir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbDir";
            System.Web.UI.WebControls.FontInfo @__fontTemp = @__ctrl.Font;
            string[] @__tempFnArray1 = new string[1];
            @__tempFnArray1[0] = "宋体";
            @__fontTemp.Names = @__tempFnArray1;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(13D, System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }

        /// <summary>
        /// Label for a count that starts as "0" in bold. In the form it follows the "相关商品" text.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbCommCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbCommCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbCommCount";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// First part of a brand link: "&amp;amp;Pp=", then the brand, then "&amp;amp;Sz=". Traced
        /// with the render delegate below, for Code=A1, brand Acme and Sz=2 the href becomes
        /// "?Code=A1&amp;amp;Pp=Acme&amp;amp;Sz=2".
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "&amp;Pp=");
            @__ctrl.SetStaticString(1, "&amp;Sz=");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the one bound slot of the link prefix with the row's 品牌 value, converted with
        /// Convert.ToString.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Rest of the brand anchor: it closes the href, then adds a style attribute, a title
        /// attribute, the link text and the closing tag, followed by three non-breaking spaces that
        /// separate the brand links.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\' \r\n                                          style=\'");
            @__ctrl.SetStaticString(1, "\' \r\n                                          title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                                ");
            @__ctrl.SetStaticString(3, "</a>&nbsp;&nbsp;&nbsp;\r\n                                  ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }

        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Highlight rule: the style is filled only when the row's brand equals the Pp query
            // value exactly (case-sensitive string ==). The fill is the session SkinColor as
            // background with white text and padding. With Pp=Acme and rows Acme and Beta, only
            // Acme is highlighted. With no Pp, QueryString returns null, no brand string equals
            // it, and no row is highlighted.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((this.Eval("品牌").ToString() == ((System.Web.UI.Page)(this)).Request.QueryString["Pp"]) ? ("background-color: " + ((System.Web.UI.Page)(this)).Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;") : "", System.Globalization.CultureInfo.CurrentCulture));
            // The title attribute holds the full brand name, while the visible text below is cut
            // to 8 by SubStr.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("品牌").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Brand item template: child 0 is the href tail literal and child 1 is the style, title
        /// and text literal. The render delegate writes the Code and Sz values around child 0.
        /// </summary>
        protected void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__parsed3 = this.@__BuildControl__control12();
            @__parser1.AddParsedSubObject(@__parsed3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control10));
        }

        /// <summary>
        /// Writes the anchor start, then the encoded Code, then child 0, then the encoded Sz, then
        /// child 1. This gives "?Code=…&amp;amp;Pp=…&amp;amp;Sz=…" followed by the rest of the tag.
        /// </summary>
        private void @__Render__control10(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                                      <a href=\'?Code=");
            // Code and Sz from the current query string are carried into every brand link, so
            // choosing a brand keeps the category and the other filter.
            // HttpUtility.UrlEncode(null) returns null, and writing null writes nothing, so a
            // missing Code gives "?Code=" with an empty value.
            __w.Write(System.Web.HttpUtility.UrlEncode(((System.Web.UI.Page)(this)).Request.QueryString["Code"]));
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(System.Web.HttpUtility.UrlEncode(((System.Web.UI.Page)(this)).Request.QueryString["Sz"]));
            parameterContainer.Controls[1].RenderControl(__w);
        }

        /// <summary>
        /// Brand items are 18 pixels high.
        /// </summary>
        protected void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Brand list with 10 items per row. RepeatDirection is left at its default, Vertical, so
        /// items fill column by column. For example, 25 brands make 3 rows, and the first column
        /// holds brands 1 to 3.
        /// </summary>
        protected global::System.Web.UI.WebControls.DataList @__BuildControldListPp() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            base.dListPp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "dListPp";
            @__ctrl.RepeatColumns = 10;
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// First of eight price filter buttons, from "所有" up to "500元以上". All eight are wired to
        /// lbPrice1_Click, and that shared handler receives the clicked button as sender.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice1";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("所有"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice2";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // "30元以下" is the second price button. It uses the same click handler as the others.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("30元以下"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice3";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("30-50元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice4() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice4";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("50-100元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice5() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice5";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // "100-200元" is the fifth price button. It uses the same click handler as the others.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("100-200元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice6() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice6";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("200-300元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice7";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("300-500元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice8() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbPrice8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice8";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // "500元以上" is the last price button. It is rendered at form index 12.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("500元以上"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }

        /// <summary>
        /// First of four product type filters, from "所有商品" to "新品上架". All four share lbType1_Click,
        /// which tells them apart by sender.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbType1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbType1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType1";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("所有商品"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbType2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbType2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType2";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // "推荐商品" is the second type button. It is rendered at form index 14.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("推荐商品"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbType3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbType3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType3";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("促销商品"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }

        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbType4() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbType4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType4";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // "新品上架" is the last type button. It is rendered at form index 16, just before the
            // favorites link.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("新品上架"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Plain link to GuanZhu.aspx labelled "我的收藏夹". It causes no postback.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            base.HyperLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "GuanZhu.aspx";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("我的收藏夹"));
            return @__ctrl;
        }

        /// <summary>
        /// ScriptManager that both UpdatePanels depend on. In the form it is added before
        /// UpdatePanel1 and UpdatePanelCart, because it must appear on the page ahead of the
        /// controls that use it.
        /// </summary>
        protected global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            base.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// LinkButton styled with display:none, so it does not show on the page. It still has a
        /// server Click handler, ibUpdata_Click. TemplateControl is set because it lives inside
        /// UpdatePanel1's content template.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.ibUpdata = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Red (232,0,0) bold label holding a quantity count, starting at "0". It is followed by
        /// the " 件商品，合计金额：" text.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbSnCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbSnCount";
            @__ctrl.Text = "0";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        /// Amount label that starts at "0.00" in the same red and bold. The "元" text follows it.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbMoneyOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbMoneyOK";
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            return @__ctrl;
        }

        /// <summary>
        /// Red bold message label, empty until the code-behind sets its Text.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbErr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbErr";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Sort by "销量". Each of the three sort buttons has its own click handler, unlike the price
        /// and type filters.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbOrderBy1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbOrderBy1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderBy1";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("销量"));
            @__ctrl.Click += new System.EventHandler(this.lbOrderBy1_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Sort by "价格", handled by lbOrderBy2_Click.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbOrderBy2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbOrderBy2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderBy2";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("价格"));
            @__ctrl.Click += new System.EventHandler(this.lbOrderBy2_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Sort by "上架时间", handled by lbOrderBy3_Click.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControllbOrderBy3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.lbOrderBy3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderBy3";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("上架时间"));
            @__ctrl.Click += new System.EventHandler(this.lbOrderBy3_Click);
            return @__ctrl;
        }

        /// <summary>
        /// "暂未有商品！" label that is hidden at first. It is rendered only after the code-behind sets
        /// Visible to true.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有商品！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// First part of each product card: a 172-pixel table and an absolutely positioned badge
        /// layer. Static string 2 ends with an open "&lt;tr " tag that the card's render delegate
        /// may complete.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                      <table width=\"172\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" style=\"margin-top:6px;\" class=\"L_All\" >\r\n                        <tr> \r\n                          <td width=\"156\" valign=\"top\"> \r\n                            <div align=\"center\">\r\n                              <div id=\"Layer1\" style=\"position:absolute; width:162px; height:14px; z-index:1; overflow: visible; visibility: ");
            @__ctrl.SetStaticString(1, ";\"> \r\n\t\t\t\t\t\t\t  <div align=\"right\"><font color=\"#FF0000\"><strong><img src=\"Images/");
            @__ctrl.SetStaticString(2, "\" width=\"30\" height=\"33\"></strong></font></div>\r\n\t\t\t\t\t\t\t</div>\r\n                              <table width=\"157\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n                          <tr ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the badge layer's visibility and image name from the row's 新品 and 促销 flags.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // The badge is visible when either flag is true. Example: 新品=True and 促销=False gives
            // "visible". Both flags false gives "hidden". Convert.ToBoolean(string) accepts only
            // "True" or "False" in any case, so values like "1" or an empty string from DBNull
            // throw FormatException.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((System.Convert.ToBoolean(this.Eval("新品").ToString()) || System.Convert.ToBoolean(this.Eval("促销").ToString())) ? "visible" : "hidden", System.Globalization.CultureInfo.CurrentCulture));
            // The image is cx.gif when 促销 is true and new.gif otherwise. When both are true the
            // promotion badge wins. When both are false new.gif is still written, but the layer is
            // hidden.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(System.Convert.ToBoolean(this.Eval("促销").ToString()) ? "cx.gif" : "new.gif", System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Card body: the thumbnail under "../" with the full name as its title, and a clickable
        /// name. Both the image and the name call OpenWin with PicShow.aspx?ID={ID} in an 830×500
        /// window. The last static string opens the price cell with a money icon.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "> \r\n                                        \r\n                            <td width=\"157\" height=\"135\"> \r\n                              <div align=\"center\"> <img src=\"../");
            @__ctrl.SetStaticString(1, "\" width=\"155\" height=\"140\" title=\"");
            @__ctrl.SetStaticString(2, "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(3, "\',830,500);\"\r\n       style=\"cursor:pointer\"  onload=\"DrawImage(this)\"></div></td>\r\n                  </tr>\r\n                  <tr> \r\n                                        \r\n                                  <td height=\"36\" valign=\"top\" style=\"PADDING-top:5px;\"><span style=\"cursor:pointer\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(4, "\',830,500);\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.color=\'\'\"> \r\n                                    ");
            @__ctrl.SetStaticString(5, "\r\n                                    </span></td>\r\n                  </tr>\r\n                  <tr> \r\n                                        <td height=\"25\"> <font color=\"#E80000\" class=\"F12\"> \r\n                                          <img src=\"Images/money.gif\" width=\"13\" height=\"15\" align=\"absmiddle\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the card's five slots in order: 0 thumbnail path, 1 full product name, 2 ID for
        /// the image click, 3 ID for the name click, 4 name shortened to 25 by SubStr.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品名称").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 25), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Price label inside each card. Its ID "lbPrice" repeats in every card, but each
        /// DataListItem is a naming container, so the rendered IDs stay distinct and
        /// FindControl("lbPrice") on an item finds that item's label.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // The price comes from GetPrice, given the sale price, member prices 1 to 6 and 指定价 as
            // strings. FunClass.StrToFloat then turns the result into a float with 0F as its
            // second argument. "F2" formats with two decimals in the current culture; for example,
            // 12.5 becomes "12.50".
            target.Text = System.Convert.ToString(FunClass.StrToFloat(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString(), this.Eval("会员价格5").ToString(), this.Eval("会员价格6").ToString(), this.Eval("指定价").ToString()), 0F).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Writes the product's unit after the price, then closes the price row and opens the cell
        /// that holds the quantity controls.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "</font>&nbsp;");
            @__ctrl.SetStaticString(1, "</td>\r\n                  </tr>\r\n                  <tr>\r\n                                        <td>\r\n                              ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            return @__ctrl;
        }

        public void @__DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // 计量单位 goes through ToString first, so a null from Eval throws instead of giving an
            // empty unit.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Minus button with class "sub". Its OnClientClick is empty and no Click handler is wired
        /// here, so any behaviour comes from its CSS class or from the code-behind.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "sub";
            @__ctrl.CssClass = "sub";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }

        /// <summary>
        /// Quantity box "tbSn" in each card, 30 pixels wide. Like lbPrice, its ID is unique only
        /// within its item.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox @__BuildControl__control21() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextInput";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }

        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // The starting text is GetCartSn(数量, 起订量), which is computed from the row's quantity
            // and minimum order.
            target.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("style", System.Convert.ToString("font-family: 微软雅黑;font-size: 12px;height: 21px;color:" + this.GetColor(this.Eval("数量").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Plus button with class "add". Like the minus button, it has an empty OnClientClick and
        /// no Click handler here.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControl__control22() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "add";
            @__ctrl.CssClass = "add";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }

        /// <summary>
        /// Buy button showing the buy2.gif image, wired to buttBuy_Click.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControl__control23() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "buttBuy";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/buy2.gif\" width=\"46\" height=\"19\" border=\"0\" align=\"absmiddle\" style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            @__ctrl.Click += new System.EventHandler(this.buttBuy_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Gives the buy handler its row context without a command event.
        /// </summary>
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // CommandName holds the product ID.
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            // CssClass holds the zero-based item index, so the handler can locate the same card's
            // tbSn. For example, the third card for product 57 gets CommandName "57" and class
            // "2". That index is also written out as the HTML class attribute.
            target.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Card children, by index: 0 badge literal, 1 image and name literal, 2 price label, 3
        /// unit literal, 4 minus, 5 quantity box, 6 plus, 7 buy. The render delegate below
        /// addresses them by these numbers.
        /// </summary>
        protected void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__parsed3 = this.@__BuildControl__control17();
            @__parser1.AddParsedSubObject(@__parsed3);
            System.Web.UI.WebControls.Label @__parsed6 = this.@__BuildControl__control18();
            @__parser1.AddParsedSubObject(@__parsed6);
            System.Web.UI.DataBoundLiteralControl @__parsed9 = this.@__BuildControl__control19();
            @__parser1.AddParsedSubObject(@__parsed9);
            System.Web.UI.WebControls.LinkButton @__parsed12 = this.@__BuildControl__control20();
            @__parser1.AddParsedSubObject(@__parsed12);
            System.Web.UI.WebControls.TextBox @__parsed15 = this.@__BuildControl__control21();
            @__parser1.AddParsedSubObject(@__parsed15);
            System.Web.UI.WebControls.LinkButton @__parsed18 = this.@__BuildControl__control22();
            @__parser1.AddParsedSubObject(@__parsed18);
            System.Web.UI.WebControls.LinkButton @__parsed21 = this.@__BuildControl__control23();
            @__parser1.AddParsedSubObject(@__parsed21);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control15));
        }

        /// <summary>
        /// Writes the card children in order, adding whitespace and the closing table markup at the
        /// end.
        /// </summary>
        private void @__Render__control15(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            // The image row is hidden when the session value 图片显示 converts to false.
            // Convert.ToBoolean(object) returns false for null, so a missing session value also
            // hides images.
            if ((System.Convert.ToBoolean(((System.Web.UI.Page)(this)).Session["图片显示"]) == false)) {
                // This text lands between child 0, which ends with "<tr ", and child 1, which
                // starts with ">". It therefore becomes an attribute of the thumbnail row's tr
                // tag.
                __w.Write("style=\'DISPLAY:none\'");
            }
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write(" \r\n                              ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write(" \r\n                              ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write(" \r\n                                        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                                        </td>\r\n                  </tr>\r\n                </table>\r\n                            </div></td>\r\n          </tr>\r\n        </table>\r\n                ");
        }

        /// <summary>
        /// Product cells are 18 pixels high at minimum, centred horizontally and aligned to the
        /// top.
        /// </summary>
        protected void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// Product grid with four cards per row, filled left to right. For example, 15 products
        /// make three full rows and a fourth row with 3 cards. OrderList_ItemDataBound fires after
        /// each item's own DataBinding handlers, so it sees the bound values.
        /// </summary>
        protected global::System.Web.UI.WebControls.DataList @__BuildControlOrderList() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            base.OrderList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "OrderList";
            @__ctrl.RepeatColumns = 4;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.OrderList_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// UpdatePanel1 content. It has no render delegate, so its children are written in the
        /// order they are added: the hidden button, a resource block, the count and amount labels,
        /// the message label, the sort buttons, the empty-list label and the grid.
        /// </summary>
        protected void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.LinkButton @__parsed1 = this.@__BuildControlibUpdata();
            @__parser1.AddParsedSubObject(@__parsed1);
            // CreateResourceBasedLiteralControl builds a literal from a slice of the shared string
            // resource instead of a string literal. The final flag marks whether that slice is
            // ASCII only.
            @__parser1.AddParsedSubObject(this.CreateResourceBasedLiteralControl(30015, 467, false));
            System.Web.UI.WebControls.Label @__parsed3 = this.@__BuildControllbSnCount();
            @__parser1.AddParsedSubObject(@__parsed3);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;件商品，合计金额： \r\n                      "));
            System.Web.UI.WebControls.Label @__parsed6 = this.@__BuildControllbMoneyOK();
            @__parser1.AddParsedSubObject(@__parsed6);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      元&nbsp;&nbsp; "));
            System.Web.UI.WebControls.Label @__parsed9 = this.@__BuildControllbErr();
            @__parser1.AddParsedSubObject(@__parsed9);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                    </td>\r\n                    <td width=\"26%\"><div align=\"center\">排序： \r\n                        "));
            System.Web.UI.WebControls.LinkButton @__parsed12 = this.@__BuildControllbOrderBy1();
            @__parser1.AddParsedSubObject(@__parsed12);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__parsed15 = this.@__BuildControllbOrderBy2();
            @__parser1.AddParsedSubObject(@__parsed15);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__parsed18 = this.@__BuildControllbOrderBy3();
            @__parser1.AddParsedSubObject(@__parsed18);
            @__parser1.AddParsedSubObject(this.CreateResourceBasedLiteralControl(30482, 281, true));
            System.Web.UI.WebControls.Label @__parsed21 = this.@__BuildControllbError();
            @__parser1.AddParsedSubObject(@__parsed21);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            System.Web.UI.WebControls.DataList @__parsed24 = this.@__BuildControlOrderList();
            @__parser1.AddParsedSubObject(@__parsed24);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div></td>\r\n            </tr>\r\n          </table>\r\n          "));
        }

        /// <summary>
        /// Panel whose content is built from the template above. Postbacks from controls inside it
        /// can be handled as partial updates that re-render only this block.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            base.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Pager control that starts on page 1 with 15 items per page, centres the current page
        /// button and shows Chinese labels for first, previous, next and last. It uses a drop-down
        /// page index box with ShowBoxThreshold set to 10. A page change raises
        /// AspNetPager_PageChanged.
        /// </summary>
        protected global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            base.AspNetPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = Wuqi.Webdiyer.PagingButtonPosition.Center;
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 15;
            @__ctrl.PrevPageText = "上一页";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            @__ctrl.PageIndexBoxType = Wuqi.Webdiyer.PageIndexBoxType.DropDownList;
            @__ctrl.ShowBoxThreshold = 10;
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager_PageChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Cart row: the row's title shows the full product name, and the first cell shows the name
        /// cut to 6 characters. The last static string opens the quantity cell.
        /// </summary>
        protected global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" style=\"cursor:pointer\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.color=\'\'\"> \r\n                      ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td width=\"43\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);
            return @__ctrl;
        }

        public void @__DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Here the binding container is a RepeaterItem, not a DataListItem, because this
            // template belongs to the CartList Repeater.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 6), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cart quantity box. On every key release it strips every character except digits and dots
        /// on the client, so typing "3a" leaves "3". The hover handlers switch between the TextOver
        /// and TextOut classes.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox @__BuildControl__control28() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-family: 微软雅黑;font-size: 12px;height: 20px;text-align: center;margin-right:3px;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }

        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // The box text is the stored cart quantity 数量.
            target.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            // ValidationGroup is used to carry the row's 价格, and ToolTip carries 起订量. ToolTip is
            // written as the title attribute, so the minimum order shows on hover.
            target.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            target.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Delete button for a cart row. When the confirm dialog is cancelled, the client script
        /// returns false, which stops the postback; otherwise buttDel_Click runs.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControl__control29() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "buttDel";
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/c7.gif\" width=\"12\" height=\"12\" align=\"absmiddle\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            @__ctrl.Click += new System.EventHandler(this.buttDel_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Gives the delete handler its row context.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // CommandName holds the cart row ID, and CommandArgument holds the product ID 产品ID.
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            // CssClass holds the zero-based row index, matching how the buy button passes its
            // index.
            target.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Cart row template with no render delegate. Its children (name literal, quantity box,
        /// delete button, closing literal) are written in the order they are added.
        /// </summary>
        protected void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__parsed3 = this.@__BuildControl__control28();
            @__parser1.AddParsedSubObject(@__parsed3);
            System.Web.UI.WebControls.LinkButton @__parsed6 = this.@__BuildControl__control29();
            @__parser1.AddParsedSubObject(@__parsed6);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  </tr>\r\n                "));
        }

        /// <summary>
        /// Repeater that lists the cart rows using the template above. Unlike the DataLists, it
        /// gets no stylesheet theme skin.
        /// </summary>
        protected global::System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            base.CartList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            @__ctrl.ID = "CartList";
            return @__ctrl;
        }

        /// <summary>
        /// Red bold label for the number of items in the cart, starting at "0".
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbCartSn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbCartSn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbCartSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Red bold label for the cart total, starting at "0.00".
        /// </summary>
        protected global::System.Web.UI.WebControls.Label @__BuildControllbCartMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lbCartMoney = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbCartMoney";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }

        /// <summary>
        /// Image button (quxiao2.gif) wired to ibCartEdit_Click.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton @__BuildControlibCartEdit() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            base.ibCartEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibCartEdit";
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("<img \r\n                    src=\"Images/quxiao2.gif\" width=\"80\" height=\"20\" \r\n                    align=\"absmiddle\">"));
            @__ctrl.Click += new System.EventHandler(this.ibCartEdit_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Cart panel children, by index: 0 CartList, 1 item count, 2 total, 3 ibCartEdit. The
        /// render delegate writes static table markup around these indexes.
        /// </summary>
        protected void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__parsed1 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__parsed1);
            System.Web.UI.WebControls.Label @__parsed4 = this.@__BuildControllbCartSn();
            @__parser1.AddParsedSubObject(@__parsed4);
            System.Web.UI.WebControls.Label @__parsed7 = this.@__BuildControllbCartMoney();
            @__parser1.AddParsedSubObject(@__parsed7);
            System.Web.UI.WebControls.LinkButton @__parsed10 = this.@__BuildControlibCartEdit();
            @__parser1.AddParsedSubObject(@__parsed10);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control25));
        }

        /// <summary>
        /// Draws the cart box: a 150-pixel table with the skin's c3.gif as background, the cart
        /// rows, "共 … 件商品", "合计金额：" with the total, the edit button, and a bottom border image from
        /// the skin folder.
        /// </summary>
        private void @__Render__control25(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" background=\"");
            __w.Write(((System.Web.UI.Page)(this)).Session["Skin"]);
            __w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            __w.Write(((System.Web.UI.Page)(this)).Session["Skin"]);
            // This resource slice continues the img tag that follows the Skin prefix. It runs up
            // to the point where the cart rows are inserted.
            this.WriteUTF8ResourceString(__w, 30763, 378, false);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n            </table></td>\r\n        </tr>\r\n        <tr> \r\n          <td>\r\n<div align=\"center\"><img src=\"Images/c6.gif\" width=\"138\" height=\"6\"></div></td>\r\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left:8px;\">共 \r\n            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n              件商品<br>\r\n              合计金额：");
            parameterContainer.Controls[2].RenderControl(__w);
            // This resource slice sits between the total and the edit button.
            this.WriteUTF8ResourceString(__w, 31141, 400, true);
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n              </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td><img src=\"");
            __w.Write(((System.Web.UI.Page)(this)).Session["Skin"]);
            __w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n      ");
        }

        /// <summary>
        /// Second panel that holds only the cart box, so a partial update can refresh the cart
        /// separately from the product grid.
        /// </summary>
        protected global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            base.UpdatePanelCart = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            @__ctrl.ID = "UpdatePanelCart";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the footer user control, stores it in base.End1, and initializes it as a user
        /// control of this page before its ID is set.
        /// </summary>
        protected shop_end_ascx @__BuildControlEnd1() {
            shop_end_ascx @__ctrl;
            @__ctrl = new shop_end_ascx();
            base.End1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "End1";
            return @__ctrl;
        }

        /// <summary>
        /// Form children, by index: 0 Top1, 1 ddlNews, 2 lbDir, 3 lbCommCount, 4 dListPp, 5–12
        /// lbPrice1–8, 13–16 lbType1–4, 17 HyperLink1, 18 ScriptManager1, 19 UpdatePanel1, 20
        /// AspNetPager, 21 UpdatePanelCart, 22 End1. The form's render delegate relies on exactly
        /// this order.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            base.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            shop_top_ascx @__parsed1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__parsed1);
            System.Web.UI.WebControls.DataList @__parsed3 = this.@__BuildControlddlNews();
            @__parser1.AddParsedSubObject(@__parsed3);
            System.Web.UI.WebControls.Label @__parsed4 = this.@__BuildControllbDir();
            @__parser1.AddParsedSubObject(@__parsed4);
            System.Web.UI.WebControls.Label @__parsed5 = this.@__BuildControllbCommCount();
            @__parser1.AddParsedSubObject(@__parsed5);
            System.Web.UI.WebControls.DataList @__parsed6 = this.@__BuildControldListPp();
            @__parser1.AddParsedSubObject(@__parsed6);
            System.Web.UI.WebControls.LinkButton @__parsed9 = this.@__BuildControllbPrice1();
            @__parser1.AddParsedSubObject(@__parsed9);
            System.Web.UI.WebControls.LinkButton @__parsed10 = this.@__BuildControllbPrice2();
            @__parser1.AddParsedSubObject(@__parsed10);
            System.Web.UI.WebControls.LinkButton @__parsed11 = this.@__BuildControllbPrice3();
            @__parser1.AddParsedSubObject(@__parsed11);
            System.Web.UI.WebControls.LinkButton @__parsed12 = this.@__BuildControllbPrice4();
            @__parser1.AddParsedSubObject(@__parsed12);
            System.Web.UI.WebControls.LinkButton @__parsed13 = this.@__BuildControllbPrice5();
            @__parser1.AddParsedSubObject(@__parsed13);
            System.Web.UI.WebControls.LinkButton @__parsed14 = this.@__BuildControllbPrice6();
            @__parser1.AddParsedSubObject(@__parsed14);
            System.Web.UI.WebControls.LinkButton @__parsed15 = this.@__BuildControllbPrice7();
            @__parser1.AddParsedSubObject(@__parsed15);
            System.Web.UI.WebControls.LinkButton @__parsed16 = this.@__BuildControllbPrice8();
            @__parser1.AddParsedSubObject(@__parsed16);
            System.Web.UI.WebControls.LinkButton @__parsed17 = this.@__BuildControllbType1();
            @__parser1.AddParsedSubObject(@__parsed17);
            System.Web.UI.WebControls.LinkButton @__parsed18 = this.@__BuildControllbType2();
            @__parser1.AddParsedSubObject(@__parsed18);
            System.Web.UI.WebControls.LinkButton @__parsed19 = this.@__BuildControllbType3();
            @__parser1.AddParsedSubObject(@__parsed19);
            System.Web.UI.WebControls.LinkButton @__parsed20 = this.@__BuildControllbType4();
            @__parser1.AddParsedSubObject(@__parsed20);
            System.Web.UI.WebControls.HyperLink @__parsed21 = this.@__BuildControlHyperLink1();
            @__parser1.AddParsedSubObject(@__parsed21);
            System.Web.UI.ScriptManager @__parsed22 = this.@__BuildControlScriptManager1();
            @__parser1.AddParsedSubObject(@__parsed22);
            System.Web.UI.UpdatePanel @__parsed23 = this.@__BuildControlUpdatePanel1();
            @__parser1.AddParsedSubObject(@__parsed23);
            global::Wuqi.Webdiyer.AspNetPager @__parsed24 = this.@__BuildControlAspNetPager();
            @__parser1.AddParsedSubObject(@__parsed24);
            System.Web.UI.UpdatePanel @__parsed25 = this.@__BuildControlUpdatePanelCart();
            @__parser1.AddParsedSubObject(@__parsed25);
            shop_end_ascx @__parsed26 = this.@__BuildControlEnd1();
            @__parser1.AddParsedSubObject(@__parsed26);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the page body: the header, then the category menu, then each form child by index
        /// with static text and resource slices between them.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<div align=\"center\">\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 31541, 311, true);
            __w.Write(((System.Web.UI.Page)(this)).Session["Skin"]);
            this.WriteUTF8ResourceString(__w, 31852, 271, false);
            // A session value of "0" under 目录显示 selects the XML category menu; any other value
            // selects the MyTree string. ToString is called on the session entry, so the entry
            // must be set, or a NullReferenceException is thrown.
            if ((((System.Web.UI.Page)(this)).Session["目录显示"].ToString() == "0")) {
                __w.Write("\r\n                <table width=\"209\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" bgcolor=\"#FFFFFF\">\r\n                  ");
                // The menu source is UploadFiles\ProdTree.xml under the application's physical
                // root. Load throws if the file is missing or is not well-formed.
                string fileName = (((System.Web.UI.Page)(this)).Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml");
                System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                // With XmlResolver set to null, Load does not fetch external DTDs or entities
                // referenced by the file.
                xd.XmlResolver = null;
                xd.Load(fileName);
                // The root element must be named "Hardware". SelectSingleNode returns null
                // otherwise, and the ChildNodes access below then throws.
                System.Xml.XmlNode Root = xd.SelectSingleNode("Hardware");
                System.Xml.XmlNodeList node = Root.ChildNodes;
                System.Xml.XmlNode Node;
                System.Xml.XmlElement el;
                int i = 0;
                System.Xml.XmlNodeList nodes;
                System.Xml.XmlNode node1;
                int ii;
                System.Xml.XmlElement el1;
                // Walks the categories with an explicit enumerator, and the finally block disposes
                // it the same way foreach would.
                System.Collections.IEnumerator enumerator = node.GetEnumerator();
                try {
                    for (; enumerator.MoveNext(); ) {
                        Node = ((System.Xml.XmlNode)(enumerator.Current));
                        // Each child of the root is cast to XmlElement, so a comment or processing
                        // instruction there throws InvalidCastException. Whitespace nodes are not
                        // a problem, because XmlDocument drops insignificant whitespace by
                        // default.
                        el = ((System.Xml.XmlElement)(Node));
                        // The category header links to ?Code={Value}. The same Value also forms
                        // the Tab parameter, the toggle image id Pic{Value}, the
                        // SetMenu('{Value}') call and the tbody id Tab{Value}, so these must all
                        // match for the toggle to find its section.
                        __w.Write("\r\n                  <tr> \r\n                    <td height=\"31\" colspan=\"2\" background=\"Images/me01.gif\" class=\"F14\" style=\"PADDING-Left:12px;\"><a href=\"?Code=");
                        __w.Write(el.GetAttribute("Value"));
                        this.WriteUTF8ResourceString(__w, 32123, 256, true);
                        __w.Write(el.GetAttribute("Value"));
                        __w.Write("&Tab=");
                        __w.Write(el.GetAttribute("Value"));
                        __w.Write("\"> \r\n                            <font class=\"FColor\">\r\n                            ");
                        // The category's display text comes from its Text attribute and is written
                        // without encoding.
                        __w.Write(el.GetAttribute("Text"));
                        __w.Write("\r\n                            </font> </a></td>\r\n                          <td width=\"12%\"><img id=\"Pic");
                        __w.Write(el.GetAttribute("Value"));
                        __w.Write("\" src=\"Images/a.gif\" width=\"16\" height=\"16\" style=\"cursor:pointer\" onClick=\"SetMenu(\'");
                        __w.Write(el.GetAttribute("Value"));
                        __w.Write("\')\"></td>\r\n                        </tr>\r\n                      </table></td>\r\n                  </tr>\r\n                  <tbody id=\"Tab");
                        __w.Write(el.GetAttribute("Value"));
                        __w.Write("\" style=\"DISPLAY:block\">\r\n                    <tr> \r\n                      ");
                        // The counter restarts for each category, so the row pairing below starts
                        // fresh under every header.
                        i = 0;
                        nodes = el.ChildNodes;
                        foreach (System.Xml.XmlNode node1_loopVariable in nodes) {
                            node1 = node1_loopVariable;
                            // ii is 1 for the 2nd, 4th, 6th… child, and only then is a row closed.
                            // For example, a category with 5 children gets "</tr>" after the 2nd
                            // and 4th.
                            ii = (i % 2);
                            el1 = ((System.Xml.XmlElement)(node1));
                            __w.Write("\r\n                      <td width=\"209\" style=\"PADDING-top:2px;PADDING-bottom:2px;PADDING-Left:8px;\">&nbsp; \r\n                        <a href=\"?Code=");
                            // A child link carries its own Value as Code and the parent's Value as
                            // Tab. The next request can then tell which section was open.
                            __w.Write(el1.GetAttribute("Value"));
                            __w.Write("&Tab=");
                            __w.Write(el.GetAttribute("Value"));
                            __w.Write("\">\r\n                        ");
                            // The subcategory's display text comes from its Text attribute.
                            __w.Write(el1.GetAttribute("Text"));
                            __w.Write("\r\n                        </a> </td>\r\n                      ");
                            if (ii == 1) {
                                ((System.Web.UI.Page)(this)).Response.Write("</tr>");
                            }
                            i = (i + 1);
                        }
                        __w.Write("\r\n                  </tbody>\r\n                  ");
                    }
                }
                finally {
                    // Disposes the enumerator if it implements IDisposable, so the walk leaves
                    // nothing open even when writing throws partway.
                    System.IDisposable disposable = (enumerator as System.IDisposable);
                    if ((disposable != null)) {
                        disposable.Dispose();
                    }
                }
                // Closes the menu table after the last category.
                __w.Write("\r\n                </table>\r\n                ");
            }
            else {
                ((System.Web.UI.Page)(this)).Response.Write(("<table border=0 cellpadding=0 cellspacing=8><tr><td>" 
                                + (this.MyTree + "</td></tr></table>")));
            }
            // The two controls that follow are placed between resource slices: index 1 (news list)
            // and index 2 (lbDir).
            this.WriteUTF8ResourceString(__w, 32379, 793, false);
            parameterContainer.Controls[1].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 33172, 536, false);
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write(" \r\n                    </td>\r\n                    <td width=\"14%\"><div align=\"center\">相关商品 \r\n                        ");
            // Index 3 is lbCommCount, written after the "相关商品" text.
            parameterContainer.Controls[3].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 33708, 776, false);
            // Index 4 is the brand list. It sits between resource slices.
            parameterContainer.Controls[4].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 34484, 333, false);
            // Indexes 5 to 12 are the eight price buttons, each placed inside its own anchor
            // wrapper.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      </a><a href=\"#\">\r\n                        ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                        </a>&nbsp;<a href=\"#\">\r\n                        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                        </a>&nbsp;<a href=\"#\">\r\n                        ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n                        </a>&nbsp;<a href=\"#\">\r\n                        ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                        </a>&nbsp;<a href=\"#\">");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                        </a>&nbsp;<a href=\"#\">");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n                        </a>&nbsp;<a href=\"#\">");
            parameterContainer.Controls[12].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 34817, 266, false);
            // Indexes 13 to 16 are the four type buttons, and 17 is the favorites link.
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write("\r\n                      </a> &nbsp;");
            parameterContainer.Controls[17].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 35083, 461, false);
            // The skin prefix appears again inside the resource-wrapped markup around the product
            // panel.
            __w.Write(((System.Web.UI.Page)(this)).Session["Skin"]);
            this.WriteUTF8ResourceString(__w, 35544, 281, false);
            // Index 18 is the ScriptManager, written just before UpdatePanel1 at index 19.
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write(" \r\n          ");
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write(" \r\n          <table width=\"100%\" height=\"41\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n            <tr> \r\n              <td><div align=\"center\"> \r\n                    ");
            // Index 20 is the pager, centred below the product panel.
            parameterContainer.Controls[20].RenderControl(__w);
            // The cart panel goes inside an absolutely positioned div with id lovexin1, 145 pixels
            // wide. The page's final script looks this div up by id.
            __w.Write(" \r\n                </div></td>\r\n            </tr>\r\n          </table></td>\r\n      </tr>\r\n    </table>\r\n\t<DIV id=lovexin1 style=\'right:20px; POSITION:absolute; TOP:165px; left: 1172px; width: 145px; height: 111px;\'> \r\n    ");
            // Index 21 is the cart panel.
            parameterContainer.Controls[21].RenderControl(__w);
            __w.Write("\r\n</div>\r\n    ");
            // Index 22 is the footer.
            parameterContainer.Controls[22].RenderControl(__w);
            __w.Write(" </div>\r\n");
        }

        /// <summary>
        /// Builds the page tree. Event validation is turned off and view state encryption is set to
        /// never, before any control exists. InitializeCulture runs before the children are built.
        /// The head is added first (index 0) and the form second (index 1), which is the order the
        /// page render delegate expects.
        /// </summary>
        protected void @__BuildControlTree(shop_product2_aspx @__ctrl) {
            ((System.Web.UI.Page)@__ctrl).EnableEventValidation = false;
            ((System.Web.UI.Page)__ctrl).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__parsed1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__parsed1);
            System.Web.UI.HtmlControls.HtmlForm @__parsed209 = this.@__BuildControlform1();
            @__parser1.AddParsedSubObject(@__parsed209);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the html element, the head, a resource block and the form. The final resource
        /// slice opens a script that may hide the floating cart div.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 35825, 2125, false);
            parameterContainer.Controls[1].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 37950, 614, true);
            // The cart div is hidden when "windows" is not found in the lowercased user agent
            // after position 0. For example, "Mozilla/5.0 (Windows NT …" keeps it, while
            // "Mozilla/5.0 (iPhone …" gives -1 and hides it.
            if ((((System.Web.UI.Page)(this)).Request.ServerVariables["HTTP_USER_AGENT"].ToLower().IndexOf("windows") <= 0)) {
                __w.Write("\r\n        document.getElementById(\"lovexin1\").style.display = \"none\";\r\n    ");
            }
            // Closes the script block opened by the last resource slice. The lowercase script tag
            // opened there is closed here in upper case, which HTML treats the same.
            __w.Write("\r\n</SCRIPT>\r\n");
        }

        /// <summary>
        /// Page setup hook. base.FrameworkInitialize runs first. Next the string resource pointer
        /// is set, before the tree is built, because resource-based literals and
        /// WriteUTF8ResourceString read from it. Then the file dependencies are registered, and
        /// ValidateInput turns on request validation for the request collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that the framework uses to tie posted view state to this page
        /// type. Changing it makes view state posted from earlier renderings fail validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1955087705;
        }
        
        /// <summary>
        /// Runs the standard Page request pipeline. This is the IHttpHandler entry point for the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It marks that the
        /// resource and dependencies below have already been loaded.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared page text resource read by ReadStringResource. The offsets passed to the resource
        /// write methods index into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the six source files this page depends on. It is registered with every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, and on first construction fills the static resource and
        /// dependency fields. It then sets the script timeout on every construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_product2_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/Shop/Product2.aspx";
            // Only the first instance takes this branch; later instances reuse the stored resource
            // and dependency list.
            if ((global::ASP.shop_product2_aspx.@__initialized == false)) {
                global::ASP.shop_product2_aspx.@__stringResource = this.ReadStringResource();
                // The dependencies are the page, the header and footer controls, and the code file
                // of each: six entries in all.
                dependencies = new string[6];
                dependencies[0] = "~/Shop/Product2.aspx";
                dependencies[1] = "~/Shop/Product2.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                global::ASP.shop_product2_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shop_product2_aspx.@__initialized = true;
            }
            ((System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
    }
}

#pragma warning restore 1591
