/*
 * Builds and renders a product listing page with filters, a cart summary and a paged product grid.
 * The constructor fills a shared string resource and dependency list once, and FrameworkInitialize
 * then builds the control tree through the head and form builder methods. Render delegates write
 * static markup and render child controls by their position in Controls, so each builder's order
 * of AddParsedSubObject calls is what its render delegate relies on. Inside the form, a category
 * menu is written directly from an XML file, followed by a news list, a brand list, price and type
 * filter buttons, and an UpdatePanel holding cart totals and a four-column product grid. Repeated
 * rows are filled by data-binding handlers that read fields with Eval and call inherited helper
 * methods, and clicks and paging go to inherited handlers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
namespace ASP
{
    /// <summary>
    /// Page handler for ~/Mall/Product2.aspx; it inherits from Mall_Product2 the control fields
    /// such as Top1, ddlNews and OrderList and the click and paging handlers, and here only
    /// creates, wires and renders the controls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_product2_aspx : global::Mall_Product2, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set once the first constructor call has stored the resource and dependencies, so later
        /// instances skip that work; being static, it is shared by every request in the application
        /// domain.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// String resource read once and given to each instance in FrameworkInitialize; the offset
        /// and length pairs passed to WriteUTF8ResourceString and CreateResourceBasedLiteralControl
        /// select blocks of markup from it.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped form of the six dependency paths, built once and attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Sets the virtual path, fills the two static fields on first use and sets the script
        /// timeout; it runs before FrameworkInitialize, which reads both static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_product2_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/Product2.aspx";
            // Only the first instance in the application domain reads the resource and builds the
            // list; later instances reuse the static values.
            if ((global::ASP.mall_product2_aspx.@__initialized == false))
            {
                global::ASP.mall_product2_aspx.@__stringResource = this.ReadStringResource();
                // The array holds the page, its code file and both user controls with their code
                // files; its size of six must match the number of entries filled below.
                dependencies = new string[6];
                dependencies[0] = "~/Mall/Product2.aspx";
                dependencies[1] = "~/Mall/Product2.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                global::ASP.mall_product2_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_product2_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and applies to the current request, so every
            // instance sets it again.
            this.Server.ScriptTimeout = 30000000;
        }
        /// <summary>
        /// Creates the head's title element and gives it a render delegate, so its text is the
        /// session value read at render time rather than fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // The session entry 网站名称 becomes the title text; when it is absent the writer receives
            // null and writes nothing, leaving an empty title.
            @__w.Write(Session["网站名称"]);
        }
        /// <summary>
        /// Creates the menu.css stylesheet link; rel and type are set through IAttributeAccessor
        /// because HtmlLink exposes only Href as a property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "Images/Menu/menu.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", ("stylesheet"));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", ("text/css"));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the head with the title as child 0 and the menu stylesheet link as child 1;
        /// __Render__control2 renders them by exactly these indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        /// <summary>
        /// Renders the head's two children by index and writes the skin stylesheet between them and
        /// the script tags after them.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<link href=\"");
            // Session Skin is a folder prefix: with Skin set to Skins/Blue, the link points at
            // Skins/Blue/style.css, placed after the title and before menu.css.
            @__w.Write(Session["Skin"]);
            @__w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Three script tags follow: a helper script, then jQuery, then its lazyload plugin;
            // jQuery is loaded before the plugin that extends it.
            @__w.Write("\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></s" +
                    "cript>\r\n<script type=\"text/javascript\" src=\"Images/lazyload/jquery.js\"></scr" +
                    "ipt>\r\n<script type=\"text/javascript\" src=\"Images/lazyload/jquery.lazyload.js\">" +
                    "</script> \r\n");
        }
        /// <summary>
        /// Creates the Top user control, stores it in the inherited Top1 field and initializes it
        /// against this page before setting its ID; the form adds it as child 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mall_top_ascx @__BuildControlTop1()
        {
            global::ASP.mall_top_ascx @__ctrl;
            @__ctrl = new global::ASP.mall_top_ascx();
            this.Top1 = @__ctrl;
            ((global::ASP.mall_top_ascx)(@__ctrl)).InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        /// <summary>
        /// Item content for ddlNews as one literal with 4 static and 3 bound strings, which render
        /// alternately: static 0, bound 0, static 1, bound 1, static 2, bound 2, static 3. The
        /// result is an icon and a link to ShopNews.aspx?ID=&lt;ID&gt; whose title holds the full
        /// headline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " <img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                    <a href=\'S" +
                    "hopNews.aspx?ID=");
            @__ctrl.SetStaticString(1, "\' title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                    ");
            @__ctrl.SetStaticString(3, "\r\n                    </a> ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the three bound strings of one news row from the data item that the DataList is
        /// binding, which is the item Eval reads from.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("标题"), System.Globalization.CultureInfo.CurrentCulture));
            // The visible text is SubStr of the 标题 field with 15, while bound string 1 keeps the
            // full value for the tooltip.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(SubStr(Eval("标题").ToString(), 15), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Builds one ddlNews item, which holds the single news literal as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        /// <summary>
        /// Item style for ddlNews: each row is 20px tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("20px", global::System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Creates the news DataList as one column at full width; each bound row is built by
        /// __BuildControl__control5 through the ItemTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlddlNews()
        {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.ddlNews = @__ctrl;
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "ddlNews";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture);
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).RepeatColumns = 1;
            this.@__BuildControl__control7(((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ItemStyle);
            return @__ctrl;
        }
        /// <summary>
        /// Label lbDir uses the 宋体 font at 13px; no text is set here, so it renders empty unless
        /// its text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbDir()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDir = @__ctrl;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbDir";
            @__ctrl.Font.Names = new string[] {
                    ("宋体")};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("13px", global::System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }
        /// <summary>
        /// lbCommCount starts as a bold 0 and is rendered next to the 相关商品 heading in
        /// __Renderform1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCommCount()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCommCount = @__ctrl;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbCommCount";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        /// <summary>
        /// Middle part of a brand link's query string, &amp;amp;Pp=&lt;brand&gt;&amp;amp;Sz=, with
        /// the brand as its only bound value; __Render__control8 writes the Code value before it
        /// and the Sz value after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "&amp;Pp=");
            @__ctrl.SetStaticString(1, "&amp;Sz=");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }

        public void @__DataBind__control9(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Closing part of a brand link: the strings alternate to give ' style='&lt;style&gt;'
        /// title='&lt;brand&gt;'&gt;&lt;short brand&gt;&lt;/a&gt; followed by three non-breaking
        /// spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\' \r\n                                          style=\'");
            @__ctrl.SetStaticString(1, "\' \r\n                                          title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                                ");
            @__ctrl.SetStaticString(3, "</a>&nbsp;&nbsp;&nbsp;\r\n                                  ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the style, the title and the link text for one brand row.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // A row is highlighted only when its brand equals the Pp query value exactly. With
            // Pp=Foo, the Foo row gets a Session SkinColor background, padding and white text, and
            // every other row gets an empty style. A missing Pp is null and matches no row.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((((Eval("品牌").ToString() == Request.QueryString["Pp"])) ? ("background-color: " + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;") : ""), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture));
            // The link text is SubStr of the brand with 8; the title attribute keeps the full
            // name.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(SubStr(Eval("品牌").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Builds one dListPp item: child 0 is the query literal and child 1 the closing literal,
        /// the order __Render__control8 indexes by.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }
        /// <summary>
        /// Writes one brand link by placing query values around the two literals. With Code=A1,
        /// Sz=2 and brand Foo, the href becomes ?Code=A1&amp;amp;Pp=Foo&amp;amp;Sz=2, so the link
        /// keeps the current Code and Sz and changes only Pp.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n                                      <a href='?Code=");
            // UrlEncode turns spaces, ampersands and quotes in the value into escapes within the
            // single-quoted href; for a missing value it returns null and nothing is written.
            @__w.Write(HttpUtility.UrlEncode(Request.QueryString["Code"]));
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write(HttpUtility.UrlEncode(Request.QueryString["Sz"]));
            parameterContainer.Controls[1].RenderControl(@__w);
        }
        /// <summary>
        /// Item style for dListPp: each row is 18px tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("18px", global::System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Creates the brand DataList, laid out ten items per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldListPp()
        {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.dListPp = @__ctrl;
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "dListPp";
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).RepeatColumns = 10;
            this.@__BuildControl__control11(((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ItemStyle);
            return @__ctrl;
        }
        /// <summary>
        /// First of eight price-range LinkButtons, labelled 所有; all eight, lbPrice1 to lbPrice8,
        /// attach lbPrice1_Click, so the sender is what tells the handler which range was clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice1()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice1 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("所有"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Range 30元以下, also wired to lbPrice1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice2()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice2 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice2";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("30元以下"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Range 30-50元, also wired to lbPrice1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice3()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice3 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice3";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("30-50元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice4()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice4 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice4";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("50-100元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Range 100-200元, also wired to lbPrice1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice5()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice5 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice5";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("100-200元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice6()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice6 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice6";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("200-300元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice7()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice7 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice7";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("300-500元"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Last range, 500元以上, also wired to lbPrice1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice8()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbPrice8 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice8";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("500元以上"));
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            return @__ctrl;
        }
        /// <summary>
        /// First of four type filters, labelled 所有商品, 推荐商品, 促销商品 and 新品上架; all four attach
        /// lbType1_Click, so the clicked button arrives only as the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType1()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbType1 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("所有商品"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType2()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbType2 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType2";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("推荐商品"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType3()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbType3 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType3";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("促销商品"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType4()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbType4 = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbType4";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新品上架"));
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Plain link to GuanZhu.aspx labelled 我的收藏夹; it has no server click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1()
        {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "HyperLink1";
            @__ctrl.NavigateUrl = "GuanZhu.aspx";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("我的收藏夹"));
            return @__ctrl;
        }
        /// <summary>
        /// ScriptManager needed by UpdatePanel1; the form adds it before the panel, at index 18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        /// <summary>
        /// Hidden LinkButton (DISPLAY:none) in UpdatePanel1's content, wired to ibUpdata_Click; as
        /// a child of the panel, its postback by default refreshes only the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibUpdata";
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CssClass = "ButtLink";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", ("DISPLAY:none"));
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Cart item count in bold red (232,0,0), starting at 0; the literal after it reads
        /// 件商品，合计金额.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbSnCount()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSnCount = @__ctrl;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbSnCount";
            @__ctrl.Text = "0";
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        /// <summary>
        /// Cart total amount in the same bold red, starting at 0.00 and followed by 元.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbMoneyOK()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMoneyOK = @__ctrl;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbMoneyOK";
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            return @__ctrl;
        }
        /// <summary>
        /// Bold red label lbErr with no initial text, placed after the total in the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbErr()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbErr = @__ctrl;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbErr";
            @__ctrl.Font.Bold = true;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        /// <summary>
        /// Message 暂未有商品！ in red; it starts hidden, so nothing shows for an empty list unless
        /// Visible is set true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbError()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbError";
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有商品！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        /// <summary>
        /// Main block of a product cell, with 6 static and 5 bound strings. The leading "&gt; "
        /// closes the tag left open by __Render__control13, then come an image link and a name
        /// link, both to ProductShow.aspx?ID=&lt;ID&gt; in a new window, and finally the money icon
        /// before the price.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "> \r\n                                  <td width=\"190\" height=\"165\"> <div align=\"cente" +
                    "r\"><a href=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\" target=\"_blank\"><img src=\"../");
            @__ctrl.SetStaticString(2, "\" width=\"190\" height=\"165\" border=\"0\"\r\n       style=\"cursor:pointer\" title=\"");
            @__ctrl.SetStaticString(3, "\"  onload=\"DrawImage(this)\"></a></div></td>\r\n                                </" +
                    "tr>\r\n                                <tr> \r\n                                  <td h" +
                    "eight=\"36\" valign=\"top\" style=\"PADDING-top:5px;\"><a href=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(4, "\" target=\"_blank\"> \r\n                                    ");
            @__ctrl.SetStaticString(5, "\r\n                                    </a></td>\r\n                                </tr>\r\n                                <tr> \r\n                                  <td height=\"25\"> <img src=\"Images/money.gif\" width=\"13\" height=\"15\" align=\"absmiddle\"> \r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        /// <summary>
        /// Fills the ID, the thumbnail path, the full name, the ID again and the shortened name for
        /// one product.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            // The thumbnail path is written after ../, so it is resolved against the parent of
            // this page's folder: images/a.jpg becomes ../images/a.jpg.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(Eval("商品名称").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            // The link text is SubStr of the name with 25, while the image title keeps the full
            // name.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString( SubStr( Eval("商品名称").ToString(), 25 ), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Price label lbPrice with class FMoney; every row gets the same ID, which is allowed
        /// because each DataListItem is its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control15()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbPrice";
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).CssClass = "FMoney";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        public void @__DataBinding__control15(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Passes the sale price, six member prices and a specified price to GetPrice, converts
            // the returned string with FunClass.StrToFloat and 0.0F, and formats the result with
            // two decimals in the current culture: 12.5 becomes 12.50. Each field goes through
            // Eval, so every one of these columns must be present in the data item.
            @__ctrl.Text = System.Convert.ToString( FunClass.StrToFloat( GetPrice(Eval("销售价格").ToString(),Eval("会员价格1").ToString(),Eval("会员价格2").ToString(),Eval("会员价格3").ToString(),Eval("会员价格4").ToString(),Eval("会员价格5").ToString(),Eval("会员价格6").ToString(),Eval("指定价").ToString()), 0.0F ).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Writes 元/ and the unit after the price, then the 订购数 heading before the quantity box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                                    元/");
            @__ctrl.SetStaticString(1, "\r\n                                  </td>\r\n                                </tr>\r\n     " +
                    "                           <tr> \r\n                                  <td><span c" +
                    "lass=\"F14\">订购数</span>：\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }

        public void @__DataBind__control16(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Quantity box tbSn, 38px wide. The mouse handlers switch between the TextOut and TextOver
        /// classes, and onKeyUp removes every character other than digits and dots as the user
        /// types, so 1a2.5 becomes 12.5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control17()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("38px", global::System.Globalization.CultureInfo.InvariantCulture);
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", ("this.className=\'TextOver\'"));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", ("this.className=\'TextOut\'"));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", ("value=value.replace(/[^\\d.]/g,\'\')"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }

        public void @__DataBinding__control17(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // The initial text is GetCartSn of the row's 数量 and 起订量 fields; the style attribute is
            // rebuilt at each binding, with its text color from GetColor of the same 数量 value.
            @__ctrl.Text = System.Convert.ToString(GetCartSn(Eval("数量").ToString(),Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", System.Convert.ToString("font-family: 微软雅黑;font-size: 12px;height: 19px;text-align: left;PADDING-" +
                        "left:3px;color:" + GetColor(Eval("数量").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Buy button buttBuy showing buy2.gif, wired to buttBuy_Click; its data-binding handler
        /// stores row data on the button itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control18()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "buttBuy";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/buy2.gif\" width=\"46\" height=\"19\" border=\"0\" align=\"absmiddl" +
                        "e\" style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            @__ctrl.Click += new System.EventHandler(this.buttBuy_Click);
            return @__ctrl;
        }

        public void @__DataBinding__control18(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // CommandName carries the product ID and CssClass the item's zero-based ItemIndex, so
            // a click passes both through the sender; CssClass therefore holds a number such as 3
            // for the fourth cell, not a style class.
            @__ctrl.CommandName = System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds one product cell: children 0 to 4 are the main literal, the price label, the unit
        /// literal, the quantity box and the buy button, the order __Render__control13 renders them
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control13));
        }
        /// <summary>
        /// Writes a cell's opening markup from the string resource and an optional hiding
        /// attribute, then the five children, then fixed markup closing the cell's tables.
        /// </summary>
        private void @__Render__control13(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            this.WriteUTF8ResourceString(@__w, 15911, 382, true);
            // Convert.ToBoolean returns false for a missing session entry, so the image part is
            // hidden unless 图片显示 is true; the attribute lands inside the tag the resource markup
            // leaves open, which child 0 then closes with its leading ">".
            if ((System.Convert.ToBoolean(Session["图片显示"]) == false))
            {
                @__w.Write("style=\'DISPLAY:none\'");
            }
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write(" \r\n                                    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n                                  </td>\r\n                                </" +
                    "tr>\r\n                              </table>\r\n                            </div>" +
                    "</td>\r\n          </tr>\r\n        </table>\r\n                ");
        }
        /// <summary>
        /// Item style for OrderList: cells are centered horizontally and aligned to the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        /// <summary>
        /// Product grid with four columns filled left to right; bound to 15 items, it shows rows of
        /// 4, 4, 4 and 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlOrderList()
        {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.OrderList = @__ctrl;
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "OrderList";
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).RepeatColumns = 4;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture);
            ((global::System.Web.UI.WebControls.DataList)(@__ctrl)).RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control19(((global::System.Web.UI.WebControls.DataList)(@__ctrl)).ItemStyle);
            return @__ctrl;
        }
        /// <summary>
        /// Content of UpdatePanel1: the hidden refresh button, the count and amount labels with
        /// their text, the two error labels and the product grid, with resource markup between
        /// them; all of it is re-rendered when the panel updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The markup between ibUpdata and lbSnCount comes from the string resource, while the
            // short text pieces in this panel are inline literals.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16293, 496, false));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbSnCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp;件商品，合计金额： \r\n                      "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbMoneyOK();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      元&nbsp;&nbsp;\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbErr();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16789, 517, false));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  "));
            global::System.Web.UI.WebControls.DataList @__ctrl6 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div></td>\r\n            </tr>\r\n          </table>\r\n  " +
                        "        "));
        }
        /// <summary>
        /// UpdatePanel1 builds its content through __BuildControl__control12 when its
        /// ContentTemplate is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        /// <summary>
        /// Pager from Wuqi.Webdiyer: 15 items per page, starting at page 1, with the labels 首页, 尾页,
        /// 上一页 and 下一页, the current page button placed at the end with class cpb, and PageChanged
        /// going to AspNetPager_PageChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager()
        {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "AspNetPager";
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CurrentPageButtonPosition = Wuqi.Webdiyer.PagingButtonPosition.End;
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CurrentPageIndex = 1;
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).FirstPageText = "首页";
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).LastPageText = "尾页";
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).NextPageText = "下一页";
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).PageSize = 15;
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).PrevPageText = "上一页";
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture);
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CssClass = "paginator";
            ((Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CurrentPageButtonClass = "cpb";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager_PageChanged);
            return @__ctrl;
        }
        /// <summary>
        /// Footer user control, initialized against this page; it is the form's last child, at
        /// index 21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mall_end_ascx @__BuildControlEnd1()
        {
            global::ASP.mall_end_ascx @__ctrl;
            @__ctrl = new global::ASP.mall_end_ascx();
            this.End1 = @__ctrl;
            ((global::ASP.mall_end_ascx)(@__ctrl)).InitializeAsUserControl(((global::System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        /// <summary>
        /// Builds form1 and adds its 22 children in a fixed order: Top1 0, ddlNews 1, lbDir 2,
        /// lbCommCount 3, dListPp 4, lbPrice1-8 at 5-12, lbType1-4 at 13-16, HyperLink1 17,
        /// ScriptManager1 18, UpdatePanel1 19, AspNetPager 20, End1 21. __Renderform1 uses these
        /// numbers, so inserting or moving a child shifts every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::ASP.mall_top_ascx @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.DataList @__ctrl2 = this.@__BuildControlddlNews();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbDir();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbCommCount();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.DataList @__ctrl5 = this.@__BuildControldListPp();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControllbPrice1();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControllbPrice2();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControllbPrice3();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.LinkButton @__ctrl9 = this.@__BuildControllbPrice4();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.LinkButton @__ctrl10 = this.@__BuildControllbPrice5();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.LinkButton @__ctrl11 = this.@__BuildControllbPrice6();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControllbPrice7();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.LinkButton @__ctrl13 = this.@__BuildControllbPrice8();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.LinkButton @__ctrl14 = this.@__BuildControllbType1();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.LinkButton @__ctrl15 = this.@__BuildControllbType2();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.LinkButton @__ctrl16 = this.@__BuildControllbType3();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.LinkButton @__ctrl17 = this.@__BuildControllbType4();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.HyperLink @__ctrl18 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.ScriptManager @__ctrl19 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.UpdatePanel @__ctrl20 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl20);
            Wuqi.Webdiyer.AspNetPager @__ctrl21 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::ASP.mall_end_ascx @__ctrl22 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        /// <summary>
        /// Renders the form body: the header control, a category menu read from an XML file, then
        /// the remaining children by index between blocks of static markup from the string
        /// resource.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n<div align=\"center\">\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 17306, 323, false);
            // The menu file is read from disk on every render; with the application at C:\site\,
            // the path is C:\site\UploadFiles\ProdTree.xml.
            string path = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
            XmlDocument xml = new XmlDocument();
            // With no resolver set, Load does not fetch external DTDs or entities that the file
            // refers to.
            xml.XmlResolver = null;
            // A missing or malformed file makes Load throw, which stops the render.
            xml.Load(path);
            // The menu must sit under a Hardware element; if there is none, SelectSingleNode
            // returns null and the next line throws.
            XmlNode root = xml.SelectSingleNode("Hardware");
            XmlNodeList rootlist = root.ChildNodes;
            // The menu has three levels: children of Hardware are top categories, their children
            // are subcategories, and theirs are leaf links. Each node is cast to XmlElement, so at
            // these levels a comment or text node would fail the cast.
            foreach (XmlNode rootNode in rootlist)
            {
                XmlElement root_element = (XmlElement)rootNode;
                @__w.Write("\r\n              <div class=\"h2_cat\" onMouseOver=\"this.className=\'h2_cat active" +
                        "_cat\'\" onMouseOut=\"this.className=\'h2_cat\'\"> \r\n                <h3> <a href=\"?" +
                        "Code=");
                // Value becomes the link's Code query value and Text its label; both are written
                // exactly as stored in the file.
                @__w.Write(root_element.GetAttribute("Value"));
                @__w.Write("\"> \r\n                  ");
                @__w.Write( root_element.GetAttribute("Text"));
                @__w.Write("\r\n                  </a></h3>\r\n                ");
                // A category gets the dropdown panel only when it has child nodes; a category
                // without any shows just its heading link.
                if (root_element.ChildNodes.Count > 0)
                {
                    @__w.Write("\r\n                <div class=\"h3_cat\"> \r\n                  <div class=\"shadow" +
                            "\"> \r\n                    <div class=\"shadow_border\"> \r\n                   " +
                            "   <table width=\"599\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" margin:5px;" +
                            ">\r\n                        ");
                    XmlNodeList sonlist = root_element.ChildNodes;
                    // Each subcategory is one table row, with its own link on the left and its
                    // leaf links on the right; two subcategories with three leaves each give two
                    // rows of three links.
                    foreach (XmlNode sonNode in sonlist)
                    {
                        XmlElement son_element = (XmlElement)sonNode;
                        @__w.Write("\r\n                        <tr> \r\n                          <td width=\"85\" h" +
                                "eight=\"30\" class=\"L-Dn\" >&nbsp;&nbsp;<img src=\"Images/iecool_arrow_017.gif\" w" +
                                "idth=\"6\" height=\"5\" align=\"absmiddle\"> \r\n                            <a href=" +
                                "\"?Code=");
                        @__w.Write(son_element.GetAttribute("Value"));
                        @__w.Write("\"><strong> \r\n                            <font color=\"#E4393C\"> \r\n               " +
                                "             ");
                        @__w.Write(son_element.GetAttribute("Text"));
                        @__w.Write("\r\n                            </font> </strong></a></td>\r\n                 " +
                                "         <td width=\"506\" class=\"L-Dn\" style=\"PADDING-Right:12px;\"> \r\n         " +
                                "                   ");
                        XmlNodeList gsonlist = son_element.ChildNodes;
                        foreach (XmlNode gsonNode in gsonlist)
                        {
                            XmlElement gson_element = (XmlElement)gsonNode;
                            // Every leaf link is preceded by a | separator, including the first
                            // one in a row.
                            @__w.Write("\r\n                            |&nbsp <a href=\"?Code=");
                            @__w.Write(gson_element.GetAttribute("Value"));
                            @__w.Write("\"><font color=\"#333333\"> \r\n                            ");
                            @__w.Write( gson_element.GetAttribute("Text"));
                            @__w.Write("\r\n                            </font></a> \r\n                            ");
                        }
                        @__w.Write("\r\n                            &nbsp </td>\r\n                        </tr>\r\n      " +
                                "                  ");
                    }
                    @__w.Write("\r\n                      </table>\r\n                    </div>\r\n             " +
                            "     </div>\r\n                </div>\r\n                ");
                }
                @__w.Write("\r\n              </div> \r\n     ");
            }
            // Static markup after the menu, then the news list at index 1.
            this.WriteUTF8ResourceString(@__w, 17629, 775, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 18404, 536, false);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(" \r\n                    </td>\r\n                    <td width=\"14%\"><div" +
                    " align=\"center\">相关商品 \r\n                        ");
            // lbCommCount renders right after the 相关商品 text, inside the same cell.
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 18940, 776, false);
            // dListPp at index 4, then the price buttons at 5 to 12, each placed between anchors
            // whose href is #.
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 19716, 333, false);
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      </a><a " +
                    "href=\"#\">\r\n                        ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        </a>&nbsp;<a href=\"#\">\r\n                        ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </a>&nbsp;<a href=\"#\">\r\n                        ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                        </a>&nbsp;<a href=\"#\">\r\n                        ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                        </a>&nbsp;<a href=\"#\">");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                        </a>&nbsp;<a href=\"#\">");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                        </a>&nbsp;<a href=\"#\">");
            parameterContainer.Controls[12].RenderControl(@__w);
            // The type filter buttons at 13 to 16 follow, then the favourites link at 17.
            this.WriteUTF8ResourceString(@__w, 20049, 266, false);
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                      </a> &nbsp;");
            parameterContainer.Controls[17].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 20315, 460, false);
            // The skin folder is written again here, inside the static markup around it.
            @__w.Write(Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 20775, 281, false);
            // ScriptManager1 renders before UpdatePanel1, followed by the pager in a centered
            // table and finally the footer.
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write(" \r\n          ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write(" \r\n          <table width=\"100%\" height=\"41\" border=\"0\" cellpadding=\"0\" c" +
                    "ellspacing=\"0\">\r\n            <tr> \r\n              <td><div align=\"center\"> " +
                    "\r\n                    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write(" \r\n                </div></td>\r\n            </tr>\r\n          </table></t" +
                    "d>\r\n      </tr>\r\n    </table>\r\n\t\r\n    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write(" </div>\r\n");
        }
        /// <summary>
        /// Builds the page-level tree in order: the html opening literal, the head, the body markup
        /// from the string resource, the form and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(mall_product2_aspx @__ctrl)
        {
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            ((global::System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // The culture is set before any child control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21056, 1392, false));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }
        /// <summary>
        /// Attaches the shared string resource before building the tree, because resource-based
        /// literals read from it. It then adds the file dependencies and turns on request
        /// validation, so later reads of Form, QueryString or Cookies throw
        /// HttpRequestValidationException for values that look like markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mall_product2_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_product2_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        /// <summary>
        /// Returns a fixed value that the framework uses to identify this page type, for example
        /// when checking view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -1236538842;
        }
        /// <summary>
        /// Passes the request straight to Page.ProcessRequest, which runs FrameworkInitialize, the
        /// events, the data binding and the render delegates defined here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
