/*
 * Builds the control tree and render logic for a sales-order list page. The page has a head with a
 * title, a stylesheet and script includes, and a form holding two navigation links, a
 * ScriptManager and an UpdatePanel. The panel holds summary labels, search filters, status tabs,
 * the GvData grid, an error label, a pager control and a batch button. The constructor fills
 * static state shared by every instance: the string resource and the wrapped file dependencies.
 * FrameworkInitialize then points the page at that resource, builds the tree, attaches the
 * dependencies and turns on request validation. Each builder creates one control, sets its
 * properties and events, and hands it to its parent through IParserAccessor, so children appear in
 * the order they are added.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// shopadmin_orderkdd_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shopadmin_orderkdd_aspx : global::Shop_OrderKdd, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page type. It becomes true only after the first
        /// constructor run has filled both static fields below, and later constructions then skip
        /// that work and reuse the stored values.
        /// </summary>
        static bool @__initialized;

        /// <summary>
        /// String resource shared by every instance. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and the CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString calls further down read fixed slices of it by offset and length.
        /// </summary>
        static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four dependency paths, built once by the first constructor and
        /// attached to each new instance in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance. On first construction it also reads the
        /// string resource and wraps the dependency list. The flag is assigned only after both
        /// static fields hold values, so a later instance that sees it set finds both fields
        /// filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shopadmin_orderkdd_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ShopAdmin/OrderKdd.aspx";
            if ((global::ASP.shopadmin_orderkdd_aspx.@__initialized == false)) {
                global::ASP.shopadmin_orderkdd_aspx.@__stringResource = this.ReadStringResource();
                // The array has four entries: the page markup, its code file, and the markup and
                // code of the PageNavigator user control. That control is instantiated as MyPage
                // inside the panel, so its files are listed next to the page's own.
                dependencies = new string[4];
                dependencies[0] = "~/ShopAdmin/OrderKdd.aspx";
                dependencies[1] = "~/ShopAdmin/OrderKdd.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.shopadmin_orderkdd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shopadmin_orderkdd_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. It is set on every construction, outside the
            // one-time block, so each instance asks for a limit of 30000000 seconds for its
            // request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element. Its only child is a literal reading 销售订单 (sales orders), and
        /// the head renders it as the document title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"销售订单"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. Href is a property of HtmlLink, while rel and type are set
        /// through IAttributeAccessor and render as plain attributes on the link tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.vendor.example_CSS/Style.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in a fixed order: the title, the stylesheet link, then a literal with
        /// two script includes. The date images in the panel call WdatePicker, and the closing
        /// script written by the render method calls senfe, both by name from inline markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name the head control renders under.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""../www.vendor.example_CSS/FunScript.js""></script>
    <script language=""javascript"" type=""text/javascript"" src=""../DatePicker/WdatePicker.js""></script>
"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link back to SellOrder.aspx. The client script assigns location and then
        /// returns false, which cancels the postback. On a normal click, PostBackUrl and any server
        /// event for this link therefore never come into play. The field LinkButton3 is assigned
        /// first so page code can reach the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            // Applies the page's stylesheet theme before the explicit properties below are set, so
            // the values assigned here take precedence over any skin. The same call appears in
            // most builders in this class for the same reason.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = " location=\'SellOrder.aspx\';return false";
            @__ctrl.PostBackUrl = "#";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link content is a literal holding an image tag and the text 返回订货单, added as a
            // parsed child so it renders inside the anchor.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<img src=""../www.vendor.example/01/10.gif"" alt="""" width=""16"" height=""16"" border=""0"" align=""absmiddle""/> 返回订货单"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the logistics lookup link. It calls openwin3 with kuaidi.htm and the sizes 850
        /// and 520, then returns false so the click stays in the browser. No Click handler is
        /// attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton15() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton15";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = "openwin3(\'kuaidi.htm\',\'850\',\'520\');return false";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<img 
                align=""absmiddle"" alt="""" border=""0"" height=""16"" 
                src=""../www.vendor.example/01/new_tab.gif"" width=""16"" /> 物流查询"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ScriptManager. UpdatePanel1 needs one on the page for partial-page updates,
        /// and the form adds this control before the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of three summary labels placed at the top of the panel. Each starts
        /// with the placeholder text Label and Font.Bold false. The literals between them label
        /// lbOrderSn as 合计数量 (total quantity) and lbOrderMoney as 合计金额 (total amount).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbOrderCount = @__ctrl;
            // Sets the page as the template control so this control resolves template-relative
            // paths against the page. The same line recurs for the other controls built inside
            // templates.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderCount";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second summary label. The literal placed before it in the panel captions it
        /// as the total quantity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderSn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbOrderSn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderSn";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third summary label. The literal placed before it in the panel captions it as
        /// the total amount.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderMoney() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbOrderMoney = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderMoney";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-date box. The date image added right after it calls WdatePicker with el
        /// set to tbBeginDate. Neither UpdatePanel1 nor form1 is a naming container, so the
        /// rendered id stays equal to this ID and the picker can find the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-date box. It mirrors tbBeginDate: same class and the same 80 pixel width.
        /// The image after it passes el set to tbEndDate, which also relies on the ID reaching the
        /// browser unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the customer box. It is 99 pixels wide and, unlike tbBeginDate, tbEndDate and
        /// tbKey, carries no input2 class. ImageButton2, placed right after it, opens a customer
        /// picker window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the customer-picker image. It opens ../Client/GetCo.aspx through openwin at 780
        /// by 450 and returns false, so clicking it never posts back. It is 16 by 16 pixels and its
        /// tooltip reads 选择客户 (choose customer).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton2";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            @__ctrl.OnClientClick = "openwin(\'../Client/GetCo.aspx\',\'780\',\'450\');return false;";
            @__ctrl.ToolTip = "选择客户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a dropdown with no items. It stays empty unless page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlBm() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlBm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlBm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first status item. It is the only item whose Value differs from its Text. The
        /// others set only Text, and ListItem then reports Text as Value. SelectedValue is
        /// therefore 所有订单 for this entry and the label itself, such as 已审核, for every other entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "所有订单";
            @__ctrl.Text = "-所有状态-";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 待处理 (pending) status entry. With no Value set, its value equals this text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "待处理";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已审核 (approved) status entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已审核";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已付款 (paid) status entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已付款";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 配货中 (picking) status entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "配货中";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已发货 (shipped) status entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已发货";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已完成 (completed) status entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "已完成";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 取消订单 (cancelled order) entry. It is the only status in this list without a
        /// matching tab among lbTab1 to lbTab7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "取消订单";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 未收款订单 (unpaid orders) entry, the last of the nine.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "未收款订单";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlState's collection with nine items in a fixed order, so SelectedIndex 0 is the
        /// all-status entry and SelectedIndex 8 is 未收款订单. From index 1 on, the labels match the tab
        /// texts of lbTab1 to lbTab7, except index 7, 取消订单, which has no tab. Any code that matches
        /// on index breaks if the order here changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Builds the status dropdown. The items are added to its collection inside the builder, so
        /// they are already present when the control is returned to the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlState() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlState = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlState";
            this.@__BuildControl__control6(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the keyword box. It is 113 pixels wide, and its tooltip reads 输入订单号、经手人、产品信息
        /// (enter an order number, handler or product details).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbKey";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(113D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "输入订单号、经手人、产品信息";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the search link. Click is wired to LinkButton2_Click. Because the link sits
        /// inside UpdatePanel1's template, its postback is handled as a partial update of the panel
        /// rather than a full page reload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<img src=""../www.vendor.example/01/search.gif"" alt="""" width=""16"" height=""16"" border=""0"" align=""absmiddle""/> 搜索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the product-search link. It has the same look as LinkButton2 but its Click goes
        /// to LinkButton10_Click, so the two searches run different handlers on the same filter
        /// inputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton10() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton10";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<img align=""absmiddle"" alt="""" border=""0"" 
                  height=""16"" src=""../www.vendor.example/01/search.gif"" 
                  width=""16"" /> 按产品搜索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton10_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the refresh link, hidden by an inline DISPLAY:none style. It still renders and
        /// keeps its Click wiring to ibUpdata_Click, so script that triggers its postback can
        /// refresh the panel even though users cannot see it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<img src=""../Images/Refresh.gif"" alt="""" width=""16"" height=""16"" border=""0"" 
                  align=""absmiddle""/> 刷新"));
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first status tab, labelled 所有订单. It starts with class ClassSet, while lbTab1
        /// to lbTab7 start with ClassLink, so it alone renders with a different class on first
        /// load. All eight tabs send Click to the single handler lbTab1_Click, which receives the
        /// clicked tab as sender and must tell them apart from that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab0() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab0 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab0";
            @__ctrl.CssClass = "ClassSet";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"所有订单"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 待处理 tab. It is the tab the shared handler is named after, yet it is wired
        /// exactly like the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab1";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"待处理"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已审核 tab. It has the same class and handler as its neighbours, and only its
        /// text and ID differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab2";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"已审核"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已付款 tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab3";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"已付款"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 配货中 tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab4() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab4";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"配货中"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已发货 tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab5() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab5";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"已发货"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 已完成 tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab6() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab6";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"已完成"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last tab, 未收款订单. It matches the last ddlState item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbTab7() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbTab7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTab7";
            @__ctrl.CssClass = "ClassLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"未收款订单"));
            @__ctrl.Click += new System.EventHandler(this.lbTab1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a data-bound literal sized for one static and one bound string. Only bound slot 0
        /// is ever filled, in __DataBind__control20, so the literal renders just the row number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control20() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a 1-based row number. DataItemIndex counts from 0, so the first bound row shows 1
        /// and the fifth shows 5. BindingContainer is the grid row, which is read here through
        /// IDataItemContainer.
        /// </summary>
        public void @__DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the label that holds the row number. Every row gets its own Label1. The repeated
        /// ID stays unique on the client because each GridViewRow is a naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the serial-number column. The template calls it once per row, wrapping
        /// the label in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Centers the serial-number cells and fixes them at 30 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the serial-number column headed 序号. It has no SortExpression, so even with
        /// AllowSorting on the grid its header renders as plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control17() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left-aligns order-number cells at 138 pixels and lets long numbers wrap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Wrap = true;
        }
        
        /// <summary>
        /// Builds the order-number column, headed 销售单号 but bound to 订单号. DataField and
        /// SortExpression are both 订单号, so clicking this header passes 订单号 to GvData_Sorting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "订单号";
            @__ctrl.HeaderText = "销售单号";
            @__ctrl.SortExpression = "订单号";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the sale-date column. The {0:yyyy-MM-dd} pattern applies through String.Format,
        /// so a DateTime value shows as four-digit year, month and day. A value that is not a date,
        /// such as a string, is shown as it is, because the pattern only affects formattable types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control24() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "销售日期";
            @__ctrl.DataField = "销售日期";
            @__ctrl.SortExpression = "销售日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the quantity column. It is sortable on 数量 and centered at 50 pixels by the style
        /// builder above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control26() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "数量";
            @__ctrl.SortExpression = "数量";
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the customer-name column. It is sortable on 客户名称 and is the only column with no
        /// item style, so its width is left to the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control28() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "客户名称";
            @__ctrl.HeaderText = "客户名称";
            @__ctrl.SortExpression = "客户名称";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the freight column. {0:c} formats the value as currency for the current culture
        /// set in InitializeCulture. It has no SortExpression, so its header cannot be clicked to
        /// sort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control29() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "运费";
            @__ctrl.HeaderText = "运费";
            @__ctrl.DataFormatString = "{0:c}";
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row ddlEms dropdown, 120 pixels wide. No items or binding are set here,
        /// so each row's list starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control33() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlEms";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the logistics-company column. The template calls it per row to place
        /// one ddlEms in each cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the column headed 物流公司. Its SortExpression is 快递公司, a field this markup otherwise
        /// reads only as tbKddh's tooltip. A header click therefore sorts by that field even though
        /// the cell shows a dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderText = "物流公司";
            @__ctrl.SortExpression = "快递公司";
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row tracking-number box tbKddh, 138 pixels wide. Its text and tooltip are
        /// set at bind time by __DataBinding__control37.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbKddh";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the box from 快递单号 and sets its tooltip from 快递公司. Convert.ToString returns an
        /// empty string for null or DBNull, so a row without these fields shows an empty box rather
        /// than failing. Eval reads from the page's current data item, which is the grid row being
        /// bound.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("快递单号"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("快递公司"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body of the tracking-number column. The template calls it once per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(146D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the column headed 物流单号, 146 pixels wide. It has no SortExpression, so its header
        /// does not sort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            @__ctrl.HeaderText = "物流单号";
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the status column bound to 状态 and headed 订单状态, centered at 60 pixels. It has no
        /// SortExpression.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control39() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "状态";
            @__ctrl.HeaderText = "订单状态";
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row outbound button using image sh1.gif, 16 by 16 pixels. It has no
        /// OnClientClick, so a click always posts back to buttState_Click. That handler receives
        /// the button as sender, and the row data it needs is carried on the button itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control43() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "buttState";
            @__ctrl.ImageUrl = "~/Images/01/sh1.gif";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.buttState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Packs three row fields onto the button: CommandName gets 订单号, CommandArgument gets
        /// State, and CssClass gets 状态. For a row with 订单号 A1, State 2 and 状态 已审核, the button
        /// carries A1 and 2 for the handler and renders with class 已审核.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("State"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
              "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the 出库 column, whose cells hold the outbound button and are centered at 30
        /// pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42), null);
            @__ctrl.HeaderText = "出库";
            this.@__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the receipt link HyperLink5 with the tooltip 销售收款. Both its target and its image
        /// come from the row in __DataBinding__control47.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control47() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "HyperLink5";
            @__ctrl.ToolTip = "销售收款";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the link at SellXsSk.aspx through openwin at 680 by 468, then picks one of two
        /// icons by comparing the order total with the amount received.
        /// </summary>
        public void @__DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The query string carries OrderNo, Client and Money, set from 订单号, 客户名称 and 订单金额 in
            // that order. The values are joined in with plain string concatenation.
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin(\'SellXsSk.aspx?OrderNo=" + this.Eval("订单号")) 
                        + ((("&Client=" 
                        + this.Eval("客户名称")) 
                        + ((("&Money=" 
                        + this.Eval("订单金额")) + "\',\'680\',\'468\')"))))), System.Globalization.CultureInfo.CurrentCulture);
            // Compares the two amounts as returned by FunClass.StrToFloat with 0 as its second
            // argument. With 订单金额 120 and 已收款 80 the first is larger, which gives pur_payment.gif.
            // With 120 and 120, or 120 and 150, the result is pur_payment2.gif. Both values go
            // through ToString first, so a null from Eval would throw before the comparison.
            @__ctrl.ImageUrl = System.Convert.ToString(((FunClass.StrToFloat(this.Eval("订单金额").ToString(), 0) 
                        > FunClass.StrToFloat(this.Eval("已收款").ToString(), 0)) 
                        ? "../www.vendor.example/01/pur_payment.gif" : "../www.vendor.example/01/pur_payment2.gif"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body of the receipt column. The template calls it per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
              "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Builds the receipt column headed 收款. Visible false leaves it out of the rendered grid
        /// unless page code turns it on through GvData.Columns, though its position in the list is
        /// still taken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control45() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46), null);
            @__ctrl.HeaderText = "收款";
            @__ctrl.Visible = false;
            this.@__BuildControl__control48(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notification link HyperLink6 with a fixed icon and the tooltip 短信/邮件通知 (SMS
        /// or email notice). Only its target depends on the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control51() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "HyperLink6";
            @__ctrl.ToolTip = "短信/邮件通知";
            @__ctrl.ImageUrl = "../www.vendor.example/01/11.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the link at TongZhi.aspx through openwin at 620 by 460, passing the row's 订单号 as
        /// OrderNo.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin(\'TongZhi.aspx?OrderNo=" 
                            + (this.Eval("订单号") + "\',\'620\',\'460\')"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body of the notification column. The template calls it per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
              "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the 提醒 column. Like the receipt column it is hidden by Visible false but keeps
        /// its place in the column list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control49() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50), null);
            @__ctrl.HeaderText = "提醒";
            @__ctrl.Visible = false;
            this.@__BuildControl__control52(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the three print icons from 4 static and 3 bound strings. When rendered they
        /// alternate: static 0, bound 0, static 1, bound 1, static 2, bound 2, static 3. Each
        /// static part up to the last ends with onclick=, so the bound string that follows becomes
        /// the click script of the image just before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control55() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                <img src=""../Images/print/01.gif"" width=""17"" height=""18"" align=""absmiddle"" style=""cursor:pointer"" onclick=");
            @__ctrl.SetStaticString(1, @" /> 
                <img src=""../Images/print/02.gif"" width=""17"" height=""18"" align=""absmiddle"" style=""cursor:pointer"" onclick=");
            @__ctrl.SetStaticString(2, @" /> 
                <img src=""../Images/print/03.gif"" width=""17"" height=""18"" align=""absmiddle"" style=""cursor:pointer"" onclick=");
            @__ctrl.SetStaticString(3, @" /> 
            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three bound slots in the same order as the images: OrderPrint.aspx and
        /// OrderPrintPhd.aspx at 850 by 520, then ../Function/KdPrint_sto.aspx at 880 by 580. All
        /// three open through openwin2 with OrderNo set to 订单号. Swapping slot numbers would attach
        /// a script to the wrong icon.
        /// </summary>
        public void @__DataBind__control55(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(("javascript:openwin2(\'OrderPrint.aspx?OrderNo=" 
                            + (this.Eval("订单号") + "\',\'850\',\'520\')")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(("javascript:openwin2(\'OrderPrintPhd.aspx?OrderNo=" 
                            + (this.Eval("订单号") + "\',\'850\',\'520\')")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(("javascript:openwin2(\'../Function/KdPrint_sto.aspx?OrderNo=" 
                            + (this.Eval("订单号") + "\',\'880\',\'580\')")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body of the print column. Unlike the others it adds no whitespace literals,
        /// only the single bound literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control55();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the print column headed 打印, 65 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control53() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control54), null);
            @__ctrl.HeaderText = "打印";
            this.@__BuildControl__control56(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit link HyperLink2 with a fixed modify icon and the tooltip 编辑.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control59() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "HyperLink2";
            @__ctrl.ToolTip = "编辑";
            @__ctrl.ImageUrl = "../www.vendor.example/01/modify.gif";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the edit link at SellEdit.aspx through openwin at 920 by 530, with OrderNo set to
        /// the row's 订单号.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString((("javascript:openwin(\'SellEdit.aspx?OrderNo=" 
                            + (this.Eval("订单号") + "\',\'920\',\'530\')"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body of the edit column. The template calls it per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
              "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the edit column, centered at 30 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control57() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control58), null);
            @__ctrl.HeaderText = "编辑";
            this.@__BuildControl__control60(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox chkDelete. Its CssClass, ToolTip and
        /// ValidationGroup carry row data rather than styling or validation settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control63() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDelete";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores row data on the checkbox: CssClass gets 订单号, ToolTip gets 状态, and ValidationGroup
        /// gets State. A row with 订单号 A1 and State 2 gives a box with class A1 and validation group
        /// 2. Code walking the rows can read these properties to learn which order a checked box
        /// belongs to.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("State"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body of the selection column. The template calls it per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" 
              "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Builds the selection column headed 选择, hidden by Visible false like the receipt and
        /// reminder columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control61() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control62), null);
            @__ctrl.HeaderText = "选择";
            @__ctrl.Visible = false;
            this.@__BuildControl__control64(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds fifteen columns, and their position here is their index in GvData.Columns. Index 0
        /// is the serial number, 1 the order number, 2 the date, 3 the quantity, 4 the customer, 5
        /// the freight, 6 the logistics company, 7 the tracking number, 8 the status, 9 outbound,
        /// 10 receipt, 11 reminder, 12 print, 13 edit and 14 select. Indexes 10, 11 and 14 are
        /// hidden. Inserting a field shifts every later index and the row cell positions that go
        /// with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.TemplateField @__ctrl10 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.TemplateField @__ctrl12 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.TemplateField @__ctrl13 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.TemplateField @__ctrl14 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.TemplateField @__ctrl15 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Sets the grid's built-in pager NextPageText to empty. AllowPaging is not set on GvData
        /// here, and the pager shown under the grid is the MyPage control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// Row style for data rows: a 12 point font and a 22 pixel row height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the order grid. With AutoGenerateColumns false, only the fifteen listed fields
        /// appear. AllowSorting turns each header that has a SortExpression into a postback link
        /// handled by GvData_Sorting. RowCreated runs for every row, including rows rebuilt from
        /// view state on postback, while RowDataBound runs only during an actual data bind.
        /// DataBound runs once after all rows are bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The field is assigned before any property, so the grid is reachable from page code
            // as soon as the panel template has been instantiated.
            this.GvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.AllowSorting = true;
            this.@__BuildControl__control16(@__ctrl.Columns);
            this.@__BuildControl__control65(@__ctrl.PagerSettings);
            this.@__BuildControl__control66(@__ctrl.RowStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GvData_Sorting);
            @__ctrl.DataBound += new System.EventHandler(this.GvData_DataBound);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowCreated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label: red text 没有数据！ (no data), hidden by default. It shows only if
        /// page code makes it visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "没有数据！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pager user control. InitializeAsUserControl ties it to this page before its
        /// properties are set. DataId holds the grid's ID as a plain string, so it does not follow
        /// a change to GvData's ID. PageSize and ShowType take the values 0 and Display.Simple from
        /// the control's own type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ascx_pagenavigator_ascx @__BuildControlMyPage() {
            global::ASP.ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new global::ASP.ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            @__ctrl.ShowType = global::usercontrol_PageNavigator.Display.Simple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the batch button labelled 批量修改单号. UseSubmitBehavior false renders it as a plain
        /// button that posts back through the postback script. OnClientClick runs before that: if
        /// the confirm dialog is dismissed, return false stops the postback and Button4_Click never
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton4() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button4";
            @__ctrl.CssClass = "buttOut";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 批量修改单号 ";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return false;";
            @__ctrl.Click += new System.EventHandler(this.Button4_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of UpdatePanel1, built in a fixed order: the summary labels, the date, customer,
        /// dropdown and keyword filters, the search and refresh links, the eight status tabs, then
        /// the grid, the error label, the pager and the batch button. Everything placed here
        /// refreshes together on a partial postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Markup between controls is taken from the shared string resource by offset and
            // length. The slices sit back to back: 13367 + 731 = 14098, 14098 + 407 = 14505, 14505
            // + 486 = 14991 and 14991 + 390 = 15381. Changing one length without the next offset
            // would cut the markup in the wrong place.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13367, 731, false));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbOrderCount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                          &nbsp;| 合计数量："));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbOrderSn();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                          &nbsp;| 合计金额："));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbOrderMoney();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Second resource slice, starting where the first one ended. It carries the markup
            // between the totals row and the start-date box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14098, 407, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
          <img src=""../images/date.gif"" align=""absmiddle"" style=""cursor:pointer;"" onclick=""WdatePicker({el:'tbBeginDate'})"" /> 
          结束日期："));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
          <img src=""../images/date.gif"" align=""absmiddle"" style=""cursor:pointer;"" onclick=""WdatePicker({el:'tbEndDate'})"" />客户："));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              &nbsp;
              "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlBm();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" &nbsp;"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlddlState();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@" &nbsp;"));
            global::System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltbKey();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
          &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl11 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControlLinkButton10();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl13 = this.@__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Third resource slice, placed between the refresh link and the first status tab.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14505, 486, true));
            global::System.Web.UI.WebControls.LinkButton @__ctrl14 = this.@__BuildControllbTab0();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td> 
                <td> 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl15 = this.@__BuildControllbTab1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td> 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl16 = this.@__BuildControllbTab2();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td> 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl17 = this.@__BuildControllbTab3();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td> 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl18 = this.@__BuildControllbTab4();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td> 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl19 = this.@__BuildControllbTab5();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td> 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl20 = this.@__BuildControllbTab6();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
                <td > 
                  "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl21 = this.@__BuildControllbTab7();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </td>
              </tr>
            </table></td>
        </tr>
      </table>

            "));
            global::System.Web.UI.WebControls.GridView @__ctrl22 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl22);
            // Fourth resource slice, between the grid and the error label. It ends at 15381, where
            // the form's own slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14991, 390, true));
            global::System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            global::ASP.ascx_pagenavigator_ascx @__ctrl24 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</div></td>
                <td width=""21%""> <div align=""right""> 
                    &nbsp; 
                    "));
            global::System.Web.UI.WebControls.Button @__ctrl25 = this.@__BuildControlButton4();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                  </div></td>
              </tr>
            </table>
"));
        }
        
        /// <summary>
        /// Builds UpdatePanel1 with control5 as its content template. The page fields for the
        /// controls inside it, from lbOrderCount to Button4, are assigned only when the panel
        /// instantiates that template, not while the outer tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form in order: a resource slice (15381, length 275), the back link, the
        /// logistics link, a literal that opens the MainBody div, the ScriptManager, the update
        /// panel, and closing markup. The ScriptManager comes before the panel it serves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This slice continues the resource right after the panel's last slice, since 14991 +
            // 390 = 15381.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15381, 275, true));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlLinkButton15();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            &nbsp;</td>
      </tr>
    </table>
    <div id=""MainBody"">
    "));
            global::System.Web.UI.ScriptManager @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            global::System.Web.UI.UpdatePanel @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    </div>
    </div>
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies page-level settings, calls InitializeCulture before any control exists so
        /// culture-dependent formatting uses it, then adds the head and the form. The head is added
        /// first and the form second, and the render delegate relies on that order when it renders
        /// Controls[0] and Controls[1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.shopadmin_orderkdd_aspx @__ctrl) {
            // Event validation is turned off and view state is never encrypted for this page. Both
            // settings apply to every request this instance serves.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the page shell around the two child controls: the doctype and html tag, the head,
        /// a resource slice for the body's opening markup, the form, and then the closing tags and
        /// a script block.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xh" +
                    "tml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Controls[0] is the head because BuildControlTree adds it first, and Controls[1] is
            // the form.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Writes a slice of the shared resource as UTF-8 at offset 15656, length 1004. It
            // follows the form's slice, since 15381 + 275 = 15656.
            this.WriteUTF8ResourceString(@__w, 15656, 1004, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n\r\n<script language=\"javascript\">\r\n\t");
            // The row count is read at render time, after any data binding in the request. senfe
            // is called with the grid's ID and three colours only when at least one row exists, so
            // an empty grid gets an empty script block.
            if ((this.GvData.Rows.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>\r\n");
        }
        
        /// <summary>
        /// Runs the base setup, then points the page at the shared resource before building the
        /// tree, because every resource-based literal reads from that pointer. It attaches the
        /// dependencies and finally turns on request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.shopadmin_orderkdd_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shopadmin_orderkdd_aspx.@__fileDependencies);
            // ValidateInput marks the request's form, query string and cookie collections to be
            // checked when page code first reads them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value instead of computing one, so the same number is reported for this
        /// page type on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -350931551;
        }
        
        /// <summary>
        /// Hands the request straight to the base page, which drives the full page life cycle,
        /// including FrameworkInitialize and the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
