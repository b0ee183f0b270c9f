/*
 * Builds the stocktake sheet edit page as a control tree on top of Product_KcPdEdit and answers
 * requests as an HTTP handler. The first instance loads a string resource and a file dependency
 * list into static fields. FrameworkInitialize then registers that resource and calls
 * __BuildControlTree to assemble the head, the form and the closing markup. Each builder creates
 * one control, stores it in the inherited field, sets its properties and wires clicks to inherited
 * handlers. Repeater rows come from an item template whose DataBinding handlers fill cells from
 * the current row via Eval, and a render delegate writes the form, taking its children by index.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///product_kcpdedit_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_kcpdedit_aspx : global::Product_KcPdEdit, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance constructed, so later instances skip loading the resource and
        /// the dependencies.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Page string resource shared by every instance. FrameworkInitialize registers it so that
        /// resource-based literals and WriteUTF8ResourceString can read from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the page path and the code-behind path. FrameworkInitialize adds it as
        /// file dependencies on each request.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_kcpdedit_aspx() {
            string[] dependencies;
            // Set before the static block, so every instance reports the same page path, whether
            // it was the first one or not.
            this.AppRelativeVirtualPath = "~/Product/KcPdEdit.aspx";
            // Both static fields must be filled before FrameworkInitialize runs, because it reads
            // __stringResource and __fileDependencies.
            if ((global::ASP.product_kcpdedit_aspx.@__initialized == false)) {
                global::ASP.product_kcpdedit_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Product/KcPdEdit.aspx";
                dependencies[1] = "~/Product/KcPdEdit.aspx.cs";
                global::ASP.product_kcpdedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.product_kcpdedit_aspx.@__initialized = true;
            }
            // Set per instance, so every request to this page gets the raised script timeout,
            // which is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("盘点单 - 修改　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();

            @__ctrl.Href = "../www.bravero.co_CSS/style2.css";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Expires");

            @__ctrl.Content = "0";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Cache-Control");

            @__ctrl.Content = "no-cache";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Pragma");

            @__ctrl.Content = "no-cache";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();

            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></" +
                        "script>\r\n<script language=\"javascript\" type=\"text/javascript\" src=\"../DatePi" +
                        "cker/WdatePicker.js\"></script>\r\n"));

            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();

            @__parser.AddParsedSubObject(@__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();

            @__parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();

            @__parser.AddParsedSubObject(@__ctrl5);

            // This closing head markup is read from the string resource registered in
            // FrameworkInitialize, not from a literal string, so it depends on that registration
            // happening first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5128, 875, false));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbOrderIndex() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.lbOrderIndex = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lbOrderIndex";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

            this.ddlCk = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlCk";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(119D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.CssClass = "input3";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

            this.ddlUser = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ddlUser";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.CssClass = "input3";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            this.tbDate = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbDate";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "调拨日期不能为空");

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            this.tbMemo = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbMemo";

            // The memo box is 583 px wide to fill the three-column cell it is rendered into.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(583D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                <tr> \r\n                  <td height=\"22\" class=\"GridRight\"" +
                    " title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(2, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(3, "\'> &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(4, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");
            @__ctrl.SetStaticString(5, "\'> &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(6, "\r\n                  </td>\r\n                  <td class=\"GridRight\" align=\"c" +
                    "enter\"> &nbsp; \r\n                    ");
            @__ctrl.SetStaticString(7, "\r\n                  <td class=\"GridRight\"> ");
            // The bound strings stay empty until the Repeater data-binds this row and raises
            // DataBinding.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the 7 bound slots from the row being bound, because this.Eval resolves against the
        /// current RepeaterItem's data item. For product code (商品编号), product name (商品名称) and
        /// specification (规格), the full value goes into the cell's title tooltip, and the value
        /// passed through SubStr with 8 goes into the visible text. Slot 6 puts the book quantity
        /// (帐存数量) in the centred cell. Slot indexes must keep matching the static-string layout.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("帐存数量"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control10() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbKcs";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);

            // CssClass switches between TextOut and TextOver on hover. The keyup handler removes
            // every character other than digits and '.', so typing '12a.5' leaves '12.5'.
            @__ctrl.CssClass = "TextOut";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");

            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Shows the counted quantity (实盘数量) as the box text and puts the book quantity (帐存数量) in
        /// ValidationGroup, so the row's text box carries both values.
        /// </summary>
        public void __DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("实盘数量"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("帐存数量"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "</td>\r\n                  <td class=\"GridRight\"> <div align=\"center\"> \r" +
                    "\n                      ");
            @__ctrl.SetStaticString(1, "\r\n                      &nbsp; </div></td>\r\n                  <td class" +
                    "=\"GridRight\"> ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control11);
            return @__ctrl;
        }

        public void __DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("差异数量"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control12() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "tbBz";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.CssClass = "TextOut";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");

            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }

        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("原因"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ibEdit";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.ImageUrl = "~/Images/01/check.gif";

            @__ctrl.ToolTip = "修改保存";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);

            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);

            return @__ctrl;
        }

        /// <summary>
        /// Identifies the row for the click handler through the button itself: CommandName carries
        /// the row's ID column and CssClass carries the item's zero-based index. For example, the
        /// third row gets CssClass '2'.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ibDel";

            @__ctrl.ImageUrl = "~/Images/01/del.gif";

            @__ctrl.ToolTip = "删除";

            @__ctrl.OnClientClick = "return confirm(\'确认删除订单商品吗？\');";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);

            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);

            return @__ctrl;
        }

        /// <summary>
        /// CommandName gets the row's ID and CommandArgument gets its CommID, so ibDel_Click
        /// receives both keys for the row.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("CommID"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();

            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control10();

            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control11();

            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl__control12();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                  <td class=\"GridBottom\"> <div align=\"center\"> \r" +
                        "\n                      "));

            System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControl__control13();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));

            System.Web.UI.WebControls.ImageButton @__ctrl6 = this.@__BuildControl__control14();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div></td>\r\n                </tr>\r\n              "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();

            this.OrderList = @__ctrl;

            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));

            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlibUpdata() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();

            this.ibUpdata = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "ibUpdata";

            @__ctrl.ImageUrl = "~/Images/01/help.gif";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 14px");

            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();

            this.LinkButton1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "LinkButton1";

            @__ctrl.Font.Bold = true;

            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[批量更新]"));

            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();

            this.Button1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "Button1";

            @__ctrl.OnClientClick = "return checknull(this.form)";

            @__ctrl.CssClass = "buttOut";

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");

            @__ctrl.Text = " 保 存 ";

            @__ctrl.Click += new System.EventHandler(this.Button1_Click);

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfOrderPrice() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hfOrderPrice = @__ctrl;

            @__ctrl.ID = "hfOrderPrice";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdOrderNo() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            this.hdOrderNo = @__ctrl;

            @__ctrl.ID = "hdOrderNo";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;

            @__ctrl.ID = "form1";

            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbOrderIndex();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlCk();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);

            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlUser();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);

            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbDate();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);

            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbMemo();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);

            System.Web.UI.WebControls.Repeater @__ctrl6 = this.@__BuildControlOrderList();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);

            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControlibUpdata();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);

            System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControlLinkButton1();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);

            System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlButton1();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);

            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControlhfOrderPrice();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);

            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControlhdOrderNo();

            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);

            // The render delegate replaces default child rendering, so the form writes its own
            // layout markup between its children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form body from resource text and literal table markup, rendering each child
        /// by its position in parameterContainer.Controls. Labels in the markup mark the warehouse
        /// list (盘点仓库), the handler list (经手人, marked required with a red asterisk), the stocktake
        /// date (盘点日期) and the memo (备注).
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 6003, 751, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n      <td class=\"style8\"><div align=\"right\">盘点仓库：</div></t" +
                    "d>\r\n      <td> <a href=\"#\"> \r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n          </a> \r\n        </td>\r\n    </tr>\r\n    <tr> \r\n      <td ><div alig" +
                    "n=\"right\">&nbsp;经手人：</div></td>\r\n      <td> \r\n          ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(" <font color=\"#FF0000\">*</font></td>\r\n      <td class=\"style8\"><div align=\"right\">" +
                    "盘点日期：</div></td>\r\n      <td> \r\n          ");
            parameterContainer.Controls[3].RenderControl(@__w);
            // The calendar icon opens WdatePicker on the element with id tbDate. That matches the
            // text box's client id only while the box stays outside any naming container.
            @__w.Write(" \r\n        <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;" +
                    "\" onclick=\"WdatePicker({el:\'tbDate\'})\" /></td>\r\n    </tr>\r\n    <tr> \r\n      <td" +
                    " ><div align=\"right\">备注：</div></td>\r\n      <td colspan=\"3\"> ");
            parameterContainer.Controls[4].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 6754, 436, true);
            // MyWidth is an inherited member, and it is written straight into the markup between
            // two resource parts.
            @__w.Write(MyWidth);
            this.WriteUTF8ResourceString(@__w, 7190, 1081, false);
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8271, 477, true);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n        </div></td>\r\n      <td width=\"93\">\r\n          ");
            // LinkButton1 is followed by the markup that closes the table holding the header
            // fields and the repeater. Button1 then goes into a separate centred table.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n          </table>\r\n\t\r\n    \r\n  <table width=\"100%\" border=\"0\" cellpadding" +
                    "=\"5\" cellspacing=\"0\" style=\"margin-top:3px;\">\r\n    <tr> \r\n        <td> \r\n       " +
                    "   <div align=\"center\"> \r\n            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8748, 276, false);
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n    \r\n    \r\n    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n    \r\n    \r\n  ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(product_kcpdedit_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"h"+
                    "ttp://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"ht"+
                    "tp://www.w3.org/1999/xhtml\">\r\n"));

            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9024, 557, true));

            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n    senfe(\"GvData" +
                        "\", \"\", \"\", \"#FFF3DF\");\r\n</script>\r\n\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.product_kcpdedit_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.product_kcpdedit_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1107003543;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
