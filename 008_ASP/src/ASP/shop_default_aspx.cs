/*
 * Builds the shop home page's control tree and writes its HTML, as a page class the Web Forms
 * runtime creates for each request. FrameworkInitialize points the page at a shared string
 * resource and calls __BuildControlTree, which creates the head and the form and, through them,
 * every child control, item template and data-binding handler. Each container gets a render
 * delegate that mixes literal HTML, slices of that resource and session values with its children,
 * which it reaches by position in Controls. The body holds a member panel fed from session, a
 * banner script built from the 广告图片 table, two news lists, a fixed row of four ad slots, three
 * five-column product lists inside update panels and a floating cart. The first instance's
 * constructor fills the static resource and file-dependency fields, and every later instance
 * reuses them.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page class built on Shop_Default. The fields this class assigns (Top1, the labels,
    /// DataList1, OrderList, CartList and the others) and the helpers it calls (GetPrice,
    /// GetCartSn, GetColor, SubStr, RunDataTable and the Click and ItemDataBound handlers) are not
    /// declared here, so they come from that base. Implementing IHttpHandler lets the runtime pass
    /// each request straight to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_default_aspx : global::Shop_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled the two fields below. Later constructors see true
        /// and skip that work, so the resource and the dependency list are shared by every instance
        /// of this page type for the life of the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor. FrameworkInitialize
        /// hands it to SetStringResourcePointer, and each WriteUTF8ResourceString call in the
        /// render methods copies a slice of it given by an offset and a byte length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six virtual paths whose change invalidates this page. It is built
        /// once in the constructor and attached to each new instance in FrameworkInitialize through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_default_aspx() {
            string[] dependencies;
            // Fixed path of the markup this class renders. The same path heads the dependency list
            // below.
            this.AppRelativeVirtualPath = "~/Shop/Default.aspx";
            // Check-then-set on the static flag. The first instance pays for reading the resource
            // and wrapping the dependency list, and every later instance only reuses them.
            if ((shop_default_aspx.@__initialized == false)) {
                shop_default_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page and its code file, then the Top and End user controls,
                // each with its code file. These match the two user controls placed first and last
                // in the form.
                dependencies = new string[6];
                dependencies[0] = "~/Shop/Default.aspx";
                dependencies[1] = "~/Shop/Default.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                // The raw path array is wrapped once and stored. AddWrappedFileDependencies in
                // FrameworkInitialize expects this wrapped form, not the plain array.
                shop_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both shared fields are assigned, so a constructor that reads true
                // finds both values already in place.
                shop_default_aspx.@__initialized = true;
            }
            // Runs for every instance, not only the first. ScriptTimeout is measured in seconds,
            // so 30,000,000 allows about 347 days before the request is cut off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the session value under 网站名称 as the title text. TextWriter.Write with a null
            // object writes nothing, so a missing entry leaves the title empty.
            @__w.Write(this.Session["网站名称"]);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scal" +
                "able=no";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes["http-equiv"] = "X-UA-Compatible";
            @__ctrl.Content = "IE=EmulateIE7";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "Author";
            @__ctrl.Content = "Sample Software www.sample-soft.example";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The render delegate takes over the head's child rendering, so only what
            // __Render__control2 writes appears inside the head, in the order it chooses.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the four head children among fixed markup. The title comes first, then the script
        /// tag, the viewport and compatibility metas, a stylesheet link, and the author meta last.
        /// Reordering the Add calls in __BuildControl__control2 changes which element each index
        /// picks up.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            // The site's script: the static text of the page that loaded it is not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            // Starts the stylesheet link, whose href begins with the session Skin value. A missing
            // Skin entry writes nothing there.
            @__w.Write("\r\n<link href=\"");
            @__w.Write(this.Session["Skin"]);
            // The rest of the link tag and the following head markup come from the 416-byte
            // resource slice at offset 46705.
            this.WriteUTF8ResourceString(@__w, 46705, 416, true);
            parameterContainer.Controls[3].RenderControl(@__w);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private shop_top_ascx @__BuildControlTop1() {
            shop_top_ascx @__ctrl;
            @__ctrl = new shop_top_ascx();
            this.Top1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl累计消费() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.累计消费 = @__ctrl;
            // The theme skin is applied before the ID and any explicit property. Values set after
            // ApplyStyleSheetSkin override the skin's, which is why every skinned control below
            // sets its own properties after this call.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "累计消费";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl预存款() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.预存款 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "预存款";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl积分() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.积分 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "积分";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl业务电话() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.业务电话 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "业务电话";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl业务部门() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.业务部门 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "业务部门";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("签到领积分"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " <img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                            <a href=\'" +
                    "NewsShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\' title=\'");
            @__ctrl.SetStaticString(2, "\' target=\"_blank\"> \r\n                            ");
            @__ctrl.SetStaticString(3, "\r\n                            </a> ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three slots each time the entry's DataListItem is bound. Eval reads fields of
        /// that item's data row through the page's current data item.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Slot 0 sits inside the single-quoted href after ID=, and slot 1 inside the
            // single-quoted title attribute. Each value is HTML-encoded before it is stored.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("标题"), System.Globalization.CultureInfo.CurrentCulture)));
            // The visible link text is SubStr applied to the 标题 value with 15, while the title
            // attribute above keeps the full 标题. A DBNull title turns into an empty string through
            // ToString before SubStr sees it.
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("标题").ToString(), 15), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlDataList2() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.DataList2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledTemplateBuilder calls the build method once for each item. Each DataListItem
            // therefore gets its own literal and its own DataBinding subscription, and bound
            // values never leak between rows.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "DataList2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatColumns = 1;
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " <img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                            <a href=\'" +
                    "NewsShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\' title=\'");
            @__ctrl.SetStaticString(2, "\' target=\"_blank\"> \r\n                            ");
            @__ctrl.SetStaticString(3, "\r\n                            </a> ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same bindings as __DataBind__control8: the ID goes into the href, the full 标题 into the
        /// title, and the SubStr(标题, 15) result becomes the visible link text, all HTML-encoded.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("标题"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("标题").ToString(), 15), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlDataList1() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.DataList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "DataList1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatColumns = 1;
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "> \r\n                            <td width=\"157\" height=\"135\"> <div align" +
                    "=\"center\"> \r\n                                <img src=\"../");
            @__ctrl.SetStaticString(1, "\" width=\"155\" height=\"140\" title=\"");
            @__ctrl.SetStaticString(2, "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(3, @"',830,500);""
       style=""cursor:pointer""  onload=""DrawImage(this)""></div></td>
                          </tr>
                          <tr> 
                            <td height=""36"" valign=""top"" style=""PADDING-top:5px;""><span style=""cursor:pointer"" onClick=""OpenWin(' 商品详细介绍','PicShow.aspx?ID=");
            @__ctrl.SetStaticString(4, @"',830,500);"" onMouseOver=""this.style.color='#FF0000'"" onMouseOut=""this.style.color=''""> 
                              ");
            @__ctrl.SetStaticString(5, "\r\n                              </span></td>\r\n                          </tr>" +
                    "\r\n                          <tr>\r\n                            <td height=\"25\">\r\n " +
                    "                             ");
            @__ctrl.SetStaticString(6, "\r\n                              ");
            @__ctrl.SetStaticString(7, @"
                            </td>
                          </tr>
                          <tr> 
                            <td height=""25""> <font color=""#E80000"" class=""F12""> 
                              <img src=""Images/money.gif"" width=""13"" height=""15"" align=""absmiddle"">
                              ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the card's slots. Slot 0 is the thumbnail path after "../" in the img src, slot 1
        /// the product name in the title, and slots 2 and 3 the ID in the two OpenWin calls to
        /// PicShow.aspx. Slot 4 is the name passed through SubStr with 25, slot 5 is 规格 and slot 6
        /// is 备注.
        /// </summary>
        public void @__DataBind__control15(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // ToString runs before Convert.ToString, so a DBNull field becomes an empty string. A
            // thumbnail stored as DBNull yields an img src of just "../".
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 25), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("规格").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(6, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("备注").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbPrice0";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // GetPrice receives the sale price, six member prices and 指定价, all as strings. Its
            // string result goes to FunClass.StrToFloat with 0f as the second argument, and
            // ToString("F2") fixes two decimals. If StrToFloat yields 12.5 the label shows 12.50,
            // and 8 shows as 8.00, with the current culture's decimal separator.
            target.Text = System.Convert.ToString(FunClass.StrToFloat(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString(), this.Eval("会员价格5").ToString(), this.Eval("会员价格6").ToString(), this.Eval("指定价").ToString()), 0f).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                              </font>&nbsp;");
            @__ctrl.SetStaticString(1, @"</td>
                          </tr>
                          <tr> 
                            <td> ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // The unit is HTML-encoded, and a DBNull unit renders as nothing.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control18() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sub0";
            @__ctrl.CssClass = "sub";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control19() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn0";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextInput";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // GetCartSn receives 数量 and 起订量 as strings, and its result becomes the box text.
            target.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            // The inline style is rebuilt on every bind. It holds a fixed font, size and height,
            // followed by the colour string GetColor returns for 数量, placed directly after
            // "color:".
            target.Attributes["style"] = System.Convert.ToString(("font-family: 微软雅黑;font-size: 12px;height: 21px;color:" + this.GetColor(this.Eval("数量").ToString())), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "add0";
            @__ctrl.CssClass = "add";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control21() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttBuy0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/buy2.gif\" width=\"46\" height=\"19\" border=\"0\" align=\"absmiddle\" " +
                        "style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            @__ctrl.Click += new System.EventHandler(this.buttBuy0_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // CommandName carries the product ID, and CssClass is replaced by the zero-based item
            // index, so the third card gets "2". A Click handler can read both from the sending
            // button; any class set earlier, including from a skin, is lost.
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control14));
        }
        
        /// <summary>
        /// Render method for one OrderList0 card. It writes the opening markup, optionally hides
        /// the picture row, then places each child with fixed spacing and closes the card's tables.
        /// </summary>
        private void @__Render__control14(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The 410-byte slice at offset 47121 must end inside an open tag. The optional style
            // attribute and then the "> " at the start of child 0 complete that tag.
            this.WriteUTF8ResourceString(@__w, 47121, 410, true);
            // This writes to the same writer as the surrounding output, so it lands in place
            // inside the item markup.
            if ((System.Convert.ToBoolean(this.Session["图片显示"]) == false)) {
                // Convert.ToBoolean returns false for a null object, so pictures are hidden unless
                // 图片显示 holds true. A string other than True or False in that entry makes the call
                // throw a FormatException.
                @__w.Write("style=\'DISPLAY:none\'");
            }
            // Children 0 to 3 follow each other with no separator, because their literals already
            // carry the surrounding markup.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[6].RenderControl(@__w);
            // Closes the card's cells and nested tables. The card has to come out balanced here,
            // since the DataList wraps each item in its own table cell.
            @__w.Write(" \r\n                            </td>\r\n                          </tr>\r\n          " +
                    "              </table>\r\n                            </div></td>\r\n        " +
                    "  </tr>\r\n        </table>\r\n                ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlOrderList0() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.OrderList0 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "OrderList0";
            @__ctrl.RepeatColumns = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.OrderList0_ItemDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                          "));
            System.Web.UI.WebControls.DataList @__ctrl1 = this.@__BuildControlOrderList0();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control25() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "> \r\n                                        \r\n                " +
                    "            <td width=\"157\" height=\"135\"> \r\n                              <div" +
                    " align=\"center\"> <img src=\"../");
            @__ctrl.SetStaticString(1, "\" width=\"155\" height=\"140\" title=\"");
            @__ctrl.SetStaticString(2, "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(3, @"',830,500);""
       style=""cursor:pointer""  onload=""DrawImage(this)""></div></td>
                  </tr>
                  <tr> 
                                        
                                  <td height=""36"" valign=""top"" style=""PADDING-top:5px;""><span style=""cursor:pointer"" onClick=""OpenWin(' 商品详细介绍','PicShow.aspx?ID=");
            @__ctrl.SetStaticString(4, @"',830,500);"" onMouseOver=""this.style.color='#FF0000'"" onMouseOut=""this.style.color=''""> 
                                    ");
            @__ctrl.SetStaticString(5, "\r\n                                    </span></td>\r\n           " +
                    "       </tr>\r\n                          <tr>\r\n                            <td h" +
                    "eight=\"25\">");
            @__ctrl.SetStaticString(6, " ");
            @__ctrl.SetStaticString(7, @"</td>
                          </tr>
                          <tr> 
                  <tr> 
                                        <td height=""25""> <font color=""#E80000"" class=""F12""> 
                                          <img src=""Images/money.gif"" width=""13"" height=""15"" align=""absmiddle"">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same slot order as __DataBind__control15: thumbnail, name, ID twice, SubStr(name, 25),
        /// 规格, 备注. Any change to the slot order in __BuildControl__control25 has to be made here
        /// too.
        /// </summary>
        public void @__DataBind__control25(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 25), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("规格").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(6, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("备注").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbPrice1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // Same price chain as the OrderList0 card: GetPrice, then FunClass.StrToFloat with 0f,
            // then two decimals through F2.
            target.Text = System.Convert.ToString(FunClass.StrToFloat(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString(), this.Eval("会员价格5").ToString(), this.Eval("会员价格6").ToString(), this.Eval("指定价").ToString()), 0f).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "</font>&nbsp;");
            @__ctrl.SetStaticString(1, @"</td>
                  </tr>
                  <tr>
                                        <td>
                              ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);
            return @__ctrl;
        }
        
        public void @__DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // The unit is HTML-encoded the same way as in the other product lists.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control28() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sub1";
            @__ctrl.CssClass = "sub";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control29() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextInput";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // Box text from GetCartSn for 数量 and 起订量, and a style colour from GetColor for 数量, as
            // in the other lists.
            target.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            target.Attributes["style"] = System.Convert.ToString(("font-family: 微软雅黑;font-size: 12px;height: 21px;color:" + this.GetColor(this.Eval("数量").ToString())), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "add1";
            @__ctrl.CssClass = "add";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttBuy1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/buy2.gif\" width=\"46\" height=\"19\" border=\"0\" align=\"absmiddle\" " +
                        "style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            @__ctrl.Click += new System.EventHandler(this.buttBuy1_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // CommandName carries the product ID and CssClass the item index, so a fifth card
            // carries "4".
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control24));
        }
        
        private void @__Render__control24(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the 411-byte slice at offset 47531, which ends inside an open tag just as the
            // OrderList0 slice does.
            this.WriteUTF8ResourceString(@__w, 47531, 411, true);
            // A missing 图片显示 entry converts to false and hides the pictures here too.
            if ((System.Convert.ToBoolean(this.Session["图片显示"]) == false)) {
                @__w.Write("style=\'DISPLAY:none\'");
            }
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[6].RenderControl(@__w);
            // Closes the card's cells and tables for OrderList1 items.
            @__w.Write("</td>\r\n                  </tr>\r\n                </table>\r\n                " +
                    "            </div></td>\r\n          </tr>\r\n        </table>\r\n                " +
                    "");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlOrderList1() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.OrderList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.ID = "OrderList1";
            @__ctrl.RepeatColumns = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.OrderList1_ItemDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                          "));
            System.Web.UI.WebControls.DataList @__ctrl1 = this.@__BuildControlOrderList1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.Attributes["style"] = "DISPLAY:none";
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control35() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "> \r\n                                        \r\n                " +
                    "            <td width=\"157\" height=\"135\"> \r\n                              <div" +
                    " align=\"center\"> <img src=\"../");
            @__ctrl.SetStaticString(1, "\" width=\"155\" height=\"140\" title=\"");
            @__ctrl.SetStaticString(2, "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(3, @"',830,500);""
       style=""cursor:pointer""  onload=""DrawImage(this)""></div></td>
                  </tr>
                  <tr> 
                                        
                                  <td height=""36"" valign=""top"" style=""PADDING-top:5px;""><span style=""cursor:pointer"" onClick=""OpenWin(' 商品详细介绍','PicShow.aspx?ID=");
            @__ctrl.SetStaticString(4, @"',830,500);"" onMouseOver=""this.style.color='#FF0000'"" onMouseOut=""this.style.color=''""> 
                                    ");
            @__ctrl.SetStaticString(5, "\r\n                                    </span></td>\r\n           " +
                    "       </tr>\r\n                          <tr>\r\n                            <td h" +
                    "eight=\"25\">");
            @__ctrl.SetStaticString(6, " ");
            @__ctrl.SetStaticString(7, @"</td>
                          </tr>
                          <tr> 
                  <tr> 
                                        <td height=""25""> <font color=""#E80000"" class=""F12""> 
                                          <img src=""Images/money.gif"" width=""13"" height=""15"" align=""absmiddle"">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same slot order as the other cards; the ID fills both PicShow.aspx links.
        /// </summary>
        public void @__DataBind__control35(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(3, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 25), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(5, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("规格").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(6, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("备注").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbPrice";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // Same price chain: GetPrice, FunClass.StrToFloat with 0f, then F2.
            target.Text = System.Convert.ToString(FunClass.StrToFloat(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString(), this.Eval("会员价格5").ToString(), this.Eval("会员价格6").ToString(), this.Eval("指定价").ToString()), 0f).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control37() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "</font>&nbsp;");
            @__ctrl.SetStaticString(1, @"</td>
                  </tr>
                  <tr>
                                        <td>
                              ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control37);
            return @__ctrl;
        }
        
        public void @__DataBind__control37(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control38() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sub";
            @__ctrl.CssClass = "sub";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control39() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextInput";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // Text comes from GetCartSn and the style colour from GetColor, as in the other two
            // lists.
            target.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            target.Attributes["style"] = System.Convert.ToString(("font-family: 微软雅黑;font-size: 12px;height: 21px;color:" + this.GetColor(this.Eval("数量").ToString())), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control40() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "add";
            @__ctrl.CssClass = "add";
            @__ctrl.OnClientClick = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control41() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttBuy";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/buy2.gif\" width=\"46\" height=\"19\" border=\"0\" align=\"absmiddle\" " +
                        "style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            @__ctrl.Click += new System.EventHandler(this.buttBuy_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // Product ID in CommandName and item index in CssClass, as on the other buy buttons.
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control34));
        }
        
        private void @__Render__control34(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The 410-byte slice at offset 47942 opens the card and ends inside the tag that the
            // optional style and child 0 complete.
            this.WriteUTF8ResourceString(@__w, 47942, 410, true);
            // Pictures stay visible only when 图片显示 converts to true.
            if ((System.Convert.ToBoolean(this.Session["图片显示"]) == false)) {
                @__w.Write("style=\'DISPLAY:none\'");
            }
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n                              ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" \r\n                               ");
            parameterContainer.Controls[6].RenderControl(@__w);
            // Closes the OrderList card's cells and tables.
            @__w.Write("\r\n                                        </td>\r\n                  </tr>\r\n     " +
                    "           </table>\r\n                            </div></td>\r\n          <" +
                    "/tr>\r\n        </table>\r\n                ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataList @__BuildControlOrderList() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.OrderList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            @__ctrl.ID = "OrderList";
            @__ctrl.RepeatColumns = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.OrderList_ItemDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                          "));
            System.Web.UI.WebControls.DataList @__ctrl2 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control45() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" style=\"cursor:p" +
                    "ointer\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.colo" +
                    "r=\'\'\"> \r\n                      ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td width=\"4" +
                    "3\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control45);
            return @__ctrl;
        }
        
        public void @__DataBind__control45(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Slot 0 is the full 商品名称 for the row title, and slot 1 is SubStr applied to it with 6
            // for the visible cell text. Both are HTML-encoded.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 6), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control46() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            @__ctrl.Attributes["onmouseover"] = "this.className=\'TextOver\'";
            @__ctrl.Attributes["onMouseOut"] = "this.className=\'TextOut\'";
            @__ctrl.Attributes["style"] = "font-family: 微软雅黑;font-size: 12px;height: 20px;text-align: center;margin-right:3px" +
                ";";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Besides the 数量 text, the box carries the 价格 value in ValidationGroup and 起订量 in
            // ToolTip, so whoever reads the box also gets the price and the minimum order. ToolTip
            // renders as the title attribute, so the minimum shows on hover.
            target.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            target.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            target.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control47() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttDel";
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/c7.gif\" width=\"12\" height=\"12\" align=\"absmiddle\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            @__ctrl.Click += new System.EventHandler(this.buttDel_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // CommandName holds the cart row ID, CommandArgument the 产品ID and CssClass the item
            // index. The handler can tell both the row and the product from the sender alone.
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  </tr>\r\n\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.CartList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44));
            @__ctrl.ID = "CartList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlibCartEdit() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibCartEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibCartEdit";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img \r\n                    src=\"Images/quxiao2.gif\" width=\"80\" height=\"20\" " +
                        "\r\n                    align=\"absmiddle\">"));
            @__ctrl.Click += new System.EventHandler(this.ibCartEdit_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbCartSn();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbCartMoney();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControlibCartEdit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control43));
        }
        
        /// <summary>
        /// Draws the 150-pixel cart box, taking its background images from the session Skin folder.
        /// It places the cart rows, the count, the total and the edit link, then closes with the
        /// c2.gif footer row.
        /// </summary>
        private void @__Render__control43(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" backgrou" +
                    "nd=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            @__w.Write(this.Session["Skin"]);
            // A 378-byte slice continues the header image tag and opens the table that holds the
            // cart rows.
            this.WriteUTF8ResourceString(@__w, 48352, 378, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </table></td>\r\n        </tr>\r\n        <tr> \r\n          <td>\r\n<div " +
                    "align=\"center\"><img src=\"Images/c6.gif\" width=\"130\" height=\"6\"></div></td>\r" +
                    "\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left:8px;\">共 \r\n    " +
                    "        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n              件商品<br>\r\n              合计金额：");
            parameterContainer.Controls[2].RenderControl(@__w);
            // A 400-byte slice at offset 48730 separates the total from the edit link.
            this.WriteUTF8ResourceString(@__w, 48730, 400, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n              </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td><im" +
                    "g src=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n      ")
                    ;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelCart = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control43));
            @__ctrl.ID = "UpdatePanelCart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private shop_end_ascx @__BuildControlEnd1() {
            shop_end_ascx @__ctrl;
            @__ctrl = new shop_end_ascx();
            this.End1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            shop_top_ascx @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl累计消费();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl预存款();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControl积分();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControl业务电话();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControl业务部门();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DataList @__ctrl8 = this.@__BuildControlDataList2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.DataList @__ctrl9 = this.@__BuildControlDataList1();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Added before the four UpdatePanels, because a ScriptManager must appear ahead of any
            // control that depends on it.
            System.Web.UI.ScriptManager @__ctrl10 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.UpdatePanel @__ctrl11 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.UpdatePanel @__ctrl12 = this.@__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.UpdatePanel @__ctrl13 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.UpdatePanel @__ctrl14 = this.@__BuildControlUpdatePanelCart();
            @__parser.AddParsedSubObject(@__ctrl14);
            shop_end_ascx @__ctrl15 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the whole body inside the form: the member panel, banner, news lists, ad row,
        /// hidden product sections and floating cart. Each child is pulled in by index.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div align=\"center\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 49130, 305, true);
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 49435, 495, false);
            // Company name, and below it the member name, level and handler, come straight from
            // session and are HTML-encoded. Convert.ToString turns a missing entry into an empty
            // string.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Session["公司"])));
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr" +
                    "> \r\n                    <td width=\"36%\" height=\"21\"> <div align=\"right\">会员名称：" +
                    "</div></td>\r\n                    <td width=\"64%\"> \r\n                        ");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Session["会员名"])));
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr" +
                    "> \r\n                    <td height=\"21\"> <div align=\"right\">会员等级：</div>" +
                    "</td>\r\n                    <td> \r\n                        ");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Session["会员等级"])));
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr" +
                    "> \r\n                    <td height=\"21\"> <div align=\"right\">累计消费：</div></" +
                    "td>\r\n                    <td> ");
            // Label children 1 to 5 fill the value cells. Child 5, 业务部门, sits in the row headed
            // 所属区域.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                      元 </td>\r\n                  </tr>\r\n                  <" +
                    "tr> \r\n                    <td height=\"21\"> <div align=\"right\">预存余额：</div></t" +
                    "d>\r\n                    <td> ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                      元 </td>\r\n                  </tr>\r\n                  <" +
                    "tr> \r\n                    <td height=\"21\"> <div align=\"right\">积分数量：</div></td" +
                    ">\r\n                    <td> ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" </td>\r\n                  </tr>\r\n                  <tr> \r\n                " +
                    "    <td height=\"21\"> <div align=\"right\">专属业务：</div></td>\r\n                " +
                    "    <td> \r\n                        ");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Session["经手人"])));
            @__w.Write("\r\n                    </td>\r\n                  </tr>\r\n                  <tr>" +
                    " \r\n                    <td width=\"36%\" height=\"21\"> <div align=\"right\">业务电话" +
                    "：</div></td>\r\n                    <td> ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" </td>\r\n                  </tr>\r\n                  <tr> \r\n                  " +
                    "  <td width=\"36%\" height=\"21\"> <div align=\"right\">所属区域：</div></td>\r\n   " +
                    "                 <td> ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" </td>\r\n                  </tr>\r\n                  <tr> \r\n                  " +
                    "  <td width=\"36%\" height=\"21\"> <div align=\"right\">每日签到：</div></td>\r\n   " +
                    "                 <td> ");
            // The sign-in link fills the 每日签到 row; the resource slice after it ends the member
            // panel.
            parameterContainer.Controls[6].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 49930, 412, true);
            // Builds two bar-separated lists for the banner script from 广告图片 rows with ID 1 to 5,
            // in ID order.
            string images="";
		 string links="";
		 System.Data.DataTable dt= RunDataTable("Select * From 广告图片 Where ID in (1,2,3,4,5) Order By ID");
		 foreach(System.Data.DataRow rows in dt.Rows)
		 {			
			// Rows with an empty picture are skipped in both lists, which keeps the nth link
			// paired with the nth picture. A DBNull picture also reads as empty through ToString.
			if(rows["图片"].ToString()!="")
			{
				// Each picture gets the ../UploadFiles/ prefix and a trailing bar. Pictures a.jpg
				// and b.jpg give ../UploadFiles/a.jpg|../UploadFiles/b.jpg|.
				images+="../UploadFiles/"+rows["图片"].ToString()+"|";
				// The link is added even when it is empty, so two kept rows without links still
				// give "||" and the positions stay aligned with the pictures.
				links+=rows["链接"].ToString()+"|";  
			}
		 }
		 // Every kept row adds at least the 15-character prefix and a bar, so the length test
		 // passes exactly when one or more rows were kept. Links always has a trailing bar to drop
		 // then, because it gained one with every picture.
		 if(images.Length>8)
		 {
			// The trailing bar comes off both lists, so the example above ends as
			// ../UploadFiles/a.jpg|../UploadFiles/b.jpg. With no rows kept, both strings stay
			// empty.
			images=images.Remove(images.Length-1);
			links=links.Remove(links.Length-1);  
		 }
            // The lists go into single-quoted JavaScript string literals after setting the banner
            // size to 545 by 248. The rest of that script comes from the resource slice written
            // next.
            @__w.Write("\r\n<script language=\"JavaScript\" >\r\n\tvar swf_width=545;\r\n\tvar swf_height=248;" +
                    "  \r\n\tvar files=\'");
            @__w.Write(images);
            @__w.Write("\'\r\n\tvar links=\'");
            @__w.Write(links);
            this.WriteUTF8ResourceString(@__w, 50342, 1820, false);
            // News list DataList2, placed by the 1820-byte slice just before it.
            parameterContainer.Controls[7].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 52162, 984, false);
            // News list DataList1, placed by the 984-byte slice just before it.
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write(" </td>\r\n                      </tr>\r\n                    </table>\r\n            " +
                        "      \r\n                </td>\r\n              </tr>\r\n            </ta" +
                    "ble>\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n\t");

				// The fixed banner row reads Rows[0] to Rows[3] directly, so missing rows are made up
				// with blank ones: a slot without its row gets an empty link and picture instead of
				// an index error partway through the page.
				System.Data.DataTable dt1= RunDataTable("Select * From 广告图片 Where 排序 in (10,11,12,13) Order By ID");
				while (dt1.Rows.Count < 4) dt1.Rows.Add(dt1.NewRow());
			
            // Four fixed ad cells with 240 by 225 images, each linking to its row's 链接 in a new
            // window. Rows are ordered by ID, not by 排序, so among records with 排序 10 to 13 the one
            // with the lowest ID takes the first cell. A padded blank row gives an empty href and
            // an image src that ends at UploadFiles/.
            @__w.Write("\r\n\t<table width=\"980\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"" +
                    "margin-top:8px;\" >\r\n      <tr>\r\n        <td width=\"25%\"><a href=\"");
            @__w.Write(dt1.Rows[0]["链接"].ToString());
            @__w.Write("\" target=\"_blank\"><img src=\"../UploadFiles/");
            @__w.Write(dt1.Rows[0]["图片"].ToString());
            @__w.Write("\" width=\"240\" height=\"225\" border=\"0\" ></a></td>\r\n        <td width=\"25%" +
                    "\"><a href=\"");
            @__w.Write(dt1.Rows[1]["链接"].ToString());
            @__w.Write("\" target=\"_blank\"><img src=\"../UploadFiles/");
            @__w.Write(dt1.Rows[1]["图片"].ToString());
            @__w.Write("\" width=\"240\" height=\"225\" border=\"0\" ></a></td>\r\n        <td width=\"25%" +
                    "\" > \r\n          <div align=\"center\"><a href=\"");
            @__w.Write(dt1.Rows[2]["链接"].ToString());
            @__w.Write("\" target=\"_blank\"><img src=\"../UploadFiles/");
            @__w.Write(dt1.Rows[2]["图片"].ToString());
            @__w.Write("\" width=\"240\" height=\"225\" border=\"0\" ></a></div></td>\r\n        <td wid" +
                    "th=\"25%\" >\r\n          <div align=\"right\"><a href=\"");
            @__w.Write(dt1.Rows[3]["链接"].ToString());
            @__w.Write("\" target=\"_blank\"><img src=\"../UploadFiles/");
            @__w.Write(dt1.Rows[3]["图片"].ToString());
            // The div opened here with DISPLAY:none wraps the ScriptManager and all three product
            // sections, up to the </div> just before lovexin1. Those sections are in the markup
            // but not shown.
            @__w.Write("\" width=\"240\" height=\"225\" border=\"0\" ></a></div></td>\r\n      </tr>\r\n " +
                    "   </table>\r\n    <br>\r\n    <div style=\"DISPLAY:none\">\r\n    ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n    <table width=\"980\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" backgro" +
                    "und=\"Images/03.jpg\" style=\"margin-top:5px;\" >\r\n      <tr> \r\n        <td widt" +
                    "h=\"139\" background=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/02.jpg\" class=\"F14\" style=\" PADDING-top:2px;\">&nbsp;<font color=\"#FFFFFF" +
                    "\">&nbsp;<strong>爆款热销</strong></font></td>\r\n        <td width=\"831\" style="+
                    "\" PADDING-top:2px;\"> <div align=\"right\"><a href=\"");
            // Links to Product.aspx when the session value 排列方式 is the string 0, and to
            // Product2.aspx for any other value. The entry has to exist, since ToString is called
            // on it.
            @__w.Write(this.Session["排列方式"].ToString()=="0"?"Product.aspx":"Product2.aspx");
            this.WriteUTF8ResourceString(@__w, 53146, 398, false);
            // First product section: UpdatePanel2 with OrderList0.
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write(" </div></td>\r\n      </tr> \r\n    </table>\r\n    <table width=\"980\" border=\"0\" c" +
                    "ellpadding=\"0\" cellspacing=\"0\" background=\"Images/03.jpg\" style=\"margin-top:5px;\"" +
                    " >\r\n      <tr> \r\n        <td width=\"139\" background=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/02.jpg\" class=\"F14\" style=\" PADDING-top:2px;\">&nbsp;<font color=\"#FFFFFF" +
                    "\">&nbsp;<strong>新品上架</strong></font></td>\r\n        <td width=\"831\" style=" +
                    "\" PADDING-top:2px;\"> <div align=\"right\"><a href=\"");
            // Same Product.aspx or Product2.aspx choice as for the 爆款热销 heading.
            @__w.Write(this.Session["排列方式"].ToString()=="0"?"Product.aspx":"Product2.aspx");
            this.WriteUTF8ResourceString(@__w, 53544, 398, false);
            // Second product section: UpdatePanel3 with OrderList1.
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write(" </div></td>\r\n      </tr>\r\n    </table>\r\n<table width=\"980\" border=\"0\" cell" +
                    "padding=\"0\" cellspacing=\"0\" background=\"Images/03.jpg\" style=\"margin-top:5px;\" >" +
                    "\r\n      <tr> \r\n        <td width=\"139\" background=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/02.jpg\" class=\"F14\" style=\" PADDING-top:2px;\">&nbsp;<font color=\"#FFFFFF" +
                    "\">&nbsp;<strong>促销商品</strong>\r\n            </font></td>\r\n        <td wid" +
                    "th=\"831\" style=\" PADDING-top:2px;\">\r\n<div align=\"right\"><a href=\"");
            // Same link choice again, for the 促销商品 heading.
            @__w.Write(this.Session["排列方式"].ToString()=="0"?"Product.aspx":"Product2.aspx");
            this.WriteUTF8ResourceString(@__w, 53942, 410, false);
            // Third product section: UpdatePanel1 with ibUpdata and OrderList.
            parameterContainer.Controls[12].RenderControl(@__w);
            // lovexin1 is absolutely positioned at top 165px with both left and right given. The
            // closing script in __Render__control1 finds it by this ID to hide it.
            @__w.Write(" </div></td>\r\n      </tr>\r\n    </table>\r\n\t</div>\r\n\t\r\n\t\r\n\t<DIV id=lovexin1" +
                    " style=\'right:20px; POSITION:absolute; TOP:165px; left: 1172px; width: 145px; heig" +
                    "ht: 111px;\'> \r\n    ");
            // The cart panel goes inside lovexin1, so hiding that div hides the whole cart.
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n</div>\r\n    ");
            // The End user control closes the body, after the floating cart.
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write(" </div>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(shop_default_aspx @__ctrl) {
            // With event validation off, posted event arguments are not checked against the values
            // the page rendered. View state is never encrypted, whatever the controls request.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs here, before any control is created.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the html element around the head (child 0) and the form (child 1). It then adds
        /// script that depends on the browser and on the length of the notice text.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 54352, 913, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 55265, 764, true);

             // IndexOf returns -1 when windows is absent and 0 when the lower-cased agent starts
             // with it, and both pass the <= 0 test, so the hiding line is written. An agent
             // string with Windows past position 0 keeps the cart visible.
             if(Request.ServerVariables["HTTP_USER_AGENT"].ToLower().IndexOf("windows")<=0)
             {
             
            // Hides the floating cart div written by __Renderform1. That div is already earlier in
            // the output when this script runs.
            @__w.Write("\r\n    document.getElementById(\"lovexin1\").style.display = \"none\";\r\n");

              }

              // A session value 网站公告 longer than 16 characters opens the notice dialog; a
              // 10-character entry writes no dialog script. The entry has to be present, since
              // ToString is called on it.
              if(Session["网站公告"].ToString().Length>16)
              {
            
            // Creates a Dialog that shows WzGg.aspx at 760 by 450, with no close button and
            // AutoClose set to 16.
            @__w.Write("\r\nvar diag = new Dialog();\r\ndiag.AutoClose = 16;\r\ndiag.ShowCloseButton = false;" +
                    "\r\ndiag.URL = \"WzGg.aspx\";\r\ndiag.Width = 760;\r\ndiag.Height = 450;\r\ndiag.show()" +
                    ";\r\n");

              }
            // Closes the script element left open by the preceding resource slice, so both
            // optional blocks above land inside it.
            @__w.Write("\r\n\r\n\r\n</SCRIPT>\r\n");

		 
    }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(shop_default_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(shop_default_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -764082108;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
