namespace ASP 
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class www_bravero_co_system_bm_aspx : global::System_Bm, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public www_bravero_co_system_bm_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/www.bravero.co_System/Bm.aspx";
            if ((global::ASP.www_bravero_co_system_bm_aspx.@__initialized == false)) {
                global::ASP.www_bravero_co_system_bm_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4] {
                        "~/www.bravero.co_System/Bm.aspx",
                        "~/www.bravero.co_System/Bm.aspx.cs",
                        "~/Ascx/PageNavigator2.ascx",
                        "~/Ascx/PageNavigator2.ascx.cs"};
                global::ASP.www_bravero_co_system_bm_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.www_bravero_co_system_bm_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("雨田订货系统 - 部门设置　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        public void @__DataBind__control12(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            global::System.Web.UI.IDataItemContainer Container;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "部门";
            @__ctrl.HeaderText = "部门名称";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control17() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttEdit";
            @__ctrl.ImageUrl = "~/Images/01/modify.gif";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "编辑";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control17);
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.buttEdit_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control17(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            System.Web.UI.Control BindingContainer;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("部门"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(34, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control15() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            @__ctrl.HeaderText = "编辑";
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control21() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttDel";
            @__ctrl.ImageUrl = "~/Images/01/del.gif";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "删除";
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return false;";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control21);
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.buttDel_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control21(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            System.Web.UI.Control BindingContainer;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            BindingContainer = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(34, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20), null);
            @__ctrl.HeaderText = "删除";
            this.@__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(22, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGvData() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EmptyDataText = "没有数据";
            @__ctrl.EnableModelValidation = true;
            this.@__BuildControl__control8(@__ctrl.Columns);
            this.@__BuildControl__control23(@__ctrl.PagerSettings);
            this.@__BuildControl__control24(@__ctrl.RowStyle);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbJndw() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbJndw = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbJndw";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(114, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(18, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "计量单位名称不能为空");
            @__ctrl.MaxLength = 18;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAdd() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAdd";
            @__ctrl.Text = "添 加";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "buttOut");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.className=\'buttOut\'");
            @__ctrl.OnClientClick = "return checknull(this.form)";
            @__ctrl.Click += new global::System.EventHandler(this.btnAdd_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = " 取消 ";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "buttOut");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'buttOver\'");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseout", "this.className=\'buttOut\'");
            @__ctrl.Visible = false;
            @__ctrl.Click += new global::System.EventHandler(this.btnCancel_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ascx_pagenavigator2_ascx @__BuildControlMyPage() {
            global::ASP.ascx_pagenavigator2_ascx @__ctrl;
            @__ctrl = new global::ASP.ascx_pagenavigator2_ascx();
            this.MyPage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            ((global::usercontrol_PageNavigator2)(@__ctrl)).DataId = "GvData";
            ((global::usercontrol_PageNavigator2)(@__ctrl)).PageSize = 0;
            ((global::usercontrol_PageNavigator2)(@__ctrl)).ShowType = default(global::usercontrol_PageNavigator2.Display);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdID = @__ctrl;
            @__ctrl.ID = "hdID";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdBmName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdBmName = @__ctrl;
            @__ctrl.ID = "hdBmName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11216, 1012, false));
            global::System.Web.UI.WebControls.GridView @__ctrl1 = this.@__BuildControlGvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12228, 383, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbJndw();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          &nbsp;"));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnAdd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n          &nbsp;"));
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </td>\r\n        <td width=\"58%\"> <div align=\"right\">"));
            global::ASP.ascx_pagenavigator2_ascx @__ctrl5 = this.@__BuildControlMyPage();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" </div></td>\r\n      </tr>\r\n    </table>\r\n    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhdID();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl7 = this.@__BuildControlhdBmName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n  </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.www_bravero_co_system_bm_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            if ((this.GvData.Rows.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.www_bravero_co_system_bm_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.www_bravero_co_system_bm_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1792552202;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
