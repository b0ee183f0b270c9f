/*
 * Builds and renders a single web page that lists records in a grid, with a date range and keyword
 * search, refresh, add, and three bulk action buttons. The constructor reads a string resource and
 * a dependency list into static fields on its first run only. FrameworkInitialize then points the
 * page at that resource and calls __BuildControlTree, which assembles the head and the form from
 * small builder methods. Those methods create controls, set their properties and wire events to
 * handlers inherited from Product_LiangCai. Grid cells are filled during data binding by handlers
 * that read fields of the current row through Eval. Finally __Render__control1 writes the page
 * shell around the head and the form, and adds a script call only when the grid has rows.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///function_liangcai_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class function_liangcai_aspx : global::Product_LiangCai, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true at the end of the first constructor run, so later instances reuse the static
        /// resource and dependency values instead of reading them again.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the resource-based literals in the form copy their markup
        /// from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the four dependency paths listed in the constructor. FrameworkInitialize
        /// adds it to every instance.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path of every instance, fills the static fields on the first call
        /// only, and sets the script timeout on every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public function_liangcai_aspx() {
            this.AppRelativeVirtualPath = "~/Function/LiangCai.aspx";
            // The block runs only while __initialized is false. Once the flag is set at its end,
            // every later instance skips both reads.
            if ((global::ASP.function_liangcai_aspx.__initialized == false)) {
                global::ASP.function_liangcai_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four paths: the page markup and its code file, then the PageNavigator user
                // control markup and its code file. That control is the one built for MyPage
                // below.
                dependencies = new string [4];
                dependencies[0] = "~/Function/LiangCai.aspx";
                dependencies[1] = "~/Function/LiangCai.aspx.cs";
                dependencies[2] = "~/Ascx/PageNavigator.ascx";
                dependencies[3] = "~/Ascx/PageNavigator.ascx.cs";
                global::ASP.function_liangcai_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.function_liangcai_aspx.__initialized = true;
            }
            // ScriptTimeout is counted in seconds, so each new instance sets 30,000,000 seconds
            // for the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element, whose only child is one literal holding the title text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("量采商品"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. The Href is relative to the page URL under ~/Function, so it
        /// resolves to ~/talrinia_CSS/Style.css.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../talrinia_CSS/Style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with its children in this order: title, then one literal holding both
        /// script tags, then the stylesheet link. __BuildControlTree adds this head as the page's
        /// first child, and the render method writes it from Controls[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The date icons in the form call WdatePicker on click. The second script tag here is
            // the only WdatePicker script this page loads.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../talrinia_CSS/FunScript.js" +
                        "\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicke" +
                        "r/WdatePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button. Its client handler sets location to the add page and returns false, so the
        /// browser navigates there and no postback reaches the server. No server Click handler is
        /// attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = "location=\'LiangCaiAdd.aspx\';return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align" +
                        "=\"absmiddle\"/> 添加量采"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Begin-date box, 80 px wide. The icon after it calls WdatePicker({el:'tbBeginDate'}),
        /// which targets this ID, so renaming the ID cuts the picker off from the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date box, 80 px wide. The second date icon targets it through el:'tbEndDate', so its
        /// ID must stay in step with that call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Keyword box, 126 px wide. The tooltip only tells the user which fields to type; any
        /// matching happens in the search handler, not here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbKey";
            @__ctrl.CssClass = "input2";
            @__ctrl.ToolTip = "输入订单号、经手人、客户名称";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(126D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search link. The image literal is its content, and a click posts back and raises
        /// LinkButton2_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"ab" +
                        "smiddle\"/> 搜 索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Refresh link. A click posts back and raises ibUpdata_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/Refresh.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" alig" +
                        "n=\"absmiddle\"/> 刷新"));
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal is created with one static slot and one data-bound slot. Its DataBinding
        /// handler fills the bound slot with the row number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns the zero-based DataItemIndex of the row container into a one-based number
        /// formatted with the current culture. The row at index 0 shows "1", and index 4 shows "5".
        /// The cast to IDataItemContainer expects the literal to sit inside a grid row.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Label that holds only the row-number literal. TemplateControl is set to this page so
        /// that binding inside a template resolves against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            System.Web.UI.DataBoundLiteralControl __ctrl9 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the row-number column. It runs once per grid row and places the label
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Row-number cells are centered and 30 px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First grid column. CompiledBindableTemplateBuilder gets null as its extract method, so
        /// this template binds one way only and returns no values on update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            @__ctrl.HeaderText = "序号";
            this.__BuildControl__control10(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the 商品名称 field under a header of the same name. It is HTML-encoded by default as a
        /// BoundField.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "商品名称";
            @__ctrl.HeaderText = "商品名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the 标题 field under a different header text, 推广标题.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "标题";
            @__ctrl.HeaderText = "推广标题";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Hidden column for the 成团数量 field. Visible is false, so it is not rendered but still
        /// holds the fourth position in the column list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "成团数量";
            @__ctrl.HeaderText = "总共数量";
            @__ctrl.Visible = false;
            this.__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Hidden column for the 已团数量 field, in the fifth position, also not rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "已团数量";
            @__ctrl.HeaderText = "已订数量";
            @__ctrl.Visible = false;
            this.__BuildControl__control16(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Date column, 100 px wide. The format string writes a date value as four-digit year,
        /// month and day, then 24-hour hours and minutes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "发布日期";
            @__ctrl.HeaderText = "发布日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd HH:mm}";
            this.__BuildControl__control18(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column for the 经手人 field, centered in 55 px cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "经手人";
            @__ctrl.HeaderText = "经手人";
            this.__BuildControl__control20(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row state link. Its text and CommandArgument are set during data binding, and a
        /// click posts back to lbState_Click, which can read the row's ID from CommandArgument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control23() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbState";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            @__ctrl.Click += new System.EventHandler(this.lbState_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads the current row's 状态 field for the link text and its ID field for
        /// CommandArgument. Convert.ToString turns a null or DBNull value into an empty string, so
        /// an empty state gives a link with no visible text.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the state column, run once per row, with the link between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.LinkButton __ctrl23 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// State cells are 36 px wide and centered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(36D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// State column. It uses the same one-way template builder as the row-number column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control21() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            @__ctrl.HeaderText = "状态";
            this.__BuildControl__control24(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link shown as an image. ImageUrl replaces the text as the visible content, and
        /// NavigateUrl is set during data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control27() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink2";
            @__ctrl.Text = "编辑";
            @__ctrl.ImageUrl = "../Images/01/modify.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the row's ID to the edit page URL, so a row with ID 42 links to
        /// LiangCaiEdit.aspx?ID=42. Clicking the link is a plain navigation, not a postback.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(("LiangCaiEdit.aspx?ID=" + this.Eval("ID")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the edit column, placing the link between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      "));
            System.Web.UI.WebControls.HyperLink __ctrl27 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Edit cells are centered and 34 px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Edit column, the ninth in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "编辑";
            this.__BuildControl__control28(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selection checkbox with no Text. Its binding handler stores the row's ID in CssClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control31() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDelete";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each checkbox's CssClass becomes the row's ID as a string, so ID 42 gives class "42".
        /// This checkbox has no other binding, so that class is the only link between a checked box
        /// and its record.
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the selection column, placing the checkbox between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      "));
            System.Web.UI.WebControls.CheckBox __ctrl31 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Selection cells are 34 px wide and centered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Selection column, the last in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control29() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            @__ctrl.HeaderText = "选择";
            this.__BuildControl__control32(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ten columns in display order: row number, name, title, two hidden counts, date,
        /// handler, state link, edit link and checkbox. Cell positions in each row follow this
        /// order, hidden columns included, so code that reaches cells by index depends on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl0 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl0);
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl9);
        }
        
        /// <summary>
        /// Sets the pager's next-page text to an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// Row text is 12 points.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
        }
        
        /// <summary>
        /// The grid spans the full width and shows only the columns added above, because
        /// AutoGenerateColumns is false. EmptyDataText appears when the bound source yields no
        /// rows. GvData_RowDataBound runs for each row after that row's template bindings have run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.EmptyDataText = "没有数据！";
            this.__BuildControl__control5(@__ctrl.Columns);
            this.__BuildControl__control33(@__ctrl.PagerSettings);
            this.__BuildControl__control34(@__ctrl.RowStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager user control. InitializeAsUserControl attaches it to this page before its
        /// properties are set. DataId names the grid by its ID "GvData", so the two IDs must stay
        /// in step. PageSize and ShowType are both set to zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ascx_pagenavigator_ascx __BuildControlMyPage() {
            global::ASP.ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new global::ASP.ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MyPage";
            @__ctrl.DataId = "GvData";
            @__ctrl.PageSize = 0;
            @__ctrl.ShowType = ((global::usercontrol_PageNavigator.Display)(0));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the three bulk buttons. UseSubmitBehavior is false, so it renders as a plain
        /// button that posts back through the postback script. The mouse-over and mouse-out
        /// attributes swap its class between buttOver and buttOut, and a click raises
        /// Button5_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton6() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button6";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            @__ctrl.Text = " 上架 ";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Click += new System.EventHandler(this.Button5_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second bulk button, styled the same way. Its click raises Button7_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton7() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button7";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            @__ctrl.Text = " 下架 ";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Click += new System.EventHandler(this.Button7_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete button, whose click raises Button4_Click. With UseSubmitBehavior false, the
        /// postback call is appended after OnClientClick. When the user dismisses the confirm
        /// dialog, the bare return ends the script before that call, so no postback happens and the
        /// handler never runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return;";
            @__ctrl.Click += new System.EventHandler(this.Button4_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form by adding literal markup and controls in page order. The resource-based
        /// literals copy slices of the string resource by offset and length, so
        /// SetStringResourcePointer must run before this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18135, 271, true));
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n            开始日期："));
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\"" +
                        " onclick=\"WdatePicker({el:\'tbBeginDate\'})\" /> \r\n          结束日期："));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltbEndDate();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\"" +
                        " onclick=\"WdatePicker({el:\'tbEndDate\'})\" />"));
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltbKey();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;"));
            System.Web.UI.WebControls.LinkButton __ctrl7 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.LinkButton __ctrl8 = this.__BuildControlibUpdata();
            @__parser.AddParsedSubObject(__ctrl8);
            // The grid sits between this literal and the next resource slice. The pager follows
            // it, so the visual order is toolbar, grid, pager, then buttons.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18406, 932, false));
            System.Web.UI.WebControls.GridView __ctrl10 = this.__BuildControlGvData();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19338, 302, true));
            global::ASP.ascx_pagenavigator_ascx __ctrl11 = this.__BuildControlMyPage();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19640, 280, false));
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlButton6();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button __ctrl13 = this.__BuildControlButton7();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button __ctrl14 = this.__BuildControlButton5();
            @__parser.AddParsedSubObject(__ctrl14);
            // Closing markup for the table and divs opened by the earlier resource-based literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n    </div>\r\n  </div>\r" +
                        "\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page tree. It turns event validation off and never encrypts view state, sets
        /// the culture before any child is built, then adds the head as child 0 and the form as
        /// child 1. Last, it installs the render delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.function_liangcai_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl15 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlForm __ctrl16 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl16);
            // Replaces default child rendering with __Render__control1, which reaches the head and
            // form by index. Adding or reordering children above would shift what it writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and html tag, the head from Controls[0], then the body holding the
        /// form from Controls[1], and finally a script block. If the grid has no rows, the script
        /// block is empty. Otherwise it calls senfe with the grid ID and three colors.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://w" +
                    "ww.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3" +
                    ".org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // GvData is read at render time, after the base class has bound it, so the check
            // reflects the rows actually shown on this request.
            if ((this.GvData.Rows.Count > 0)) {
                __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            }
            __w.Write("\r\n</script>");
        }
        
        /// <summary>
        /// The order matters. SetStringResourcePointer comes before __BuildControlTree because the
        /// form's resource-based literals read from it. Dependencies are added next, and
        /// ValidateInput then turns on request validation for form, query string and cookie values
        /// when they are later read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.function_liangcai_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.function_liangcai_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. Page uses it when checking posted view state,
        /// so it stays the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1129394677;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page handling, which runs the full page life
        /// cycle, including FrameworkInitialize above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
