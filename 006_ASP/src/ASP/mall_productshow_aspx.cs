/*
 * Builds and renders a product detail page: a head with title, viewport and stylesheet links, then
 * a form holding a header and footer control, a news list, a quantity box with two image buttons,
 * a related-products list, a cart panel, a category menu read from an XML file, and the product's
 * details fetched by the ID query value. FrameworkInitialize points the page at a string resource
 * that is loaded once per type, then builds the control tree. Each container's render delegate
 * mixes slices of that resource, literal markup, session values and child controls reached by
 * index. Child indices follow the order in which the build methods add controls, so adding or
 * reordering a child shifts every index the matching render method uses. Data-bound templates fill
 * literal slots from the current data item through Eval.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// mall_productshow_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_productshow_aspx : Shop_ProductShow, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor has loaded the static resource and dependency list;
        /// later instances skip that work and reuse the shared values.
        /// </summary>
        static bool @__initialized;

        /// <summary>
        /// Page string resource shared by every instance; FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl call reads an offset and length slice from it.
        /// </summary>
        static object @__stringResource;

        /// <summary>
        /// Wrapped list of the six markup and code files the page depends on, built once and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on each instance; the first instance also fills the three
        /// static fields and sets the flag last, so the guarded block runs only while the flag is
        /// still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public mall_productshow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/ProductShow.aspx";
            if ((ASP.mall_productshow_aspx.@__initialized == false)) {
                ASP.mall_productshow_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page markup and code file, plus the markup and code files of
                // the header and footer controls added to form1.
                dependencies = new string[6];
                dependencies[0] = "~/Mall/ProductShow.aspx";
                dependencies[1] = "~/Mall/ProductShow.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                // GetWrappedFileDependencies turns the virtual paths into the form kept in the
                // static field and later passed to AddWrappedFileDependencies.
                ASP.mall_productshow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.mall_productshow_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Title element whose content comes entirely from its render delegate, so the text is
        /// produced at render time rather than at build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        /// <summary>
        /// Writes CommTitle, a dash separator and a session value; with CommTitle "Phone" and the
        /// session entry "Shop", the title reads "Phone - Shop". A missing session entry writes
        /// nothing for that part.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write(CommTitle);
            __w.Write(" - ");
            __w.Write(this.Session["\x7F51\x7AD9\x540D\x79F0"]);
        }

        /// <summary>
        /// Viewport meta tag that ties the layout width to the device and turns off user zoom; it
        /// becomes head child 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no";
            return @__ctrl;
        }

        /// <summary>
        /// menu.css link, rendered as head child 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "Images/Menu/menu.css";
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }

        /// <summary>
        /// MagicZoom.css link, head child 3; the product image in the form body carries the
        /// MagicZoom class and id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Href = "Images/js/MagicZoom.css";
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }

        /// <summary>
        /// Adds the title, meta and two links in that order, giving head children indices 0 to 3,
        /// which the head render delegate relies on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the title (0) and meta (1), then a style.css link under the folder named by
        /// Session["Skin"], then the menu.css link (2), a resource slice, the MagicZoom link (3)
        /// and a final slice. Slices run back to back: 6423 plus 310 ends at 6733, where the next
        /// begins, and 6733 plus 394 ends at 7127, where the cart panel's slice starts.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            __w.Write("\r\n<link href=\"");
            __w.Write(this.Session["Skin"]);
            __w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 6423, 310, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 6733, 394, false);
        }

        /// <summary>
        /// Header user control; it is stored in Top1 and initialised against this page before being
        /// added as form child 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.mall_top_ascx @__BuildControlTop1() {
            ASP.mall_top_ascx @__ctrl;
            @__ctrl = new ASP.mall_top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }

        /// <summary>
        /// Script manager at form child 1; the cart UpdatePanel further down needs one on the page
        /// for partial updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Item template content for ddlNews, with four fixed strings around three bound slots.
        /// Output alternates static 0, bound 0, static 1, bound 1, static 2, bound 2, static 3, so
        /// an item with ID 5 yields a link to ShopNews.aspx?ID=5. Its title attribute carries the
        /// full "标题" value, and its text is that value passed through SubStr with 15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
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
        /// Runs while each DataList item binds; the binding container cast throws if this template
        /// is ever placed in a container other than a DataListItem.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("标题"), System.Globalization.CultureInfo.CurrentCulture));
            // ToString is called on the Eval result directly, so a null value here raises an
            // exception, whereas the Convert call in slot 1 would give an empty string.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString( this.SubStr(this.Eval("标题").ToString(),15), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template builder called once per item; it adds only the bound literal, so each news row
        /// consists of that literal alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Single-column news list at form child 2, full width, with 20-pixel rows set through
        /// ItemStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList @__BuildControlddlNews() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.ddlNews = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "ddlNews";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100D);
            @__ctrl.RepeatColumns = 1;
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Sets only the item height; other item style properties keep their defaults or skin
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
        }

        /// <summary>
        /// Label at form child 3, with a fixed font family and a 13px size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbDir() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDir";
            @__ctrl.Font.Names = new string[1] {
                    "\x5B8B\x4F53"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("13px");
            return @__ctrl;
        }

        /// <summary>
        /// Quantity box at form child 4, starting at 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbSn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbSn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("12pt");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("23px");
            // On each key release the browser strips every character that is not a digit or a dot,
            // so "1a2" becomes "12"; several dots, as in "1..2", still pass.
            @__ctrl.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("50px");
            @__ctrl.Text = "1";
            return @__ctrl;
        }

        /// <summary>
        /// Label at form child 5; no text is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbStr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbStr";
            return @__ctrl;
        }

        /// <summary>
        /// First image button, form child 6; a click raises ImageButton1_Click on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Shop/Images/25.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Second image button, form child 7, wired to ImageButton2_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageUrl = "~/Shop/Images/gz.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Related-product cell template: six fixed strings around five slots, laid out as link ID,
        /// thumbnail path, product name as image title, link ID again, and shortened name in bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                              <table width=\"120\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"margin-left:8px;\" >\r\n                                <tr> \r\n                                  <td width=\"120\" ><a href=\"ProductShow.aspx?ID=");
            // The image path is written after "../", so the stored "缩略图" value must be relative to
            // the parent of this page's folder.
            @__ctrl.SetStaticString(1, "\" target=\"_blank\"><img src=\"../");
            @__ctrl.SetStaticString(2, "\" width=\"120\" height=\"100\" border=\"0\" style=\"margin-top:3px;margin-bottom:3px;\" title=\"");
            @__ctrl.SetStaticString(3, "\" ></a></td>\r\n                                </tr>\r\n                                <tr> \r\n                                  <td > <div align=\"\"><a href=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(4, "\" target=\"_blank\"> \r\n                                      <strong>");
            @__ctrl.SetStaticString(5, "</strong>\r\n                                      </a> </div></td>\r\n                                </tr>\r\n                              </table>\r\n                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the five slots; the ID is evaluated twice because both the image link and the text
        /// link need it.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            // The name is shortened through SubStr with 20, against 15 for news titles and 6 in
            // the cart.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString( this.SubStr(this.Eval("商品名称").ToString(),20), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Per-item builder for TcListMx that adds only the bound literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Related-products list at form child 8; items repeat horizontally, and because
        /// RepeatColumns is left at its default they all sit in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList @__BuildControlTcListMx() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.TcListMx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "TcListMx";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            return @__ctrl;
        }

        /// <summary>
        /// Opening of a cart row: three fixed strings and two slots put the full name in the row
        /// title and the short name in the first cell. The last string then opens the second cell,
        /// which the quantity box and delete button fill.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" style=\"cursor:pointer\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.color=\'\'\"> \r\n                      ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td width=\"43\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }

        /// <summary>
        /// Casts to RepeaterItem, so this template belongs to CartList only.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString( this.SubStr(this.Eval("商品名称").ToString(),6), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Per-row quantity box. Its ID repeats the page-level tbSn, but each RepeaterItem is a
        /// naming container, so the rendered IDs stay distinct.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control15() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("22px");
            @__ctrl.CssClass = "TextOut";
            @__ctrl.Attributes.Add("onmouseover", "this.className=\'TextOver\'");
            @__ctrl.Attributes.Add("onMouseOut", "this.className=\'TextOut\'");
            // Same client-side filter as the page quantity box, keeping only digits and dots.
            @__ctrl.Attributes.Add("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Attributes.Add("style", "font-family: \x5FAE\x8F6F\x96C5\x9ED1;font-size: 12px;height: 20px;text-align: center;margin-right:3px;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Loads the row's "数量" as the box text. "价格" is carried in ValidationGroup and "起订量" in
        /// ToolTip, which renders as the box's title attribute, so both values travel with the box.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Delete button for each row; the client confirm returns false on cancel, which stops the
        /// postback, so buttDel_Click runs only after the user agrees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttDel";
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/c7.gif\" width=\"12\" height=\"12\" align=\"absmiddle\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            @__ctrl.Click += new System.EventHandler(this.buttDel_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Passes row data through the button: CommandName gets "ID", CommandArgument gets "产品ID",
        /// and CssClass gets the item index as text, so the third row carries "2".
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Assembles a cart row in order: the bound opening literal, the quantity box, the delete
        /// button, and a closing literal that ends the table row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  </tr>\r\n                "));
        }

        /// <summary>
        /// Repeater of cart rows, child 0 of the cart panel template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.CartList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "CartList";
            return @__ctrl;
        }

        /// <summary>
        /// Item count label, cart child 1, showing 0 until other code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbCartSn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCartSn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E80000");
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Total amount label, cart child 2, starting at 0.00.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbCartMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCartMoney = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartMoney";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.ColorTranslator.FromHtml("#E80000");
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }

        /// <summary>
        /// Image link button, cart child 3, raising ibCartEdit_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlibCartEdit() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibCartEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibCartEdit";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img \r\n                    src=\"Images/quxiao2.gif\" width=\"80\" height=\"20\" \r\n                    align=\"absmiddle\">"));
            @__ctrl.Click += new System.EventHandler(this.ibCartEdit_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Content template of UpdatePanelCart: adds CartList, the count and money labels and the
        /// link button as children 0 to 3, then hands rendering to the cart render delegate, which
        /// places them by those indices.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbCartSn();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbCartMoney();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlibCartEdit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control12));
        }

        /// <summary>
        /// Writes the cart box, with background and border images taken from the folder in
        /// Session["Skin"]. The repeater, count, amount and button sit between resource slices
        /// covering 7127 to 7905.
        /// </summary>
        private void @__Render__control12(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" background=\"");
            __w.Write(this.Session["Skin"]);
            __w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            __w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 7127, 378, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            __w.Write("\r\n            </table></td>\r\n        </tr>\r\n\r\n        <tr> \r\n          <td>\r\n<div align=\"center\"><img src=\"Images/c6.gif\" width=\"138\" height=\"6\"></div></td>\r\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left:8px;\">共 \r\n            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            __w.Write("\r\n              件商品<br>\r\n              合计金额：");
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 7505, 400, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            __w.Write("\r\n              </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td><img src=\"");
            __w.Write(this.Session["Skin"]);
            __w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n      ");
        }

        /// <summary>
        /// Cart panel at form child 9; its content is built through the template above, so the cart
        /// can refresh in a partial update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelCart = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "UpdatePanelCart";
            return @__ctrl;
        }

        /// <summary>
        /// Footer user control at form child 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.mall_end_ascx @__BuildControlEnd1() {
            ASP.mall_end_ascx @__ctrl;
            @__ctrl = new ASP.mall_end_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the eleven form children in a fixed order; the form render delegate reaches each
        /// one by indices 0 through 10, so this order and those indices must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            ASP.mall_top_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DataList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlNews();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbDir();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltbSn();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllbStr();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.ImageButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.DataList @__ctrl9;
            @__ctrl9 = this.@__BuildControlTcListMx();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.UpdatePanel @__ctrl10;
            @__ctrl10 = this.@__BuildControlUpdatePanelCart();
            @__parser.AddParsedSubObject(@__ctrl10);
            ASP.mall_end_ascx @__ctrl11;
            @__ctrl11 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Renders the body in this order: header, a category menu built from ProdTree.xml, the
        /// news list and labels, the product detail block with quantity controls and buttons,
        /// related products, cart panel and footer.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<div align=\"center\">\r\n  ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 7905, 518, false);

        // The menu file sits under UploadFiles in the application's physical folder; if it is
        // absent, Load throws and the page fails to render.
        string LogFile = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        System.Xml.XmlDocument myXmlDocument = new System.Xml.XmlDocument();
        // With no resolver, Load does not fetch external entities or DTDs that the file
        // references.
        myXmlDocument.XmlResolver = null;
        myXmlDocument.Load(LogFile);
        // The root element must be named "Hardware"; otherwise ConfigNode is null and reading
        // ChildNodes throws.
        System.Xml.XmlNode ConfigNode = myXmlDocument.SelectSingleNode("Hardware");
        System.Xml.XmlNodeList QueryList = ConfigNode.ChildNodes;

        // Each first-level child becomes a menu heading. Because every node at all three levels is
        // cast to XmlElement, a comment or text node between elements throws InvalidCastException.
        foreach (System.Xml.XmlNode node in QueryList)
        {
            System.Xml.XmlElement xe = (System.Xml.XmlElement)node;
            __w.Write("\r\n              <div class=\"h2_cat\" onMouseOver=\"this.className=\'h2_cat active_cat\'\" onMouseOut=\"this.className=\'h2_cat\'\"> \r\n                <h3> <a href=\"");
            // Session["排列方式"] picks the listing page: "0" links to Product.aspx and any other
            // value to Product2.aspx, while a missing entry throws on ToString. Code comes from
            // the node's "Value" attribute, so Value "12" gives Product.aspx?Code=12.
            __w.Write(Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx");
            __w.Write("?Code=");
            __w.Write(xe.GetAttribute("Value"));
            __w.Write("\"> \r\n                  ");
            __w.Write(xe.GetAttribute("Text"));
            __w.Write("\r\n                  </a></h3>\r\n\t\t\t\t  ");
                    // The drop-down panel is written only for headings that have children; a
                    // heading without them renders just its link.
                    if(xe.ChildNodes.Count>0)
                    {
            __w.Write("\r\n                <div class=\"h3_cat\"> \r\n                  <div class=\"shadow\"> \r\n                    <div class=\"shadow_border\"> \r\n                      <table width=\"599\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" margin:5px;>\r\n                        ");
                            System.Xml.XmlNodeList QueryList2 = xe.ChildNodes;
                            foreach (System.Xml.XmlNode node2 in QueryList2)
                            {
                                System.Xml.XmlElement xe2 = (System.Xml.XmlElement)node2;
            // One table row per second-level node: its link goes in the left cell and its children
            // go in the right cell.
            __w.Write("\r\n                        <tr> \r\n                          <td width=\"85\" height=\"30\" class=\"L-Dn\" >&nbsp;&nbsp;<img src=\"Images/iecool_arrow_017.gif\" width=\"6\" height=\"5\" align=\"absmiddle\"> \r\n                            <a href=\"");
            __w.Write(Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx");
            __w.Write("?Code=");
            __w.Write(xe2.GetAttribute("Value"));
            __w.Write("\"><strong> \r\n                            <font color=\"#E4393C\"> \r\n                            ");
            __w.Write(xe2.GetAttribute("Text"));
            __w.Write("\r\n                            </font> </strong></a></td>\r\n                          <td width=\"506\" class=\"L-Dn\" style=\"PADDING-Right:12px;\"> \r\n                            ");
                            // Third-level entries are written inline after their second-level
                            // link, each prefixed with "|&nbsp". An empty second-level node leaves
                            // only the trailing "&nbsp" in the cell.
                            System.Xml.XmlNodeList QueryList3 = xe2.ChildNodes;
                            foreach (System.Xml.XmlNode node3 in QueryList3)
                            {
                                System.Xml.XmlElement xe3 = (System.Xml.XmlElement)node3;
            __w.Write("\r\n                            |&nbsp <a href=\"");
            __w.Write(Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx");
            __w.Write("?Code=");
            __w.Write(xe3.GetAttribute("Value"));
            __w.Write("\"><font color=\"#333333\">");
            __w.Write(xe3.GetAttribute("Text"));
            __w.Write("</font></a> \r\n                            ");
                            }
            __w.Write("&nbsp\r\n                          </td>\r\n                        </tr>\r\n                        ");
                            }
            __w.Write("\r\n                      </table>\r\n                    </div>\r\n                  </div>\r\n                </div>\r\n\t\t\t\t ");
                    }
            // Closes one heading's container; the next heading, if any, starts a new one.
            __w.Write("\r\n              </div> \r\n     ");
         }   
            __w.Write("\r\n  </div>\r\n </div> \r\n\t\t<!--菜单end-->  ");
            __w.Write("\r\n\r\n        ");
            // Script manager (child 1), news list (child 2) and lbDir (child 3) render in turn,
            // separated by resource slices.
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8423, 733, false);
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 9156, 625, false);
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 9781, 497, true);

            {
                // A missing or non-numeric ID leaves productId at 0, so "abc" produces the query
                // Where ID=0; only an integer ever reaches the SQL text.
                int productId;
                int.TryParse(Request["ID"], out productId);
                // The rest of the block indexes dr without a null check, so it needs the query to
                // return a row.
                System.Data.DataRow dr = RunDataRow("Select * From S_商品库存 Where ID=" + productId);

            this.WriteUTF8ResourceString(@__w, 10278, 337, true);
            // The same "图片" path feeds the zoom link target and, after "../", the displayed
            // 300-pixel-high image.
            __w.Write(dr["图片"].ToString());
            __w.Write("\" title=\"Images\" target=\"_blank\" class=\"MagicZoom\" id=\"MagicZoom\"><img border=\"0\" height=\"300\" src=\'../");
            __w.Write(dr["图片"].ToString());
            this.WriteUTF8ResourceString(@__w, 10615, 589, true);
            __w.Write(dr["商品名称"].ToString());
            __w.Write("\r\n                                      </span><font color=\"#FF0000\"> \r\n                                      ");
            __w.Write(dr["备注"].ToString());
            this.WriteUTF8ResourceString(@__w, 11204, 467, false);
            __w.Write(dr["商品编号"].ToString());
            __w.Write("\r\n                                    </td>\r\n                                  </tr>\r\n                                  ");
 // Optional rows: the "规格" and "品牌" rows appear only when their field is non-empty, and the stock
 // row only when Session["库存显示"] is not "2".
 if(dr["规格"].ToString()!="") {
            this.WriteUTF8ResourceString(@__w, 11671, 348, false);
            __w.Write(dr["规格"].ToString());
            __w.Write("\r\n                                    </td>\r\n                                  </tr>\r\n                                  ");
 }
            this.WriteUTF8ResourceString(@__w, 12019, 374, false);
            __w.Write(dr["累计销售"].ToString());
            __w.Write("\r\n                                      </font> \r\n                                      ");
            __w.Write(dr["计量单位"].ToString());
            __w.Write("\r\n                                    </td>\r\n                                  </tr>\r\n                                  ");
 if (Session["库存显示"].ToString()!="2") {
            this.WriteUTF8ResourceString(@__w, 12393, 348, false);
            // The stock count is formatted by SetKcs before it is written.
            __w.Write(SetKcs(dr["库存数"].ToString()));
            __w.Write("\r\n                                    </td>\r\n                                  </tr>\r\n                                  ");
 }
 if(dr["品牌"].ToString()!="") {
            this.WriteUTF8ResourceString(@__w, 12741, 348, false);
            __w.Write(dr["品牌"].ToString());
            __w.Write("\r\n                                    </td>\r\n                                  </tr>\r\n                                  ");
 }
            this.WriteUTF8ResourceString(@__w, 13089, 438, false);
            // The price is formatted as currency in the current culture and the "¥" sign is
            // removed, so 12.5 under a Chinese culture prints as 12.50; under a culture with
            // another symbol, that symbol stays.
            __w.Write(FunClass.StrToFloat(dr["销售价格"].ToString(), 0f).ToString("c").Replace("¥",""));
            this.WriteUTF8ResourceString(@__w, 13527, 473, false);
            // When ShopClientID equals DemoID, a login prompt replaces the figure from GetPrice;
            // otherwise that price is formatted like the one above. A missing ShopClientID throws
            // on ToString.
            __w.Write(this.Session["ShopClientID"].ToString()==DemoID ? "<font size=2>登陆后查看</font>" : FunClass.StrToFloat(GetPrice(dr["ID"].ToString()), 0f).ToString("c").Replace("¥",""));
            this.WriteUTF8ResourceString(@__w, 14000, 405, false);
            // Quantity box (child 4) and the unit, then lbStr (child 5), followed by the two image
            // buttons (children 6 and 7).
            parameterContainer.Controls[4].RenderControl(@__w);
            __w.Write(" \r\n                                      ");
            __w.Write(dr["计量单位"].ToString());
            __w.Write("\r\n                                      &nbsp; &nbsp; ");
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14405, 256, true);
            parameterContainer.Controls[6].RenderControl(@__w);
            __w.Write(" &nbsp;&nbsp; \r\n                                      ");
            parameterContainer.Controls[7].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14661, 1627, false);

                        // A "详细介绍" value longer than 20 characters is written as raw markup.
                        // Failing that, a "图片" path longer than 20 characters is shown as an
                        // image; otherwise nothing is written here.
                        if (dr["详细介绍"].ToString().Length > 20)
                        {
					        // This goes to __w, so it lands in the output at this point, also
					        // during a partial update.
					        __w.Write(dr["详细介绍"].ToString());
                        }
                        else if (dr["图片"].ToString().Length > 20)
                        {
                            // Uses the same "../" prefix as the other product images, with a fixed
                            // width of 860 and no height set.
                            __w.Write("<img src='../" + dr["图片"].ToString() + "' width=860 ><br>");
                        }

            this.WriteUTF8ResourceString(@__w, 16288, 697, false);
            // CommTree fills an attribute value that the next write closes, just before the "更多"
            // link text.
            __w.Write(CommTree);
            __w.Write("\">更多&gt;&gt;</a></div></td>\r\n                      </tr>\r\n                      <tr valign=\"top\"> \r\n                        <td height=\"152\" colspan=\"2\" style=\"PADDING:8px;\"> ");
            // The related-products list (child 8) renders inside the product block.
            parameterContainer.Controls[8].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 16985, 345, true);
            }
            // The cart panel (child 9) and footer (child 10) close the body.
            parameterContainer.Controls[9].RenderControl(@__w);
            __w.Write("\r\n</div>\r\n\t\r\n\t");
            parameterContainer.Controls[10].RenderControl(@__w);
            __w.Write("\r\n  </div>\r\n    ");
        }

        /// <summary>
        /// Builds the page tree: disables event validation and view state encryption, then runs
        /// InitializeCulture before any control exists. It then adds the html literal, the head, a
        /// resource literal, the form and a closing resource literal. The two resource literals
        /// cover 17330 to 18046 and 18046 to 18767, the last slices of the resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.mall_productshow_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17330, 716, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18046, 721, true));
        }

        /// <summary>
        /// Order matters here: the string resource pointer must be set before the tree is built and
        /// rendered, because literals and render delegates read slices from it. File dependencies
        /// are attached next, and request input validation is turned on last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.mall_productshow_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.mall_productshow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -2018904963;
        }

        /// <summary>
        /// Hands request handling to the base page, which runs the build and render steps above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
