/*
 * Builds and renders a page that lets the user search for and select a customer or supplier
 * record, with page logic and event handlers inherited from Client_GetClient. The constructor
 * loads a shared string resource and a file-dependency list once per application domain.
 * FrameworkInitialize then builds the control tree: a head, and a form holding a ScriptManager and
 * an UpdatePanel. The panel holds a tree, a type drop-down, a search box and button, a six-column
 * grid, an error label and a pager user control. A custom render method writes the document shell
 * around the head and form. Each grid row ends with a javascript: link that passes that row's four
 * contact values to SetClient.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class client_getclient_aspx : global::Client_GetClient, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor has filled the two statics below, so later
        /// instances reuse them instead of re-reading the resource and rebuilding the list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared string resource that the literal markup blocks are cut from by offset and length;
        /// FrameworkInitialize must point the page at it before the tree is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of files this page depends on, attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public client_getclient_aspx() {
            string[] dependencies;
            // Set before the static check so that every instance, not just the first, knows its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/Client/GetClient.aspx";
            if ((global::ASP.client_getclient_aspx.@__initialized == false)) {
                global::ASP.client_getclient_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: this page's markup and code file, plus the markup and code file of
                // the PageNavigator2 user control that MyPage embeds.
                dependencies = new string[4];
                dependencies[0] = "~/Client/GetClient.aspx";
                dependencies[1] = "~/Client/GetClient.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator2.ascx";
                dependencies[3] = "~/Ascx/PageNavigator2.ascx.cs";
                global::ASP.client_getclient_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.client_getclient_aspx.@__initialized = true;
            }
            // Runs on every instance, not only on the first one; ScriptTimeout is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is followed by a long run of U+3000 ideographic spaces, and all of it
            // is emitted inside the title element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("选择客户\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The leading ../ climbs out of the ~/Client/ folder, so the stylesheet resolves from
            // the application root.
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            // Together with the cache-control and expires metas built next, this asks the browser
            // not to serve a cached copy of the listing.
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Children are added in markup order: title, stylesheet link, two script tags, the
            // three metas, then a base target and two width classes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r" +
                        "\n    <script language=\"JavaScript\" src=\"../www.bravero.co_CSS/dtree.js\"></script>\r" +
                        "\n    "));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The base element with target _self keeps links and form posts in the current window
            // rather than opening new ones.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n    <style type=\"text/css\">\r\n        .style4" +
                        "\r\n        {\r\n            width: 45%;\r\n        }\r\n        .style5\r\n     " +
                        "   {\r\n            width: 36%;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Stored in a field so that code elsewhere on the page can reach the same instance.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TreeView @__BuildControltvTree() {
            System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeView();
            this.tvTree = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet theme skin is applied before the explicit property values below, so
            // the values set here win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tvTree";
            @__ctrl.ImageSet = System.Web.UI.WebControls.TreeViewImageSet.Arrows;
            // A node selection posts back and runs tvTree_SelectedNodeChanged; because the tree
            // sits inside the UpdatePanel, only that panel is refreshed.
            @__ctrl.SelectedNodeChanged += new System.EventHandler(this.tvTree_SelectedNodeChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The first item starts selected, so SelectedIndex begins at 0; choosing the second
            // item raises the change event, but re-choosing the current one does not.
            @__ctrl.Selected = true;
            @__ctrl.Text = "客户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "供应商";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DropDownList1";
            // AutoPostBack makes a new selection submit right away instead of waiting for the
            // search button.
            @__ctrl.AutoPostBack = true;
            // Items are filled before the handler is attached, and filling them raises no change
            // event in any case.
            this.@__BuildControl__control9(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbSo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbSo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSo";
            @__ctrl.CssClass = "input2";
            // Fixed at 126 pixels; the CSS class input2 may add styling, but this width is set
            // inline.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(126, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "输入客户名称、姓名、电话、地址等";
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
            // The button's content is an inline 16x16 search icon followed by its caption;
            // LinkButton renders this literal as its inner HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=" +
                        "\"0\" align=\"absmiddle\"/> \r\n          搜 索"));
            // Clicking posts back and runs LinkButton2_Click, again as a partial update of the
            // panel.
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // DataField must name a column in the bound data; a missing column makes the
            // BoundField throw while the row binds.
            @__ctrl.DataField = "公司";
            @__ctrl.HeaderText = "公司名称";
            @__ctrl.HtmlEncode = true;
            // Null or DBNull values show as a single space, so the cell never collapses to empty.
            @__ctrl.NullDisplayText = " ";
            this.@__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            // This pins the contact column to 60 pixels and top-aligns it, so longer names wrap
            // within the cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "姓名";
            @__ctrl.HeaderText = "联系人";
            @__ctrl.HtmlEncode = true;
            @__ctrl.NullDisplayText = " ";
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "手机";
            @__ctrl.HeaderText = "手机";
            @__ctrl.HtmlEncode = true;
            @__ctrl.NullDisplayText = " ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row gets a label with ID lbAddr; each GridViewRow is its own naming container,
            // so the client IDs stay distinct.
            @__ctrl.ID = "lbAddr";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each row as that row's template data-binds; Eval reads from the data item
        /// currently being bound.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The address goes through SubStr with 8 and is then HTML-encoded. If the result
            // contains "<" or "&", the cell shows "&lt;" or "&amp;" as text rather than markup. A
            // DBNull address becomes "" through ToString before SubStr sees it.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("地址").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
            // The tooltip carries the full, unshortened address; Convert.ToString turns DBNull
            // into an empty string here.
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("地址"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control18() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The template builder runs __BuildControl__control19 once for each row; the null
            // extract method means the column feeds no values back on update.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            @__ctrl.HeaderText = "地址";
            // This is the only column with a SortExpression, so with AllowSorting on, its header
            // alone renders as a sort link.
            @__ctrl.SortExpression = "地址";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            // Wrap false keeps the level text on one line even though the column is set to 60
            // pixels.
            @__ctrl.Wrap = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "会员等级";
            @__ctrl.HeaderText = "会员等级";
            // Unlike the three text columns above, NullDisplayText is not set here, so a null
            // level renders as an empty cell.
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control25() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink3";
            @__ctrl.ToolTip = "双击选择客户/供应商";
            @__ctrl.Text = "选择商品";
            // Because ImageUrl is set, the HyperLink renders an image; the Text becomes its
            // alternate text and the ToolTip its title.
            @__ctrl.ImageUrl = "../www.bravero.co/01/check.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return @__ctrl;
        }
        
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // This builds the link from four row columns, each JavaScript-string-encoded so that a
            // quote or backslash cannot end its quoted argument early. For a row with the values
            // Co, Li, 139 and Road 1, the result is javascript:SetClient('Co','Li','139','Road
            // 1'). The outer Convert.ToString returns that string unchanged.
            @__ctrl.NavigateUrl = System.Convert.ToString((((((((((("javascript:SetClient(\'" + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("公司")))) 
                            + "\',\'") 
                            + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("姓名")))) 
                            + "\',\'") 
                            + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("手机")))) 
                            + "\',\'") 
                            + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("地址")))) 
                            + "\')"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Each row gets its own copy of the select link, built by __BuildControl__control24
            // when the row is created.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24), null);
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            // The next-page text is set to an empty string, so the grid's pager shows no text for
            // that link.
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Point));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // With automatic columns off, only the six columns defined above are shown, whatever
            // other columns the data source carries.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            // Sorting is enabled, but a header becomes clickable only where its column has a
            // SortExpression.
            @__ctrl.AllowSorting = true;
            this.@__BuildControl__control12(@__ctrl.Columns);
            this.@__BuildControl__control27(@__ctrl.PagerSettings);
            this.@__BuildControl__control28(@__ctrl.RowStyle);
            // RowDataBound fires for each row as it binds, including header and footer rows;
            // DataBound fires once after all rows are done.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GvData_DataBound);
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
            // The label starts hidden with its message already set, so showing it only requires
            // changing Visible.
            @__ctrl.Text = "没有数据！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator2_ascx @__BuildControlMyPage() {
            ascx_pagenavigator2_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator2_ascx();
            this.MyPage = @__ctrl;
            // The user control is attached to this page before its properties are set, so it is
            // initialized as part of this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            // This string must stay equal to the grid's ID, "GvData", so the navigator can point
            // at that grid.
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            @__ctrl.ShowType = ((global::usercontrol_PageNavigator2.Display)(0));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Static markup blocks are cut from the shared string resource by offset and length,
            // and the flag tells the runtime whether the slice is ASCII-only. The blocks are
            // interleaved with the controls in markup order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5768, 629, true));
            System.Web.UI.WebControls.TreeView @__ctrl1 = this.@__BuildControltvTree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6397, 861, false));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlDropDownList1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          &nbsp;&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbSo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7258, 398, true));
            System.Web.UI.WebControls.GridView @__ctrl5 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7656, 374, true));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ascx_pagenavigator2_ascx @__ctrl7 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8030, 403, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The panel's children do not exist until the UpdatePanel instantiates this template,
            // which then runs __BuildControl__control8.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager is added before the UpdatePanel because an UpdatePanel needs one
            // on the page to work.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.client_getclient_aspx @__ctrl) {
            // Posted event arguments are not checked against the values that were registered at
            // render time.
            @__ctrl.EnableEventValidation = false;
            // View state is never encrypted, whatever the controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is set up before any controls are built, so values formatted later use the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The head must be child 0 and the form child 1, because __Render__control1 renders
            // them by those indexes.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This replaces default child rendering, so only what __Render__control1 writes
            // reaches the response.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// This writes the doctype and html tag, then the head, a UTF-8 resource slice, the form,
        /// and the closing tags. A script block follows last.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1" +
                    "999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8433, 418, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // The row count is read at render time, after any binding done during the request;
            // with no rows, the script block is written empty and senfe is not called.
            if ((this.GvData.Rows.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.client_getclient_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.client_getclient_aspx.@__fileDependencies);
            // This marks the request's form, query string and cookie collections for validation
            // when they are next read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 261866981;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // This adds nothing of its own; the whole request passes through the base page
            // pipeline, which runs FrameworkInitialize and rendering.
            base.ProcessRequest(context);
        }
    }
}
