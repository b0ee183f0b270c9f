/*
 * Builds and renders a page whose captions describe recording payments received on an order. The
 * page shows summary labels, an entry form for bank, amount, date, invoice, handler and memo, and
 * a grid of recorded payments with a delete button on each row. FrameworkInitialize first points
 * the page at a string resource that is loaded once and shared by all instances. It then calls
 * __BuildControlTree, which builds the head and the form through small builder methods, each
 * storing its control in a page field. The checkbox, add button and delete buttons are wired to
 * cbYck_CheckedChanged, Button1_Click and ibDel_Click. The render delegate writes the HTML shell
 * around the two children and appends a grid-colouring script call only when the grid has rows.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// product_sellxssk_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_sellxssk_aspx : global::Product_SellXsSk, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor has filled both statics below, so later
        /// instances skip that work; it is assigned last, after the other two values are set.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The page's string resource, loaded once per type and shared by every instance;
        /// FrameworkInitialize passes it to SetStringResourcePointer, and the resource-based
        /// literals in the form builder take their markup from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the .aspx and code-behind paths, built once and added to each instance
        /// in FrameworkInitialize so that both files are registered as dependencies of this page.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// product_sellxssk_aspx 构造函数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_sellxssk_aspx() {
            // Set before anything else so that "~" and relative URLs used by the controls resolve
            // against the Product folder.
            this.AppRelativeVirtualPath = "~/Product/SellXsSk.aspx";
            // Only the first construction of this type enters this block; each later instance
            // reuses what it stores.
            if ((global::ASP.product_sellxssk_aspx.__initialized == false)) {
                global::ASP.product_sellxssk_aspx.__stringResource = this.ReadStringResource();
                global::ASP.product_sellxssk_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/Product/SellXsSk.aspx",
                        "~/Product/SellXsSk.aspx.cs"});
                global::ASP.product_sellxssk_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400);
            // it is reassigned on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// BuildControl__control3 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            // Builds the head's title; its single child is a literal holding the caption followed
            // by a long run of full-width spaces, all of which become part of the title text.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("销售收款　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　　　　　　"));
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control4 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            // Builds the stylesheet link for the head; the href is relative to the Product folder,
            // and rel and type are set as raw attributes because they are written out verbatim.
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../www.bravero.co_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control5 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            // First of three meta builders with the same shape: the http-equiv name is set as a
            // raw attribute, and Content carries the value, here no-cache.
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "pragram");
            __ctrl.Content = "no-cache";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control6 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            // Same pattern as the previous builder, with cache-control set to no-cache.
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "cache-control");
            __ctrl.Content = "no-cache";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control7 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            // Same pattern again, with expires set to 0.
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "expires");
            __ctrl.Content = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control2 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // Assembles the head in document order: title, stylesheet link, a literal with two
            // script tags, three meta elements, then a literal with a base target of _self and the
            // .style4 rule. The order of the AddParsedSubObject calls is the order in which the
            // elements render.
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>" +
                        "\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/Wd" +
                        "atePicker.js\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n    <style type=\"text/css\">\r\n        .style4\r\n   " +
                        "     {\r\n            color: #ff6600;\r\n            font-size: 14px;\r\n            f" +
                        "ont-weight: bold;\r\n            width: 194px;\r\n        }\r\n    </style>\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllbZje 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbZje() {
            // Creates the first summary label and stores it in lbZje so page code can set its
            // text; "Label" is only a placeholder that shows if nothing overwrites it.
            System.Web.UI.WebControls.Label __ctrl;
            this.lbZje = __ctrl = new System.Web.UI.WebControls.Label();
            // ApplyStyleSheetSkin runs before any property is set, so the values assigned
            // afterwards override a style-sheet theme skin; every builder that calls it follows
            // this same order.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbZje";
            __ctrl.Font.Bold = true;
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllbEsk 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEsk() {
            System.Web.UI.WebControls.Label __ctrl;
            // Same setup as lbZje; in the form this label follows the caption 已收款.
            this.lbEsk = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbEsk";
            __ctrl.Font.Bold = true;
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllbWsk 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbWsk() {
            System.Web.UI.WebControls.Label __ctrl;
            // Like the other summary labels but drawn in red; in the form it follows the caption
            // 未收款.
            this.lbWsk = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbWsk";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllbOrderNo 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbOrderNo() {
            System.Web.UI.WebControls.Label __ctrl;
            // Bold label stored in lbOrderNo; it sits in the first table row of the form, before
            // the client name caption.
            this.lbOrderNo = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbOrderNo";
            __ctrl.Font.Bold = true;
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllbClient 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbClient() {
            System.Web.UI.WebControls.Label __ctrl;
            // Bold label stored in lbClient, placed after the 客户名称 caption.
            this.lbClient = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbClient";
            __ctrl.Font.Bold = true;
            __ctrl.Text = "Label";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllbYck 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbYck() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lbYck = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbYck";
            __ctrl.Font.Bold = true;
            // Unlike the other labels, it starts at "0", so it shows zero if page code never sets
            // it; it follows the 预存款 caption.
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltbType 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbType() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.tbType = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbType";
            // With ReadOnly the browser blocks editing, and on postback the posted value is
            // ignored, so Text keeps whatever the server last assigned to it.
            __ctrl.ReadOnly = true;
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlddlBank 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlBank() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            // No items are declared for this list, so it stays empty until items are added in
            // code; its 138px width matches ddlUser.
            this.ddlBank = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlBank";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlcbYck 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbYck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            this.cbYck = __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbYck";
            // AutoPostBack submits the form as soon as the box is toggled, and the CheckedChanged
            // handler wired below then runs on the server.
            __ctrl.AutoPostBack = true;
            __ctrl.Text = " 预存款支付";
            __ctrl.CheckedChanged += new System.EventHandler(this.cbYck_CheckedChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltbMoney 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbMoney() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.tbMoney = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbMoney";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("check_null", "收款金额不能为空");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltbDate 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.tbDate = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbDate";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("check_null", "收款日期不能为空");
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlcbFp 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbFp() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            this.cbFp = __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this);
            // A bare checkbox with no text and no AutoPostBack, so its state reaches the server
            // only when some other control posts the form.
            __ctrl.ID = "cbFp";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltbFph 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbFph() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.tbFph = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            // Plain text box stored in tbFph, placed after the 发票号 caption.
            __ctrl.ID = "tbFph";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlddlUser 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            this.ddlUser = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlUser";
            // Like ddlBank, it has no declared items and is 138px wide.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltbMemo 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.tbMemo = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbMemo";
            // Memo box, wider than the other inputs at 265px.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(265D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlButton1 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button __ctrl;
            this.Button1 = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Button1";
            // The submit goes ahead only if checknull returns a truthy value; when it returns
            // false, the postback is cancelled and Button1_Click does not run.
            __ctrl.OnClientClick = "return checknull(this.form)";
            __ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            __ctrl.Text = " 新增收款 ";
            // Button1_Click runs on a postback caused by this button, after the client check has
            // passed.
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control10 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Item style for the order-number column: a fixed 138px width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(138D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// BuildControl__control9 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control9() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            // DataField must match a column name in the bound data exactly (订单号 here); a name the
            // data source lacks makes data binding throw.
            __ctrl.DataField = "订单号";
            __ctrl.HeaderText = "订单号";
            this.__BuildControl__control10(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control12 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Date cells are centred and 80px wide.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// BuildControl__control11 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "日期";
            // The format keeps only year, month and day, so any time part of the value is not
            // shown.
            __ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            __ctrl.HeaderText = "收款日期";
            this.__BuildControl__control12(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control14 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Amount cells use red text.
            __ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        /// <summary>
        /// BuildControl__control13 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control13() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "金额";
            __ctrl.HeaderText = "收款金额";
            // F2 always shows two decimals: 1234.5 prints as "1234.50" and 7 as "7.00", with the
            // decimal separator following the current culture.
            __ctrl.DataFormatString = "{0:F2}";
            this.__BuildControl__control14(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control15 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "银行";
            __ctrl.HeaderText = "收款银行";
            // When the bank value is null or DBNull, the cell shows 无 instead of an empty cell.
            __ctrl.NullDisplayText = "无";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control17 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Invoice cells are centred.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// BuildControl__control16 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "发票类型";
            __ctrl.HeaderText = "发票";
            // A null or DBNull invoice type is shown as 否.
            __ctrl.NullDisplayText = "否";
            this.__BuildControl__control17(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control19 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Handler cells are 58px wide, the same as the status column.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// BuildControl__control18 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "经手人";
            __ctrl.HeaderText = "经手人";
            this.__BuildControl__control19(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control21 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Status cells are also 58px wide.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// BuildControl__control20 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control20() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            // Binds the 状态 field with no formatting, so the value is shown as it comes from the
            // data.
            __ctrl.DataField = "状态";
            __ctrl.HeaderText = "状态";
            this.__BuildControl__control21(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control24 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control24() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            // Pointing TemplateControl at the page lets this control, created inside a row
            // template, resolve its URLs and bindings against the page.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "HyperLink2";
            __ctrl.Text = "编辑";
            // Because ImageUrl is set, the HyperLink renders as an image, and its Text 编辑 becomes
            // the image's alternate text.
            __ctrl.ImageUrl = "../www.bravero.co/01/modify.gif";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("align", "absmiddle");
            // The handler below runs when the row holding this link is data-bound, which is when
            // NavigateUrl gets its value.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control24 方法。
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // Page.Eval reads the ID field of the row being bound, so for ID 17 the link becomes
            // javascript:openwin('Edit.aspx?ID=17','650','440'); the two numbers are passed to
            // openwin unchanged.
            __ctrl.NavigateUrl = System.Convert.ToString("javascript:openwin(\'Edit.aspx?ID=" + this.Eval("ID") + "\',\'650\',\'440\')", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control23 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            // Fills one row's template container with whitespace, a freshly built HyperLink and
            // more whitespace; it runs once per row, so each row gets its own link.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n              "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// BuildControl__control25 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Edit cells are centred and 34px wide.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// BuildControl__control22 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The template calls __BuildControl__control23 for each data row; the null extraction
            // method means no values are read back out of the template.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            __ctrl.HeaderText = "编辑";
            // With Visible false, the edit column is not shown, even though its template and
            // binding handler are set up.
            __ctrl.Visible = false;
            this.__BuildControl__control25(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control28 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control28() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            // Every row's button gets the ID ibDel; each GridView row is a naming container, so
            // the rendered ids still differ from row to row.
            __ctrl.ID = "ibDel";
            // "~/" resolves from the application root, not from the Product folder like the
            // relative paths elsewhere.
            __ctrl.ImageUrl = "~/Images/01/del.gif";
            __ctrl.ToolTip = "删除";
            // If the user cancels the confirm dialog, it returns false, the postback is cancelled
            // and ibDel_Click does not run.
            __ctrl.OnClientClick = "return confirm(\'确认删除收款吗？\');";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control28 方法。
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // Stores the row's ID in CommandName, its bank in CommandArgument and its amount in
            // CssClass, so these three values are on the sender when ibDel_Click runs. Example: ID
            // 5 with amount 120.5 gives CommandName "5" and CssClass "120.5". Because CssClass
            // renders as the class attribute, the amount also appears in the button's markup.
            __ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("银行"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.CssClass = System.Convert.ToString(this.Eval("金额"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control27 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            // Per-row content for the delete column, built the same way as the edit template:
            // whitespace, a new ImageButton, whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// BuildControl__control29 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Delete cells are 34px wide and centred, matching the edit column.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(34D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// BuildControl__control26 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // Each data row gets its delete button by calling __BuildControl__control27; as with
            // the edit column, no values are extracted back.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), null);
            __ctrl.HeaderText = "删除";
            this.__BuildControl__control29(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control8 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Column order follows the Add calls: order number, date, amount, bank, invoice,
            // handler, status, the hidden edit column, then delete. Reordering these calls
            // reorders the grid's columns and changes every cell's index within a row.
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundField __ctrl6 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl9);
        }

        /// <summary>
        /// BuildControl__control30 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.WebControls.PagerSettings __ctrl) {
            // Sets the next-page link text to empty, so if a pager is shown, that link has no
            // text.
            __ctrl.NextPageText = "";
        }
        
        /// <summary>
        /// BuildControl__control31 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Row cells use a 12-point font.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
        }

        /// <summary>
        /// BuildControlGvData 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGvData() {
            System.Web.UI.WebControls.GridView __ctrl;
            // The grid is kept in GvData so that the render method can read its Rows when deciding
            // whether to emit the colouring script.
            this.GvData = __ctrl = new System.Web.UI.WebControls.GridView();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GvData";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // With AutoGenerateColumns off, only the nine fields added below are shown, and any
            // other fields in the data source are ignored.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CssClass = "gridview";
            // When the grid is bound to an empty source, this text replaces the rows; Rows.Count
            // is then 0, so the render method skips the script call.
            __ctrl.EmptyDataText = "没有收款记录";
            __ctrl.EnableModelValidation = true;
            // Columns, pager settings and row style are filled by the helper methods rather than
            // set here.
            this.__BuildControl__control8(__ctrl.Columns);
            this.__BuildControl__control30(__ctrl.PagerSettings);
            this.__BuildControl__control31(__ctrl.RowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlform1 构建方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            // Builds the form by interleaving literal markup with the input controls in page
            // order, so the literals supply each control's caption and table cells. The three
            // CreateResourceBasedLiteralControl calls pull longer markup chunks out of the shared
            // string resource, so they depend on SetStringResourcePointer having run first.
            this.form1 = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Takes the chunk at offset 8865 with size 356; it ends at 9221, exactly where the
            // next resource chunk starts, so the chunks lie end to end in the resource.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8865, 356, false));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbZje();
            __parser.AddParsedSubObject(__ctrl1);
            // Captions between the summary labels are plain literals; reordering these calls moves
            // the text relative to the labels.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp; 已收款: \r\n            "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbEsk();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp; 未收款: \r\n            "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllbWsk();
            __parser.AddParsedSubObject(__ctrl3);
            // Offset 9221 with size 506 ends at 9727, which is where the third resource chunk
            // begins.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9221, 506, false));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbOrderNo();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n        <td width=\"110\" bgcolor=\"#FFFFFF\" class=\"r_bg\" >" +
                        " 客户名称：</td>\r\n        <td  bgcolor=\"#FFFFFF\" class=\"right_bg\" > \r\n            "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllbClient();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp;&nbsp; |&nbsp;&nbsp; 预存款: \r\n            "));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllbYck();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FF" +
                        "FFFF\" class=\"r_bg\" height=\"24\">财务类别：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"" +
                        "right_bg\"> "));
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltbType();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          &nbsp;</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">收款银" +
                        "行：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
            System.Web.UI.WebControls.DropDownList __ctrl8 = this.__BuildControlddlBank();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp;"));
            System.Web.UI.WebControls.CheckBox __ctrl9 = this.__BuildControlcbYck();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr" +
                        "> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\" height=\"24\"> 收款金额：</td>\r\n        <t" +
                        "d bgcolor=\"#FFFFFF\" class=\"right_bg\"> "));
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltbMoney();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n          <font color=\"#FF0000\">*</font></td>\r\n        <td bgcolor=\"#FFFFF" +
                        "F\" class=\"r_bg\"> 收款日期：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n  " +
                        "          "));
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltbDate();
            __parser.AddParsedSubObject(__ctrl11);
            // Offset 9727 with size 287 ends at 10014, where the last resource chunk begins.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9727, 287, false));
            System.Web.UI.WebControls.CheckBox __ctrl12 = this.__BuildControlcbFp();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 发票号：<" +
                        "/td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            "));
            System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControltbFph();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" " +
                        "class=\"r_bg\" height=\"24\"> 经手人：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"righ" +
                        "t_bg\"> \r\n            "));
            System.Web.UI.WebControls.DropDownList __ctrl14 = this.__BuildControlddlUser();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <font color=\"#FF0000\">*</font></td>\r\n        <td bgcolor=\"#FFFFFF\" " +
                        "class=\"r_bg\"> 备注：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n      " +
                        "      "));
            System.Web.UI.WebControls.TextBox __ctrl15 = this.__BuildControltbMemo();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFF" +
                        "F\" class=\"r_bg\" height=\"24\">&nbsp;</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\"" +
                        " class=\"right_bg\">&nbsp; "));
            System.Web.UI.WebControls.Button __ctrl16 = this.__BuildControlButton1();
            __parser.AddParsedSubObject(__ctrl16);
            // The last resource chunk, at offset 10014 with size 427, holds the markup between the
            // add button and the grid.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10014, 427, false));
            System.Web.UI.WebControls.GridView __ctrl17 = this.__BuildControlGvData();
            __parser.AddParsedSubObject(__ctrl17);
            // Closes the div that wraps the grid; this is the last child of the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n  </div>\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// BuildControlTree 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(product_sellxssk_aspx __ctrl) {
            // With event validation off, posted values are not checked against those registered
            // during rendering, so a posted value the page never rendered raises no exception.
            __ctrl.EnableEventValidation = false;
            // View state for this page is never encrypted, even if a control asks for encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Runs before the head and form are built, so any culture chosen there is already in
            // effect while the controls are created.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The head goes in first and the form second; __Render__control1 relies on these
            // positions, 0 and 1.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            ((System.Web.UI.Control)(__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Replaces the default rendering of the page's children. It writes the doctype and html
        /// opening, renders Controls[0] (the head) and Controls[1] (the form) by position, closes
        /// body and html, then writes a script block after the closing html tag.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"h" +
                    "ttp://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"" +
                    "http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body>\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");

            // Rows.Count is read at render time and reflects the most recent data binding; with no
            // rows, or if the grid was never bound, only an empty script element is written.
            if (GvData.Rows.Count > 0)  {
            
            // Calls senfe with the grid's id and three colour strings.
            __w.Write("\r\n    senfe(\"GvData\", \"#ECF9FC\", \"#FFFFFF\", \"#D6F1F8\");\r\n\t");

            }
            
            __w.Write("\r\n</script>\r\n");
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, because the resource-based literals built
            // there read their markup through this pointer.
            this.SetStringResourcePointer(global::ASP.product_sellxssk_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Adds the two shared file dependencies to this instance.
            this.AddWrappedFileDependencies(global::ASP.product_sellxssk_aspx.__fileDependencies);
            // Turns on request validation, so later reads of Form, QueryString or Cookies throw
            // HttpRequestValidationException when a value looks like markup, such as a memo
            // containing "<b>".
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value instead of computing one; the page framework uses it as this
            // page type's hash, including when handling view state.
            return 495565467;
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the whole request to the base class, which runs the page lifecycle, including
            // FrameworkInitialize and the render delegate above.
            base.ProcessRequest(context);
        }
    }
}
