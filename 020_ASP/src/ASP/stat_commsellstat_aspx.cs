/*
 * Builds and renders a product sales statistics page: four red total labels, date-range and search
 * inputs, a customer picker button, two dropdowns, search and export buttons, a ten-column sales
 * grid and a page navigator, all hung on fields and handlers of the page class it derives from.
 * The constructor loads a shared text resource and dependency list once for all instances, and
 * FrameworkInitialize then builds the control tree. The two render methods write literal HTML and
 * resource slices around child controls fetched by index, so the order in which the builders add
 * children must match those indexes. During grid binding, a per-row callback writes the row number
 * and GvData_RowDataBound runs for each row. The page's closing script is emitted only when the
 * grid ends up with rows.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Xml.Xsl;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class stat_commsellstat_aspx : global::Stat_CommSellStat, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance's constructor so the string resource and dependency list are
        /// read once and then shared by every later instance of this page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's UTF-8 text resource; FrameworkInitialize points each instance at it,
        /// and the render methods copy slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on, the page markup, its code file and
        /// the navigator control's pair, reused by every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public stat_commsellstat_aspx() {
            this.AppRelativeVirtualPath = "~/Stat/CommSellStat.aspx";
            if ((global::ASP.stat_commsellstat_aspx.@__initialized == false)) {
                global::ASP.stat_commsellstat_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.stat_commsellstat_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Stat/CommSellStat.aspx",
                            "~/Stat/CommSellStat.aspx.cs",
                            "~/Ascx/PageNavigator.ascx",
                            "~/Ascx/PageNavigator.ascx.cs"});
                global::ASP.stat_commsellstat_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set on every instance, so each request
            // to this page gets the raised limit, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("产品销售统计"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                        "atePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script language=\"JavaScript\" src=\"../www.bravero.co_CSS/dtree.js\"></script>\r\n    <style type=\"text/css\">\r\n        .style4\r\n        {\r\n            color: #FF0000;\r" +
                        "\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbOrderSn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Storing the control in the inherited field before returning is what lets the page
            // class read and write this label by name.
            this.lbOrderSn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbOrderSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCountXs() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCountXs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCountXs";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCountCb() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCountCb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCountCb";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCountLr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCountLr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCountLr";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            @__ctrl.OnClientClick = "openwin(\'../Client/GetCo.aspx\',\'780\',\'450\');return false;";
            @__ctrl.ToolTip = "选择客户";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(16);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUser";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCk";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"18\" height=\"16\" border" +
                        "=\"0\" align=\"absmiddle\"/> 查 询"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton7";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=" +
                        "\"0\" align=\"absmiddle\"/> 导出"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row-number cell while each grid row binds; BindingContainer is the row, read
        /// through IDataItemContainer.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Shows a 1-based number: the item at DataItemIndex 0 shows "1" and the one at index 4
            // shows "5", formatted with the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            @__ctrl.HeaderText = "商品编号";
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "规格";
            @__ctrl.HeaderText = "规格";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "合计数量";
            @__ctrl.HeaderText = "销售总数";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(88);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "销售总额";
            @__ctrl.HeaderText = "合计销售额";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "成本总额";
            @__ctrl.HeaderText = "成本总额";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "利润";
            @__ctrl.HeaderText = "利润";
            @__ctrl.DataFormatString = "{0:F2}";
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(66);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control23() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "利润率";
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "累计销售数";
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("12pt", System.Globalization.CultureInfo.InvariantCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.EmptyDataText = "没有数据！";
            this.@__BuildControl__control5(@__ctrl.Columns);
            this.@__BuildControl__control27(@__ctrl.PagerSettings);
            this.@__BuildControl__control28(@__ctrl.RowStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator_ascx @__BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            ((global::usercontrol_PageNavigator)(@__ctrl)).DataId = "GvData";
            ((global::usercontrol_PageNavigator)(@__ctrl)).PageSize = 0;
            ((global::usercontrol_PageNavigator)(@__ctrl)).ShowType = ((global::usercontrol_PageNavigator.Display)(0));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbOrderSn();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbCountXs();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbCountCb();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbCountLr();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.ImageButton @__ctrl8 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControlddlUser();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControlddlCk();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.LinkButton @__ctrl11 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.GridView @__ctrl13 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl13);
            ascx_pagenavigator_ascx @__ctrl14 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Replaces the form's default child rendering with __Renderform1, which places each
            // child by index between literal markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body by interleaving slices of the shared resource, literal HTML and the
        /// children at fixed indexes; each resource call names an offset and a byte length in that
        /// resource.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Resource slice before the first total label; its offset and length must match the
            // resource read in the constructor.
            this.WriteUTF8ResourceString(@__w, 1668, 616, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            // Captions precede labels 1 to 3: total sales, total cost and total profit.
            @__w.Write("\r\n&nbsp; 总销售额：");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n&nbsp; 合计成本：");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n&nbsp; 合计利润：");
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 2284, 670, true);
            // MyTree comes from the base class and is written as-is between two resource slices.
            @__w.Write(this.MyTree);
            this.WriteUTF8ResourceString(@__w, 2954, 366, false);
            parameterContainer.Controls[4].RenderControl(@__w);
            // Calendar icon after the start-date box; clicking it opens the date picker on
            // tbBeginDate, then the end-date caption follows.
            @__w.Write(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\"" +
                    " onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n            结束日期：");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\"" +
                    " onclick=\"WdatePicker({el:\'tbEndDate\'})\" />搜索：");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n              ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n&nbsp;");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp;");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n          &nbsp;");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write(" ");
            parameterContainer.Controls[11].RenderControl(@__w);
            // After the export button, closes the search table and draws a 5px colour bar above
            // the grid.
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n    <table width=\"100%\" " +
                    "border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td bgcolor=" +
                    "\"#3CB6E5\" height=\"5px\" ></td>\r\n      </tr>\r\n    </table>\r\n    ");
            parameterContainer.Controls[12].RenderControl(@__w);
            // Resource slice between the grid and the navigator, followed by the navigator at
            // index 13.
            this.WriteUTF8ResourceString(@__w, 3320, 302, true);
            parameterContainer.Controls[13].RenderControl(@__w);
            // Closes the table and div wrappers that the earlier resource slices opened.
            @__w.Write("</div></td>\r\n      </tr>\r\n    </table>\r\n      </td>\r\n        </tr>\r\n      </" +
                    "table>\r\n    </div>\r\n  </div>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.stat_commsellstat_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Runs before any child control is built, so a culture set there is already in effect
            // while the tree is built and during later processing.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The page renders through __Render__control1 instead of its default child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the outer document: doctype and html tag, head at index 0, a frame check script,
        /// the body with the form at index 1, then a trailing script block.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                    "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
                    "rg/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // If the parent document has no element with id FrameMain, the parent window is sent
            // to ../Exit.aspx, so the page stays only when loaded inside that frame.
            @__w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"FrameMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Checked at render time, after binding has run; with zero rows the grid shows its
            // no-data text and the senfe call with its three colour arguments is left out.
            if ((this.GvData.Rows.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.stat_commsellstat_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.stat_commsellstat_aspx.@__fileDependencies);
            // Turns on request validation, which is applied when the form, query string and cookie
            // collections are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1686892891;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
