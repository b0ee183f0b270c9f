/*
 * Builds and renders the page at ~/Function/Fxd.aspx. The head holds a title, scripts and a
 * stylesheet. The form holds a popup link for adding a record, begin and end date boxes with
 * client date pickers, search and refresh buttons, count and money labels, a thirteen-column
 * GridView, a pager user control and a delete button. The constructor fills shared static state
 * once: the string resource and the file dependencies. FrameworkInitialize then points the page at
 * that resource, builds the control tree through the __BuildControl methods and registers the
 * dependencies. Row values come from DataBinding handlers that call Eval, clicks and row binding
 * go to handlers from the base class, and the render delegate writes the outer HTML around the
 * head and the form.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// This is the page class for Fxd.aspx. The base class Product_Fxd supplies the event handlers
    /// wired below (LinkButton2_Click, ibUpdata_Click, buttState_Click, GvData_RowDataBound,
    /// Button4_Click) and the fields the build methods assign (LinkButton3, tbBeginDate, tbEndDate,
    /// LinkButton2, ibUpdata, lbOrderCount, lbOrderMoney, GvData, MyPage, Button5, form1). Handlers
    /// in the base class can therefore reach these controls once the tree is built.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class function_fxd_aspx : Product_Fxd, System.Web.IHttpHandler {
        
        /// <summary>
        /// This flag is static, so the whole application domain shares it. The first instance
        /// constructed sets it after reading the string resource and wrapping the file
        /// dependencies, and every later construction skips that block and reuses the two static
        /// fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// This holds the page's string resource, read once in the constructor. FrameworkInitialize
        /// passes it to SetStringResourcePointer, and the CreateResourceBasedLiteralControl calls
        /// in the form builder then cut literal markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// This holds the wrapped list of files the page depends on, built once from the four paths
        /// in the constructor. FrameworkInitialize adds it to every instance's dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public function_fxd_aspx() {
            // The virtual path is set on every instance before anything else, because the relative
            // paths in this page, such as the "../" stylesheet link and the "~/Images" button
            // image, are resolved against the page's location.
            this.AppRelativeVirtualPath = "~/Function/Fxd.aspx";
            // Only the first instance takes this branch. Later instances skip it and use the
            // static string resource and dependency list as they are.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies;
                // There are exactly four dependencies: the page markup, its code file, the
                // PageNavigator user control markup and that control's code file. Adding another
                // file means growing the array size as well.
                dependencies = new string[4];
                dependencies[0] = "~/Function/Fxd.aspx";
                dependencies[1] = "~/Function/Fxd.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Server.ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2) before the request is cut off. Unlike the block above, this
            // assignment runs on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// This builds the page title: an HtmlTitle whose only child is a literal holding the title
        /// text. The head builder then places it first among the head's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is added as a parsed literal child, so HtmlTitle writes it between
            // its tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品报溢"));
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the stylesheet link. The Href is relative to the page's folder, so the link
        /// resolves one level above Function; the type and rel attributes are set as plain
        /// attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the head control. Its children go in a fixed order: first the title, then
        /// the two script includes, then the stylesheet link. The render delegate writes this head
        /// as Controls[0] of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed to the constructor is the tag name, so the control renders as a
            // head element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 2 "..\..\function\Fxd.aspx"
            
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            
            #line 2 "..\..\function\Fxd.aspx"
            // The title is built by its own method and appended as the head's first child.
            __ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 3 "..\..\function\Fxd.aspx"
            // This literal holds the two script includes. The date icons in the form call
            // WdatePicker, and the include for the file named after it sits here so it loads
            // before the body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n" +
                        "    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                        "atePicker.js\"></script>\r\n    "));
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            
            #line 6 "..\..\function\Fxd.aspx"
            // The stylesheet link is appended last, after the script includes.
            __ctrl2 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 6 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the add link. It carries no server Click handler; its whole job is done in
        /// the browser by the OnClientClick script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            // The new control is stored in the LinkButton3 field before its properties are set, so
            // base-class code can reach the same instance.
            this.LinkButton3 = @__ctrl;
            // The theme skin is applied before the properties below are assigned, so the explicit
            // ID, CssClass and script set here take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "ButtLink";
            
            #line 44 "..\..\function\Fxd.aspx"
            // The script calls openwin with the FxdAdd.aspx page and the sizes 760 and 500, then
            // returns false. Returning false stops the link's postback, so clicking it opens the
            // popup and never reaches the server.
            @__ctrl.OnClientClick = "openwin(\'FxdAdd.aspx\',\'760\',\'500\');return false;";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 45 "..\..\function\Fxd.aspx"
            // The link's content is an image followed by text, added as one parsed literal instead
            // of setting the Text property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"" +
                        "0\" align=\"absmiddle\"/> 添加维修单"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the begin-date box. Its ID has to stay tbBeginDate: the date icon's script
        /// finds the box by that element id, and the form is not a naming container, so the
        /// rendered id is the ID unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            // Both date boxes are fixed at 80 pixels wide, which is the only size the markup gives
            // them.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the end-date box. As with the begin-date box, its ID must match the el value
        /// in the second date icon's WdatePicker call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the search link. Unlike the add link it has no client script, so clicking it
        /// posts back and raises LinkButton2_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 57 "..\..\function\Fxd.aspx"
            // The link's content is an icon image followed by the search text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=" +
                        "\"0\" align=\"absmiddle\"/> 搜 索"));
            
            #line default
            #line hidden
            
            #line 56 "..\..\function\Fxd.aspx"
            // The handler is attached while the control is built, so it is in place before
            // postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the refresh link. It posts back like the search link, but its clicks go to
        /// ibUpdata_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 63 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/Refresh.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\"" +
                        " align=\"absmiddle\"/> 刷新"));
            
            #line default
            #line hidden
            
            #line 62 "..\..\function\Fxd.aspx"
            // Refresh clicks are routed to ibUpdata_Click.
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the bold count label. Its markup text is the literal "Label", which shows as
        /// is unless server code replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbOrderCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderCount";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the bold money label, which sits after the total-repair-cost caption. Like
        /// the count label, it starts with the text "Label".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbOrderMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderMoney = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbOrderMoney";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the data-bound literal for the row number. The two constructor arguments
        /// give it one static string slot and one data-bound string slot, and __DataBind__control9
        /// fills the data-bound slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The counts must match what SetDataBoundString uses. Index 0 is the only data-bound
            // slot written.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 100 "..\..\function\Fxd.aspx"
            // The row number is computed each time the literal data-binds, which happens while the
            // grid binds each row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This writes the one-based row number. The first data item has DataItemIndex 0 and shows
        /// "1"; the fifth has index 4 and shows "5".
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            // BindingContainer is the GridViewRow that holds the label, and that row implements
            // IDataItemContainer. The cast would fail if this literal were placed outside a data
            // row.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The number is formatted with the current culture, as the other bound strings in this
            // page are.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// This builds the Label1 label that wraps the row-number literal. Every row gets its own
        /// Label1, and because each GridViewRow is a naming container, their client ids still
        /// differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Setting TemplateControl ties the label to this page even though it is created inside
            // a template, so it resolves URLs and event handlers against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            
            #line 99 "..\..\function\Fxd.aspx"
            
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 99 "..\..\function\Fxd.aspx"
            // The data-bound literal is the label's only child, so the label's text comes entirely
            // from the row number.
            __ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// This instantiates the serial-number template. The template builder calls it once per row
        /// with that row's cell container, and it adds whitespace, the Label1 label and more
        /// whitespace to the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 98 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            
            #line 99 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 99 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 100 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// This styles the serial-number cells: centred and 30 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// This builds the first column, which shows the row number. Its ItemTemplate runs
        /// __BuildControl__control7 for each row. The second argument is null, so the template
        /// supplies no delegate for extracting two-way bound values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
        }
        
        /// <summary>
        /// This builds the order-number column, bound to the field 订单号 and 70 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "订单号";
            @__ctrl.HeaderText = "单号";
            this.__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
        }
        
        /// <summary>
        /// This builds the repair-date column, bound to 返修日期. "{0:d}" uses the current culture's
        /// short date pattern, so a date and time value shows only its date part.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "返修日期";
            @__ctrl.HeaderText = "返修日期";
            @__ctrl.DataFormatString = "{0:d}";
            this.__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
        }
        
        /// <summary>
        /// This builds the product-name column, bound to 商品名称 and 120 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            this.__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the repair-reason column, bound to 返修原因. It has no width or format, so it
        /// takes the space the fixed-width columns leave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "返修原因";
            @__ctrl.HeaderText = "返修原因";
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the result column, bound to 处理结果. Like the reason column, it has no width or
        /// format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "处理结果";
            @__ctrl.HeaderText = "处理结果";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(68);
        }
        
        /// <summary>
        /// This builds the repair-cost column, bound to 维修费用. "{0:F2}" shows exactly two decimals,
        /// so 12.5 renders as "12.50" and 3 renders as "3.00".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "维修费用";
            @__ctrl.HeaderText = "维修费用";
            @__ctrl.DataFormatString = "{0:F2}";
            this.__BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(55);
        }
        
        /// <summary>
        /// This builds the handler column, bound to 经手人, centred and 55 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "经手人";
            @__ctrl.HeaderText = "经手人";
            this.__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        /// <summary>
        /// This builds the warehouse column, bound to 仓库 and 80 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control23() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            this.__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the per-row status image button, buttState. Its command values are filled at
        /// data-binding time, and a click posts back to buttState_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control27() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buttState";
            // The "~" path is resolved from the application root through the TemplateControl set
            // above. The image here is always the same one; this builder does not switch it by
            // state.
            @__ctrl.ImageUrl = "~/Images/01/sh1.gif";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(16);
            // The tooltip is fixed text shown for every row, whatever the row's state.
            @__ctrl.ToolTip = "是/否完成状态";
            
            #line 156 "..\..\function\Fxd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            
            #line default
            #line hidden
            
            #line 157 "..\..\function\Fxd.aspx"
            // Image buttons raise ImageClickEventArgs, so they use an ImageClickEventHandler
            // instead of a plain EventHandler.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttState_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This copies two values from the current data item onto the button when a row binds: the
        /// order number goes to CommandName and the State field goes to CommandArgument.
        /// buttState_Click can read both back from the clicked button.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer BindItem;
            // BindItem is read here but never used further. The values come from the page's Eval
            // below.
            BindItem = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 155 "..\..\function\Fxd.aspx"
            // Page.Eval reads the named field from the data item being bound. Convert.ToString
            // turns a null or DBNull value into an empty string, so a missing order number leaves
            // CommandName empty instead of throwing.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 155 "..\..\function\Fxd.aspx"
            // The State value travels in CommandArgument as a string. For example, a numeric state
            // of 1 arrives as "1".
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("State"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// This instantiates the status template for each row: whitespace, the buttState image
        /// button, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 154 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ImageButton __ctrl1;
            
            #line 155 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 155 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 157 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// This builds the status column. Its template builds one buttState button per row, and its
        /// cells are centred and 30 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "状态";
            this.__BuildControl__control28(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the print link for each row. Its text and icon are fixed, and its target is
        /// set per row when the link data-binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control31() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink4";
            // With both Text and ImageUrl set, a HyperLink shows the image and uses the text as
            // the image's alternate text.
            @__ctrl.Text = "打印订单";
            @__ctrl.ImageUrl = "../www.bravero.co/01/icon_print.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line 166 "..\..\function\Fxd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the print target from the row's order number. For an order number A001 the
        /// link becomes javascript:openwin2('FxdPrint.aspx?OrderNo=A001','850','520'). A null value
        /// concatenates as nothing and leaves OrderNo empty.
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer BindItem;
            BindItem = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 165 "..\..\function\Fxd.aspx"
            // The value is put into the script string exactly as it is, with no encoding step in
            // this method.
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin2(\'FxdPrint.aspx?OrderNo=" + this.Eval("订单号")) 
                            + "\',\'850\',\'520\')"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// This instantiates the print template for each row: whitespace, the HyperLink4 link, then
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 164 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HyperLink __ctrl1;
            
            #line 165 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 165 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 167 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// This builds the print column around the template above; its cells are centred and 30
        /// pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control29() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            @__ctrl.HeaderText = "打印";
            this.__BuildControl__control32(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the edit link for each row. The record is chosen through the ID field, not
        /// the order number the print link uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control35() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink2";
            @__ctrl.Text = "编辑";
            @__ctrl.ImageUrl = "../www.bravero.co/01/modify.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            
            #line 175 "..\..\function\Fxd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the edit target from the row's ID. For an ID of 42 the link becomes
        /// javascript:openwin('FxdEdit.aspx?ID=42','760','500'). That is the same popup size the
        /// add link uses.
        /// </summary>
        public void __DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer BindItem;
            BindItem = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 174 "..\..\function\Fxd.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin(\'FxdEdit.aspx?ID=" + this.Eval("ID")) 
                            + "\',\'760\',\'500\')"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// This instantiates the edit template for each row: whitespace, the HyperLink2 link, then
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 173 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.HyperLink __ctrl1;
            
            #line 174 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 174 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 176 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(34);
        }
        
        /// <summary>
        /// This builds the edit column; its cells are centred and 34 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control33() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34), null);
            @__ctrl.HeaderText = "编辑";
            this.__BuildControl__control36(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the per-row selection checkbox, chkDelete. It is the only control in the
        /// last column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control39() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDelete";
            
            #line 184 "..\..\function\Fxd.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This puts the row's ID value into the checkbox's CssClass. That is the only per-row key
        /// this template attaches to the box; the checkbox has no Text or value set from the data.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer BindItem;
            BindItem = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line 183 "..\..\function\Fxd.aspx"
            // An ID of 42 gives the checkbox CssClass "42". A null ID gives an empty class.
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// This instantiates the selection template for each row: whitespace, the chkDelete
        /// checkbox, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 182 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.CheckBox __ctrl1;
            
            #line 183 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 183 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 185 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(34);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// This builds the selection column, which holds the checkboxes; its cells are 34 pixels
        /// wide and centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), null);
            @__ctrl.HeaderText = "选择";
            this.__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// This fills the grid's column collection. The order of the Add calls is the on-screen
        /// column order and the order of cells in each row: serial number at index 0, then the
        /// order number, repair date, product, reason, result, cost, handler and warehouse, then
        /// the status, print, edit and select templates at indexes 9 to 12. Any code that reads a
        /// row's cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            
            #line 96 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 96 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl2;
            
            #line 104 "..\..\function\Fxd.aspx"
            __ctrl2 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 104 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl3;
            
            #line 108 "..\..\function\Fxd.aspx"
            __ctrl3 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 108 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl4;
            
            #line 116 "..\..\function\Fxd.aspx"
            __ctrl4 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 116 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl5;
            
            #line 120 "..\..\function\Fxd.aspx"
            __ctrl5 = this.__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 120 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl6;
            
            #line 121 "..\..\function\Fxd.aspx"
            __ctrl6 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 121 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl7;
            
            #line 124 "..\..\function\Fxd.aspx"
            __ctrl7 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 124 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl8;
            
            #line 128 "..\..\function\Fxd.aspx"
            __ctrl8 = this.__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 128 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.BoundField __ctrl9;
            
            #line 132 "..\..\function\Fxd.aspx"
            __ctrl9 = this.__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 132 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl9);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField __ctrl10;
            
            #line 138 "..\..\function\Fxd.aspx"
            __ctrl10 = this.__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 138 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl10);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField __ctrl11;
            
            #line 161 "..\..\function\Fxd.aspx"
            __ctrl11 = this.__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 161 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl11);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField __ctrl12;
            
            #line 171 "..\..\function\Fxd.aspx"
            __ctrl12 = this.__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 171 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl12);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TemplateField __ctrl13;
            
            #line 180 "..\..\function\Fxd.aspx"
            __ctrl13 = this.__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 180 "..\..\function\Fxd.aspx"
            __ctrl.Add(__ctrl13);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// This clears the next-page text of the grid's own pager settings. Paging controls on this
        /// page come from the MyPage user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// This sets data rows to a 12-point font. Header and empty-data rows are not affected by
        /// RowStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Point(12));
        }
        
        /// <summary>
        /// This builds the GridView. It is assigned to GvData first, so the render delegate can
        /// check GvData.Rows.Count and the base class can bind it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID GvData is used by name in two other places: the pager's DataId and the senfe
            // call written at render time. All three have to change together.
            @__ctrl.ID = "GvData";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            // With automatic columns off, only the thirteen columns added in
            // __BuildControl__control5 appear, whatever extra fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            // This text is shown in place of the rows when the grid is bound to an empty source.
            // In that case GvData.Rows.Count is 0 and the render delegate skips the striping
            // script.
            @__ctrl.EmptyDataText = "没有数据！";
            // Columns, pager settings and row style are filled through helper methods that take
            // the grid's own sub-objects, so each configures the existing instance in place.
            this.__BuildControl__control5(@__ctrl.Columns);
            this.__BuildControl__control41(@__ctrl.PagerSettings);
            this.__BuildControl__control42(@__ctrl.RowStyle);
            
            #line 192 "..\..\function\Fxd.aspx"
            // Every row raised during binding goes to GvData_RowDataBound, after the row's
            // template controls have run their DataBinding handlers.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the PageNavigator user control, MyPage. It is created directly and then
        /// attached to this page before its properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator_ascx __BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            // InitializeAsUserControl attaches the control to the current page so it can take part
            // in the page lifecycle. It must run before the control is added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            
            #line 205 "..\..\function\Fxd.aspx"
            // The pager is given the grid's ID as a string, not as a reference, so this value must
            // match the GvData ID.
            @__ctrl.DataId = "GvData";
            
            #line default
            #line hidden
            
            #line 206 "..\..\function\Fxd.aspx"
            @__ctrl.PageSize = 0;
            
            #line default
            #line hidden
            
            #line 207 "..\..\function\Fxd.aspx"
            // ShowType takes a value of the Display enum declared on usercontrol_PageNavigator.
            @__ctrl.ShowType = usercontrol_PageNavigator.Display.Both;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the delete button. Its clicks go to Button4_Click after a browser
        /// confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton5() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button5";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 删 除 ";
            // With submit behaviour off, the button renders as a plain button and posts back
            // through script. The OnClientClick text is placed before that postback script.
            @__ctrl.UseSubmitBehavior = false;
            // If the user cancels the confirm, the bare return leaves the click script before the
            // postback part runs, so nothing reaches the server. If the user confirms, the script
            // falls through to the postback and Button4_Click runs.
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return;";
            
            #line 233 "..\..\function\Fxd.aspx"
            // The delete button's server click is handled by Button4_Click.
            @__ctrl.Click += new System.EventHandler(this.Button4_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the form, form1. It is the page's second top-level child, so the render
        /// delegate writes it as Controls[1]. The order of its children below is the order in which
        /// its markup and controls render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 41 "..\..\function\Fxd.aspx"
            // Static markup is taken from the string resource by offset and length: 271 characters
            // from offset 22107. The third argument marks the slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22107, 271, true));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl1;
            
            #line 44 "..\..\function\Fxd.aspx"
            __ctrl1 = this.__BuildControlLinkButton3();
            
            #line default
            #line hidden
            
            #line 44 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 46 "..\..\function\Fxd.aspx"
            // This literal puts a non-breaking space after the add link, then the begin-date
            // caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n            开始日期："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl2;
            
            #line 47 "..\..\function\Fxd.aspx"
            __ctrl2 = this.__BuildControltbBeginDate();
            
            #line default
            #line hidden
            
            #line 47 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 48 "..\..\function\Fxd.aspx"
            // The calendar icon passes el:'tbBeginDate', so WdatePicker writes into the element
            // with that id. This works only while the text box keeps that ID and stays outside any
            // naming container.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointe" +
                        "r;\" onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n          结束日期："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl3;
            
            #line 49 "..\..\function\Fxd.aspx"
            __ctrl3 = this.__BuildControltbEndDate();
            
            #line default
            #line hidden
            
            #line 49 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 50 "..\..\function\Fxd.aspx"
            // The second calendar icon targets tbEndDate the same way.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointe" +
                        "r;\" onclick=\"WdatePicker({el:\'tbEndDate\'})\" />"));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl4;
            
            #line 52 "..\..\function\Fxd.aspx"
            __ctrl4 = this.__BuildControlLinkButton2();
            
            #line default
            #line hidden
            
            #line 52 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 58 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.LinkButton __ctrl5;
            
            #line 59 "..\..\function\Fxd.aspx"
            __ctrl5 = this.__BuildControlibUpdata();
            
            #line default
            #line hidden
            
            #line 59 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 64 "..\..\function\Fxd.aspx"
            // The resource slices follow each other without gaps. This one starts at 22378, which
            // is 22107 + 271, and is 717 characters long; its false flag marks it as not
            // ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22378, 717, false));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl6;
            
            #line 72 "..\..\function\Fxd.aspx"
            __ctrl6 = this.__BuildControllbOrderCount();
            
            #line default
            #line hidden
            
            #line 72 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 74 "..\..\function\Fxd.aspx"
            // This literal places a separator and the total-repair-cost caption between the count
            // and money labels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;| 合计维修费："));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl7;
            
            #line 75 "..\..\function\Fxd.aspx"
            __ctrl7 = this.__BuildControllbOrderMoney();
            
            #line default
            #line hidden
            
            #line 75 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 76 "..\..\function\Fxd.aspx"
            // The next slice starts at 23095, which is 22378 + 717, and runs 311 characters up to
            // where the grid is placed.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23095, 311, true));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.GridView __ctrl8;
            
            #line 88 "..\..\function\Fxd.aspx"
            __ctrl8 = this.__BuildControlGvData();
            
            #line default
            #line hidden
            
            #line 88 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 195 "..\..\function\Fxd.aspx"
            // This slice starts at 23406, which is 23095 + 311, and is 302 characters long. It
            // sits between the grid and the pager.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23406, 302, true));
            
            #line default
            #line hidden
            ascx_pagenavigator_ascx __ctrl9;
            
            #line 200 "..\..\function\Fxd.aspx"
            __ctrl9 = this.__BuildControlMyPage();
            
            #line default
            #line hidden
            
            #line 200 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 209 "..\..\function\Fxd.aspx"
            // This slice starts at 23708, which is 23406 + 302, and is 280 characters long. Its
            // false flag marks it as not ASCII-only, and it leads into the delete button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23708, 280, false));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button __ctrl10;
            
            #line 227 "..\..\function\Fxd.aspx"
            __ctrl10 = this.__BuildControlButton5();
            
            #line default
            #line hidden
            
            #line 227 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 235 "..\..\function\Fxd.aspx"
            // This literal closes the wrapping divs, table cell, row and table that were opened in
            // the earlier markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n  </div>" +
                        "\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This builds the whole control tree into the page. It sets the page options, adds the
        /// head as child 0 and the form as child 1, and installs the render delegate that relies on
        /// those two positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(function_fxd_aspx @__ctrl) {
            
            #line 1 "..\..\function\Fxd.aspx"
            // With event validation off, posted event data is not checked against the values
            // registered when the page rendered.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 "..\..\function\Fxd.aspx"
            // View state is never encrypted for this page, even if a control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            
            #line default
            #line hidden
            
            #line 1 "..\..\function\Fxd.aspx"
            // The culture is initialized before any control is created. The bound dates and
            // numbers are formatted with the current culture, so this setup comes first.
            this.InitializeCulture();
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            
            #line 2 "..\..\function\Fxd.aspx"
            // The head is built first. Being the first child added, it becomes Controls[0].
            __ctrl1 = this.__BuildControl__control2();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 2 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            
            #line 40 "..\..\function\Fxd.aspx"
            // The form is built second and becomes Controls[1]. If any control were inserted
            // between these two Add calls, the indexes used in __Render__control1 would point at
            // the wrong controls.
            __ctrl2 = this.__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 40 "..\..\function\Fxd.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "..\..\function\Fxd.aspx"
            // The delegate replaces plain rendering of the children: the page output comes from
            // __Render__control1, which writes the fixed HTML and renders the two children by
            // index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// This writes the page output. It writes the doctype and html tag, renders the head, wraps
        /// the form in body, closes the document and adds a script block. The parameterContainer is
        /// the page itself, so its Controls are the head and the form.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\">\r\n");
            // Controls[0] is the head added first in __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body>\r\n    ");
            // Controls[1] is the form added second. It is written inside the body tags.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            
            #line 255 "..\..\function\Fxd.aspx"
            // Rows.Count is read during rendering, after any binding done in earlier stages of the
            // request. An unbound or empty grid gives 0, and the script block is then left empty.
            if (this.GvData.Rows.Count>0) {
                
            #line default
            #line hidden
                // senfe is called with the grid's id and three colours, and it finds the table by
                // the client id "GvData".
                __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
                
            #line 257 "..\..\function\Fxd.aspx"
            }
            
            #line default
            #line hidden
            // The script tag is closed in every case, whether or not the senfe call was written.
            __w.Write("\r\n</script>");
        }
        
        /// <summary>
        /// This sets up the page before its lifecycle runs. The order matters: the string resource
        /// pointer is set before the tree is built, and the tree is built before dependencies are
        /// added and input validation is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, because the form builder's
            // CreateResourceBasedLiteralControl calls read from this resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            // The page passes itself as the root, so every top-level control is added directly to
            // this page's Controls.
            this.__BuildControlTree(this);
            // The dependency list filled once in the constructor is shared by all instances.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // ValidateInput turns on request validation: Form, QueryString and Cookies are checked
            // when they are first read, so dangerous-looking input raises an exception at that
            // point.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// This returns a fixed hash for the page type, which the page framework uses to tie posted
        /// view state to this page class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -323839275;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
