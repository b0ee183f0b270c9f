/*
 * Builds the stocktaking list page's control tree on top of the Product_KcPd code-behind and
 * serves it as an HTTP handler. The constructor fills shared static state only once: the page's
 * markup string resource and its list of file dependencies. FrameworkInitialize attaches that
 * state to each page instance before and after calling __BuildControlTree. The tree has two
 * children, a head and a form. The form carries toolbar links, two date boxes, the GvData grid
 * with eleven columns whose row templates bind each record's order number and State, a page
 * navigator and a delete button, with their events wired to handlers in the base class.
 * __Render__control1 then writes the document shell around the head and the form, finding each by
 * its child index.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// product_kcpd_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_kcpd_aspx : global::Product_KcPd, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the constructor has filled the other two static fields, so later
        /// instances skip reading the resource and building the dependency list again. As a static
        /// field it is shared by every request for this page type in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource as returned by ReadStringResource. FrameworkInitialize
        /// attaches it to each instance through SetStringResourcePointer, and the
        /// CreateResourceBasedLiteralControl calls in __BuildControlform1 pull their static markup
        /// blocks from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths, which is registered on every
        /// instance in FrameworkInitialize. Edits to the page markup, its code-behind or the
        /// PageNavigator control files therefore invalidate this page so the framework rebuilds it
        /// from the changed files.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Every instance sets its app-relative path. Only an instance that finds the static flag
        /// still false does the one-time setup of the string resource and the dependency list, and
        /// every instance then sets its script timeout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_kcpd_aspx() {
            // Used only inside the one-time branch to pass the path list to
            // GetWrappedFileDependencies.
            string[] dependencies;
            // This is the same path as the first dependency entry below, so the page's own markup
            // file is both the address this handler answers for and one of the files it is watched
            // through.
            this.AppRelativeVirtualPath = "~/Product/KcPd.aspx";
            // With the flag still false, this instance reads the resource and builds the
            // dependency list. Any later instance reuses the values already stored in the static
            // fields.
            if ((global::ASP.product_kcpd_aspx.@__initialized == false)) {
                // ReadStringResource returns the resource for this page type. It must be stored
                // before FrameworkInitialize runs, because the form builder reads static markup
                // from it.
                global::ASP.product_kcpd_aspx.@__stringResource = this.ReadStringResource();
                // The array has four entries: the markup and code-behind of this page, followed by
                // the markup and code-behind of the PageNavigator user control that MyPage
                // instantiates.
                dependencies = new string[4];
                dependencies[0] = "~/Product/KcPd.aspx";
                dependencies[1] = "~/Product/KcPd.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                // Wrapping happens once here. The wrapped result is added to every instance later
                // in FrameworkInitialize.
                global::ASP.product_kcpd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both static fields hold their values, so an instance
                // that sees true finds the resource and the dependency list already stored.
                global::ASP.product_kcpd_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        #line hidden

        /// <summary>
        /// Builds the title element of the head. Its only child is a literal holding 库存盘点
        /// (stocktaking), which the browser shows as the window or tab title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Created bare. The title text arrives as a parsed child below rather than through a
            // property.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            
            #line 4 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            // Children are added through IParserAccessor, the same route the framework uses for
            // content written between the tags in markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "Product/KcPd.aspx"
            // Adding the text as a literal child makes it render between the title tags exactly as
            // written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("库存盘点"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the stylesheet link. The Href value and the type and rel attributes are written
        /// onto the rendered link tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            
            #line 7 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            
            #line 7 "Product/KcPd.aspx"
            // The href is relative to the request URL. From /Product/KcPd.aspx, the "../" climbs
            // out of the Product folder to reach the style folder at the site root.
            @__ctrl.Href = "../www.stockroom.example_CSS/Style.css";
            
            #line default
            #line hidden
            
            #line 7 "Product/KcPd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 7 "Product/KcPd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the head element with id "head" and fills it in markup order: the title first,
        /// then a literal holding two script tags, then the stylesheet link. Children render in the
        /// order they are added. __BuildControlTree makes this head the page's first child, which
        /// __Render__control1 reads as Controls[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed to the constructor is the tag name, so the element renders as a
            // head tag.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 4 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            // The title is built by its own method and added first, so it comes before the scripts
            // in the rendered head.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            
            #line 4 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 4 "Product/KcPd.aspx"
            // This literal loads the two client script files. The page's browser-side calls to
            // openwin, openwin2, senfe and WdatePicker run against whatever these files define.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.stockroom.example_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n    "));
            
            #line default
            #line hidden
            
            #line 7 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            // The stylesheet link is added after the scripts, matching its position in the markup.
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            
            #line 7 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link for adding a stocktake order (添加盘点单). No server Click handler is
        /// attached. Instead, the client script opens KcPdAdd.aspx in a popup 760 by 500 pixels and
        /// returns false, which cancels the link's own postback, so the server never receives a
        /// request from this link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 35 "Product/KcPd.aspx"
            // The new control is assigned to the base-class field before the rest of its setup, so
            // code-behind can reach it by name for the rest of the request.
            this.LinkButton3 = @__ctrl;
            
            #line default
            #line hidden
            // ApplyStyleSheetSkin applies any theme skin before the explicit properties below.
            // Values set afterwards, such as CssClass, therefore replace what a skin gave the
            // control.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 35 "Product/KcPd.aspx"
            // The ID must match the base-class field name and any lookups by ID; on the client,
            // the rendered element's id is derived from it.
            @__ctrl.ID = "LinkButton3";
            
            #line default
            #line hidden
            
            #line 35 "Product/KcPd.aspx"
            // ButtLink is the shared class of the toolbar links. It is defined in the stylesheet
            // linked in the head.
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            
            #line 35 "Product/KcPd.aspx"
            // Because the script ends with return false, the href's postback call never runs.
            // Without that return, clicking would post the page back with no Click handler bound
            // to this link.
            @__ctrl.OnClientClick = "openwin(\'KcPdAdd.aspx\',\'760\',\'500\');return false;";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 36 "Product/KcPd.aspx"
            // The image and the caption are parsed children, so together they form the link's
            // visible content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.stockroom.example/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> \r\n          添加盘点单"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the goods-loss link (商品报损). Unlike LinkButton3, it has no client script, so a
        /// click posts the page back and the framework raises Click, which is routed to
        /// LinkButton4_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 38 "Product/KcPd.aspx"
            this.LinkButton4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 38 "Product/KcPd.aspx"
            @__ctrl.ID = "LinkButton4";
            
            #line default
            #line hidden
            
            #line 38 "Product/KcPd.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 39 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img align=\"absmiddle\" alt=\"\" border=\"0\" \r\n                height=\"16\" src=\"../www.stockroom.example/01/04.gif\" width=\"25\" /> \r\n          商品报损"));
            
            #line default
            #line hidden
            
            #line 40 "Product/KcPd.aspx"
            // The handler is attached while the control is built, on every request. On a postback,
            // the Click event raised later in the page life cycle therefore finds the handler in
            // place.
            @__ctrl.Click += new System.EventHandler(this.LinkButton4_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the goods-overflow link (商品报溢). It has the same shape as LinkButton4 but posts
        /// back to LinkButton5_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton5() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 44 "Product/KcPd.aspx"
            this.LinkButton5 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 44 "Product/KcPd.aspx"
            @__ctrl.ID = "LinkButton5";
            
            #line default
            #line hidden
            
            #line 44 "Product/KcPd.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 45 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img align=\"absmiddle\" alt=\"\" border=\"0\" \r\n                height=\"16\" src=\"../www.stockroom.example/01/05.gif\" width=\"25\" /> \r\n          商品报溢"));
            
            #line default
            #line hidden
            
            #line 46 "Product/KcPd.aspx"
            // The link is wired to its own handler, separate from LinkButton4's.
            @__ctrl.Click += new System.EventHandler(this.LinkButton5_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the start-date box, 80 pixels wide. The calendar image placed after it in the
        /// form calls WdatePicker({el:'tbBeginDate'}), which finds the box by that element id. The
        /// ID set here has to stay equal to that string for the picker to fill this box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbBeginDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 59 "Product/KcPd.aspx"
            // The base-class field gives server code the box, and with it the text posted back in
            // it.
            this.tbBeginDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 59 "Product/KcPd.aspx"
            @__ctrl.ID = "tbBeginDate";
            
            #line default
            #line hidden
            
            #line 59 "Product/KcPd.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden
            
            #line 59 "Product/KcPd.aspx"
            // The width is given as a pixel Unit, so it renders as an inline width style on the
            // input.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the end-date box. Its ID is likewise named in the WdatePicker({el:'tbEndDate'})
        /// call that follows it in the form, so changing one means changing the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 64 "Product/KcPd.aspx"
            this.tbEndDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 64 "Product/KcPd.aspx"
            @__ctrl.ID = "tbEndDate";
            
            #line default
            #line hidden
            
            #line 64 "Product/KcPd.aspx"
            @__ctrl.CssClass = "input2";
            
            #line default
            #line hidden
            
            #line 64 "Product/KcPd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the search link (搜 索), which posts back to LinkButton2_Click. The text of both
        /// date boxes travels in the same form post, so the handler can read the entered range from
        /// tbBeginDate and tbEndDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 69 "Product/KcPd.aspx"
            this.LinkButton2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 69 "Product/KcPd.aspx"
            @__ctrl.ID = "LinkButton2";
            
            #line default
            #line hidden
            
            #line 69 "Product/KcPd.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 70 "Product/KcPd.aspx"
            // The caption includes a space between its two characters. That space is part of the
            // visible text, not padding added by the control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.stockroom.example/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> \r\n          搜 索"));
            
            #line default
            #line hidden
            
            #line 71 "Product/KcPd.aspx"
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the refresh link (刷新), which posts back to ibUpdata_Click. Its icon is loaded
        /// from ../Images, while the other toolbar links load theirs from the style-site image
        /// folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlibUpdata() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 74 "Product/KcPd.aspx"
            this.ibUpdata = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 74 "Product/KcPd.aspx"
            @__ctrl.ID = "ibUpdata";
            
            #line default
            #line hidden
            
            #line 74 "Product/KcPd.aspx"
            @__ctrl.CssClass = "ButtLink";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 75 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/Refresh.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"/> 刷新"));
            
            #line default
            #line hidden
            
            #line 76 "Product/KcPd.aspx"
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the row-number literal with one static slot and one data-bound slot. Its text
        /// comes only from __DataBind__control9, which is attached to DataBinding here, so a row
        /// that is never bound shows no number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The two counts are the number of static and data-bound strings the literal holds.
            // The bound string at index 0 is the one filled during binding.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 87 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            
            #line 87 "Product/KcPd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Runs for each grid row while it binds. The sender's BindingContainer is the GridViewRow,
        /// cast to IDataItemContainer to read DataItemIndex, the zero-based position of the record
        /// in the bound data. Adding one gives a counter that starts at 1: for the third record
        /// DataItemIndex is 2, and the cell shows "3". The value is formatted with the current
        /// culture.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 87 "Product/KcPd.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(BindingContainer.DataItemIndex + 1, global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds Label1, the label that holds the row-number literal. TemplateControl is set to
        /// this page, so binding expressions inside it resolve against the page. A fresh label is
        /// created for every row, and the row's naming container keeps the repeated ID Label1
        /// distinct.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 85 "Product/KcPd.aspx"
            // Setting TemplateControl links the label to this page, which owns the DataBinding
            // handler attached to its child.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 85 "Product/KcPd.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 87 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            // The data-bound literal is built first and then placed inside the label, so the
            // number renders within the label's span.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control9();
            
            #line 87 "Product/KcPd.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 87 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// This is the template body of the 序号 (sequence number) column. The framework calls it
        /// once per row, passing the row's cell as __ctrl, and it adds leading whitespace, the
        /// label with its number, and trailing whitespace. Each row therefore gets its own new
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 84 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 85 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control8();
            
            #line 85 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 88 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Sets the item style of the sequence column: centred cells 30 pixels wide. TemplateField
        /// already owns its ItemStyle object, so this method sets properties on that object rather
        /// than replacing it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 83 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 83 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the first grid column, headed 序号. Its ItemTemplate wraps __BuildControl__control7
        /// in a CompiledBindableTemplateBuilder, with null in place of an extract-values method, so
        /// this column supplies no values to two-way binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control6() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 81 "Product/KcPd.aspx"
            // The builder method itself is passed as a delegate, so no controls are created here.
            // They are created per row when the grid instantiates the template.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            
            #line default
            #line hidden
            
            #line 82 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "序号";
            
            #line default
            #line hidden
            
            #line 83 "Product/KcPd.aspx"
            this.__BuildControl__control10(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Order-number cells are 138 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 92 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 92 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the second column, which shows the 盘点单号 (stocktake order number) field of each
        /// record under the same header. DataField is matched by name against the bound data, so
        /// the source must expose a field with exactly this name; otherwise BoundField raises an
        /// HttpException when the row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 90 "Product/KcPd.aspx"
            // The same field name is read again by every row template's Eval call, so renaming the
            // field in the data source affects this column and all the per-row buttons and links.
            @__ctrl.DataField = "盘点单号";
            
            #line default
            #line hidden
            
            #line 91 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "盘点单号";
            
            #line default
            #line hidden
            
            #line 92 "Product/KcPd.aspx"
            this.__BuildControl__control12(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Date cells are 100 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 96 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 96 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the third column, headed 盘点日期 (stocktake date) and bound to the 日期 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control13() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 94 "Product/KcPd.aspx"
            @__ctrl.DataField = "日期";
            
            #line default
            #line hidden
            
            #line 95 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "盘点日期";
            
            #line default
            #line hidden
            
            #line 95 "Product/KcPd.aspx"
            // "{0:d}" keeps only the date part, in the current culture's short date pattern. A
            // value that is not a date, such as a string, is printed unchanged, because the d
            // specifier applies only to formattable values.
            @__ctrl.DataFormatString = "{0:d}";
            
            #line default
            #line hidden
            
            #line 96 "Product/KcPd.aspx"
            this.__BuildControl__control14(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Only a width of 120 pixels is set here, so warehouse text keeps the default horizontal
        /// alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 100 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the fourth column, which shows the 仓库 (warehouse) field under a header of the
        /// same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 98 "Product/KcPd.aspx"
            @__ctrl.DataField = "仓库";
            
            #line default
            #line hidden
            
            #line 99 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "仓库";
            
            #line default
            #line hidden
            
            #line 100 "Product/KcPd.aspx"
            this.__BuildControl__control16(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Handler cells are 80 pixels wide, with the default alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 104 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the fifth column, which shows the 经手人 (person handling the order) field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 102 "Product/KcPd.aspx"
            @__ctrl.DataField = "经手人";
            
            #line default
            #line hidden
            
            #line 103 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "经手人";
            
            #line default
            #line hidden
            
            #line 104 "Product/KcPd.aspx"
            this.__BuildControl__control18(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the sixth column, which shows the 备注 (remarks) field. No item style is set, so
        /// its width is left to the browser's table layout within the full-width grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 106 "Product/KcPd.aspx"
            @__ctrl.DataField = "备注";
            
            #line default
            #line hidden
            
            #line 107 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "备注";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds buttState, the 16 by 16 audit image button shown in each row, with the tooltip
        /// 更新盘点库存数量 (update stocktake stock quantities). Its Click goes to buttState_Click through
        /// an ImageClickEventHandler, whose arguments carry the click coordinates. The values that
        /// differ per row come from __DataBinding__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control22() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line 115 "Product/KcPd.aspx"
            // TemplateControl is set to the page, so the "~/" in ImageUrl and the Eval calls in
            // its binding handler resolve against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 115 "Product/KcPd.aspx"
            @__ctrl.ID = "buttState";
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            @__ctrl.ImageUrl = "~/Images/01/sh1.gif";
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            // The tooltip renders as the image's title attribute.
            @__ctrl.ToolTip = "更新盘点库存数量";
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            // Both handlers are attached when the row's controls are built. On a postback, when
            // the rows are rebuilt from view state, the Click handler is therefore attached again
            // even if the grid is not re-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            
            #line default
            #line hidden
            
            #line 116 "Product/KcPd.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttState_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Runs while each row binds. this.Eval reads from the page's current data item, which
        /// during a grid row's binding is that row's record. CommandName receives the order number,
        /// so a handler holding the button as its sender can tell which order it belongs to.
        /// CssClass receives the State field. Convert.ToString turns null or DBNull into an empty
        /// string.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 115 "Product/KcPd.aspx"
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("盘点单号"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 115 "Product/KcPd.aspx"
            // CssClass carries State, so the rendered image's class attribute holds the state
            // value: a State of "1" renders class="1". Both values are kept in view state, so they
            // survive a postback without rebinding.
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("State"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Template body of the audit column, run once per row: whitespace, the buttState image
        /// button, whitespace. Every row's button has the ID buttState, and the row's naming
        /// container keeps them apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 114 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            
            #line 115 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControl__control22();
            
            #line 115 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 117 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Audit cells are 30 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 113 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 113 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the seventh column, headed 审核 (audit), whose cells hold the buttState button
        /// built by __BuildControl__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control20() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 112 "Product/KcPd.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            
            #line default
            #line hidden
            
            #line 113 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "审核";
            
            #line default
            #line hidden
            
            #line 113 "Product/KcPd.aspx"
            this.__BuildControl__control23(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds buttExcel, the per-row export image button, which posts back to buttExcel_Click.
        /// Its binding handler sets only CommandName, so unlike buttState it keeps its default CSS
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control26() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.ID = "buttExcel";
            
            #line default
            #line hidden
            
            #line 125 "Product/KcPd.aspx"
            // The "~/" path is resolved against the application root when the control renders, so
            // it does not depend on the page's folder.
            @__ctrl.ImageUrl = "~/Images/01/Excel.gif";
            
            #line default
            #line hidden
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.ToolTip = "导出Excel";
            
            #line default
            #line hidden
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            
            #line default
            #line hidden
            
            #line 126 "Product/KcPd.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttExcel_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Puts the row's order number into CommandName, converted with the current culture. A
        /// record whose order number is null or DBNull gives an empty CommandName.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 125 "Product/KcPd.aspx"
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("盘点单号"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Template body of the export column: whitespace, the buttExcel button, whitespace,
        /// created once for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 124 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            
            #line 125 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControl__control26();
            
            #line 125 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 127 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Export cells are 30 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 123 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 123 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the eighth column, headed 导出 (export).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control24() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 122 "Product/KcPd.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            
            #line default
            #line hidden
            
            #line 123 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "导出";
            
            #line default
            #line hidden
            
            #line 123 "Product/KcPd.aspx"
            this.__BuildControl__control27(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the print link (打印订单, print order) for each row. With ImageUrl set, HyperLink
        /// renders an image inside the anchor and uses Text as the image's alternate text.
        /// NavigateUrl is set only by __DataBinding__control30, so clicking opens a popup without
        /// posting back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control30() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 133 "Product/KcPd.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 134 "Product/KcPd.aspx"
            @__ctrl.ID = "HyperLink4";
            
            #line default
            #line hidden
            
            #line 135 "Product/KcPd.aspx"
            // Because an image URL is also set, this text appears as alternate text, not as
            // visible link text.
            @__ctrl.Text = "打印订单";
            
            #line default
            #line hidden
            
            #line 136 "Product/KcPd.aspx"
            @__ctrl.ImageUrl = "../www.stockroom.example/01/icon_print.gif";
            
            #line default
            #line hidden
            
            #line 137 "Product/KcPd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line default
            #line hidden
            
            #line 138 "Product/KcPd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds a javascript: URL by concatenating the row's order number between two fixed
        /// pieces. For the order number "PD001", the result is
        /// javascript:openwin2('KcPdPrint.aspx?OrderNo=PD001','850','520'), which opens the print
        /// page in a window 850 by 520 pixels. Eval's value is joined as an object, so null or
        /// DBNull adds an empty string and the query ends at "OrderNo=".
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 138 "Product/KcPd.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString(((((global::System.String)("javascript:openwin2(\'KcPdPrint.aspx?OrderNo=")) + (global::System.Object)(this.Eval("盘点单号"))) + (global::System.Object)("\',\'850\',\'520\')")), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Template body of the print column, wrapping one HyperLink4 per row in whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 131 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        "));
            
            #line 132 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control30();
            
            #line 132 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 140 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Print cells are 30 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 130 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 130 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the ninth column, headed 打印 (print).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control28() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 129 "Product/KcPd.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29), null);
            
            #line default
            #line hidden
            
            #line 130 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "打印";
            
            #line default
            #line hidden
            
            #line 130 "Product/KcPd.aspx"
            this.__BuildControl__control31(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the per-row edit link (编辑). It follows the same pattern as the print link, with
        /// the image from modify.gif, Text as alternate text, and NavigateUrl set at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control34() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 147 "Product/KcPd.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 148 "Product/KcPd.aspx"
            @__ctrl.ID = "HyperLink2";
            
            #line default
            #line hidden
            
            #line 149 "Product/KcPd.aspx"
            @__ctrl.Text = "编辑";
            
            #line default
            #line hidden
            
            #line 150 "Product/KcPd.aspx"
            @__ctrl.ImageUrl = "../www.stockroom.example/01/modify.gif";
            
            #line default
            #line hidden
            
            #line 151 "Product/KcPd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line default
            #line hidden
            
            #line 152 "Product/KcPd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Uses the same concatenation as the print link but targets KcPdEdit.aspx through openwin
        /// at 760 by 500, the same size as the add popup. The order number "PD001" gives
        /// javascript:openwin('KcPdEdit.aspx?OrderNo=PD001','760','500').
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 152 "Product/KcPd.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString(((((global::System.String)("javascript:openwin(\'KcPdEdit.aspx?OrderNo=")) + (global::System.Object)(this.Eval("盘点单号"))) + (global::System.Object)("\',\'760\',\'500\')")), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Template body of the edit column, creating one HyperLink2 per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 145 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      "));
            
            #line 146 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control34();
            
            #line 146 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 154 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Edit cells are 34 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 143 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 143 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the tenth column, headed 编辑 (edit).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control32() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 142 "Product/KcPd.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33), null);
            
            #line default
            #line hidden
            
            #line 143 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "编辑";
            
            #line default
            #line hidden
            
            #line 143 "Product/KcPd.aspx"
            this.__BuildControl__control35(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds chkDelete, the per-row selection box. It attaches no server events of its own,
        /// and its checked state travels with any postback of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control38() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 161 "Product/KcPd.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 161 "Product/KcPd.aspx"
            @__ctrl.ID = "chkDelete";
            
            #line default
            #line hidden
            
            #line 161 "Product/KcPd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Stores the order number in CssClass and the State in ToolTip, so server code walking
        /// GvData's rows after a postback can read both off the checkbox; both values are kept in
        /// view state. On a CheckBox, CssClass and ToolTip render on a span wrapping the input, so
        /// in the browser they appear as that span's class and title.
        /// </summary>
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 161 "Product/KcPd.aspx"
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("盘点单号"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 161 "Product/KcPd.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("State"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Template body of the select column: whitespace, one chkDelete per row, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 160 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      "));
            
            #line 161 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control38();
            
            #line 161 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 163 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Select cells are 34 pixels wide and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 159 "Product/KcPd.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 159 "Product/KcPd.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the eleventh and last column, headed 选择 (select), which holds the chkDelete
        /// boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control36() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 158 "Product/KcPd.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37), null);
            
            #line default
            #line hidden
            
            #line 159 "Product/KcPd.aspx"
            @__ctrl.HeaderText = "选择";
            
            #line default
            #line hidden
            
            #line 159 "Product/KcPd.aspx"
            this.__BuildControl__control39(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills GvData's column collection in display order. The order of the Add calls fixes each
        /// column's index: 0 sequence, 1 order number, 2 date, 3 warehouse, 4 handler, 5 remarks, 6
        /// audit, 7 export, 8 print, 9 edit, 10 select. Code that reaches cells by index shifts if
        /// a column is inserted, removed or moved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            
            #line 80 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 80 "Product/KcPd.aspx"
            // The first column added becomes index 0 and renders leftmost.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 89 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 89 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 93 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 93 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 97 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 97 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 101 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 101 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 105 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 105 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 111 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 111 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 121 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl8 = this.__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 121 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 128 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 128 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 141 "Product/KcPd.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl10 = this.__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 141 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 157 "Product/KcPd.aspx"
            // The last column added becomes index 10, so the checkboxes render at the right edge
            // of each row.
            global::System.Web.UI.WebControls.TemplateField @__ctrl11 = this.__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 157 "Product/KcPd.aspx"
            __ctrl.Add(@__ctrl11);
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(global::System.Web.UI.WebControls.PagerSettings __ctrl) {
            
            #line 166 "Product/KcPd.aspx"
            __ctrl.NextPageText = "";
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Sets the 12-point font on the RowStyle of data rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 169 "Product/KcPd.aspx"
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds GvData at 100% width and assigns it to the base-class field. With
        /// AutoGenerateColumns false, only the eleven columns from __BuildControl__control5 appear,
        /// whatever other fields the data holds. RowDataBound goes to GvData_RowDataBound, which
        /// the grid raises after each row's own DataBinding handlers have already set CommandName,
        /// CssClass, NavigateUrl and the other bound values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line 78 "Product/KcPd.aspx"
            // The field must be set before __Render__control1 runs, because its inline check reads
            // GvData.Rows.
            this.GvData = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 78 "Product/KcPd.aspx"
            @__ctrl.ID = "GvData";
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            @__ctrl.CssClass = "gridview";
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            @__ctrl.EnableModelValidation = true;
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            // When the bound source has no rows, the grid renders this text, 没有数据！ (no data!), in
            // a single row instead of the columns.
            @__ctrl.EmptyDataText = "没有数据！";
            
            #line default
            #line hidden
            
            #line 79 "Product/KcPd.aspx"
            // Columns are added to the grid's own collection, which the grid owns, rather than to
            // a new list.
            this.__BuildControl__control5(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 165 "Product/KcPd.aspx"
            this.__BuildControl__control40(@__ctrl.PagerSettings);
            
            #line default
            #line hidden
            
            #line 168 "Product/KcPd.aspx"
            this.__BuildControl__control41(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            // The row handler is attached at build time, so it is in place for the first binding
            // done by code-behind.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds MyPage, the PageNavigator user control, and assigns it to the base-class field.
        /// InitializeAsUserControl connects it to this page and builds its own child controls; here
        /// that happens before any of its properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ascx_pagenavigator_ascx __BuildControlMyPage() {
            global::ASP.ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new global::ASP.ascx_pagenavigator_ascx();
            
            #line 174 "Product/KcPd.aspx"
            this.MyPage = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            
            #line 174 "Product/KcPd.aspx"
            @__ctrl.ID = "MyPage";
            
            #line default
            #line hidden
            
            #line 175 "Product/KcPd.aspx"
            // DataId holds the string GvData, equal to the grid's ID set in __BuildControlGvData;
            // the two are linked only through this text.
            @__ctrl.DataId = "GvData";
            
            #line default
            #line hidden
            
            #line 176 "Product/KcPd.aspx"
            @__ctrl.PageSize = 0;
            
            #line default
            #line hidden
            
            #line 177 "Product/KcPd.aspx"
            // ShowType takes the Normal member of the navigator's Display enumeration.
            @__ctrl.ShowType = global::usercontrol_PageNavigator.Display.Normal;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the delete button (删 除). With UseSubmitBehavior false, it renders as a plain
        /// button that posts back through the page's postback script, which is appended after
        /// OnClientClick. The client code therefore acts as a gate: Cancel in the confirm box
        /// (确认删除选择记录吗？, confirm deleting the selected records?) returns before the postback, while
        /// OK falls through, posts back, and the server runs Button4_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton5() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 190 "Product/KcPd.aspx"
            this.Button5 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 190 "Product/KcPd.aspx"
            @__ctrl.ID = "Button5";
            
            #line default
            #line hidden
            
            #line 190 "Product/KcPd.aspx"
            // buttOut is the resting class. The two mouse attributes added next switch it to
            // buttOver and back in the browser.
            @__ctrl.CssClass = "buttOut";
            
            #line default
            #line hidden
            
            #line 190 "Product/KcPd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            
            #line default
            #line hidden
            
            #line 190 "Product/KcPd.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            
            #line default
            #line hidden
            
            #line 190 "Product/KcPd.aspx"
            @__ctrl.Text = " 删 除 ";
            
            #line default
            #line hidden
            
            #line 191 "Product/KcPd.aspx"
            // Without submit behaviour, the postback depends on the script the framework appends
            // to onclick, which is why the confirm check stops it with return rather than return
            // false.
            @__ctrl.UseSubmitBehavior = false;
            
            #line default
            #line hidden
            
            #line 192 "Product/KcPd.aspx"
            // A bare return leaves the onclick code before the appended postback call. If the
            // confirm is accepted, the script continues into that call.
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return;";
            
            #line default
            #line hidden
            
            #line 194 "Product/KcPd.aspx"
            @__ctrl.Click += new System.EventHandler(this.Button4_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds form1 and its children in markup order: a static block, the three toolbar links,
        /// each date box followed by a calendar image, the search and refresh links, a static
        /// block, the grid, a static block, the page navigator, a static block, the delete button
        /// and the closing tags. Children render in the order added, so the page layout follows
        /// this sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line 12 "Product/KcPd.aspx"
            // The form is assigned to the base-class field before its children are built.
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 14 "Product/KcPd.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 14 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            
            #line 14 "Product/KcPd.aspx"
            // Static markup between controls is taken from the string resource rather than written
            // as an inline string. This call reads from the resource attached by
            // SetStringResourcePointer, so it depends on FrameworkInitialize having done that
            // before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24073, 271, true));
            
            #line default
            #line hidden
            
            #line 34 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControlLinkButton3();
            
            #line 34 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 38 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 38 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControlLinkButton4();
            
            #line 38 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 42 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 42 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.__BuildControlLinkButton5();
            
            #line 42 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 48 "Product/KcPd.aspx"
            // The 开始日期 (start date) label text comes just before the start-date box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;开始日期： \r\n          "));
            
            #line 59 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltbBeginDate();
            
            #line 59 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 59 "Product/KcPd.aspx"
            // The calendar icon's onclick passes el:'tbBeginDate', tying the picker to the
            // start-date box's client id. The 结束日期 (end date) label follows it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n  " +
                        "        结束日期：\r\n"));
            
            #line default
            #line hidden
            
            #line 64 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltbEndDate();
            
            #line 64 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 64 "Product/KcPd.aspx"
            // This literal is the matching calendar icon for the end-date box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" />"));
            
            #line default
            #line hidden
            
            #line 69 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.__BuildControlLinkButton2();
            
            #line 69 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 72 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp;"));
            
            #line default
            #line hidden
            
            #line 74 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.__BuildControlibUpdata();
            
            #line 74 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 76 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24344, 1336, false));
            
            #line default
            #line hidden
            
            #line 78 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.GridView @__ctrl8 = this.__BuildControlGvData();
            
            #line 78 "Product/KcPd.aspx"
            // The grid comes after the second resource block, which holds the markup placed
            // between the toolbar and the table.
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 170 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25680, 302, true));
            
            #line default
            #line hidden
            
            #line 173 "Product/KcPd.aspx"
            global::ASP.ascx_pagenavigator_ascx @__ctrl9 = this.__BuildControlMyPage();
            
            #line default
            #line hidden
            
            #line 173 "Product/KcPd.aspx"
            // The navigator is placed after the grid and a third resource block, so it renders
            // below the table.
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 178 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25982, 280, false));
            
            #line default
            #line hidden
            
            #line 190 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl10 = this.__BuildControlButton5();
            
            #line 190 "Product/KcPd.aspx"
            // The delete button is the last control in the form. Only the closing markup follows
            // it.
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 195 "Product/KcPd.aspx"
            // This literal closes the layout elements that the resource blocks opened, so the two
            // must stay in matching pairs when the markup changes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n  </div>\r\n" +
                        "    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Runs InitializeCulture before any child is built, then adds exactly two children to the
        /// page: the head at index 0 and the form at index 1. __Render__control1 reaches them by
        /// those indexes, so inserting a control ahead of either one would make it render the wrong
        /// child. Finally, SetRenderMethodDelegate replaces the page's normal child rendering with
        /// __Render__control1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(product_kcpd_aspx @__ctrl) {
            
            #line 1 "Product/KcPd.aspx"
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 "Product/KcPd.aspx"
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            
            #line default
            #line hidden
            // Culture is set up before the controls are built, so values such as the "{0:d}" date
            // format and the Convert.ToString calls use the culture chosen here.
            this.InitializeCulture();
            
            #line 5 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            // The head is built first and becomes Controls[0].
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "Product/KcPd.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 12 "Product/KcPd.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();
            
            #line 12 "Product/KcPd.aspx"
            // The form is added second and becomes Controls[1], the index __Render__control1 uses
            // to render the body content.
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the whole page: the doctype and the opening html tag, the head (Controls[0]), the
        /// body containing the form (Controls[1]), then a script block after the closing html tag.
        /// parameterContainer is the page itself, passed in by the framework when it renders.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/T" +
                    "R/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/199" +
                    "9/xhtml\">\r\n");
            
            #line 5 "Product/KcPd.aspx"
            // Renders the head built in __BuildControl__control2 at its place in the document.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n<body>\r\n    ");
            
            #line 12 "Product/KcPd.aspx"
            // Renders the form, which is where every control built in __BuildControlform1 appears.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            
            #line 199 "Product/KcPd.aspx"
 // The condition is evaluated while the page renders, after any binding done during the request.
 // Rows counts only data rows, so an empty grid showing its empty-data text yields 0, and the
 // senfe call is then left out.
 if(GvData.Rows.Count > 0) { 
            
            #line default
            #line hidden
            // Passes the grid's id and three colour values to senfe. The call is written only when
            // the condition above holds.
            __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            
            #line 200 "Product/KcPd.aspx"
 } 
            
            #line default
            #line hidden
            // Closes the script block whether or not the senfe call was written, so an empty grid
            // leaves an empty script element.
            __w.Write("\r\n</script>");
        }

        /// <summary>
        /// The order of steps matters. Base setup runs first; the shared string resource is then
        /// attached so the CreateResourceBasedLiteralControl calls inside __BuildControlTree can
        /// read it; the tree is built; and the dependency list is added. Last,
        /// Request.ValidateInput turns on request validation, so later reads of form, query string
        /// or cookie values that look like markup raise HttpRequestValidationException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The second argument is the starting offset within the resource. It is zero here, so
            // the offsets passed by the form builder count from the start of the resource.
            this.SetStringResourcePointer(global::ASP.product_kcpd_aspx.@__stringResource, 0);
            // The page passes itself as the root, so the head and the form become its children.
            this.__BuildControlTree(this);
            // The static dependency list is registered on each instance, using the list the
            // constructor built once.
            this.AddWrappedFileDependencies(global::ASP.product_kcpd_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1642726871;
        }
        
        /// <summary>
        /// Entry point of the IHttpHandler interface. It passes the context straight to the Page
        /// implementation, which runs the page life cycle, including FrameworkInitialize, and
        /// raises the Click and RowDataBound handlers wired above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
