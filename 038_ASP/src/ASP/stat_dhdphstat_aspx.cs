/*
 * Builds and renders the page at ~/Stat/DhdPhStat.aspx: a filter form with two counter labels,
 * date, list, text and status inputs, a twelve-column grid and a pager, on top of the
 * Stat_DhdPhStat base class, which supplies the event handlers. FrameworkInitialize drives
 * construction. It points the page at a shared string resource, calls __BuildControlTree to create
 * the head and the form, registers file dependencies and switches on request validation. Each
 * __BuildControl method creates one control, stores it in its field where one exists, sets its
 * properties and returns it to a parent that adds it in a fixed order. The render delegates
 * __Render__control1 and __Renderform1 then write static markup between children they pick by
 * index, so the order of the add calls and the indexes used in rendering must stay matched.
 */
namespace ASP {
    
    /// <summary>
    /// Page handler class that wires the base class members LinkButton2_Click, LinkButton7_Click
    /// and GvData_RowDataBound to the controls it creates, and fills the control fields declared in
    /// Stat_DhdPhStat.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class stat_dhdphstat_aspx : global::Stat_DhdPhStat, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the string resource and the dependency
        /// list; every later instance skips that block and reuses the statics.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource read once and shared by all instances; both render delegates copy markup
        /// blocks out of it after FrameworkInitialize sets the resource pointer.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four-file dependency list, built once in the constructor and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public stat_dhdphstat_aspx() {
            this.AppRelativeVirtualPath = "~/Stat/DhdPhStat.aspx";
            // Plain flag check, so the one-time block runs whenever the flag is still false at
            // construction.
            if ((global::ASP.stat_dhdphstat_aspx.__initialized == false)) {
                global::ASP.stat_dhdphstat_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four entries: the page markup, its code file, and the PageNavigator user control
                // with its code file; these are the files the page is tied to for change tracking.
                dependencies = new string[4];
                dependencies[0] = "~/Stat/DhdPhStat.aspx";
                dependencies[1] = "~/Stat/DhdPhStat.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.stat_dhdphstat_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.stat_dhdphstat_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so this allows a request on this page to run for
            // 30000000 seconds before the server times it out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品配货中心"));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../www.bravero.co_CSS/Style.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""../www.bravero.co_CSS/FunScript.js""></script>
    <script language=""javascript"" type=""text/javascript"" src=""../DatePicker/WdatePicker.js""></script>
    "));
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script language=""JavaScript"" src=""../www.bravero.co_CSS/dtree.js""></script>
    <style type=""text/css"">
        .style4
        {
            color: #FF0000;
        }
    </style>
"));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbOrderSn() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbOrderSn = __ctrl;
            // The skin is applied before the explicit settings below, so these settings win over
            // any skin value for the same property; the other control builders follow the same
            // order.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbOrderSn";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbCountXs() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbCountXs = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbCountXs";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton8() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton8 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton8";
            __ctrl.CssClass = "ButtLink";
            // Steps back one entry in browser history and returns false, so the click never causes
            // a postback.
            __ctrl.OnClientClick = "history.back(1);return false;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Back.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" " +
                        "align=\"absmiddle\"/> 返回"));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbBeginDate";
            __ctrl.CssClass = "input2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbEndDate";
            __ctrl.CssClass = "input2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGys() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGys = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlGys";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.WebControls.FontInfo __ctrl1 = __ctrl.Font;
            string[] fontName;
            fontName = new string[1];
            fontName[0] = "宋体";
            __ctrl1.Names = fontName;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCk = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlCk";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbCo() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbCo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ImageButton2";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            __ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            // Opens ../Client/GetCo.aspx through openwin with the arguments 780 and 450, then
            // returns false so the button never posts back.
            __ctrl.OnClientClick = "openwin(\'../Client/GetCo.aspx\',\'780\',\'450\');return false;";
            __ctrl.ToolTip = "选择客户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton2";
            __ctrl.CssClass = "ButtLink";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"18\" height=\"16\" border=\"0\""+
                        " align=\"absmiddle\"/> \r\n                    查 询"));
            // A click posts back and runs LinkButton2_Click from the base class.
            __ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton7";
            __ctrl.CssClass = "ButtLink";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\"" +
                        " align=\"absmiddle\"/> \r\n                    导出Excel"));
            __ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "待处理";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "已审核";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "配货中";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "已发货";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "待付款";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "已付款";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Text = "已完成";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbState() {
            System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbState = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbState";
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            System.Web.UI.WebControls.ListItemCollection __ctrl1 = __ctrl.Items;
            this.__BuildControl__control5(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control17);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs on DataBinding for the literal in each grid row and writes that row's one-based
        /// number: DataItemIndex 0 gives "1", and 9 gives "10". The cast of BindingContainer to
        /// IDataItemContainer requires the literal to sit inside a data item template such as the
        /// grid's item template.
        /// </summary>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            __ctrl.SetDataBoundString(0, System.Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control16() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control14() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
            __ctrl.HeaderText = "序号";
            System.Web.UI.WebControls.TableItemStyle __ctrl1 = __ctrl.ItemStyle;
            this.__BuildControl__control18(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "商品编号";
            __ctrl.HeaderText = "商品编号";
            System.Web.UI.WebControls.TableItemStyle __ctrl1 = __ctrl.ItemStyle;
            this.__BuildControl__control20(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "商品名称";
            __ctrl.HeaderText = "商品名称";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "规格";
            __ctrl.HeaderText = "规格";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(38D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control23() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "单位";
            __ctrl.HeaderText = "单位";
            System.Web.UI.WebControls.TableItemStyle __ctrl1 = __ctrl.ItemStyle;
            this.__BuildControl__control24(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Quantity cells are 60 pixels wide with red text.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control25() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "数量";
            __ctrl.HeaderText = "订货数量";
            System.Web.UI.WebControls.TableItemStyle __ctrl1 = __ctrl.ItemStyle;
            this.__BuildControl__control26(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control27() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "合计";
            __ctrl.HeaderText = "合计金额";
            __ctrl.DataFormatString = "{0:F2}";
            System.Web.UI.WebControls.TableItemStyle __ctrl1 = __ctrl.ItemStyle;
            this.__BuildControl__control28(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control29() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "客户";
            __ctrl.HeaderText = "客户名称";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control30() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "日期";
            __ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            __ctrl.HeaderText = "日期";
            System.Web.UI.WebControls.TableItemStyle __ctrl1 = __ctrl.ItemStyle;
            this.__BuildControl__control31(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control32() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "订单号";
            __ctrl.HeaderText = "订单号";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control33() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "仓库";
            __ctrl.HeaderText = "仓库";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control34() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "供应商";
            __ctrl.HeaderText = "供应商";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.BoundField __ctrl8 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.BoundField __ctrl9 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.BoundField __ctrl10 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.BoundField __ctrl11 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.BoundField __ctrl12 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl12);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.NextPageText = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GvData";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CssClass = "gridview";
            __ctrl.EnableModelValidation = true;
            __ctrl.EmptyDataText = "没有数据！";
            System.Web.UI.WebControls.DataControlFieldCollection __ctrl1 = __ctrl.Columns;
            this.__BuildControl__control13(__ctrl1);
            System.Web.UI.WebControls.PagerSettings __ctrl2 = __ctrl.PagerSettings;
            __BuildControl__control35(__ctrl2);
            System.Web.UI.WebControls.TableItemStyle __ctrl3 = __ctrl.RowStyle;
            __BuildControl__control36(__ctrl3);
            // GvData_RowDataBound from the base class runs for each row as it is bound, after the
            // row-number literal has been filled.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ascx_pagenavigator_ascx __BuildControlMyPage() {
            global::ASP.ascx_pagenavigator_ascx __ctrl;
            __ctrl = new global::ASP.ascx_pagenavigator_ascx();
            this.MyPage = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "MyPage";
            // Links the navigator to the grid by the string GvData, so this value must change
            // together with the grid's ID.
            __ctrl.DataId = "GvData";
            __ctrl.PageSize = 0;
            __ctrl.ShowType = global::usercontrol_PageNavigator.Display.Full;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbOrderSn();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbCountXs();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlLinkButton8();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltbBeginDate();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltbEndDate();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddlGys();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.DropDownList __ctrl7 = this.__BuildControlddlCk();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltbCo();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.ImageButton __ctrl9 = this.__BuildControlImageButton2();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.LinkButton __ctrl10 = this.__BuildControlLinkButton2();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.LinkButton __ctrl11 = this.__BuildControlLinkButton7();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBoxList __ctrl12 = this.__BuildControlcbState();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.GridView __ctrl13 = this.__BuildControlGvData();
            __parser.AddParsedSubObject(__ctrl13);
            global::ASP.ascx_pagenavigator_ascx __ctrl14 = this.__BuildControlMyPage();
            __parser.AddParsedSubObject(__ctrl14);
            // With this delegate set, the form's children are not rendered in sequence by default;
            // __Renderform1 writes the static markup and renders each child where it places it.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the form body by alternating stored or literal markup with child controls 0
        /// through 13 in index order. A child that is added to the form but never rendered here
        /// would not appear on the page.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Copies one block of stored markup from the shared string resource. The block is
            // located by offset and length, and the final argument marks whether the block is
            // ASCII only.
            this.WriteUTF8ResourceString(__w, 12705, 615, false);
            parameterContainer.Controls[0].RenderControl(__w);
            // Caption for the total amount, placed before lbCountXs.
            __w.Write("\r\n&nbsp;&nbsp; 合计金额：");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                    ");
            // Adds an extra non-breaking space only when the session value converts to true. A
            // missing key yields null, which Convert.ToBoolean turns into false, while a string
            // other than True or False makes the conversion throw.
            if (System.Convert.ToBoolean(this.Session["ShowCpjg"])) {
                __w.Write("&nbsp;\r\n                    ");
            }
            this.WriteUTF8ResourceString(__w, 13320, 442, true);
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                    开始日期： \r\n                  ");
            parameterContainer.Controls[3].RenderControl(__w);
            // Each calendar icon calls WdatePicker with el naming the text box id, so this works
            // only while the box renders with exactly the id tbBeginDate or tbEndDate.
            __w.Write(" \r\n                  <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:'tbBeginDate'})\" /> \r\n                  结束日期：\r\n                  ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write(" \r\n                  <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:'tbEndDate'})\" />");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n        &nbsp;");
            parameterContainer.Controls[6].RenderControl(__w);
            // Caption for the customer field, followed by tbCo and then the picker button at index
            // 8.
            __w.Write(" &nbsp;\r\n                  客户：");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n              ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n              &nbsp;\r\n                  ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write(" ");
            parameterContainer.Controls[10].RenderControl(__w);
            // Stored markup placed between the export button and the status list.
            this.WriteUTF8ResourceString(__w, 13762, 300, false);
            parameterContainer.Controls[11].RenderControl(__w);
            // Stored markup that leads into the grid at index 12, followed by another block before
            // the pager at index 13.
            this.WriteUTF8ResourceString(__w, 14062, 275, true);
            parameterContainer.Controls[12].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 14337, 302, true);
            parameterContainer.Controls[13].RenderControl(__w);
            // Closes the nested table and div elements left open by the stored markup blocks, so
            // any edit to either side must keep the tags balanced.
            __w.Write("</div></td>\r\n      </tr>\r\n    </table>\r\n      </td>\r\n        </tr>\r\n      </table>\r\n    </div>\r\n  </div>\r\n    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.stat_dhdphstat_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and the html element around the head and the form, then a script
        /// after the closing html tag.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            // When the parent window has no element with id FrameMain, the browser sends the
            // parent window to ../Exit.aspx as the page loads.
            __w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"FrameMa" +
                    "in\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Emitted only when GvData has rows at render time; the call passes the grid id and
            // three colors.
            if (GvData.Rows.Count > 0) {
                __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            __w.Write("\r\n</script>");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.stat_dhdphstat_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.stat_dhdphstat_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1034045817;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
