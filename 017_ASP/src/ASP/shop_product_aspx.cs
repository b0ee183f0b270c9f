/*
 * Builds and renders the shop's product listing page: the constructor fills static fields with a
 * string resource and a file dependency list on first use, and FrameworkInitialize then builds the
 * whole control tree before the page stages run. Each builder method creates one control, sets its
 * properties and returns it, and its parent appends it with AddParsedSubObject; that order fixes
 * the child indices that the render delegates later reach through parameterContainer.Controls[n].
 * Render delegates mix fixed HTML, slices of the cached string resource, session values and those
 * children. Repeater and DataList rows are filled by template builders whose DataBinding handlers
 * read row fields through Eval, while clicks, paging and item binding go to handlers the class
 * inherits.
 */
namespace ASP {
    #line 1 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 14 "e:\inetpub\wwwroot\Shop\Product.aspx"
    
    #line default
    #line hidden
    
    #line 15 "e:\inetpub\wwwroot\Shop\Product.aspx"
    
    #line default
    #line hidden
    
    #line 16 "e:\inetpub\wwwroot\Shop\Product.aspx"
    
    #line default
    #line hidden
    
    #line 17 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Data.OleDb;
    
    #line default
    #line hidden
    
    #line 18 "e:\inetpub\wwwroot\Shop\Product.aspx"
    
    #line default
    #line hidden
    
    #line 19 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 20 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 21 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 22 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 23 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    using System.Xml;
    
    #line 24 "e:\inetpub\wwwroot\Shop\Product.aspx"
    using System.Xml.Linq;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Page handler for the product listing. It inherits from Shop_Product, and every control field
    /// assigned below (Top1, ddlNews, OrderList, CartList and the rest), every event handler wired
    /// up here, such as lbPrice1_Click and buttBuy_Click, and helpers like SubStr, GetPrice and
    /// MyTree are members reached through that base type. This class only assembles and renders the
    /// tree, so what happens on a click, a page change or an item binding is decided there.
    /// Implementing IHttpHandler lets the runtime hand requests to it directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_product_aspx : Shop_Product, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared setup in the constructor has run; while it is false, each
        /// new instance runs that setup. Being static, it is shared by every instance of this page
        /// in the application, and it is written only after the two other static fields have been
        /// filled.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every later WriteUTF8ResourceString call copies a slice of
        /// it by offset and length, so those offsets only make sense against this one resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six files this page depends on, computed once and shared;
        /// FrameworkInitialize attaches it to each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_product_aspx() {
            string[] dependencies;
            // Identifies the page to the framework by its application-relative path; the ~ form
            // stays the same whatever virtual directory the application is installed under.
            this.AppRelativeVirtualPath = "~/Shop/Product.aspx";
            // Only the first instance pays for reading the resource and wrapping the dependencies;
            // later instances fall through to the timeout setting.
            if ((global::ASP.shop_product_aspx.@__initialized == false)) {
                // Loads the block of stored text that the render methods copy slices from; keeping
                // it in a static means one copy serves every instance.
                global::ASP.shop_product_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page and its code file, plus the Top and End user controls with
                // their code files. Registering all six means a change to any of them counts as a
                // change to this page; including another user control would need another entry and
                // a larger array.
                dependencies = new string[6];
                dependencies[0] = "~/Shop/Product.aspx";
                dependencies[1] = "~/Shop/Product.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                // Converts the plain path list into the framework's own dependency object once, so
                // each request only has to attach the prepared result.
                global::ASP.shop_product_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so a construction that sees true also finds both statics already
                // filled in.
                global::ASP.shop_product_aspx.@__initialized = true;
            }
            // Applied on every instance, not just the first. ScriptTimeout is measured in seconds,
            // so 30,000,000 lets a request run for roughly 347 days (30,000,000 / 86,400).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the title element, head child 0. Its text is not fixed, so instead of a literal
        /// child it receives a render delegate that writes the session's site-name value at render
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 34 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            #line default
            #line hidden
            #line 34 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Replaces the default child rendering with __Render__control3; nothing was added as a
            // child, so without the delegate the title would render empty.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            #line 34 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Session["网站名称"] as the whole title text. HtmlTextWriter.Write(object) writes
        /// nothing for null, so a session without this key gives an empty title instead of an
        /// error.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 34 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(this.Session["网站名称"]);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the viewport meta tag, head child 1. The content string is split only to keep
        /// the source line short and joins into one value; equal minimum and maximum scales of 1.0
        /// together with user-scalable=no fix the zoom level on mobile browsers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            #line 36 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            #line default
            #line hidden
            #line 36 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Name = "viewport";
            #line default
            #line hidden
            #line 36 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user" +
                "-scalable=no";
            #line default
            #line hidden
            #line 36 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the compatibility meta tag, head child 2. The http-equiv name is set through the
        /// attribute accessor, so it appears on the rendered tag as a plain attribute, and Content
        /// carries the IE=EmulateIE7 mode request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            #line 37 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            #line default
            #line hidden
            #line 37 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            #line default
            #line hidden
            #line 37 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Content = "IE=EmulateIE7";
            #line default
            #line hidden
            #line 37 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the author meta tag, head child 3, with fixed name and content values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            #line 38 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            #line default
            #line hidden
            #line 38 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Name = "Author";
            #line default
            #line hidden
            #line 38 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Content = "Example Software www.vendor.example";
            #line default
            #line hidden
            #line 38 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and its four children in a fixed order: title, viewport meta,
        /// compatibility meta and author meta, which become Controls[0] to Controls[3].
        /// __Render__control2 renders them by those indices and writes the skin stylesheet link
        /// between the third and the fourth, so reordering these adds changes what appears where.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 33 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The tag name given here is what the element renders as; HtmlHead also makes itself
            // reachable as Page.Header once it is initialised.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            // AddParsedSubObject is how each child joins the head's Controls collection; every
            // call appends at the end, which is what makes the add order equal the index order.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 33 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Without this delegate the head would render its four children back to back; the
            // delegate is what places the stylesheet link and the trailing stored text among them.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control2));
            #line 33 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the head content: title, viewport and compatibility tags, then a stylesheet
        /// link, then the author tag, then a stored slice of text. The link uses the session skin
        /// folder, for example Session["Skin"] = "Skins/Blue" gives href="Skins/Blue/style.css"; a
        /// missing skin value writes nothing and leaves href="/style.css".
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            #line 33 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Index 0 is the title, which writes the session site name through its own delegate.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 33 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 33 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 39 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The link tag is assembled from three writes so the skin folder can sit in the middle
            // of the href value.
            @__w.Write("\r\n<link href=\"");
            
            #line default
            #line hidden
            
            #line 39 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(this.Session["Skin"]);
            
            #line default
            #line hidden
            
            #line 39 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
            
