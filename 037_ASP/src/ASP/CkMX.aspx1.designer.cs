using System;

namespace ASP {
    
    
    /// <summary>
    /// stat_ckmx_aspx 的类
    /// </summary>
    /// <remarks>
    /// 此类的自动生成的派生版本 > "Stat_CkMX"
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class stat_ckmx_aspx : global::Stat_CkMX, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public stat_ckmx_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Stat/CkMX.aspx";
            if ((global::ASP.stat_ckmx_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Stat/CkMX.aspx";
                dependencies[1] = "~/Stat/CkMX.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.stat_ckmx_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.stat_ckmx_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.stat_ckmx_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("库存明细"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>" +
                    "\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                    "atePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15215, 330, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCk";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "销售";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "进货";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "其它入库";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "其它出库";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            this.__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbKey";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(113);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(113);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            @__ctrl.OnClientClick = "openwin(\'../Client/GetCo.aspx\',\'780\',\'450\');return false;";
            @__ctrl.ToolTip = "选择客户";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(16);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"18\" height=\"16\" border=\"0\" al" +
                        "ign=\"absmiddle\"/> \r\n              查 询"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton7";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0" +
                        "\" align=\"absmiddle\"/> 导出Excel"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control14);
            return @__ctrl;
        }

        /// <summary>
        /// __DataBind__control14 方法。
        /// </summary>
        /// <remarks>
        /// 这是一个由数据绑定语法 ('<%# ... %>') 创建的方法。
        /// 其计算表达式为: System.Convert.ToString((Container.DataItemIndex + 1))
        /// </remarks>
        public void __DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.GridViewRow Container;
            Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((object)((Container.DataItemIndex + 1))), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control11() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "日期";
            @__ctrl.HeaderText = "销售日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            @__ctrl.HeaderText = "商品编号";
            this.__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            this.__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "销售数量";
            this.__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "销售价";
            @__ctrl.HeaderText = "销售价格";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control25(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(45);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control26() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "折扣";
            @__ctrl.HeaderText = "折扣";
            this.__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control28() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "合计";
            @__ctrl.HeaderText = "合计";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control29(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control30() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "销售单号";
            @__ctrl.HeaderText = "销售单号";
            this.__BuildControl__control31(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control32() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            this.__BuildControl__control33(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control34() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "客户";
            @__ctrl.HeaderText = "客户名称";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control26();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control28();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control32();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl11;
            @__ctrl11 = this.__BuildControl__control34();
            @__ctrl.Add(@__ctrl11);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Point(12));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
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
            this.__BuildControl__control10(@__ctrl.Columns);
            this.__BuildControl__control35(@__ctrl.PagerSettings);
            this.__BuildControl__control36(@__ctrl.RowStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control41() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control41);
            return @__ctrl;
        }

        /// <summary>
        /// __DataBind__control41 方法
        /// </summary>
        /// <remarks>
        /// 这是一个由数据绑定语法 ('<%# ... %>') 创建的方法。
        /// 其计算表达式为: System.Convert.ToString((Container.DataItemIndex + 1))
        /// </remarks>
        public void __DataBind__control41(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.GridViewRow Container;
            Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((object)((Container.DataItemIndex + 1))), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control42(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control43() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "日期";
            @__ctrl.HeaderText = "进货日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control45() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            @__ctrl.HeaderText = "商品编号";
            this.__BuildControl__control46(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control47() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            this.__BuildControl__control48(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control49() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "进货数量";
            this.__BuildControl__control50(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control51() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "进货价";
            @__ctrl.HeaderText = "进货价格";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control52(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control53() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "合计";
            @__ctrl.HeaderText = "合计";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control54(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(138);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control55() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "进货单号";
            @__ctrl.HeaderText = "订单号";
            this.__BuildControl__control56(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control57() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            this.__BuildControl__control58(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(180);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control59() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "供应商";
            @__ctrl.HeaderText = "供应商";
            this.__BuildControl__control60(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control49();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control51();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control53();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control55();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control57();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control59();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Point(12));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData0() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvData0";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.EmptyDataText = "没有数据！";
            this.__BuildControl__control37(@__ctrl.Columns);
            this.__BuildControl__control61(@__ctrl.PagerSettings);
            this.__BuildControl__control62(@__ctrl.RowStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control67() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control67);
            return @__ctrl;
        }

        /// <summary>
        /// __DataBind__control67 方法
        /// </summary>
        /// <remarks>
        /// 这是一个由数据绑定语法 ('<%# ... %>') 创建的方法。
        /// 其计算表达式为: System.Convert.ToString((Container.DataItemIndex + 1))
        /// </remarks>
        public void __DataBind__control67(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.GridViewRow Container;
            Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((object)((Container.DataItemIndex + 1))), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control66() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control67();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control64() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control65), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control68(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control69() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "日期";
            @__ctrl.HeaderText = "日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.__BuildControl__control70(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control71() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            @__ctrl.HeaderText = "商品编号";
            this.__BuildControl__control72(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control73() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            this.__BuildControl__control74(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control75() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "数量";
            this.__BuildControl__control76(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control77() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "价格";
            @__ctrl.HeaderText = "价格";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control78(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control79() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "合计";
            @__ctrl.HeaderText = "合计";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control80(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(158);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control81() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "订单号";
            @__ctrl.HeaderText = "订单号";
            this.__BuildControl__control82(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control83() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            this.__BuildControl__control84(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(180);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control85() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "经手人";
            @__ctrl.HeaderText = "经手人";
            this.__BuildControl__control86(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control64();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control69();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control71();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control73();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control75();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control77();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control79();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control81();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control83();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control85();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Point(12));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGvDataQtRk() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvDataQtRk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvDataQtRk";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.EmptyDataText = "没有数据！";
            this.__BuildControl__control63(@__ctrl.Columns);
            this.__BuildControl__control87(@__ctrl.PagerSettings);
            this.__BuildControl__control88(@__ctrl.RowStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control93() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control93);
            return @__ctrl;
        }

        /// <summary>
        /// __DataBind__control93 方法
        /// </summary>
        /// <remarks>
        /// 这是一个由数据绑定语法 ('<%# ... %>') 创建的方法。
        /// 其计算表达式为: System.Convert.ToString((Container.DataItemIndex + 1))
        /// </remarks>
        public void __DataBind__control93(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.GridViewRow Container;
            Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((object)((Container.DataItemIndex + 1))), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control92() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control93();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control90() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control94(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control95() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "日期";
            @__ctrl.HeaderText = "日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.__BuildControl__control96(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control97() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品编号";
            @__ctrl.HeaderText = "商品编号";
            this.__BuildControl__control98(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control99() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            this.__BuildControl__control100(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control102(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control101() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "数量";
            @__ctrl.HeaderText = "数量";
            this.__BuildControl__control102(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control103() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "价格";
            @__ctrl.HeaderText = "价格";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control104(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control106(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control105() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "合计";
            @__ctrl.HeaderText = "合计";
            @__ctrl.DataFormatString = "{0:c}";
            this.__BuildControl__control106(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control108(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(158);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control107() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "订单号";
            @__ctrl.HeaderText = "订单号";
            this.__BuildControl__control108(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control110(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control109() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "仓库";
            @__ctrl.HeaderText = "仓库";
            this.__BuildControl__control110(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(180);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control111() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "经手人";
            @__ctrl.HeaderText = "经手人";
            this.__BuildControl__control112(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control90();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control95();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control97();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control99();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control101();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control103();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control105();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control107();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control109();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control111();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control113(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Point(12));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGvDataQtCk() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvDataQtCk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvDataQtCk";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.EmptyDataText = "没有数据！";
            this.__BuildControl__control89(@__ctrl.Columns);
            this.__BuildControl__control113(@__ctrl.PagerSettings);
            this.__BuildControl__control114(@__ctrl.RowStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCount";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMoney = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMoney";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ascx_pagenavigator_ascx __BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            ((global::usercontrol_PageNavigator)(@__ctrl)).DataId = "GvData0";
            ((global::usercontrol_PageNavigator)(@__ctrl)).PageSize = 0;
            ((global::usercontrol_PageNavigator)(@__ctrl)).ShowType = global::usercontrol_PageNavigator.Display.Show;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15545, 1307, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclic" +
                        "k=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n            结束日期："));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclic" +
                        "k=\"WdatePicker({el:\'tbEndDate\'})\" />&nbsp;仓库："));
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.__BuildControlddlCk();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;类别："));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlType();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; 商品："));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltbKey();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;客户："));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n&nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl8 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.LinkButton @__ctrl9 = this.__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      <table widt" +
                        "h=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <tr> \r\n        <td " +
                        "bgcolor=\"#3CB6E5\" height=\"5px\" ></td>\r\n      </tr>\r\n    </table>\r\n    "));
            System.Web.UI.WebControls.GridView @__ctrl10 = this.__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    "));
            System.Web.UI.WebControls.GridView @__ctrl11 = this.__BuildControlGvData0();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.GridView @__ctrl12 = this.__BuildControlGvDataQtRk();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=" +
                        "\"0\" class=\"Dn3\">\r\n              <tr> \r\n                <td height=\"26" +
                        "\"> \r\n    "));
            System.Web.UI.WebControls.GridView @__ctrl13 = this.__BuildControlGvDataQtCk();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;合计数量：<strong><font color=\"#FF0000\"> \r\n    " +
                        "                "));
            System.Web.UI.WebControls.Label @__ctrl14 = this.__BuildControllbCount();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </font>&nbsp; &nbsp;&nbsp;</strong>合计金额：<strong><f" +
                        "ont color=\"#FF0000\"> \r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl15 = this.__BuildControllbMoney();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(16852, 390, false));
            ascx_pagenavigator_ascx @__ctrl16 = this.__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div></td>\r\n        <td width=\"21%\"> <div align=\"right\"> \r\n          </div" +
                        "></td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n  </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.stat_ckmx_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3." +
                    "org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/19" +
                    "99/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"Fram" +
                    "eMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n    " +
                    "");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n    ");
            if (ddlType.SelectedValue == "销售" && GvData.Rows.Count > 0) 
            {
                __w.Write("\r\n        senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n    ");
            }
            if (ddlType.SelectedValue == "进货" && GvData0.Rows.Count > 0) 
            {
                __w.Write("\r\n        senfe(\"GvData0\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n    ");
            }
            if (ddlType.SelectedValue == "其它入库" && GvDataQtRk.Rows.Count > 0) 
            {
                __w.Write("\r\n    senfe(\"GvDataQtRk\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n    ");
            }
            if (ddlType.SelectedValue == "其它出库" && GvDataQtCk.Rows.Count > 0) 
            {
                __w.Write("\r\n    senfe(\"GvDataQtCk\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n    ");
            }
            __w.Write("\r\n</script>");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.stat_ckmx_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.stat_ckmx_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1918543363;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
