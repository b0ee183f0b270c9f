/*
 * Builds and renders a page for choosing goods. It has a category tree fed from an XML file, a
 * keyword box with a search link, a sortable grid filled by page code, a pager control and seven
 * hidden fields, all set inside a fixed HTML shell held in a string resource. The constructor
 * loads the shared string resource and file-dependency list once per process. FrameworkInitialize
 * then points each instance at that resource and calls __BuildControlTree, which builds the head
 * and the form through chains of small builder methods. Tree selection, search, sorting, row
 * events and the per-row select button call handlers that live in the Shop_GetXsCommZp base class.
 * At render time, a closing script copies a value from the object passed as window.dialogArguments
 * into hdCo, and it calls senfe only when the grid holds rows.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for ~/ShopAdmin/GetXsCommZp.aspx. It derives from Shop_GetXsCommZp, whose fields
    /// (tvTree, GvData, MyPage, lbError and the rest) are assigned by the builders below and whose
    /// handlers they wire to. Implementing IHttpHandler lets ASP.NET route each request straight to
    /// ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shopadmin_getxscommzp_aspx : global::Shop_GetXsCommZp, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled the two static fields below, so that later
        /// instances skip reloading them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and the resource-based literals in form1 and
        /// WriteUTF8ResourceString in the render method read their markup from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files whose change makes ASP.NET reload this page. It is built
        /// once and added to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public shopadmin_getxscommzp_aspx() {
            string[] dependencies;
            // Set on every instance. It is the same app-relative path that is listed first among
            // the dependencies.
            this.AppRelativeVirtualPath = "~/ShopAdmin/GetXsCommZp.aspx";
            // Only the first instance takes this branch. Later instances reuse the static resource
            // and dependency list and go straight to the timeout line.
            if ((global::ASP.shopadmin_getxscommzp_aspx.@__initialized == false)) {
                global::ASP.shopadmin_getxscommzp_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page, its code file, and the pager user control with its code file.
                // Editing any of the four invalidates the page, so a new control file placed in
                // the form must be added here and the array size raised to match.
                dependencies = new string[4];
                dependencies[0] = "~/ShopAdmin/GetXsCommZp.aspx";
                dependencies[1] = "~/ShopAdmin/GetXsCommZp.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator2.ascx";
                dependencies[3] = "~/Ascx/PageNavigator2.ascx.cs";
                global::ASP.shopadmin_getxscommzp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shopadmin_getxscommzp_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 is about 347 days. It is set on
            // every instance, not only the first. ASP.NET enforces this timeout only when debug
            // compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Title element whose single child is a literal holding the heading text followed by a
        /// long run of full-width spaces, exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("选择赠品　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link. Href is relative to the page's own folder, so moving the page to
        /// another directory changes what it points at.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.shop.example_CSS/Style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        /// <summary>
        /// Together with the expires tag from the next builder, this asks the browser not to reuse
        /// a cached copy. The content value 0 marks the page as already expired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head in a fixed order: title, stylesheet, two script includes, three meta
        /// tags, then a base tag and two width classes. Using HtmlHead with the id head lets
        /// Page.Header find it, and it becomes child 0 of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Both script sources are relative to the page folder, like the stylesheet. They load
            // before the form, so anything they define is available to the closing script.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript" +
                        "\" src=\"../www.shop.example_CSS/FunScript.js\"></script>\r\n<script language=\"JavaScript" +
                        "\" src=\"../www.shop.example_CSS/dtree.js\"></script>\r\n"));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The base target _self keeps links and form posts in the current window. This matters
            // when the page runs as a modal dialog, where a post could otherwise open a new
            // window.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<base target=""_self"" />

    <style type=""text/css"">
        .style4
        {
            width: 45%;
        }
        .style5
        {
            width: 21%;
        }
    </style>

"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding for XML elements named Hardware. It uses fixed node text instead of an
        /// attribute, and a value of one space, so selecting this node hands the handler a
        /// one-character value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TreeNodeBinding @__BuildControl__control9() {
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeNodeBinding();
            @__ctrl.DataMember = "Hardware";
            @__ctrl.Text = "所有商品";
            @__ctrl.Value = " ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Elements named Item take their node text and value from their Text and Value attributes.
        /// Item2 and Item3 repeat this for their own element names below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TreeNodeBinding @__BuildControl__control10() {
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeNodeBinding();
            @__ctrl.DataMember = "Item";
            @__ctrl.TextField = "Text";
            @__ctrl.ValueField = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TreeNodeBinding @__BuildControl__control11() {
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeNodeBinding();
            @__ctrl.DataMember = "Item2";
            @__ctrl.TextField = "Text";
            @__ctrl.ValueField = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TreeNodeBinding @__BuildControl__control12() {
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeNodeBinding();
            @__ctrl.DataMember = "Item3";
            @__ctrl.TextField = "Text";
            @__ctrl.ValueField = "Value";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the four bindings. TreeView matches each XML element against DataMember by
        /// name, and an element with no matching binding shows its tag name as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TreeNodeBindingCollection @__ctrl) {
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TreeNodeBinding @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// The tree is linked to its source by DataSourceID, which is resolved by ID when binding
        /// runs, so the data source can be added to the form after the tree. Clicking a node posts
        /// back and raises tvTree_SelectedNodeChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TreeView @__BuildControltvTree() {
            System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeView();
            this.tvTree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tvTree";
            @__ctrl.DataSourceID = "Xmldatasource1";
            @__ctrl.ImageSet = System.Web.UI.WebControls.TreeViewImageSet.Arrows;
            this.@__BuildControl__control8(@__ctrl.DataBindings);
            @__ctrl.SelectedNodeChanged += new System.EventHandler(this.tvTree_SelectedNodeChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads ProdTree.xml, a path relative to this page's folder, as the tree's hierarchy.
        /// Renaming the file or changing its element names breaks the bindings above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.XmlDataSource @__BuildControlXmldatasource1() {
            System.Web.UI.WebControls.XmlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.XmlDataSource();
            this.Xmldatasource1 = @__ctrl;
            @__ctrl.ID = "Xmldatasource1";
            @__ctrl.DataFile = "ProdTree.xml";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold red label with no text set here. It renders nothing until page code assigns its
        /// Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbChck() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbChck = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbChck";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Keyword box, 126 px wide, with a hover hint. Its value is posted with the form when
        /// LinkButton2 is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbKey";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(126D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "输入订单号、经手人、客户名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link-styled button whose body is an icon followed by the label text. Clicking it posts
        /// back and runs LinkButton2_Click, after tbKey's posted value has been loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.shop.example/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0" +
                        "\" align=\"absmiddle\"/> \r\n          搜 索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with one static part and one bound part. __DataBind__control17 fills slot 0 each
        /// time its row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row number for the numbering column. DataItemIndex is zero-based, so the item at index 0
        /// shows 1 and the item at index 9 shows 10. BindingContainer is the GridViewRow, which
        /// implements IDataItemContainer, so the cast holds only while this literal sits inside a
        /// grid row.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Label1 inside the numbering template. Its only child is the bound literal, so its
        /// rendered text is just the row number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body, instantiated once per row: whitespace, the numbering label, whitespace.
        /// Each GridViewRow is its own naming container, so the repeated id Label1 does not clash
        /// between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Numbering cells are centred and 30 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column 0 is the numbering template. It has no sort expression, so its header stays plain
        /// text even though sorting is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control14() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the result of SubStr on 商品编号 with 8 and puts the whole value in the tooltip, so a
        /// shortened cell still shows its full value on hover. Eval throws if the bound item has no
        /// field by that name.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture);
            target.ToolTip = System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for column 1: whitespace around one Label2, created fresh for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Code cells are left-aligned and 80 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column 1. Its sort expression 商品编号 turns the header into a link that posts back to
        /// GvData_Sorting with that expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            @__ctrl.HeaderText = "商品编号";
            @__ctrl.SortExpression = "商品编号";
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as Label2, applied to 商品名称 with limit 20. The full name goes to the
        /// tooltip.
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 20), System.Globalization.CultureInfo.CurrentCulture);
            target.ToolTip = System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for column 2, holding one Label3 per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Column 2 is sortable by 商品名称. It sets no item style, so it takes whatever width the
        /// fixed-width columns leave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control23() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24), null);
            @__ctrl.HeaderText = "商品名称";
            @__ctrl.SortExpression = "商品名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit cells are centred and 34 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column 3 is bound directly to 计量单位. A null or DBNull value renders NullDisplayText, a
        /// single space, instead of an empty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control26() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "计量单位";
            @__ctrl.HeaderText = "单位";
            @__ctrl.SortExpression = "计量单位";
            @__ctrl.NullDisplayText = " ";
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern, applied to 规格 with limit 10 and a full-value tooltip.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(), 10), System.Globalization.CultureInfo.CurrentCulture);
            target.ToolTip = System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for column 4, holding one Label14 per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Column 4. Its header text differs from its sort expression, so GvData_Sorting receives
        /// 规格, not the header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            @__ctrl.HeaderText = "规格/型号";
            @__ctrl.SortExpression = "规格";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stock cells are 58 px wide and keep the default alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column 5 shows 库存数 unformatted, with 0 shown when the value is null. With no
        /// DataFormatString, numbers print through the current culture's default conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control31() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "库存数";
            @__ctrl.HeaderText = "库存数";
            @__ctrl.SortExpression = "库存数";
            @__ctrl.NullDisplayText = "0";
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Warehouse cells are centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column 6 is bound to 仓库 and sortable by it. It has no NullDisplayText, so a null renders
        /// as an empty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control33() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            @__ctrl.SortExpression = "仓库";
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row select button. Its CommandName holds the row's ID, assigned during binding, so
        /// buttState_Click can read which row was chosen from the sender. The ImageUrl tilde
        /// resolves against the application root, not the page folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control37() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buttState";
            @__ctrl.ImageUrl = "~/Images/01/check.gif";
            @__ctrl.ToolTip = "修改信息";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each row bind and turns the ID value into a string with the current culture. For
        /// example, ID 42 gives CommandName 42. The value is kept in view state, so it survives to
        /// the click postback.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for column 7, holding one buttState button per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column 7 holds the select button. It is centred, 34 px wide and not sortable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Columns 8 to 11 have a zero-pixel item width and no header text, but their cells still
        /// render. They carry the raw 成本价格, 规格, 商品编号 and 商品名称 values, the last three unshortened,
        /// unlike the truncated labels in columns 1, 2 and 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control39() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "成本价格";
            @__ctrl.NullDisplayText = "0";
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control41() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "规格";
            @__ctrl.NullDisplayText = " ";
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            this.@__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            this.@__BuildControl__control46(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes the column order and so each cell index: 0 numbering, 1 商品编号, 2 商品名称, 3 计量单位, 4
        /// 规格, 5 库存数, 6 仓库, 7 select button, and 8 to 11 the zero-width raw columns. Inserting,
        /// removing or moving a column shifts every later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl11 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundField @__ctrl12 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// Every data row uses 12 pt text and is 26 px tall.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(26D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The selected row gets a red background with a solid border. This applies only while the
        /// grid's SelectedIndex points at a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.Red;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        }
        
        /// <summary>
        /// Full-width grid that shows only the columns defined above. It has no DataSourceID, so
        /// rows appear only when page code sets DataSource and calls DataBind. Sorting is on, so
        /// sortable headers post back to GvData_Sorting, which must rebind for the new order to
        /// show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.AllowSorting = true;
            this.@__BuildControl__control13(@__ctrl.Columns);
            this.@__BuildControl__control47(@__ctrl.PagerSettings);
            this.@__BuildControl__control48(@__ctrl.RowStyle);
            this.@__BuildControl__control49(@__ctrl.SelectedRowStyle);
            // RowCreated fires for every row whenever rows are built, including rebuilds from view
            // state on postback. RowDataBound and DataBound fire only during an actual DataBind,
            // so logic that needs the data item belongs in those handlers.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GvData_Sorting);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowCreated);
            @__ctrl.DataBound += new System.EventHandler(this.GvData_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden with its message already set. It appears only if page code sets Visible to
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "没有数据！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager user control. InitializeAsUserControl ties it to this page before its properties
        /// are set. DataId names the grid by its ID, and PageSize 0 and ShowType All are passed to
        /// the control exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ascx_pagenavigator2_ascx @__BuildControlMyPage() {
            ascx_pagenavigator2_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator2_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            @__ctrl.ShowType = global::usercontrol_PageNavigator2.Display.All;
            return @__ctrl;
        }
        
        /// <summary>
        /// First of seven hidden fields placed after the main layout. Their values travel with
        /// every postback, so values written by client script or page code persist between
        /// requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControllbDw() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.lbDw = @__ctrl;
            @__ctrl.ID = "lbDw";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControllbCbjg() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.lbCbjg = @__ctrl;
            @__ctrl.ID = "lbCbjg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControllbXh() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.lbXh = @__ctrl;
            @__ctrl.ID = "lbXh";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxBh() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txBh = @__ctrl;
            @__ctrl.ID = "txBh";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txName = @__ctrl;
            @__ctrl.ID = "txName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxCk() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txCk = @__ctrl;
            @__ctrl.ID = "txCk";
            return @__ctrl;
        }
        
        /// <summary>
        /// The id hdCo must match the getElementById call in the render method. Its client id stays
        /// hdCo because neither form1 nor the page adds a prefix at this level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdCo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdCo = @__ctrl;
            @__ctrl.ID = "hdCo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the form body in this order: layout markup from the resource, the tree and its
        /// source, more markup, the check label, search box and button, the grid, markup, the error
        /// label, the pager in a centred div, closing layout tags, and then the hidden fields. The
        /// inline closing tags pair with the opening tags held in the resource stretches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The third argument marks each stretch as ASCII-only text. The call that passes false
            // covers a stretch containing other characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12450, 675, true));
            System.Web.UI.WebControls.TreeView @__ctrl1 = this.@__BuildControltvTree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.XmlDataSource @__ctrl2 = this.@__BuildControlXmldatasource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13125, 897, false));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbChck();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;&nbsp;"));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbKey();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14022, 400, true));
            System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14422, 382, true));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  <div align=\"center\"> "));
            ascx_pagenavigator2_ascx @__ctrl8 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                </div>\r\n                </td>\r\n            </tr>\r\n          </table></" +
                        "td>\r\n        </tr>\r\n      </table>\r\n    \r\n  </div>\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControllbDw();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControllbCbjg();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControllbXh();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControltxBh();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControltxName();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControltxCk();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField @__ctrl15 = this.@__BuildControlhdCo();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets page-wide flags and runs InitializeCulture so the culture is in place before any
        /// control is built. It then adds the head and form as children 0 and 1 and hands rendering
        /// to __Render__control1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(shopadmin_getxscommzp_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The render delegate indexes Controls[0] and Controls[1], so adding another child
            // ahead of the head or form here would render the wrong control.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and html opening, renders the head, writes the resource stretch that
        /// sits between head and form, and renders the form. It then closes body and html and
        /// appends a script after &lt;/html&gt;.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                    ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1" +
                    "999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14804, 455, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            // The script reads window.dialogArguments, so it works only when the page is opened as
            // a dialog with an argument whose document contains an element tbCo. Otherwise k or
            // the lookup is undefined and the assignment throws before senfe is reached.
            @__w.Write(@"
</body>
</html>
<script language=""javascript"">
    var k = window.dialogArguments;
    document.getElementById(""hdCo"").value = k.document.getElementById(""tbCo"").value;

	");
            // Checked at render time, after any binding has run, so the senfe call is written only
            // when the grid holds rows. It receives the grid id and three colour strings.
            if ((this.GvData.Rows.Count > 0)) {
                @__w.Write(@"
    senfe(""GvData"", ""#ECF9FC"", ""#FFFFFF"", ""#D6F1F8"");
	");
            }
            @__w.Write("\r\n</script>");
        }
        /// <summary>
        /// Order matters here. The resource pointer must be set before __BuildControlTree because
        /// the resource-based literals built there read from it, and dependencies are added once
        /// the tree exists. ValidateInput turns on request validation, which checks form, query
        /// string and cookie values as they are first read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.shopadmin_getxscommzp_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shopadmin_getxscommzp_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash identifying this page type. ASP.NET mixes it into the view-state MAC, so
        /// changing it makes previously rendered view state fail validation on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1988273703;
        }
        /// <summary>
        /// Entry point for each request. It hands over to Page.ProcessRequest, which runs the whole
        /// page lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
