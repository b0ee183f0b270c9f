/*
 * Builds and renders a supplier-management page titled 供应商管理 (supplier management). The page has a
 * toolbar of links for adding, grouping, exporting, searching and refreshing, then a sortable
 * GridView of supplier rows, a page navigator and a delete button. FrameworkInitialize calls
 * __BuildControlTree, which builds the head and form through the __BuildControl* methods and wires
 * each control's events to handlers on the Client_GysIndex base class. Render delegates then write
 * static markup around the child controls, picking each child by its position in a Controls
 * collection. Per-row values come from DataBinding handlers that read the row being bound with
 * Eval, while the static fields hold the string resource and file dependencies that later
 * instances reuse.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Handles requests for ~/Client/GysIndex.aspx. It derives from Client_GysIndex, which supplies
    /// the control fields, the event handlers, SubStr and MyClientTree that this class fills and
    /// calls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class client_gysindex_aspx : Client_GysIndex, System.Web.IHttpHandler {

        /// <summary>
        /// Set once the two static fields below have been loaded, so later constructions skip
        /// reading them again.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Markup text read once by ReadStringResource. FrameworkInitialize points the page at it,
        /// so the WriteUTF8ResourceString calls in __Renderform1 can write slices of it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the four page, control and code files listed in the constructor;
        /// FrameworkInitialize adds it to each request's dependencies.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public client_gysindex_aspx() {
            // Virtual path the page reports as its own, set on every construction rather than only
            // the first.
            this.AppRelativeVirtualPath = "~/Client/GysIndex.aspx";
            // The flag is static, so only the first construction in the application domain loads
            // the resource and dependency list; every later instance reuses them.
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                __fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Client/GysIndex.aspx",
                            "~/Client/GysIndex.aspx.cs",
                            "~/Ascx/PageNavigator.ascx",
                            "~/Ascx/PageNavigator.ascx.cs"});
                __initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows roughly 347 days per
            // request. It sits outside the one-time block, so every new page instance sets it.
            this.Server.ScriptTimeout = 30000000;
        }

#pragma warning disable 1591

        /// <summary>
        /// Builds the title element holding the literal text 供应商管理.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"供应商管理"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the stylesheet link. Href is relative, so it resolves against the page's
        /// ~/Client/ folder to a sibling folder at the application root.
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
        /// Builds the head with its children in this order: title, FunScript.js script, stylesheet
        /// link, dtree.js script. The script tags are plain literals, so they render exactly where
        /// they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl3 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n"));
            System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script language=\"JavaScript\" src=\"../www.bravero.co_CSS/dtree.js\"></script>\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 添加供应商 (add supplier) toolbar link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "ButtLink";
            // The trailing return false keeps the browser from following the link's postback href.
            // Clicking therefore only calls openwin with the page name plus width and height
            // strings, and never posts back.
            @__ctrl.OnClientClick = "openwin(\'GysAdd.aspx\',\'680\',\'500\');return false";
            @__ctrl.PostBackUrl = "#";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" al" +
                        "ign=\"absmiddle\"/> 添加供应商"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 供应商分组 (supplier grouping) link. Like LinkButton3, it opens a window on the
        /// client, here at 650 by 460, without a server round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton9() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton9";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = "openwin(\'../www.bravero.co_System/GysTree.aspx\',\'650\',\'460\');return false";
            @__ctrl.PostBackUrl = "#";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/preview-right.gif\" alt=\"\" width=\"16\" height=\"16\" borde" +
                        "r=\"0\" align=\"absmiddle\"/> 供应商分组"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 导出Excel (export Excel) link. Unlike the two links above, it has no
        /// OnClientClick, so clicking posts back and raises LinkButton7_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton7";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\"" +
                        " align=\"absmiddle\"/> 导出Excel"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the search box and stores it in this.tbSo, so base-class handlers can read what
        /// was typed after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbSo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbSo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSo";
            @__ctrl.CssClass = "input2";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 搜 索 (search) link. Its Click event is wired to Button1_Click, not to a
        /// handler named after LinkButton2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" " +
                        "align=\"absmiddle\"/> 搜 索"));
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 刷新 (refresh) link, which posts back to ibUpdata_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../Images/Refresh.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"a" +
                        "bsmiddle\"/> 刷新"));
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the row-number literal with one static slot and one data-bound slot;
        /// __DataBind__control9 fills the data-bound slot as each row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// BindingContainer is the GridViewRow, which implements IDataItemContainer. DataItemIndex
        /// is zero-based in the data source, so the first row shows 1, the second 2, and so on. The
        /// cast would fail if this literal were used outside a data-bound row.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer)).DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds Label1, whose only content is the row-number literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            System.Web.UI.DataBoundLiteralControl __ctrl9 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the 序号 (row number) column. It runs once per row to fill that row's
        /// cell, so each row gets its own Label1, wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Centres the row-number cells and makes them 30 pixels wide. Enum.Parse with ignoreCase
        /// set to true turns "Center" into HorizontalAlign.Center.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = ((System.Web.UI.WebControls.HorizontalAlign)(System.Enum.Parse(typeof(System.Web.UI.WebControls.HorizontalAlign), "Center", true)));
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// Row-number column. It has no SortExpression, so its header is not a sort link even
        /// though the grid allows sorting.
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
        
        /// <summary>
        /// 公司名称 (company name) column showing the 公司 field. The same field name is the
        /// SortExpression that GvData_Sorting receives when the header is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "公司";
            @__ctrl.HeaderText = "公司名称";
            @__ctrl.SortExpression = "公司";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
        }
        
        /// <summary>
        /// 姓名 (name) column, 60 pixels wide, sortable by 姓名.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "姓名";
            @__ctrl.HeaderText = "姓名";
            @__ctrl.SortExpression = "姓名";
            this.__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
        }
        
        /// <summary>
        /// 电话 (phone) column, 100 pixels wide, sortable by 电话.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "电话";
            @__ctrl.HeaderText = "电话";
            @__ctrl.SortExpression = "电话";
            this.__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label2 for the address column; __DataBinding__control18 sets its text and tooltip
        /// for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Eval reads the 地址 field of the row being bound. Text gets the result of SubStr called
        /// with that text and 10, while ToolTip keeps the full value, so hovering always shows the
        /// whole address.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.SubStr(Eval("地址").ToString(), 10), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(Eval("地址"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// 地址 (address) column, sortable by 地址; its cells come from the template in
        /// __BuildControl__control17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            @__ctrl.HeaderText = "地址";
            @__ctrl.SortExpression = "地址";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label3 for the remarks column; __DataBinding__control21 fills it for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }

        /// <summary>
        /// Follows the same pattern as the address label, using the 备注 (remarks) field and 20
        /// instead of 10. The label shows SubStr's result, and the tooltip shows the full remark.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.SubStr(Eval("备注").ToString(), 20), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(Eval("备注"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl21 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// 备注 (remarks) column, sortable by 备注.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            @__ctrl.HeaderText = "备注";
            @__ctrl.SortExpression = "备注";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        }
        
        /// <summary>
        /// 登陆数 column showing the 登陆次数 (login count) field, 40 pixels wide. The header text and the
        /// SortExpression differ, so sorting uses the field name rather than the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "登陆次数";
            @__ctrl.HeaderText = "登陆数";
            @__ctrl.SortExpression = "登陆次数";
            this.__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(108);
        }
        
        /// <summary>
        /// 最近登陆 (last login) column from the 上次登陆 field, 108 pixels wide. The format string shows a
        /// date value as a four-digit year, month, day and 24-hour hours and minutes, with no
        /// seconds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "上次登陆";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd HH:mm}";
            @__ctrl.HeaderText = "最近登陆";
            @__ctrl.SortExpression = "上次登陆";
            this.__BuildControl__control25(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row status link lbState, with 正常 (normal) as its text and 会员状态 (member
        /// status) as its tooltip. Clicking it posts back to lbState_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control28() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbState";
            @__ctrl.ToolTip = "会员状态";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("正常"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            @__ctrl.Click += new System.EventHandler(this.lbState_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Stores the row's 状态 value as CommandName and its ID as CommandArgument. lbState_Click
        /// can then read both from the clicked link without looking up the row.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            @__ctrl.CommandName = System.Convert.ToString(Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.LinkButton __ctrl28 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Status cells are 36 pixels wide and centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(36);
            __ctrl.HorizontalAlign = ((System.Web.UI.WebControls.HorizontalAlign)(System.Enum.Parse(typeof(System.Web.UI.WebControls.HorizontalAlign), "Center", true)));
        }
        
        /// <summary>
        /// 状态 (status) column, sortable by 状态.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), null);
            @__ctrl.HeaderText = "状态";
            @__ctrl.SortExpression = "状态";
            this.__BuildControl__control29(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row SMS icon link HyperLink6, with tooltip 短信通知 (SMS notice); its target
        /// is set for each row as it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control32() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink6";
            @__ctrl.ToolTip = "短信通知";
            @__ctrl.ImageUrl = "../www.bravero.co/01/11.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a javascript: URL that calls openwin2 with the SMS page and a 520 by 510 size.
        /// The row's 手机, 公司 and 姓名 values become its query values, and each one goes through
        /// __ScriptUrlArg because it sits inside both a quoted script string and a URL.
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            @__ctrl.NavigateUrl = System.Convert.ToString(("javascript:openwin2(\'../Function/SMSAdd.aspx?Tel=" + (this.__ScriptUrlArg(Eval("手机")) + ("&CoName=" + (this.__ScriptUrlArg(Eval("公司")) + ("&Man=" + (this.__ScriptUrlArg(Eval("姓名")) + "\',\'520\',\'510\')")))))), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Encodes one value for a query parameter inside a single-quoted script string inside a
        /// javascript: URL. A null value first becomes an empty string. UrlEncode uses the response
        /// encoding, so A&amp;B becomes A%26B, and JavaScriptStringEncode escapes characters that
        /// could end the quoted string. The final Replace turns A%26B into A%2526B, because the
        /// browser percent-decodes a javascript: URL once before running it, which leaves A%26B in
        /// the script.
        /// </summary>
        private string __ScriptUrlArg(object value) {
            string text = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            string encoded = System.Web.HttpUtility.UrlEncode(text, this.Response.ContentEncoding);
            return System.Web.HttpUtility.JavaScriptStringEncode(encoded).Replace("%", "%25");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.HyperLink __ctrl32 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// SMS cells are centred and 30 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = ((System.Web.UI.WebControls.HorizontalAlign)(System.Enum.Parse(typeof(System.Web.UI.WebControls.HorizontalAlign), "Center", true)));
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// 短信 (SMS) column; it has no SortExpression, so it is not sortable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control30() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl.HeaderText = "短信";
            this.__BuildControl__control33(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row 编辑 (edit) link with a modify icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control36() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink2";
            @__ctrl.Text = "编辑";
            @__ctrl.ImageUrl = "../www.bravero.co/01/modify.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the link at a javascript: call to openwin for GysEdit.aspx, with the row's ID as
        /// the ID query value, at 680 by 500, the same size as the add dialog.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            @__ctrl.NavigateUrl = System.Convert.ToString(("javascript:openwin(\'GysEdit.aspx?ID=" + (Eval("ID") + "\',\'680\',\'500\')")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.HyperLink __ctrl36 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Edit cells are centred and 34 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = ((System.Web.UI.WebControls.HorizontalAlign)(System.Enum.Parse(typeof(System.Web.UI.WebControls.HorizontalAlign), "Center", true)));
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(34);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control34() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35), null);
            @__ctrl.HeaderText = "编辑";
            this.__BuildControl__control37(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox chkDelete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control40() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDelete";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's ID in the checkbox's CssClass. This is the only per-row key this class
        /// gives the checkbox, so code that collects checked boxes can tell which record each one
        /// belongs to.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            @__ctrl.CssClass = System.Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.CheckBox __ctrl40 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Selection cells are 34 pixels wide and centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(34);
            __ctrl.HorizontalAlign = ((System.Web.UI.WebControls.HorizontalAlign)(System.Enum.Parse(typeof(System.Web.UI.WebControls.HorizontalAlign), "Center", true)));
        }
        
        /// <summary>
        /// 选择 (select) column that holds the checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null);
            @__ctrl.HeaderText = "选择";
            this.__BuildControl__control41(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve columns in display order: row number, company, name, phone, address,
        /// remarks, login count, last login, status, SMS, edit and select. The grid sets
        /// AutoGenerateColumns to false, so these are the only columns shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl6 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl11 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.BoundField __ctrl12 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.BoundField __ctrl14 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.TemplateField __ctrl16 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.TemplateField __ctrl19 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl19);
            System.Web.UI.WebControls.BoundField __ctrl22 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl22);
            System.Web.UI.WebControls.BoundField __ctrl24 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl24);
            System.Web.UI.WebControls.TemplateField __ctrl26 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl26);
            System.Web.UI.WebControls.TemplateField __ctrl30 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl30);
            System.Web.UI.WebControls.TemplateField __ctrl34 = this.__BuildControl__control34();
            @__ctrl.Add(__ctrl34);
            System.Web.UI.WebControls.TemplateField __ctrl38 = this.__BuildControl__control38();
            @__ctrl.Add(__ctrl38);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// Data rows use a 12-point font and are 22 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Point(12));
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(22);
        }
        
        /// <summary>
        /// Builds GvData at full width with the twelve fixed columns, showing 没有数据 (no data) when
        /// the bound source has no rows. Sorting is enabled, so sortable headers post back to
        /// GvData_Sorting, and GvData_RowDataBound runs for each row as it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvData";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "gridview";
            @__ctrl.EmptyDataText = "没有数据";
            @__ctrl.EnableModelValidation = true;
            @__ctrl.AllowSorting = true;
            this.__BuildControl__control5(@__ctrl.Columns);
            this.__BuildControl__control42(@__ctrl.PagerSettings);
            this.__BuildControl__control43(@__ctrl.RowStyle);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvData_RowDataBound);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GvData_Sorting);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MyPage navigator user control; InitializeAsUserControl ties it to this page
        /// before any of its properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ascx_pagenavigator_ascx __BuildControlMyPage() {
            ascx_pagenavigator_ascx @__ctrl;
            @__ctrl = new ascx_pagenavigator_ascx();
            this.MyPage = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The lines that follow link the navigator to the grid through the ID string GvData,
            // so the two must stay in step if the grid is renamed. PageSize is set to 0 and
            // ShowType to Footing.
            @__ctrl.ID = "MyPage";
            ((usercontrol_PageNavigator)(@__ctrl)).DataId = "GvData";
            ((usercontrol_PageNavigator)(@__ctrl)).PageSize = 0;
            ((usercontrol_PageNavigator)(@__ctrl)).ShowType = usercontrol_PageNavigator.Display.Footing;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 删 除 (delete) button, whose mouse-over and mouse-out attributes swap its CSS
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button4";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 删 除 ";
            // With UseSubmitBehavior false, the button renders a script postback call placed after
            // the OnClientClick text. If the user cancels the 确认删除选择记录吗？ (delete selected
            // records?) prompt, the bare return skips that call, so Button4_Click runs only after
            // they confirm.
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择记录吗？\')) return;";
            @__ctrl.Click += new System.EventHandler(this.Button4_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its children in an order that fixes their indices in Controls:
        /// 0 LinkButton3, 1 LinkButton9, 2 LinkButton7, 3 tbSo, 4 LinkButton2, 5 ibUpdata, 6
        /// GvData, 7 MyPage, 8 Button4. The local variable names do not follow these indices; for
        /// example, __ctrl6 is tbSo and __ctrl1 is ibUpdata.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlLinkButton3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.LinkButton __ctrl9 = this.__BuildControlLinkButton9();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.LinkButton __ctrl7 = this.__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltbSo();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControlibUpdata();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl5 = this.__BuildControlGvData();
            @__parser.AddParsedSubObject(__ctrl5);
            ascx_pagenavigator_ascx __ctrl10 = this.__BuildControlMyPage();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlButton4();
            @__parser.AddParsedSubObject(__ctrl4);
            // The form renders through __Renderform1 instead of its default child loop, so static
            // markup can be written between its children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body by interleaving resource slices and short literals with children
        /// picked by index. Adding, removing or reordering a child in __BuildControlform1 therefore
        /// changes which control lands in each spot.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Each WriteUTF8ResourceString call copies a slice of the resource set in
            // FrameworkInitialize. The slices run back to back: 3090 plus 264 gives 3354, the next
            // start, and 3354 plus 576 gives 3930, and so on.
            WriteUTF8ResourceString(__w, 3090, 264, true);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("&nbsp;");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("&nbsp;");
            parameterContainer.Controls[2].RenderControl(__w);
            // The search box at index 3 is preceded by the 搜索： (search) label text.
            __w.Write("\r\n          &nbsp; 搜索： \r\n          ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write(" \r\n            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[5].RenderControl(__w);
            WriteUTF8ResourceString(__w, 3354, 576, true);
            // MyClientTree from the base class is written straight into the markup without HTML
            // encoding, so it must already be markup.
            __w.Write(this.MyClientTree);
            WriteUTF8ResourceString(__w, 3930, 1174, false);
            // Index 6 is GvData, index 7 is the MyPage navigator and index 8 is the delete button.
            parameterContainer.Controls[6].RenderControl(__w);
            WriteUTF8ResourceString(__w, 5104, 352, true);
            parameterContainer.Controls[7].RenderControl(__w);
            WriteUTF8ResourceString(__w, 5456, 312, false);
            parameterContainer.Controls[8].RenderControl(__w);
            // Closes the table and div structure opened by the earlier resource slices.
            __w.Write("\r\n                  </div></td>\r\n              </tr>\r\n            </table></td>\r\n" +
                    "        </tr>\r\n      </table>\r\n    </div>\r\n  </div>\r\n    ");
        }
        
        /// <summary>
        /// Sets page options before any child exists, then adds the head (index 0) and the form
        /// (index 1), and installs __Render__control1 as the page's renderer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(client_gysindex_aspx __ctrl) {
            // Event validation is turned off and view state is never encrypted for this page;
            // InitializeCulture runs before any control is built.
            this.EnableEventValidation = false;
            this.ViewStateEncryptionMode = ((System.Web.UI.ViewStateEncryptionMode)(System.Enum.Parse(typeof(System.Web.UI.ViewStateEncryptionMode), "Never", true)));
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.Control)(__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Renders the whole page: the doctype and html tag, the head, a frame-check script, the
        /// body holding the form, and a closing script.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.or" +
                    "g/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            // The inline script sends the parent window to ../Exit.aspx when the parent document
            // has no FrameMain element, so the page stays only when it is loaded inside that
            // frame.
            __w.Write("\r\n<script language=\"JavaScript\">\r\n    if (window.parent.document.getElementById(\"Fra" +
                    "meMain\") == null) parent.location.href = \'../Exit.aspx\';\r\n</script>\r\n<body>\r\n " +
                    "   ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Rows.Count is read at render time, after binding, so the senfe call with its three
            // colour arguments is emitted only when the grid has at least one data row.
            if ((GvData.Rows.Count > 0)) { 
            __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");
            } 
            __w.Write("\r\n</script>");
        }

#pragma warning restore 1591

        /// <summary>
        /// The resource pointer is set before the tree is built and long before the render methods
        /// read from it; the file dependencies loaded by the constructor are attached after the
        /// build. ValidateInput turns on request validation for form, query string and cookie
        /// values, which is checked when those collections are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1851154928;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline, which runs FrameworkInitialize, the
        /// lifecycle events and the render delegates set up above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
