/*
 * Builds and renders a paged list of repair orders on top of the Shop_Fxd base class.
 * FrameworkInitialize attaches a shared block of static markup, builds the control tree and
 * registers the page's source files as dependencies. The tree has two parts: a head with a
 * session-driven title and skin link, and a form. The form holds the Top and End user controls, an
 * add link, a search box and button, a Repeater that binds one table row per record, an empty-list
 * label and a pager. Render delegates write fixed markup between children by child index, so each
 * delegate's indices must follow the order in which its builder adds children.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Handles requests for ~/Mall/Fxd.aspx. Fields and helpers such as Top1, OrderList, tbKey,
    /// SubStr, SetState, LinkButton2_Click and ibDel_Click are used but not declared in this class,
    /// so they come from Shop_Fxd.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_fxd_aspx : global::Shop_Fxd, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance loads the string resource and dependency list;
        /// every later instance reuses the two statics below instead of building them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Block of UTF-8 markup that WriteUTF8ResourceString reads by offset and length during
        /// rendering; SetStringResourcePointer must attach it before any render delegate runs.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the six page and user-control files this page depends on, added to each
        /// instance's dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Fills the shared statics only on the first construction, but sets the virtual path and
        /// the script timeout on every construction, so each request gets them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_fxd_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/Fxd.aspx";
            if ((global::ASP.mall_fxd_aspx.@__initialized == false)) {
                global::ASP.mall_fxd_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/Mall/Fxd.aspx";
                dependencies[1] = "~/Mall/Fxd.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                global::ASP.mall_fxd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_fxd_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds and is set per instance, outside the one-time
            // block.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Title with no child controls; its whole content comes from the render delegate below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(" ");
            // Site name read from session under the key 网站名称; if the key is absent, the title
            // holds only the leading space.
            @__w.Write(this.Session["网站名称"]);
        }

        /// <summary>
        /// Head with a single child, the title, which its render delegate reaches as Controls[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The title is the head's only child, so index 0 is the only index this delegate may
            // use.
            parameterContainer.Controls[0].RenderControl(@__w);
            // The site's script: the static text of the page that loaded it is not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n");
            @__w.Write("\r\n<link href=\"");
            // The skin path from session is written inside the stylesheet href; the rest of the
            // tag and the remaining head markup come from 715 bytes of the resource starting at
            // offset 12478.
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 12478, 715, false);
        }

        /// <summary>
        /// Creates the Top user control, stores it in the inherited Top1 field and ties it to this
        /// page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mall_top_ascx @__BuildControlTop1() {
            ASP.mall_top_ascx @__ctrl;
            @__ctrl = new ASP.mall_top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }

        /// <summary>
        /// Add link that never posts back: OnClientClick ends with return false, so the browser
        /// only calls OpenWin for FxdAdd.aspx at 750 by 460, and the server sees no click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = "OpenWin(\' 返修单\',\'FxdAdd.aspx\',750,460);return false";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../img.vendor.example/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddl" +
                        "e\"/> \r\n                            添加返修单"));
            return @__ctrl;
        }

        /// <summary>
        /// Search text box, 150 pixels wide, exposed to the base class through the tbKey field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbKey";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            return @__ctrl;
        }

        /// <summary>
        /// Search button whose click is wired to LinkButton2_Click, a handler named after a
        /// different button; renaming either one means updating this wiring.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibUpdata";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../img.vendor.example/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddl" +
                        "e\"/> \r\n                            搜索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Opening literal of each row. It holds six static pieces interleaved with five bound
        /// values: static 0, value 0, static 1, value 1, and so on, ending with static 5. Value 0
        /// goes inside the row's ondblclick call, and values 1 to 4 fill the row number, order
        /// number, date and product cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                              <tr ondblclick=\"openwin2(\'../Function/FxdPrint.aspx?OrderNo=");
            @__ctrl.SetStaticString(1, "\',\'850\',\'520\')\" > \r\n                                <td height=\"26\" align=\"center\" class=\"GridRight\"> \r\n                                  ");
            @__ctrl.SetStaticString(2, "\r\n                                </td>\r\n                                <td height=\"26\" class=\"GridRight\" align=\"center\"> \r\n                                  ");
            @__ctrl.SetStaticString(3, "\r\n                                </td>\r\n                                <td class=\"GridRight\" align=\"center\"> \r\n                                  ");
            @__ctrl.SetStaticString(4, "\r\n                                </td>\r\n                                <td class=\"GridRight\" >&nbsp; \r\n                                  ");
            @__ctrl.SetStaticString(5, "\r\n                                </td>\r\n                                <td class=\"GridRight\">&nbsp; \r\n                                  ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once per repeater item at binding. Container is that RepeaterItem, and Eval reads
        /// fields from the item's data record.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The order number is escaped for a JavaScript string first and then for an HTML
            // attribute, because it sits in a quoted script argument inside ondblclick. The
            // browser removes the attribute layer before parsing the script, so swapping the two
            // calls would leave quotes active in the script.
            @__ctrl.SetDataBoundString(0, HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture))));
            // The row number is one-based: ItemIndex 0 shows 1, and ItemIndex 14 shows 15.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString((Container.ItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture)));
            // The 返修日期 field is turned into a string, passed through FunClass.StrToDate, and the
            // result is formatted with the current culture before HTML encoding.
            @__ctrl.SetDataBoundString(3, HttpUtility.HtmlEncode(System.Convert.ToString(global::FunClass.StrToDate(this.Eval("返修日期").ToString()), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(4, HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Each repeater item gets its own label from the template, so this Label2 is not kept in a
        /// page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The visible text is SubStr of the 返修原因 value with 12, HTML-encoded, while the
            // tooltip keeps the full value so the whole text can be read on hover.
            @__ctrl.Text = HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("返修原因").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("返修原因"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Result-cell label built the same way as Label2, again one instance per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }

        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Follows the reason cell's pattern for the 处理结果 field: SubStr with 12 as the text,
            // the full value as the tooltip.
            @__ctrl.Text = HttpUtility.HtmlEncode(System.Convert.ToString(this.SubStr(this.Eval("处理结果").ToString(), 12), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("处理结果"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Two static pieces around one bound value: static 0 closes the result cell, the value
        /// fills the status cell, and static 1 opens the centered action cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                                </td>\r\n                                <td class=\"GridRight\">&nbsp; \r\n                                  ");
            @__ctrl.SetStaticString(1, "\r\n                                </td>\r\n                                <td class=\"GridBottom\"> <div align=\"center\"> \r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }

        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The status cell shows whatever the inherited SetState returns for the 状态 field's
            // string form.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.SetState(this.Eval("状态").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Edit link drawn as an image; HyperLink uses Text as the image's alternate text, and
        /// align is set as a raw attribute because HyperLink has no property for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control9() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Hyperlink1";
            @__ctrl.Text = "修改";
            @__ctrl.ImageUrl = "../img.vendor.example/01/modify.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }

        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The ID is JavaScript-encoded and then each % becomes %25, because a javascript: URL
            // is percent-decoded before it runs; an ID containing %41 would otherwise reach
            // FxdEdit.aspx as A.
            @__ctrl.NavigateUrl = System.Convert.ToString(("javascript:OpenWin(\' 修改订单\',\'FxdEdit.aspx?ID=" + (HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture)).Replace("%", "%25") + "\',750,460)")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Print link, built the same way as the edit link apart from its text, image and target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control10() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Hyperlink2";
            @__ctrl.Text = "打印";
            @__ctrl.ImageUrl = "../img.vendor.example/01/icon_print.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Uses the same escaping as the edit link, here for the order number sent to
            // FxdPrint.aspx, and the same 850 by 520 window as the row's double-click.
            @__ctrl.NavigateUrl = System.Convert.ToString(("javascript:OpenWin(\' 打印单据\',\'../Function/FxdPrint.aspx?OrderNo=" + (HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture)).Replace("%", "%25") + "\',850,520)")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Delete button. The confirm in OnClientClick returns false when the user cancels, which
        /// stops the postback, so only confirmed clicks reach ibDel_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control11() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibDel";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(16);
            @__ctrl.ImageUrl = "~/Images/01/del.gif";
            @__ctrl.ToolTip = "删除";
            @__ctrl.OnClientClick = "return confirm(\'确认删除返修单吗？\');";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            return @__ctrl;
        }

        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Each row's button carries the status as its CSS class, the record ID as CommandName
            // and the order number as CommandArgument; ibDel_Click can read these from its sender.
            @__ctrl.CssClass = System.Convert.ToString(this.Eval("状态"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fills one RepeaterItem with a row's controls and is called once per item through the
        /// CompiledTemplateBuilder. The order of the AddParsedSubObject calls is the row's markup
        /// order, so moving or inserting a control changes where it renders in the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                </td>\r\n                                <td class=\"GridR" +
                        "ight\">&nbsp; "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.DataBoundLiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  </div></td>\r\n                              </tr>\r\n             " +
                        "               "));
        }

        /// <summary>
        /// Repeater with only an item template and no header or footer; the table around the rows
        /// comes from the form's render delegate and the resource text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }

        /// <summary>
        /// Empty-list message with preset text, hidden at the start; it shows only when code
        /// elsewhere sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有返修记录！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Pager with 15 rows per page, starting on page 1, with the current page button centered
        /// and styled by the cpb class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = global::Wuqi.Webdiyer.PagingButtonPosition.Center;
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 15;
            @__ctrl.PrevPageText = "上一页";
            @__ctrl.UrlPaging = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the End user control, stores it in the inherited End1 field and ties it to this
        /// page, in the same way as Top1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mall_end_ascx @__BuildControlEnd1() {
            ASP.mall_end_ascx @__ctrl;
            @__ctrl = new ASP.mall_end_ascx();
            this.End1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }

        /// <summary>
        /// Adds eight children in a fixed order: Top1, LinkButton3, tbKey, ibUpdata, OrderList,
        /// lbError, AspNetPager and End1. These become Controls[0] to Controls[7] for
        /// __Renderform1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            ASP.mall_top_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltbKey();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Repeater @__ctrl6;
            @__ctrl6 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl7);
            Wuqi.Webdiyer.AspNetPager @__ctrl9;
            @__ctrl9 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl9);
            ASP.mall_end_ascx @__ctrl10;
            @__ctrl10 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form body by interleaving fixed markup with each child by index. The indices
        /// must match the order in __BuildControlform1; shifting a child renders controls in the
        /// wrong place, and removing one fails at its index.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div align=\"center\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The longer fixed table markup comes from byte ranges of the shared resource, and the
            // session skin path is written between the first two ranges.
            this.WriteUTF8ResourceString(@__w, 13193, 272, true);
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 13465, 859, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                          &nbsp;\r\n                          ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                          &nbsp;\r\n                          ");
            parameterContainer.Controls[3].RenderControl(@__w);
            // This 1587-byte range, starting at offset 14324, fills the markup between the search
            // button and the repeater's rows.
            this.WriteUTF8ResourceString(@__w, 14324, 1587, false);
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        </table>\r\n                        <div align=\"center\"> \r\n                          ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                          <div align=\"center\"> ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write(" \r\n                          </div>\r\n                        </div></td>\r\n                    </tr>\r\n                  </table>\r\n                </div></td>\r\n            </tr>\r\n          </table></td>\r\n      </tr>\r\n    </table>\r\n    ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write(" </div>\r\n");
        }

        /// <summary>
        /// Applies the page settings, calls InitializeCulture before building any child, then adds
        /// the head and the form, which become Controls[0] and Controls[1] for __Render__control1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mall_fxd_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the html and body wrapper around the head and form, then a trailing script block
        /// after the closing html tag.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // The senfe call is written only when the repeater has items, so OrderList must be
            // bound before rendering; with an empty list the script block is left empty.
            if ((this.OrderList.Items.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }

        /// <summary>
        /// The resource pointer is set before the tree is built because the render delegates read
        /// from it. ValidateInput comes last and turns on request validation for request values
        /// that are read after this point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mall_fxd_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_fxd_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1388196857;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