            #line default
            #line hidden
            #line 39 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Index 3, the author meta tag, follows the stylesheet link even though it was added
            // in the same batch as the first three.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 48 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Copies a slice of the cached string resource straight to the output: the numbers are
            // its offset and length in that resource, and true marks the slice as ASCII only. The
            // slices used across this class sit end to end: 24560 + 443 = 25003, exactly where the
            // next one, in __Render__control22, begins.
            this.WriteUTF8ResourceString(@__w, 24560, 443, true);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the Top user control, form child 0. It is built with new and then tied to the
        /// current page through InitializeAsUserControl, which lets the control run its own setup
        /// as part of this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::shop_top_ascx @__BuildControlTop1() {
            global::shop_top_ascx @__ctrl;
            #line 51 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::shop_top_ascx();
            #line default
            #line hidden
            #line 53 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Assigned before the control is initialised, so the inherited Top1 field already
            // refers to it when the control's own setup runs.
            this.Top1 = @__ctrl;
            #line default
            #line hidden
            #line 51 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 51 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The ID is set after initialisation; because a user control is a naming container,
            // Top1 becomes the prefix of the rendered names of everything inside it.
            @__ctrl.ID = "Top1";
            #line default
            #line hidden
            #line 51 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single literal that forms one news item. DataBoundLiteralControl(4, 3) holds
        /// four fixed strings and three bound slots and renders them interleaved as fixed0, bound0,
        /// fixed1, bound1, fixed2, bound2, fixed3; here that yields an icon, then a link to
        /// ShopNews.aspx?ID=&lt;ID&gt; whose title attribute is the full headline and whose text is
        /// a shortened headline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The counts four and three must match the indices used below: SetStaticString 0 to 3
            // and SetDataBoundString 0 to 2.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            #line default
            #line hidden
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Ties the literal to this page, since it is created inside a template instead of as a
            // direct child of the page.
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The fixed text is split only for line length; it ends right after ID= so that bound
            // slot 0 lands inside the href.
            @__ctrl.SetStaticString(0, " <img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                    <a href=\'Sho" +
                    "pNews.aspx?ID=");
            #line default
            #line hidden
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\' title=\'");
            #line default
            #line hidden
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Ends the opening a tag; bound slot 2, the shortened headline, follows as the visible
            // link text.
            @__ctrl.SetStaticString(2, "\'> \r\n                    ");
            #line default
            #line hidden
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(3, "\r\n                    </a> ");
            #line default
            #line hidden
            
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The bound slots stay empty until DataBind runs on the item; this handler fills them
            // from the current row at that moment.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            
            #line default
            #line hidden
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three slots of a news item from the DataList's current row; Eval resolves
        /// against the item being bound. Convert.ToString returns an empty string for null, so a
        /// missing value leaves a slot blank instead of failing. Example: ID 12 and a headline
        /// longer than fifteen characters give href ShopNews.aspx?ID=12, the full headline as
        /// title, and SubStr's shortened form as link text.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Slot 0 sits inside the href right after ID=.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Slot 1 fills the title attribute with the complete headline, so hovering shows what
            // the shortened text leaves out.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("标题"), System.Globalization.CultureInfo.CurrentCulture));
            #line 81 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Eval(...).ToString() is called directly, so Eval must find the 标题 field on the row
            // or it throws; a DBNull value becomes an empty string before SubStr sees it. The
            // limit 15 is passed on to the inherited SubStr.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(SubStr(Eval("标题").ToString(),15), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for ddlNews: the DataList calls this once per item with the item as
        /// container, and the one literal added becomes that item's whole content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Applied to ddlNews.ItemStyle, giving every news row a height of 20 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 80 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates ddlNews, form child 1, a one-column DataList, so each news item gets its own row
        /// across the full width of its cell. It holds no rows until it is bound; with no data it
        /// renders no items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlddlNews() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            #line 76 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            #line default
            #line hidden
            #line 80 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.ddlNews = @__ctrl;
            #line default
            #line hidden
            #line 76 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Applied before the explicit properties that follow, so a stylesheet theme can supply
            // defaults while the values set afterwards take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            
            #line 80 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Wraps the item template method; the DataList invokes it once per data row when it
            // creates its items.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            
            #line default
            #line hidden
            #line 76 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "ddlNews";
            #line default
            #line hidden
            #line 76 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // A width of 100% lets the list fill whatever cell it sits in.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            #line default
            #line hidden
            #line 76 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.RepeatColumns = 1;
            #line default
            #line hidden
            #line 80 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Passes the DataList's own ItemStyle object to be adjusted in place rather than
            // replacing it.
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            #line default
            #line hidden
            #line 76 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbDir, form child 2, with a fixed font family and a 13-pixel size; its text is
        /// left for inherited code to set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbDir() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 87 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 89 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbDir = @__ctrl;
            #line default
            #line hidden
            #line 87 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 87 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbDir";
            #line default
            #line hidden
            #line 90 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The font family is given as a one-element list; a browser falls back to its default
            // font if it lacks this one.
            @__ctrl.Font.Names = new string[] {
                    "宋体"};
            #line default
            #line hidden
            #line 90 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(13, System.Web.UI.WebControls.UnitType.Pixel));
            #line default
            #line hidden
            #line 87 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbCommCount, form child 3, bold and starting at "0", so a count shows even if
        /// nothing replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCommCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 93 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 97 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbCommCount = @__ctrl;
            #line default
            #line hidden
            #line 93 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 93 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbCommCount";
            #line default
            #line hidden
            #line 93 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 96 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = "0";
            #line default
            #line hidden
            #line 93 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of a brand link. With two fixed strings and one slot it renders
        /// "&amp;amp;Pp=" + brand + "&amp;amp;Sz=", the middle of the href that __Render__control10
        /// opens and completes. &amp;amp; is the HTML-escaped ampersand, so the browser reads an
        /// ordinary &amp; in the URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            #line default
            #line hidden
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "&amp;Pp=");
            #line default
            #line hidden
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "&amp;Sz=");
            #line default
            #line hidden
            
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Binding is deferred until the item's DataBind; before that the slot renders as
            // nothing.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            
            #line default
            #line hidden
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the brand into the Pp query value of the link. Convert.ToString gives an empty
        /// string for a null value, producing Pp= with no value.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 136 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second literal of a brand link. Its four fixed strings close the href quote and surround
        /// the style, title and text slots, ending with &lt;/a&gt; and three non-breaking spaces
        /// that separate neighbouring brands.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            #line default
            #line hidden
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\' \r\n                                          style=\'");
            #line default
            #line hidden
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\' \r\n                                          title=\'");
            #line default
            #line hidden
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\'> \r\n                                ");
            #line default
            #line hidden
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(3, "\r\n                                </a>&nbsp;&nbsp;&nbsp; ");
            #line default
            #line hidden
            
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            
            #line default
            #line hidden
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills style, title and text for a brand link. The style slot highlights the brand only
        /// when its text equals the Pp query value exactly, using Session["SkinColor"]: for example
        /// "#E40" gives background-color: #E40;padding: 3 5 1 5;color:#FFF;. Without Pp the query
        /// value is null, which never equals a string, so nothing is highlighted.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((Eval("品牌").ToString() == Request.QueryString["Pp"]) ? ("background-color: " + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;") : ("")), System.Globalization.CultureInfo.CurrentCulture));
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("品牌"), System.Globalization.CultureInfo.CurrentCulture));
            #line 137 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The link text is the brand cut by SubStr with limit 8, while the title slot above
            // keeps the full name for hovering.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(SubStr(Eval("品牌").ToString(),8), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for dListPp. It adds the two literals as the item's Controls[0] and
        /// Controls[1], then installs __Render__control10 to write the link start and the query
        /// values around them; without the delegate only the two literals would render and no a tag
        /// would open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            // Added first, so it is Controls[0] of the item: the part carrying the brand inside
            // the href.
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            // Controls[1], the closing part with style, title and link text.
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 134 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control10));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes one brand link: " &lt;a href='?Code=" plus the encoded Code, child 0
        /// ("&amp;amp;Pp=" brand "&amp;amp;Sz="), the encoded Sz, then child 1 with style, title
        /// and text. Example: Code=A1, Sz=3 and brand B give
        /// href='?Code=A1&amp;amp;Pp=B&amp;amp;Sz=3', so picking a brand keeps the current Code and
        /// Sz values.
        /// </summary>
        private void @__Render__control10(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 134 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" <a href=\'?Code=");
            
            #line default
            #line hidden
            
            #line 134 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Query values pass through HttpUtility.HtmlEncode before entering the attribute; for
            // a missing parameter HtmlEncode returns null, which Write turns into nothing, leaving
            // Code= empty.
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Code"]));
            
            #line default
            #line hidden
            #line 134 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 139 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Carries the current Sz value into the link so choosing a brand does not drop it.
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Sz"]));
            
            #line default
            #line hidden
            #line 139 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives each brand cell a height of 18 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 133 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates dListPp, form child 4. RepeatColumns = 12 lays brands out twelve to a row, so 30
        /// brands take three rows of 12, 12 and 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldListPp() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            #line 129 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            #line default
            #line hidden
            #line 133 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.dListPp = @__ctrl;
            #line default
            #line hidden
            #line 129 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            
            #line 133 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            
            #line default
            #line hidden
            #line 129 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "dListPp";
            #line default
            #line hidden
            #line 129 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.RepeatColumns = 12;
            #line default
            #line hidden
            #line 133 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            #line default
            #line hidden
            #line 129 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of a spec link: "&amp;amp;Gg=" + spec + "&amp;amp;Cs=", placed by
        /// __Render__control14 between the encoded Code and the encoded Cs value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            #line default
            #line hidden
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "&amp;Gg=");
            #line default
            #line hidden
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "&amp;Cs=");
            #line default
            #line hidden
            
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control15);
            
            #line default
            #line hidden
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the spec into the Gg query value; an empty or null value yields Gg= with nothing
        /// after it.
        /// </summary>
        public void @__DataBind__control15(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 170 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second literal of a spec link, with style, title and text slots; unlike the brand
        /// version the text sits directly between &gt; and &lt;/a&gt; without line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            #line default
            #line hidden
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\' \r\n                                          style=\'");
            #line default
            #line hidden
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\' \r\n                                          title=\'");
            #line default
            #line hidden
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\'>");
            #line default
            #line hidden
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(3, "</a>&nbsp;&nbsp;&nbsp; ");
            #line default
            #line hidden
            
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            
            #line default
            #line hidden
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Same highlighting rule as for brands, matched against the Gg query value: only the spec
        /// whose text equals Gg exactly gets the skin-colour background.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((Eval("规格").ToString() == Request.QueryString["Gg"]) ? ("background-color: " + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;") : ("")), System.Globalization.CultureInfo.CurrentCulture));
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            #line 171 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Shortens the shown spec with SubStr and limit 8; the full text stays in the title
            // slot.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(SubStr(Eval("规格").ToString(),8), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for dListGg: two literals as Controls[0] and Controls[1] plus
        /// __Render__control14 to join them with the query values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 168 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control14));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes one spec link. It keeps Code and Cs, puts the row's spec into Gg and then appends
        /// Pp, giving the order Code, Gg, Cs, Pp. Example: Code=A1, Cs=x, Pp=B and spec S give
        /// href='?Code=A1&amp;amp;Gg=S&amp;amp;Cs=x&amp;amp;Pp=B'.
        /// </summary>
        private void @__Render__control14(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 168 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" <a href=\'?Code=");
            
            #line default
            #line hidden
            
            #line 168 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Code"]));
            
            #line default
            #line hidden
            #line 168 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 173 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Cs comes from the query string, encoded; it follows child 0, whose text ends in
            // &amp;Cs=.
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Cs"]));
            
            #line default
            #line hidden
            
            #line 174 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Pp is appended here rather than inside a literal, so a spec link also keeps the
            // brand filter; brand links in turn carry only Code and Sz, not Gg or Cs.
            @__w.Write("&amp;Pp=");
            
            #line default
            #line hidden
            
            #line 174 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Pp"]));
            
            #line default
            #line hidden
            #line 174 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Spec cells get an 18-pixel height and left alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 167 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 167 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates dListGg, form child 5, twelve specs per row. __Renderform1 renders it only when
        /// it holds more than one item, so a result with a single spec shows no spec row at all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldListGg() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            #line 163 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            #line default
            #line hidden
            #line 167 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.dListGg = @__ctrl;
            #line default
            #line hidden
            #line 163 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            
            #line 167 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            
            #line default
            #line hidden
            #line 163 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "dListGg";
            #line default
            #line hidden
            #line 163 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.RepeatColumns = 12;
            #line default
            #line hidden
            #line 167 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            #line default
            #line hidden
            #line 163 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// First literal of a remark link: "&amp;amp;Cs=" + remark + "&amp;amp;Gg=".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            #line default
            #line hidden
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "&amp;Cs=");
            #line default
            #line hidden
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "&amp;Gg=");
            #line default
            #line hidden
            
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            
            #line default
            #line hidden
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's remark into the Cs query value.
        /// </summary>
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 204 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("备注"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second literal of a remark link, with style, title and text slots.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control20() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            #line default
            #line hidden
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\' \r\n                                          style=\'");
            #line default
            #line hidden
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\' \r\n                                          title=\'");
            #line default
            #line hidden
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\'>");
            #line default
            #line hidden
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(3, "</a>&nbsp;&nbsp;&nbsp; ");
            #line default
            #line hidden
            
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control20);
            
            #line default
            #line hidden
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Highlights the remark equal to the Cs query value, with the same style string as the
        /// brand and spec lists.
        /// </summary>
        public void @__DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((Eval("备注").ToString() == Request.QueryString["Cs"]) ? ("background-color: " + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;") : ("")), System.Globalization.CultureInfo.CurrentCulture));
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("备注"), System.Globalization.CultureInfo.CurrentCulture));
            #line 205 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The shown remark is cut by SubStr with limit 8; the title slot keeps it whole.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(SubStr(Eval("备注").ToString(),8), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for dListCs, built the same way as the two other filter lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 202 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control18));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes one remark link: Code, then Cs from the row, then the current Gg and Pp, so
        /// choosing a remark keeps the spec and brand filters. Example: Code=A1, Gg=S, Pp=B and
        /// remark R give '?Code=A1&amp;amp;Cs=R&amp;amp;Gg=S&amp;amp;Pp=B'.
        /// </summary>
        private void @__Render__control18(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 202 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" <a href=\'?Code=");
            
            #line default
            #line hidden
            
            #line 202 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Code"]));
            
            #line default
            #line hidden
            #line 202 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 207 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Gg is taken from the query string and encoded; child 0 ended with &amp;Gg=.
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Gg"]));
            
            #line default
            #line hidden
            
            #line 208 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("&amp;Pp=");
            
            #line default
            #line hidden
            
            #line 208 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(HttpUtility.HtmlEncode(Request.QueryString["Pp"]));
            
            #line default
            #line hidden
            #line 208 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Remark cells get an 18-pixel height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 201 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates dListCs, form child 6, twelve per row; like dListGg it is rendered only when it
        /// holds more than one item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldListCs() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            #line 197 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            #line default
            #line hidden
            #line 201 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.dListCs = @__ctrl;
            #line default
            #line hidden
            #line 197 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            
            #line 201 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            
            #line default
            #line hidden
            #line 197 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "dListCs";
            #line default
            #line hidden
            #line 197 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.RepeatColumns = 12;
            #line default
            #line hidden
            #line 201 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            #line default
            #line hidden
            #line 197 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbPrice1, form child 7, the first of eight price-band buttons, lbPrice1 to
        /// lbPrice8 at children 7 to 14. All eight post back to the same lbPrice1_Click handler, so
        /// inside it the sender, with its ID or text, is the only thing that tells the bands apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 236 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 239 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Assigned to the inherited field so the handler and other code can compare the sender
            // with a specific band button.
            this.lbPrice1 = @__ctrl;
            #line default
            #line hidden
            #line 236 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 236 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice1";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 238 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The visible text is a literal child instead of the Text property; a LinkButton
            // renders its child controls when it has them.
            @__parser.AddParsedSubObject(new LiteralControl("所有"));
            #line default
            #line hidden
            #line 236 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 236 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Second price band, form child 8, posting back to the shared lbPrice1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 244 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 247 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice2 = @__ctrl;
            #line default
            #line hidden
            #line 244 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 244 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice2";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 246 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("30元以下"));
            #line default
            #line hidden
            #line 244 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 244 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Third price band, form child 9; only its ID and literal text differ from the other
        /// bands.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 248 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 251 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice3 = @__ctrl;
            #line default
            #line hidden
            #line 248 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 248 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice3";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 250 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("30-50元"));
            #line default
            #line hidden
            #line 248 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 248 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth price band, form child 10, same handler as the rest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 252 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 255 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice4 = @__ctrl;
            #line default
            #line hidden
            #line 252 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 252 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice4";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 254 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("50-100元"));
            #line default
            #line hidden
            #line 252 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 252 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth price band, form child 11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice5() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 256 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 259 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice5 = @__ctrl;
            #line default
            #line hidden
            #line 256 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 256 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice5";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 258 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("100-200元"));
            #line default
            #line hidden
            #line 256 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 256 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth price band, form child 12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice6() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 260 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 263 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice6 = @__ctrl;
            #line default
            #line hidden
            #line 260 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 260 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice6";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 262 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("200-300元"));
            #line default
            #line hidden
            #line 260 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 260 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh price band, form child 13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice7() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 264 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 267 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice7 = @__ctrl;
            #line default
            #line hidden
            #line 264 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 264 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice7";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 266 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("300-500元"));
            #line default
            #line hidden
            #line 264 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 264 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth and last price band, form child 14; __Renderform1 renders it just before the
        /// stored slice at 30744.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice8() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 268 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 271 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice8 = @__ctrl;
            #line default
            #line hidden
            #line 268 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 268 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice8";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 270 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("500元以上"));
            #line default
            #line hidden
            #line 268 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice1_Click);
            #line default
            #line hidden
            #line 268 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbType1, form child 15, the first of four type buttons at children 15 to 18. All
        /// four share lbType1_Click, so that handler tells them apart only through the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 285 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 288 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbType1 = @__ctrl;
            #line default
            #line hidden
            #line 285 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 285 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbType1";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 287 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("所有商品"));
            #line default
            #line hidden
            #line 285 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            #line default
            #line hidden
            #line 285 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Second type button, form child 16, sharing lbType1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 291 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 295 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbType2 = @__ctrl;
            #line default
            #line hidden
            #line 291 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 291 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbType2";
            #line default
            #line hidden
            #line 293 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Red text sets this type button apart from the plain first one.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 294 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("爆款热销"));
            #line default
            #line hidden
            #line 291 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            #line default
            #line hidden
            #line 291 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Third type button, form child 17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 297 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 301 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbType3 = @__ctrl;
            #line default
            #line hidden
            #line 297 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 297 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbType3";
            #line default
            #line hidden
            #line 299 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // RGB 204, 0, 204, that is #CC00CC, colours this button's text.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(204, 0, 204);
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 300 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("促销商品"));
            #line default
            #line hidden
            #line 297 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            #line default
            #line hidden
            #line 297 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth type button, form child 18, with blue text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbType4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 303 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 307 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbType4 = @__ctrl;
            #line default
            #line hidden
            #line 303 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 303 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbType4";
            #line default
            #line hidden
            #line 305 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 306 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("新品上架"));
            #line default
            #line hidden
            #line 303 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbType1_Click);
            #line default
            #line hidden
            #line 303 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates HyperLink1, form child 19, a plain link to GuanZhu.aspx; it causes no postback
        /// and has no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            #line 310 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 313 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.HyperLink1 = @__ctrl;
            #line default
            #line hidden
            #line 310 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 310 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "HyperLink1";
            #line default
            #line hidden
            #line 312 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.NavigateUrl = "GuanZhu.aspx";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 314 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl(" 我的收藏夹"));
            #line default
            #line hidden
            #line 310 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1, form child 20. Both UpdatePanels need a ScriptManager on the
        /// page, and this one is added to the form ahead of UpdatePanel1 and UpdatePanelCart, so it
        /// is initialised before they look for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            #line 320 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.ScriptManager();
            #line default
            #line hidden
            #line 322 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.ScriptManager1 = @__ctrl;
            #line default
            #line hidden
            #line 320 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "ScriptManager1";
            #line default
            #line hidden
            #line 320 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ibUpdata, Controls[0] of UpdatePanel1's content. The inline style DISPLAY:none
        /// hides it on screen, yet it is still rendered into the page, and a postback from it runs
        /// ibUpdata_Click inside the panel. TemplateControl points it at this page because it is
        /// created inside a template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 338 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 338 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 325 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.ibUpdata = @__ctrl;
            #line default
            #line hidden
            #line 326 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 326 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "ibUpdata";
            #line default
            #line hidden
            #line 327 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "ButtLink";
            #line default
            #line hidden
            #line 328 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            #line default
            #line hidden
            
            #line 338 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            
            #line default
            #line hidden
            #line 325 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbSnCount, Controls[1] of UpdatePanel1, a bold red count starting at "0";
        /// __Render__control22 writes the surrounding wording, so code only needs to replace the
        /// number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 332 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 338 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 338 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbSnCount = @__ctrl;
            #line default
            #line hidden
            #line 335 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 333 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbSnCount";
            #line default
            #line hidden
            #line 334 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = "0";
            #line default
            #line hidden
            #line 336 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(232, 0, 0);
            #line default
            #line hidden
            #line 337 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 332 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbMoneyOK, Controls[2], a bold red amount starting at "0.00", followed in the
        /// output by the currency word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 340 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 346 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 346 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbMoneyOK = @__ctrl;
            #line default
            #line hidden
            #line 343 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 341 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbMoneyOK";
            #line default
            #line hidden
            #line 342 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = "0.00";
            #line default
            #line hidden
            #line 345 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 344 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(232, 0, 0);
            #line default
            #line hidden
            #line 340 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbErr, Controls[3], bold red with no initial text, so it shows nothing until a
        /// message is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbErr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 347 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 350 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 350 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbErr = @__ctrl;
            #line default
            #line hidden
            #line 349 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 348 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbErr";
            #line default
            #line hidden
            #line 351 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 352 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            #line 347 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbOrderBy1, Controls[4], the first of three sort buttons; unlike the price and
        /// type buttons, each sort button has its own handler, lbOrderBy1_Click to
        /// lbOrderBy3_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbOrderBy1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 399 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 399 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 402 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbOrderBy1 = @__ctrl;
            #line default
            #line hidden
            #line 399 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 399 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbOrderBy1";
            #line default
            #line hidden
            #line 400 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "ClassLink";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 401 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("销量"));
            #line default
            #line hidden
            #line 399 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbOrderBy1_Click);
            #line default
            #line hidden
            #line 399 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Second sort button, Controls[5], handled by lbOrderBy2_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbOrderBy2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 403 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 403 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 406 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbOrderBy2 = @__ctrl;
            #line default
            #line hidden
            #line 403 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 403 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbOrderBy2";
            #line default
            #line hidden
            #line 404 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "ClassLink";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 405 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("价格"));
            #line default
            #line hidden
            #line 403 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbOrderBy2_Click);
            #line default
            #line hidden
            #line 403 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Third sort button, Controls[6], handled by lbOrderBy3_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbOrderBy3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 407 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 407 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 410 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbOrderBy3 = @__ctrl;
            #line default
            #line hidden
            #line 407 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 407 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbOrderBy3";
            #line default
            #line hidden
            #line 408 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "ClassLink";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 409 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("上架时间"));
            #line default
            #line hidden
            #line 407 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbOrderBy3_Click);
            #line default
            #line hidden
            #line 407 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbTitle, Controls[7], a bold column heading in the product table that also posts
        /// back to lbTitle_Click; the tooltip explains the click on hover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTitle() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 411 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 411 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 414 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbTitle = @__ctrl;
            #line default
            #line hidden
            #line 411 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 411 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbTitle";
            #line default
            #line hidden
            #line 412 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 415 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Names = new string[] {
                    "宋体"};
            #line default
            #line hidden
            #line 416 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ToolTip = "产品排序";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 413 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("产品名称"));
            #line default
            #line hidden
            #line 411 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbTitle_Click);
            #line default
            #line hidden
            #line 411 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lbPrice heading, Controls[8], handled by lbPrice_Click. The OrderList item
        /// template also creates a Label with ID lbPrice; the two do not collide because each
        /// RepeaterItem is its own naming container, and only this heading is assigned to the
        /// lbPrice field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbPrice() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 417 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 417 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 420 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbPrice = @__ctrl;
            #line default
            #line hidden
            #line 417 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 417 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbPrice";
            #line default
            #line hidden
            #line 418 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 421 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Names = new string[] {
                    "宋体"};
            #line default
            #line hidden
            #line 422 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ToolTip = "价格排序";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 419 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("会员价"));
            #line default
            #line hidden
            #line 417 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbPrice_Click);
            #line default
            #line hidden
            #line 417 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a product row. Two fixed strings and one slot render the opening tr, the first
        /// cell and the row number, then open the next part of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control24() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            #line default
            #line hidden
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, " \r\n                <tr bgcolor=\"#FFFFFF\"> \r\n                  <td height=\"56\"> <div alig" +
                    "n=\"center\"> \r\n                      ");
            #line default
            #line hidden
            #line 468 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\r\n                    </div></td>\r\n                  ");
            #line default
            #line hidden
            
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control24);
            
            #line default
            #line hidden
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts a 1-based row number in the first cell: ItemIndex counts from 0 among the
        /// repeater's items, so the third row shows "3".
        /// </summary>
        public void @__DataBind__control24(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 466 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((Container.ItemIndex+1)), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Image cell of a product row, four fixed strings and three slots: the thumbnail path
        /// after src="../, the product name as title, and the ID inside the OpenWin call to
        /// PicShow.aspx. __Render__control23 renders it only when the session's image setting is
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control25() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\r\n                  <td height=\"60\"> <div align=\"center\">" +
                    "<img src=\"../");
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\" width=\"60\" height=\"60\" title=\"");
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(3, "\',830,500);\"\r\n       style=\"cursor:pointer\" onload=\"DrawImage(this)" +
                    "\" ></div></td>\r\n                  ");
            #line default
            #line hidden
            
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control25);
            
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills thumbnail path, name and ID. Example: thumbnail "UploadFiles/p1.jpg" and ID 7 give
        /// src="../UploadFiles/p1.jpg" and PicShow.aspx?ID=7, so the stored path is resolved from
        /// the folder one level above this page.
        /// </summary>
        public void @__DataBind__control25(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("商品名称").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Name and spec cells: five fixed strings and four slots give the name as a title
        /// attribute, the ID in the OpenWin call, the name as visible text, and the spec in the
        /// next cell after a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control26() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(5, 4);
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\r\n                  <td title=\"");
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\" style=\"PADDING-Left:5px;\"><span style=\"cursor:pointer" +
                    "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\',830,500);\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=" +
                    "\"this.style.color=\'\'\"> \r\n                    ");
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(3, "\r\n                    </span></td>\r\n                  <td> " +
                    "\r\n                    &nbsp;");
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(4, "</td>\r\n                  ");
            #line default
            #line hidden
            
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control26);
            
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills name, ID, name again and spec; the name is used twice, once for hovering and once
        /// as clickable text that opens the detail window.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(Eval("规格").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Stock cell, rendered only when the session's stock setting is not "2"; its single slot
        /// holds SetKcs's text for the stock field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 488 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            #line default
            #line hidden
            #line 488 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 488 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\r\n                  <td align=\"center\"> " +
                    "\r\n                    ");
            #line default
            #line hidden
            #line 495 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  ");
            #line default
            #line hidden
            
            #line 488 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);
            
            #line default
            #line hidden
            #line 488 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes the stock field as text to the inherited SetKcs, whose result fills the cell; a
        /// DBNull value becomes an empty string before the call.
        /// </summary>
        public void @__DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 492 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(SetKcs(Eval("库存数").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Unit and price cells: three fixed strings and two slots give the unit, then the sale
        /// price, then open a red font tag that the member-price label and the fixed text after it
        /// in __Render__control23 close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control28() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 499 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            #line default
            #line hidden
            #line 499 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 499 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, "\r\n                  <td align=\"center\">\r\n    " +
                    "                ");
            #line default
            #line hidden
            #line 501 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td> &nbs" +
                    "p; \r\n                    ");
            #line default
            #line hidden
            #line 504 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\r\n                  </td>\r\n                  <td> &nb" +
                    "sp;<font color=\"#FF0000\"> \r\n                    ");
            #line default
            #line hidden
            
            #line 499 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control28);
            
            #line default
            #line hidden
            #line 499 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// The sale price is converted by FunClass.StrToFloat and printed with ToString("F2"), so
        /// 12.5 becomes "12.50" and 3 becomes "3.00"; the decimal separator follows the current
        /// culture.
        /// </summary>
        public void @__DataBind__control28(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 503 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("计量单位").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            #line 506 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(FunClass.StrToFloat(Eval("销售价格").ToString(),0).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Member-price label, item Controls[5], created with no text, so its value comes only from
        /// DataBinding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 507 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 507 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 507 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 508 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // No field is assigned for this label; it is reachable only through its RepeaterItem,
            // for example with FindControl("lbPrice") on that item.
            @__ctrl.ID = "lbPrice";
            #line default
            #line hidden
            
            #line 507 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            
            #line default
            #line hidden
            #line 507 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label from GetPrice, which receives the sale price, six member prices and the
        /// 指定价 value as strings; the result is parsed by StrToFloat and printed with two decimals,
        /// e.g. "8.5" shows as "8.50". Each field must exist on the row, since Eval throws for an
        /// unknown name.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 507 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = System.Convert.ToString(FunClass.StrToFloat(GetPrice(Eval("销售价格").ToString(),Eval("会员价格1").ToString(),Eval("会员价格2").ToString(),Eval("会员价格3").ToString(),Eval("会员价格4").ToString(),Eval("会员价格5").ToString(),Eval("会员价格6").ToString(),Eval("指定价").ToString()),0).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item Controls[6], a LinkButton with ID and CSS class sub; it has no text or child
        /// content, so its appearance comes from the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 520 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 520 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 520 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 522 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "sub";
            #line default
            #line hidden
            #line 523 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "sub";
            #line default
            #line hidden
            #line 524 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.OnClientClick = "";
            #line default
            #line hidden
            #line 520 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Quantity box, item Controls[7], with ID tbSn in every row; each RepeaterItem names its
        /// own box separately. Its text and inline colour come from DataBinding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control31() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 532 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 532 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 532 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 536 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "tbSn";
            #line default
            #line hidden
            #line 537 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 538 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "TextInput";
            #line default
            #line hidden
            
            #line 532 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            
            #line default
            #line hidden
            #line 532 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// The text comes from GetCartSn with the row's quantity and minimum-order fields. The
        /// style attribute is rebuilt on each binding so the value GetColor returns for the same
        /// quantity lands after color:, e.g. a result of "red" ends the style with color:red.
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 532 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = System.Convert.ToString(GetCartSn(Eval("数量").ToString(),Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 535 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", System.Convert.ToString("font-family: 微软雅黑;font-size: 12px;height: 22px;color:" + GetColor(Eval("数量").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item Controls[8], a LinkButton with ID and CSS class add, likewise without text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control32() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 540 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 540 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 540 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 542 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "add";
            #line default
            #line hidden
            #line 543 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "add";
            #line default
            #line hidden
            #line 544 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.OnClientClick = "";
            #line default
            #line hidden
            #line 540 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Buy button, item Controls[9], showing an image and posting back to buttBuy_Click. Its
        /// DataBinding handler stores row values on the button, so the click handler can read them
        /// from the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 549 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 549 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 549 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 551 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "buttBuy";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 552 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl(" \r\n                      <img src=\"Images/buy2.gif\" width=\"46\" he" +
                        "ight=\"19\" border=\"0\" align=\"absmiddle\" style=\"margin-right:3px;\">"));
            #line default
            #line hidden
            #line 554 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // DataBinding and Click are independent: binding fills the button's values during
            // DataBind, while Click fires on a postback from the button.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            
            #line default
            #line hidden
            #line 553 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.buttBuy_Click);
            #line default
            #line hidden
            #line 549 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the product ID in CommandName and the row index in CssClass, e.g. the first row's
        /// button gets CssClass "0"; the class attribute then carries that number instead of a
        /// style name. The values reflect the most recent binding.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 555 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CommandName = System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 556 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template for OrderList: ten children in the order __Render__control23 reads them, 0
        /// to 9: row start, image, name and spec, stock, unit and price, member-price label, sub
        /// button, quantity box, add button, buy button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.DataBoundLiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.DataBoundLiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.LinkButton @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.LinkButton @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl10);
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control23));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Renders one product row. The image cell (child 1) and stock cell (child 3) are written
        /// only under the same session settings that __Render__control22 checks for the header,
        /// which keeps each row's cells aligned with the header columns; the other children always
        /// render.
        /// </summary>
        private void @__Render__control23(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            #line 462 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 464 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Convert.ToBoolean returns false for a null session value, so a missing key hides the
            // image cell; a string other than "True" or "False" in any letter case makes it throw
            // a FormatException.
            if (System.Convert.ToBoolean(Session["图片显示"])){
                
                #line default
                #line hidden
                #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
                parameterContainer.Controls[1].RenderControl(@__w);
                
                #line default
                #line hidden
                #line 471 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 476 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 477 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Session["库存显示"] must be present, since ToString on a missing value throws. Any value
            // other than "2" shows the stock cell.
            if (Session["库存显示"].ToString() != "2"){
                
                #line default
                #line hidden
                #line 488 "e:\inetpub\wwwroot\Shop\Product.aspx"
                parameterContainer.Controls[3].RenderControl(@__w);
                
                #line default
                #line hidden
                #line 489 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 499 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 505 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[5].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 508 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Closes the red font and the price cell, then opens the cell that holds the sub
            // button, quantity box and add button.
            @__w.Write("\r\n                    </font> </td>\r\n                  <td >\r\n                   " +
                    " ");
            
            #line default
            #line hidden
            #line 512 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[6].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 513 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                    ");
            
            #line default
            #line hidden
            #line 529 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[7].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 530 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                    ");
            
            #line default
            #line hidden
            #line 545 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[8].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 546 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Closes the quantity cell and opens a centred cell for the buy button; the final
            // write closes the row.
            @__w.Write("\r\n                    </td>\r\n                  <td align=center> \r\n  " +
                    "                  ");
            
            #line default
            #line hidden
            #line 562 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[9].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 563 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" \r\n                  </td>\r\n                </tr>\r\n              ");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates OrderList, Controls[9] of UpdatePanel1. Each data row becomes one RepeaterItem
        /// built by __BuildControl__control23, and after each item has been bound
        /// OrderList_ItemDataBound runs, so it sees the values the template already filled in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 465 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.OrderList = @__ctrl;
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            #line default
            #line hidden
            #line 465 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "OrderList";
            #line default
            #line hidden
            #line 445 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Raised once per bound item, after that item's own DataBind.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OrderList_ItemDataBound);
            #line default
            #line hidden
            #line 470 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. Children in order: ibUpdata 0, lbSnCount 1, lbMoneyOK
        /// 2, lbErr 3, the three sort buttons 4 to 6, lbTitle 7, lbPrice 8, OrderList 9;
        /// __Render__control22 depends on these positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlibUpdata();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbSnCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbMoneyOK();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbErr();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControllbOrderBy1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControllbOrderBy2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControllbOrderBy3();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControllbTitle();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.LinkButton @__ctrl9;
            @__ctrl9 = this.@__BuildControllbPrice();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Repeater @__ctrl10;
            @__ctrl10 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl10);
            #line 374 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control22));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Renders the panel content: the hidden update button, a summary line of count and total,
        /// the error label, the sort buttons, then the header row and the product rows inside a
        /// table closed at the end. Stored slices supply the fixed markup between the controls.
        /// </summary>
        private void @__Render__control22(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 374 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" \r\n                  ");
            
            #line default
            #line hidden
            #line 379 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 383 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The slices continue end to end: this one starts at 25003, where the head's slice
            // ended (24560 + 443), and the next starts at 25003 + 484 = 25487.
            this.WriteUTF8ResourceString(@__w, 25003, 484, false);
            
            #line default
            #line hidden
            #line 383 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 383 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The count label is followed by fixed wording and then the total label, so the
            // summary reads as one sentence around the two numbers.
            @__w.Write(" &nbsp;件商品，合计金额：\r\n                      ");
            
            #line default
            #line hidden
            #line 385 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 386 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      元&nbsp;&nbsp;&nbsp;&nbsp; ");
            
            #line default
            #line hidden
            #line 388 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 392 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" \r\n                    </td>\r\n                    <td width=\"27%\"><div a" +
                    "lign=\"center\">排序：\r\n                        ");
            
            #line default
            #line hidden
            #line 395 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 402 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                        ");
            
            #line default
            #line hidden
            #line 406 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[5].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 410 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                        ");
            
            #line default
            #line hidden
            #line 414 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[6].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 614 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 25487, 465, false);
            
            #line default
            #line hidden
            
            #line 422 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Mirrors the image-cell condition in __Render__control23: the header cell appears
            // exactly when each row has an image cell.
            if (System.Convert.ToBoolean(Session["图片显示"])){
                
                #line default
                #line hidden
                #line 424 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n              <td width=\"60\" background=\"Images/tablethbg.gif\"> \r\n    " +
                        "            <div align=\"center\"><strong>图片</strong></div></td>\r\n         " +
                        "     ");
                
                #line default
                #line hidden
                #line 426 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 427 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n              <td width=\"197\" background=\"Images/tablethbg.gif\"> \r\n         " +
                    "       <div align=\"center\"> \r\n                  ");
            
            #line default
            #line hidden
            #line 430 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[7].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 434 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                </div></td>\r\n              <td width=\"94\" background=" +
                    "\"Images/tablethbg.gif\"> \r\n                <div align=\"center\"><strong>规格</s" +
                    "trong></div></td>\r\n              ");
            
            #line default
            #line hidden
            #line 438 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Mirrors the stock-cell condition in __Render__control23, keeping header and row
            // column counts equal; a missing session key throws here as well.
            if (Session["库存显示"].ToString() != "2"){
                
                #line default
                #line hidden
                #line 440 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n              <td width=\"40\" background=\"Images/tablethbg.gif\"> \r\n   " +
                        "             <div align=\"center\"><strong>库存</strong></div></td>\r\n         " +
                        "     ");
                
                #line default
                #line hidden
                #line 442 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 616 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 25952, 385, false);
            
            #line default
            #line hidden
            
            #line 451 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[8].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 600 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 26337, 338, false);
            
            #line default
            #line hidden
            
            #line 453 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The product rows render here, between the header written above and the closing table
            // tag below.
            parameterContainer.Controls[9].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 574 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n          </table>\r\n          ");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates UpdatePanel1, form child 21, which holds the product list so its postbacks can
        /// refresh only that area. The controls inside come from its content template, so fields
        /// such as lbSnCount and OrderList stay null until the panel instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            #line 354 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            #line default
            #line hidden
            #line 374 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            #line default
            #line hidden
            #line 354 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.UpdatePanel1 = @__ctrl;
            #line default
            #line hidden
            #line 354 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "UpdatePanel1";
            #line default
            #line hidden
            #line 374 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ibPlDg, form child 22, an image button of 91 by 28 pixels; the
        /// ImageClickEventHandler passes ibPlDg_Click the click coordinates on the image along with
        /// the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlibPlDg() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            #line 575 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            #line default
            #line hidden
            #line 575 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 582 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.ibPlDg = @__ctrl;
            #line default
            #line hidden
            #line 578 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "ibPlDg";
            #line default
            #line hidden
            #line 579 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 576 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ImageUrl = "~/Shop/Images/AddCart2.gif";
            #line default
            #line hidden
            #line 577 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(91, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 581 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ToolTip = "批量订购选择商品";
            #line default
            #line hidden
            
            #line 583 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibPlDg_Click);
            
            #line default
            #line hidden
            #line 575 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbError, form child 23, with a fixed message but Visible = false, so it renders
        /// nothing at all until code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 566 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 572 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbError = @__ctrl;
            #line default
            #line hidden
            #line 569 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 567 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbError";
            #line default
            #line hidden
            #line 570 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            #line 571 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = "暂未有商品！";
            #line default
            #line hidden
            #line 571 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Visible = false;
            #line default
            #line hidden
            #line 566 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the pager, form child 24, with 15 rows per page and CurrentPageIndex starting at
        /// 1. Changing pages raises PageChanged, handled by AspNetPager_PageChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            #line 587 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            #line default
            #line hidden
            #line 618 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.AspNetPager = @__ctrl;
            #line default
            #line hidden
            #line 592 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 588 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "AspNetPager";
            #line default
            #line hidden
            #line 591 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CurrentPageButtonPosition = Wuqi.Webdiyer.PagingButtonPosition.End;
            #line default
            #line hidden
            #line 592 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CurrentPageIndex = 1;
            #line default
            #line hidden
            #line 589 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.FirstPageText = "首页";
            #line default
            #line hidden
            #line 594 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.LastPageText = "尾页";
            #line default
            #line hidden
            #line 593 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.NextPageText = "下一页";
            #line default
            #line hidden
            #line 590 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Fifteen rows per page: 40 rows make three pages of 15, 15 and 10.
            @__ctrl.PageSize = 15;
            #line default
            #line hidden
            #line 595 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.PrevPageText = "上一页";
            #line default
            #line hidden
            #line 587 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            #line default
            #line hidden
            #line 587 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = "paginator";
            #line default
            #line hidden
            #line 591 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CurrentPageButtonClass = "cpb";
            #line default
            #line hidden
            #line 591 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The page index box is a drop-down list, and ShowBoxThreshold = 10 sets the page
            // count that governs when the pager offers it.
            @__ctrl.PageIndexBoxType = Wuqi.Webdiyer.PageIndexBoxType.DropDownList;
            #line default
            #line hidden
            #line 591 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ShowBoxThreshold = 10;
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 588 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                      "));
            #line default
            #line hidden
            #line 590 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Hooked after the properties are set; the handler receives only the pager as sender
            // and reads the new page from it.
            @__ctrl.PageChanged += new System.EventHandler(this.AspNetPager_PageChanged);
            
            #line default
            #line hidden
            #line 587 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Start of a cart row: the full product name as the row's title attribute and the name cut
        /// by SubStr with limit 6 in the first cell, then the opening of the quantity cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control36() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            #line 619 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            #line default
            #line hidden
            #line 619 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 619 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            #line default
            #line hidden
            #line 619 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" styl" +
                    "e=\"cursor:pointer\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.styl" +
                    "e.color=\'\'\"> \r\n                      ");
            #line default
            #line hidden
            #line 626 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td widt" +
                    "h=\"43\">");
            #line default
            #line hidden
            
            #line 619 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control36);
            
            #line default
            #line hidden
            #line 619 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the two slots from the cart row: the full name for hovering and the shortened one
        /// for display.
        /// </summary>
        public void @__DataBind__control36(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 624 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
            #line 624 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(SubStr(Eval("商品名称").ToString(),6), System.Globalization.CultureInfo.CurrentCulture));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Cart quantity box with ID tbSn, the same ID as the product-list boxes; each sits in its
        /// own RepeaterItem, so the IDs do not clash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 632 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "tbSn";
            #line default
            #line hidden
            #line 633 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 634 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // TextOut is the resting class; the mouse attributes set next swap it to TextOver and
            // back, and the onKeyUp script strips every character that is not a digit or a dot
            // after each key press, so typing 1a2 leaves 12.
            @__ctrl.CssClass = "TextOut";
            #line default
            #line hidden
            #line 635 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            #line default
            #line hidden
            #line 636 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            #line default
            #line hidden
            #line 637 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            #line default
            #line hidden
            #line 638 "e:\inetpub\wwwroot\Shop\Product.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-family: 微软雅黑;font-size: 12px;height: 20px;text-align: center;margin-right:" +
                    "3px;");
            #line default
            #line hidden
            
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            
            #line default
            #line hidden
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills three properties: Text with the quantity, ValidationGroup with the 价格 field and
        /// ToolTip with the minimum order. The tooltip therefore shows the minimum on hover, and
        /// ValidationGroup holds a value such as "9.90" instead of a group name.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = System.Convert.ToString(Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ValidationGroup = System.Convert.ToString(Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 628 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Delete button in each cart row, posting back to buttDel_Click. The client script asks
        /// for confirmation and returns false when it is cancelled, which stops the postback so the
        /// handler does not run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control38() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 639 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 639 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 639 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 641 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "buttDel";
            #line default
            #line hidden
            #line 644 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 645 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("<img src=\"Images/c7.gif\" width=\"12\" height=\"12\" ali" +
                        "gn=\"absmiddle\">"));
            #line default
            #line hidden
            #line 646 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            
            #line default
            #line hidden
            #line 648 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.buttDel_Click);
            #line default
            #line hidden
            #line 639 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the cart entry ID in CommandName, the product ID in CommandArgument and the row
        /// index in CssClass, e.g. "2" for the third row, so all three travel with the button the
        /// handler receives as sender.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            #line 647 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CommandName = System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 642 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CommandArgument = System.Convert.ToString(Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            #line 646 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Cart item template: the row literal, the quantity box and the delete button, then a
        /// literal that closes the row. No render delegate is set, so the children render in the
        /// order they were added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 650 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Closes the row opened by the first literal; being added last puts it after the
            // delete button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  </tr>\r\n\r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates CartList, Controls[0] of UpdatePanelCart; it has no ItemDataBound handler, so
        /// each row depends only on its template bindings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            #line 607 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            #line default
            #line hidden
            #line 631 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 607 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.CartList = @__ctrl;
            #line default
            #line hidden
            #line 631 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35));
            #line default
            #line hidden
            #line 607 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "CartList";
            #line default
            #line hidden
            #line 631 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Cart item count, Controls[1], bold red and starting at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCartSn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 617 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 631 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 631 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbCartSn = @__ctrl;
            #line default
            #line hidden
            #line 629 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 630 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbCartSn";
            #line default
            #line hidden
            #line 617 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 617 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(232, 0, 0);
            #line default
            #line hidden
            #line 617 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = "0";
            #line default
            #line hidden
            #line 608 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Cart total, Controls[2], bold red and starting at "0.00".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCartMoney() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 609 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 632 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 632 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.lbCartMoney = @__ctrl;
            #line default
            #line hidden
            #line 631 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 610 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "lbCartMoney";
            #line default
            #line hidden
            #line 611 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Font.Bold = true;
            #line default
            #line hidden
            #line 612 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(232, 0, 0);
            #line default
            #line hidden
            #line 613 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Text = "0.00";
            #line default
            #line hidden
            #line 613 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Button under the cart, Controls[3], posting back to ibCartEdit_Click; its image is a
        /// literal child, so the button has no text of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibCartEdit() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 670 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            #line 670 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.ibCartEdit = @__ctrl;
            #line default
            #line hidden
            #line 670 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 670 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 672 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "ibCartEdit";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 673 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__parser.AddParsedSubObject(new LiteralControl("<img src=\"Images/quxiao2.gif\" width=\"80\" height=\"20" +
                        "\" align=\"absmiddle\">"));
            #line default
            #line hidden
            #line 675 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.Click += new System.EventHandler(this.ibCartEdit_Click);
            #line default
            #line hidden
            #line 670 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanelCart with CartList 0, lbCartSn 1, lbCartMoney 2 and
        /// ibCartEdit 3, the indices __Render__control34 renders by.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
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
            #line 691 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control34));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Renders the cart box: a fixed-width table whose background and border images come from
        /// the session skin folder, then the cart rows, the count and total, and the button, with
        /// stored slices between them. For example "Skins/Blue" yields Skins/Blue/c3.gif for the
        /// background and Skins/Blue/c2.gif for the bottom edge.
        /// </summary>
        private void @__Render__control34(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 672 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" backgrou" +
                    "nd=\"");
            
            #line default
            #line hidden
            #line 693 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(Session["Skin"]);
            
            #line default
            #line hidden
            
            #line 695 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            
            #line default
            #line hidden
            #line 697 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(Session["Skin"]);
            
            #line default
            #line hidden
            #line 698 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Continues the stored slices at 26675, where the product panel's last slice (26337 +
            // 338) ended.
            this.WriteUTF8ResourceString(@__w, 26675, 378, false);
            
            #line default
            #line hidden
            
            #line 698 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 700 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n            </table></td>\r\n        </tr>\r\n        <tr> \r\n          <" +
                    "td>\r\n<div align=\"center\"><img src=\"Images/c6.gif\" width=\"138\" height=\"6\"></di" +
                    "v></td>\r\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left" +
                    ":8px;\">共 \r\n            ");
            
            #line default
            #line hidden
            #line 704 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 705 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n              件商品<br>\r\n              合计金额：");
            
            #line default
            #line hidden
            #line 706 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 708 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 27053, 387, true);
            
            #line default
            #line hidden
            #line 708 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 712 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n              </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td" +
                    "><img src=\"");
            
            #line default
            #line hidden
            #line 714 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(Session["Skin"]);
            
            #line default
            #line hidden
            #line 715 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n      ");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates UpdatePanelCart, form child 25, so cart actions can refresh only the cart box;
        /// as with UpdatePanel1, its inner fields are set only once the content template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            #line 603 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            #line default
            #line hidden
            #line 691 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            #line default
            #line hidden
            #line 603 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.UpdatePanelCart = @__ctrl;
            #line default
            #line hidden
            #line 603 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "UpdatePanelCart";
            #line default
            #line hidden
            #line 691 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the End user control, form child 26, rendered last inside the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::shop_end_ascx @__BuildControlEnd1() {
            global::shop_end_ascx @__ctrl;
            #line 718 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl = new global::shop_end_ascx();
            #line default
            #line hidden
            #line 718 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.End1 = @__ctrl;
            #line default
            #line hidden
            #line 718 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 718 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "End1";
            #line default
            #line hidden
            #line 718 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and its 27 children, 0 to 26, in the order __Renderform1 uses: Top1,
        /// ddlNews, lbDir, lbCommCount, the three filter lists, eight price buttons, four type
        /// buttons, HyperLink1, ScriptManager1, UpdatePanel1, ibPlDg, lbError, the pager,
        /// UpdatePanelCart and End1. Inserting a child anywhere shifts every later index in the
        /// render method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 36 "e:/inetpub/wwwroot/Shop/Product.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden
            #line 726 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.form1 = @__ctrl;
            #line default
            #line hidden
            #line 50 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.ID = "form1";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::shop_top_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlTop1();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DataList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlNews();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbDir();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbCommCount();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.DataList @__ctrl5;
            @__ctrl5 = this.@__BuildControldListPp();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.DataList @__ctrl6;
            @__ctrl6 = this.@__BuildControldListGg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.DataList @__ctrl7;
            @__ctrl7 = this.@__BuildControldListCs();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControllbPrice1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.LinkButton @__ctrl9;
            @__ctrl9 = this.@__BuildControllbPrice2();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.LinkButton @__ctrl10;
            @__ctrl10 = this.@__BuildControllbPrice3();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.LinkButton @__ctrl11;
            @__ctrl11 = this.@__BuildControllbPrice4();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.LinkButton @__ctrl12;
            @__ctrl12 = this.@__BuildControllbPrice5();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.LinkButton @__ctrl13;
            @__ctrl13 = this.@__BuildControllbPrice6();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.LinkButton @__ctrl14;
            @__ctrl14 = this.@__BuildControllbPrice7();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.LinkButton @__ctrl15;
            @__ctrl15 = this.@__BuildControllbPrice8();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.LinkButton @__ctrl16;
            @__ctrl16 = this.@__BuildControllbType1();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.LinkButton @__ctrl17;
            @__ctrl17 = this.@__BuildControllbType2();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.LinkButton @__ctrl18;
            @__ctrl18 = this.@__BuildControllbType3();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.LinkButton @__ctrl19;
            @__ctrl19 = this.@__BuildControllbType4();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HyperLink @__ctrl20;
            @__ctrl20 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.ScriptManager @__ctrl21;
            @__ctrl21 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.UpdatePanel @__ctrl22;
            @__ctrl22 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.ImageButton @__ctrl23;
            @__ctrl23 = this.@__BuildControlibPlDg();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl24);
            Wuqi.Webdiyer.AspNetPager @__ctrl25;
            @__ctrl25 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.UpdatePanel @__ctrl26;
            @__ctrl26 = this.@__BuildControlUpdatePanelCart();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::shop_end_ascx @__ctrl27;
            @__ctrl27 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl27);
            #line 729 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderform1));
            #line default
            #line hidden
            #line 726 "e:\inetpub\wwwroot\Shop\Product.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the form body: header control, a category menu, then the news list, filter rows,
        /// price and type buttons, the product panel, the pager, the floating cart box and the
        /// footer. Stored slices and direct writes supply the surrounding table markup.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 728 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n<div align=\"center\">\r\n");
            
            #line default
            #line hidden
            #line 730 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 737 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 27440, 310, true);
            
            #line default
            #line hidden
            #line 738 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(Session["Skin"]);
            
            #line default
            #line hidden
            #line 739 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 27750, 298, false);
            
            #line default
            #line hidden
            
            #line 741 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Chooses how the category menu is drawn: "0" builds it here from ProdTree.xml, any
            // other value writes the inherited MyTree text. The key must be set, since ToString on
            // a missing value throws.
            if (Session["目录显示"].ToString() == "0"){
                
                #line default
                #line hidden
                #line 741 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n                <table width=\"209\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" b" +
                        "gcolor=\"#FFFFFF\">\r\n                    ");
                
                #line default
                #line hidden
                #line 742 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // The path is the application's physical root plus UploadFiles\ProdTree.xml;
                // PhysicalApplicationPath ends with a directory separator, so none is added. The
                // file is read again on every render that takes this branch.
                string path = Request.PhysicalApplicationPath.ToString()+"UploadFiles\\ProdTree.xml";  
    
	            XmlDocument   doc = new XmlDocument();
	            // With XmlResolver null, Load does not fetch external resources such as an
	            // external DTD or entity the file refers to.
	            doc.XmlResolver = null;
	            // Load throws if the file is missing or not well-formed XML, which stops the page
	            // render.
	            doc.Load(path);
	
	            // Expects a root element named Hardware; if none matches, SelectSingleNode returns
	            // null and the next line throws.
	            XmlNode root = doc.SelectSingleNode("Hardware");
	            XmlNodeList list = root.ChildNodes;
	            // Each child of Hardware becomes one menu group, its Value attribute used in links
	            // and element ids and its Text attribute as the caption.
	            foreach (XmlNode node in list){
		            // Every child must be an element: a comment or text node here fails the cast
		            // with InvalidCastException.
		            XmlElement   modeEle = (XmlElement)node;                
                
                #line default
                #line hidden
                #line 754 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n                  <tr> \r\n                    <td height=\"31\" colspan" +
                        "=\"2\" background=\"Images/me01.gif\" class=\"F14\" style=\"PADDING-Left:12px;\"><" +
                        "a href=\"?Code=");
                
                #line default
                #line hidden
                #line 757 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // GetAttribute returns an empty string when Value is absent, producing ?Code= with
                // nothing after it.
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 758 "e:\inetpub\wwwroot\Shop\Product.aspx"
                this.WriteUTF8ResourceString(@__w, 28048, 256, true);
                
                #line default
                #line hidden
                #line 761 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // The Value is written again on both sides of &Tab=, so the attribute that ends
                // just before the caption carries Value&Tab=Value, e.g. A&Tab=A for a group with
                // Value A.
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 763 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("&Tab=");
                
                #line default
                #line hidden
                #line 766 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 770 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\"> \r\n                              <font class=\"FColor\">");
                
                #line default
                #line hidden
                #line 771 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // The group's Text attribute becomes its caption; like Value it yields an empty
                // string when missing.
                @__w.Write(modeEle.GetAttribute("Text"));
                
                #line default
                #line hidden
                #line 772 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("</font>\r\n                            </a></td>\r\n                     " +
                        "     <td width=\"12%\"><img id=\"Pic");
                
                #line default
                #line hidden
                #line 774 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // The toggle icon's id is Pic plus the group Value and its onClick passes the same
                // Value to SetMenu, e.g. id PicA and SetMenu('A').
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 776 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\" src=\"Images/a.gif\" width=\"16\" height=\"16\" style=\"cursor:pointer\" onClick" +
                        "=\"SetMenu(\'");
                
                #line default
                #line hidden
                #line 778 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 780 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\')\"></td>\r\n                        </tr>\r\n                      </tabl" +
                        "e></td>\r\n                  </tr>\r\n                  <tbody id=\"Tab");
                
                #line default
                #line hidden
                #line 783 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // The group's items sit in a tbody whose id is Tab plus the Value, e.g. TabA,
                // shown by default through DISPLAY:block; it shares the Value suffix with the icon
                // id PicA.
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 785 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\" style=\"DISPLAY:block\">\r\n                    <tr> \r\n                      " +
                        "  ");
                
                #line default
                #line hidden
                #line 788 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // Walks the group's children, writing one link cell per item; m_int counts items
                // from 0 and restarts for every group.
                int m_int = 0;
		                        XmlNodeList itemList = modeEle.ChildNodes;
		                        foreach (XmlNode item in itemList){
			                        // Remainder of the item count by 2: 0 for the 1st, 3rd and 5th
			                        // item, 1 for the 2nd, 4th and 6th.
			                        int selIntM = m_int%2;
                                    // Items must be elements too, or the cast throws.
                                    XmlElement itemEle = (XmlElement)item;
                
                #line default
                #line hidden
                #line 793 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n                          <td width=\"209\" style=\"PADDING-top:2px;PADDIN" +
                        "G-bottom:2px;PADDING-Left:8px;\">&nbsp;\r\n\t\t\t\t\t  <a href=\"?Code=");
                
                #line default
                #line hidden
                #line 797 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // Each item link carries the item's Value as Code and the group's Value as Tab,
                // e.g. item B1 in group B gives ?Code=B1&Tab=B.
                @__w.Write(itemEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 799 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("&Tab=");
                
                #line default
                #line hidden
                #line 801 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write(modeEle.GetAttribute("Value"));
                
                #line default
                #line hidden
                #line 803 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\">");
                
                #line default
                #line hidden
                #line 804 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write(itemEle.GetAttribute("Text"));
                
                #line default
                #line hidden
                #line 805 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("</a>\r\n\t\t\t\t\t  </td>\r\n                        ");
                
                #line default
                #line hidden
                #line 807 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // Response.Write goes to the response output itself rather than through @__w; it
                // writes </tr> after the items whose selIntM is 1, that is the 2nd, 4th, 6th and
                // so on.
                if (selIntM == 1){Response.Write("</tr>");}
				// Incremented after the check, so the first item is tested with m_int = 0.
				m_int += 1;
			}
			                        
                #line default
                #line hidden
                #line 812 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n                  </tbody>\r\n                    ");
                
                #line default
                #line hidden
                
                #line 814 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 814 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                </table>\r\n                  \r\n                ");
            
            #line default
            #line hidden
            #line 836 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }else{
                
                #line default
                #line hidden
                
                #line 837 "e:\inetpub\wwwroot\Shop\Product.aspx"
                // MyTree is an inherited value written inside a one-cell table; like the </tr>
                // writes above, this uses Response.Write, not @__w.
                Response.Write("<table border=0 cellpadding=0 cellspacing=8><tr><td>"+MyTree+"</td></tr></table>");
            
                #line default
                #line hidden
                #line 837 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 837 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Resumes the stored slices at 28304, where the menu-group slice (28048 + 256) ended.
            this.WriteUTF8ResourceString(@__w, 28304, 793, false);
            
            #line default
            #line hidden
            #line 860 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // ddlNews, child 1, renders here after the menu; children 2 to 4 follow around the
            // next slices.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 875 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 29097, 600, false);
            
            #line default
            #line hidden
            #line 879 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 883 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                    </td>\r\n                    <td width=\"14%\"><div al" +
                    "ign=\"center\">相关商品  \r\n                        ");
            
            #line default
            #line hidden
            #line 886 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 887 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 29697, 760, false);
            
            #line default
            #line hidden
            #line 889 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 897 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("</td>\r\n                        </tr>\r\n                      </table></td>\r" +
                    "\n                  </tr>\r\n\t\t\t\t ");
            
            #line default
            #line hidden
            
            #line 899 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The spec row appears only with two or more specs; with 0 or 1 item the row,
            // including its 规格 label cell, is left out. Items reflects the last binding of dListGg
            // before rendering.
            if (dListGg.Items.Count > 1){
                
                #line default
                #line hidden
                #line 899 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n                  <tr>\r\n                    <td width=\"48\" height=" +
                        "\"30\" class=\"L-Dn\"> \r\n                      <div align=\"center\"> \r\n        " +
                        "                <p>规格：</p>\r\n                      </div></td>\r\n       " +
                        "             <td colspan=\"2\" class=\"L-Dn\">");
                
                #line default
                #line hidden
                #line 905 "e:\inetpub\wwwroot\Shop\Product.aspx"
                parameterContainer.Controls[5].RenderControl(@__w);
                
                #line default
                #line hidden
                #line 910 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("</td>\r\n                  </tr>\r\n\t\t\t\t  ");
                
                #line default
                #line hidden
                #line 911 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 912 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Same rule for the remark row: dListCs must hold more than one item; the row's
            // opening markup is the stored slice at 30457.
            if (dListCs.Items.Count > 1){
                
                #line default
                #line hidden
                #line 917 "e:\inetpub\wwwroot\Shop\Product.aspx"
                this.WriteUTF8ResourceString(@__w, 30457, 287, false);
                
                #line default
                #line hidden
                #line 917 "e:\inetpub\wwwroot\Shop\Product.aspx"
                parameterContainer.Controls[6].RenderControl(@__w);
                
                #line default
                #line hidden
                
                #line 921 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("</td>\r\n                  </tr>\r\n                  ");
                
                #line default
                #line hidden
                #line 926 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 952 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                  <tr> \r\n                    <td height=\"30\" class=\"L-Dn\"> <div a" +
                    "lign=\"center\">价格：</div></td>\r\n                    <td colspan=\"2\" class=\"L-Dn\"><a h" +
                    "ref=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 954 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Price-band buttons, children 7 to 14, follow one after another, each wrapped in
            // anchor tags with href="#" and separated by non-breaking spaces.
            parameterContainer.Controls[7].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 955 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> </a><a href=\"#\"> \r\n            " +
                    "          ");
            
            #line default
            #line hidden
            #line 957 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[8].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 958 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 960 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[9].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 961 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 963 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[10].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 964 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 966 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[11].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 967 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 969 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[12].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 970 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 972 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[13].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 973 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 975 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[14].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 984 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 30744, 264, false);
            
            #line default
            #line hidden
            
            #line 986 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Type buttons, children 15 to 18, follow after the stored slice at 30744, in the same
            // wrapped layout as the price bands.
            parameterContainer.Controls[15].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 987 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 989 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[16].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 990 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 992 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[17].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 993 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp;<a href=\"#\"> \r\n                      ");
            
            #line default
            #line hidden
            #line 995 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[18].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 996 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                      </a>&nbsp; ");
            
            #line default
            #line hidden
            #line 998 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // HyperLink1, child 19, closes the type row.
            parameterContainer.Controls[19].RenderControl(@__w);
            
            #line default
            #line hidden
            #line 1002 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 31008, 339, false);
            
            #line default
            #line hidden
            #line 1016 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(Session["Skin"]);
            
            #line default
            #line hidden
            #line 1018 "e:\inetpub\wwwroot\Shop\Product.aspx"
            this.WriteUTF8ResourceString(@__w, 31347, 425, false);
            
            #line default
            #line hidden
            #line 1028 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // ScriptManager1, child 20, renders its script references here, ahead of the product
            // panel at child 21.
            parameterContainer.Controls[20].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1042 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" ");
            
            #line default
            #line hidden
            #line 1045 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // UpdatePanel1, child 21, renders the whole product table; on a partial postback only
            // this panel's content is refreshed.
            parameterContainer.Controls[21].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1048 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write(" \r\n          <table width=\"100%\" height=\"65\" border=\"0\" cellpadding=\"0\" cel" +
                    "lspacing=\"0\" style=\"margin-top:5px;\">\r\n            <tr> \r\n              <td>" +
                    "<div align=\"right\"> \r\n                  ");
            
            #line default
            #line hidden
            #line 1050 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // ibPlDg, child 22, sits right-aligned under the product table.
            parameterContainer.Controls[22].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1055 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                </div></td>\r\n            </tr>\r\n            <tr> \r\n    " +
                    "          <td height=\"45\"> \r\n                <div align=\"center\"> \r\n       " +
                    "           <div align=\"center\"> \r\n                    ");
            
            #line default
            #line hidden
            #line 1057 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // lbError, child 23, renders nothing while it is not visible; the pager, child 24,
            // follows.
            parameterContainer.Controls[23].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1058 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n                    <div align=\"center\"> ");
            
            #line default
            #line hidden
            #line 1059 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[24].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1062 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Closes the main layout and opens a div with id lovexin1, absolutely positioned on
            // the right, which holds the cart panel; the closing script may hide it depending on
            // the user agent.
            @__w.Write(" </div>\r\n                  </div>\r\n                </div></td>\r\n  " +
                    "          </tr>\r\n          </table></td>\r\n      </tr>\r\n    </table>\r\n\t\t<DIV " +
                    "id=lovexin1 style=\'right:20px; POSITION:absolute; TOP:165px; left: 1172px; wid" +
                    "th: 145px; height: 111px;\'> \r\n    ");
            
            #line default
            #line hidden
            #line 1067 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[25].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1069 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n</div>\r\n\r\n\t\r\n    ");
            
            #line default
            #line hidden
            #line 727 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // End1, child 26, renders after the floating cart div closes.
            parameterContainer.Controls[26].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1071 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n  </div>\r\n");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets page-level options, then adds the head (Controls[0]) and the form (Controls[1]) to
        /// the page and installs __Render__control1 to write the surrounding html and the closing
        /// script. FrameworkInitialize calls it before the page's Init stage, so every control
        /// exists by then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(shop_product_aspx @__ctrl) {
            
            #line 35 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Turns event validation off for this page, so postback and callback arguments are not
            // checked against values registered during rendering.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            #line 1 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // View state is never encrypted, even when a control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            #line default
            #line hidden
            
            #line 1 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Runs before any control is built, so culture settings made in InitializeCulture are
            // in effect when controls later format numbers and dates.
            this.InitializeCulture();
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            // The head is added first so __Render__control1 finds it at Controls[0] and the form
            // at Controls[1].
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 1 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Without this delegate the page would render only the head and form, without the html
            // element, the body markup and the trailing script.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the html element, renders the head, writes a large stored slice (offset 31772,
        /// length 2050), renders the form, then closes the document and appends a script block
        /// whose content depends on whether there are product rows and on the user agent.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "e:\inetpub\wwwroot\Shop\Product.aspx"
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            
            #line default
            #line hidden
            #line 31 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 45 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // 31772 + 2050 = 33822, the offset of the last slice written below.
            this.WriteUTF8ResourceString(@__w, 31772, 2050, false);
            #line default
            #line hidden
            #line 1040 "e:\inetpub\wwwroot\Shop\Product.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 1076 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Closes body and html and then opens a script block after the end of the document.
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            
            #line default
            #line hidden
            
            #line 1079 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // OrderList.Items holds the rows from the last binding; with at least one row the
            // script calls senfe on GvData with three colours, and with none the call is left out.
            if (OrderList.Items.Count > 0){ 
                
                #line default
                #line hidden
                
                #line 1080 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
                
                #line default
                #line hidden
                
                #line 1081 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 1081 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // The last stored slice runs from 33822 to 34426 (33822 + 604).
            this.WriteUTF8ResourceString(@__w, 33822, 604, true);
            
            #line default
            #line hidden
            
            #line 1085 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Hides the floating cart div unless the lowercased user agent contains "windows"
            // after its first character. IndexOf returns -1 when the text is absent and 0 when the
            // agent starts with it, so both hide the div; "mozilla/5.0 (windows nt 10.0...)" finds
            // it at 13 and keeps it. A request without a user agent makes ToLower throw.
            if (Request.ServerVariables["HTTP_USER_AGENT"].ToLower().IndexOf("windows")<=0){ 
                
                #line default
                #line hidden
                
                #line 1086 "e:\inetpub\wwwroot\Shop\Product.aspx"
                @__w.Write("\r\n        document.getElementById(\"lovexin1\").style.display = \"none\";\r\n" +
                        "    ");
                
                #line default
                #line hidden
                
                #line 1087 "e:\inetpub\wwwroot\Shop\Product.aspx"
            }
            
            #line default
            #line hidden
            #line 1087 "e:\inetpub\wwwroot\Shop\Product.aspx"
            // Closes the script block opened after the html end.
            @__w.Write("\r\n</SCRIPT>\r\n");
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs at the start of request processing. The string resource pointer is set before the
        /// tree is built and well before any render method calls WriteUTF8ResourceString; the file
        /// dependencies are attached next, and ValidateInput is called last so that form,
        /// query-string and cookie values are checked when they are first read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialisation runs first, before this page adds its own tree.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.shop_product_aspx.@__stringResource, 0);
            // Builds every control in the tree, this page being the root.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shop_product_aspx.@__fileDependencies);
            // Turns on request validation for input values, applied lazily on access, so nothing
            // is checked until code reads a collection.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number the framework uses as this page type's hash; it depends on no
        /// request data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1178193312;
        }
        
        /// <summary>
        /// Hands the request to the base Page implementation, which drives the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
