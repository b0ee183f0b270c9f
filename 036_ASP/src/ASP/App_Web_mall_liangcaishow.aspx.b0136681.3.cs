/*
 * Renders a shop page that combines a category menu read from an XML file, a news list, a row of
 * product tiles, a cart panel inside an UpdatePanel, and a detail block for one product with up to
 * four quantity-and-price tiers. The constructor loads the shared string resource and the
 * dependency list once per type. FrameworkInitialize then builds the control tree through the
 * Build methods, each of which creates a control, stores it in a page field and wires its events.
 * Render delegates write markup by mixing resource slices with child controls picked by index, so
 * the order in which children are added and the render indices must stay in step.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_liangcaishow_aspx : Shop_LiangCaiShow, IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run, so that the string resource and the dependency list
        /// below are filled once and then shared by every later instance of the page.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource. Every WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl call reads an (offset, length) slice of it, and the
        /// slices run back to back: 0+310 gives the next offset 310, and 310+473 gives 783.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the six source files this page depends on; FrameworkInitialize attaches
        /// it to each instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_liangcaishow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/LiangCaiShow.aspx";
            if ((global::ASP.mall_liangcaishow_aspx.@__initialized == false)) {
                global::ASP.mall_liangcaishow_aspx.@__stringResource = this.ReadStringResource();
                // The list names the page and its code file, plus the Top and End user controls
                // and their code files; those two user controls are built inside the form.
                dependencies = new string[6];
                dependencies[0] = "~/Mall/LiangCaiShow.aspx";
                dependencies[1] = "~/Mall/LiangCaiShow.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                global::ASP.mall_liangcaishow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_liangcaishow_aspx.@__initialized = true;
            }
            // Runs on every instance, outside the one-time block, so each request gets this
            // ScriptTimeout value.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        private void @__Render__control3(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Writes CommTitle, a " - " separator and the session entry "网站名称". For example,
            // CommTitle "Steel" and a session value "Shop" give "Steel - Shop". A missing session
            // entry adds nothing after the dash.
            @__w.Write(this.CommTitle);
            @__w.Write(" - ");
            @__w.Write(this.Session["网站名称"]);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            // Fixes the mobile viewport at the device width, with zoom locked at 1.0 and user
            // scaling turned off.
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-sc" +
                "alable=no";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // Relative href, so the stylesheet resolves against the folder of the page URL.
            @__ctrl.Href = "Images/Menu/menu.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "Images/js/MagicZoom.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Head control with the literal ID "head". Its four children are added in a fixed
            // order (title, viewport meta, menu.css link, MagicZoom.css link), and
            // __Render__control2 relies on that order through indices 0 to 3.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Replaces the default child rendering, so only what the delegate writes appears
            // inside the head.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        private void @__Render__control2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Index 0 is the title and index 1 the meta tag. The skin stylesheet link is written
            // after them and before the menu.css link at index 2.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n<link href=\"");
            // Session "Skin" supplies the folder prefix; for example "Skins/Blue" yields the href
            // "Skins/Blue/style.css".
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/style.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n");
            parameterContainer.Controls[2].RenderControl(@__w);
            // The resource slice at offset 0, 310 long, sits between the two stylesheet links. The
            // next slice starts at 310, which is 0+310.
            this.WriteUTF8ResourceString(@__w, 0, 310, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 310, 473, false);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mall_top_ascx @__BuildControlTop1() {
            mall_top_ascx @__ctrl;
            @__ctrl = new mall_top_ascx();
            this.Top1 = @__ctrl;
            System.Web.UI.UserControl @__ctrl1 = @__ctrl;
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four static parts and three bound parts alternate as static0, bound0, static1,
            // bound1, static2, bound2, static3, which gives one linked news line per item.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " <img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                    <a href=\'Sh" +
                    "opNews.aspx?ID=");
            @__ctrl.SetStaticString(1, "\' title=\'");
            @__ctrl.SetStaticString(2, "\'> \r\n                    ");
            @__ctrl.SetStaticString(3, "\r\n                    </a> ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each DataList item's DataBinding, and Eval reads from the item currently being
        /// bound. Slot 0 takes the ID for the ShopNews.aspx link, slot 1 the full "标题" for the
        /// title attribute, and slot 2 the value SubStr returns for that title and 15, used as the
        /// visible text.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("标题"), System.Globalization.CultureInfo.CurrentCulture));
            // Here ToString is called directly on the Eval result, so a null value throws. Slots 0
            // and 1 go through Convert.ToString, which returns an empty string for null.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("标题").ToString(), 15), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Gives each news row a fixed height of 20 pixels.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlddlNews() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.ddlNews = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "ddlNews";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.RepeatColumns = 1;
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbDir() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbDir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDir";
            @__ctrl.Font.Names = new string[] {
                    "宋体"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(13D, global::System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbSn() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(23D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbStr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbStr";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Shop/Images/25.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageUrl = "~/Shop/Images/gz.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Six static parts around five bound slots build one product tile: an image link and a
            // caption link, both pointing at ProductShow.aspx in a new window.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                              <table width=\"120\" border=\"0\" cellpadding=\"0\" c" +
                    "ellspacing=\"0\" style=\"margin-left:8px;\" >\r\n                                <tr> \r" +
                    "\n                                  <td width=\"120\" ><a href=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(1, "\" target=\"_blank\"><img src=\"../");
            @__ctrl.SetStaticString(2, "\" width=\"120\" height=\"100\" border=\"0\" style=\"margin-top:3px;margin-bottom:3px;\" t" +
                    "itle=\"");
            @__ctrl.SetStaticString(3, "\" ></a></td>\r\n                                </tr>\r\n                                <t" +
                    "r> \r\n                                  <td > <div align=\"\"><a href=\"ProductShow.a" +
                    "spx?ID=");
            @__ctrl.SetStaticString(4, "\" target=\"_blank\"> \r\n                                      <strong>");
            @__ctrl.SetStaticString(5, "</strong>\r\n                                      </a> </div></td>\r\n               " +
                    "                 </tr>\r\n                              </table>\r\n                  " +
                    "          ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Slots 0 and 3 both take "ID", for the image link and the caption link. Slot 1 takes the
        /// "缩略图" path, placed after "../", and slot 2 the full "商品名称" as the image title. Slot 4
        /// takes the SubStr result for the name and 20 as the caption text.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            // The thumbnail value is read with ToString before conversion, so a null Eval result
            // throws here, unlike slot 0.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("缩略图").ToString(), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 20), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlTcListMx() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.TcListMx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "TcListMx";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static parts and two bound slots open a cart table row. The last static part
            // opens a 43-pixel cell that the quantity box and delete button then fill.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" style=\"cursor:pointer\" onMous" +
                    "eOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.color=\'\'\"> \r\n           " +
                    "           ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td width=\"43\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each Repeater item. Slot 0 puts the full "商品名称" in the row's title attribute,
        /// and slot 1 puts the SubStr result for the name and 6 in the first cell.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 6), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control15() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-family: 微软雅黑;font-size: 12px;height: 20px;text-align: center;margin-righ" +
                    "t:3px;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cart row's box from the bound item: Text gets "数量", ValidationGroup holds "价格"
        /// and ToolTip holds "起订量", so later code can read those values back from the control. Each
        /// field goes through ToString first, so a null value throws.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control16() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttDel";
            // Returning false when the confirm dialog is declined cancels the postback, so
            // buttDel_Click runs only after the user accepts.
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl1.Text = "<img src=\"Images/c7.gif\" width=\"12\" height=\"12\" align=\"absmiddle\">";
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            @__ctrl.Click += new System.EventHandler(this.buttDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// CommandName holds the cart row's "ID", CommandArgument its "产品ID", and CssClass the
        /// item's zero-based index as text; the third row gets "2". Handlers read these to tell
        /// which row was clicked.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new global::System.Web.UI.LiteralControl();
            @__ctrl4.Text = "\r\n                  </tr>\r\n                ";
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.CartList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "CartList";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCartSn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbCartSn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(232, 0, 0);
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbCartMoney() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbCartMoney = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartMoney";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(232, 0, 0);
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlibCartEdit() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.ibCartEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibCartEdit";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl1.Text = "<img \r\n                    src=\"Images/quxiao2.gif\" width=\"80\" height=\"20\" \r\n      " +
                "              align=\"absmiddle\">";
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.Click += new System.EventHandler(this.ibCartEdit_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbCartSn();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbCartMoney();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlibCartEdit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control12));
        }

        /// <summary>
        /// Writes the cart box as a 150-pixel table with skin-folder background and edge images.
        /// The cart rows go inside it, then the count and total line, then the cart button.
        /// </summary>
        private void @__Render__control12(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" backgrou" +
                    "nd=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            @__w.Write(this.Session["Skin"]);
            // The resource slice at 783, length 378, follows the skin prefix directly, so its
            // first characters finish the open src attribute. 783 is 310+473.
            this.WriteUTF8ResourceString(@__w, 783, 378, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </table></td>\r\n        </tr>\r\n\r\n        <tr> \r\n          <td>\r" +
                    "\n<div align=\"center\"><img src=\"Images/c6.gif\" width=\"138\" height=\"6\"></div>" +
                    "</td>\r\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left:8px;\"" +
                    ">共 \r\n            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes the text between the item count and the total amount; the total label follows
            // at index 2.
            @__w.Write("\r\n              件商品<br>\r\n              合计金额：");
            parameterContainer.Controls[2].RenderControl(@__w);
            // The slice at 1161, 400 long (783+378=1161), sits between the total label and the
            // cart button.
            this.WriteUTF8ResourceString(@__w, 1161, 400, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n              </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td><i" +
                    "mg src=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n      ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelCart = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "UpdatePanelCart";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mall_end_ascx @__BuildControlEnd1() {
            mall_end_ascx @__ctrl;
            @__ctrl = new mall_end_ascx();
            this.End1 = @__ctrl;
            System.Web.UI.UserControl @__ctrl1 = @__ctrl;
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            mall_top_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.DataList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlNews();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbDir();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltbSn();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllbStr();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.ImageButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.DataList @__ctrl9;
            @__ctrl9 = this.@__BuildControlTcListMx();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.UpdatePanel @__ctrl10;
            @__ctrl10 = this.@__BuildControlUpdatePanelCart();
            @__parser.AddParsedSubObject(@__ctrl10);
            mall_end_ascx @__ctrl11;
            @__ctrl11 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the whole form body. It renders the top control, builds a three-level category
        /// menu from an XML file, lays out the page controls, loads two database rows for the
        /// product and its tier pricing, and writes their fields into the detail block before the
        /// remaining controls.
        /// </summary>
        private void @__Renderform1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div align=\"center\">\r\n  ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The slice at 1561, 518 long, sits between the top control and the first menu entry.
            // 1561 is 1161+400.
            this.WriteUTF8ResourceString(@__w, 1561, 518, false);
            string tree;
            // The menu source is a fixed file under the application's physical root, read again
            // from disk on every render.
            tree = this.Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
            System.Xml.XmlDocument xmlDoc;
            xmlDoc = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            xmlDoc.XmlResolver = null;
            // Load throws if the file is missing or not well-formed, and then the page does not
            // render.
            xmlDoc.Load(tree);
            System.Xml.XmlNode root;
            // SelectSingleNode returns null when the document element is not named "Hardware", and
            // the next line then throws, so the file must have that root.
            root = xmlDoc.SelectSingleNode("Hardware");
            System.Xml.XmlNodeList Bnodes;
            Bnodes = root.ChildNodes;
            System.Collections.IEnumerator enumBnodes;
            enumBnodes = Bnodes.GetEnumerator();
            try {
                for (; enumBnodes.MoveNext(); ) {
                    System.Xml.XmlNode Bnode;
                    Bnode = ((System.Xml.XmlNode)(enumBnodes.Current));
                    System.Xml.XmlElement Bele;
                    // Each child of Hardware is cast to XmlElement, so a comment or text node at
                    // this level makes the cast throw. The same holds at the second and third
                    // levels.
                    Bele = ((System.Xml.XmlElement)(Bnode));
                    @__w.Write("\r\n                      <div class=\"h2_cat\" onMouseOver=\"this.className=\'h" +
                            "2_cat active_cat\'\" onMouseOut=\"this.className=\'h2_cat\'\"> \r\n                 " +
                            "       <h3> <a href=\"");
                    // Session "排列方式" picks the target page: "0" gives Product.aspx and any other
                    // value gives Product2.aspx. For example, Value "A01" with setting "1" gives
                    // Product2.aspx?Code=A01. A missing session entry makes ToString throw.
                    @__w.Write(this.Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx");
                    @__w.Write("?Code=");
                    @__w.Write(Bele.GetAttribute("Value"));
                    @__w.Write("\"> \r\n                          ");
                    @__w.Write(Bele.GetAttribute("Text"));
                    @__w.Write("\r\n                          </a></h3>\r\n                        ");
                    // The second-level table and its wrapping divs are opened by the slice at 2079
                    // and closed after the loop, but only when the top-level node has children. A
                    // top-level node with no children renders as its heading alone.
                    if ((Bele.ChildNodes.Count > 0)) {
                        this.WriteUTF8ResourceString(@__w, 2079, 294, true);
                        System.Xml.XmlNodeList Snodes;
                        Snodes = Bele.ChildNodes;
                        System.Collections.IEnumerator enumSnodes;
                        enumSnodes = Snodes.GetEnumerator();
                        try {
                            for (; enumSnodes.MoveNext(); ) {
                                System.Xml.XmlNode Snode;
                                Snode = ((System.Xml.XmlNode)(enumSnodes.Current));
                                System.Xml.XmlElement Sele;
                                Sele = ((System.Xml.XmlElement)(Snode));
                                @__w.Write("\r\n                                <tr> \r\n                 " +
                                        "                 <td width=\"85\" height=\"30\" class=\"L-Dn\" >&nbsp;&" +
                                        "nbsp;<img src=\"Images/iecool_arrow_017.gif\" width=\"6\" height=\"5" +
                                        "\" align=\"absmiddle\"> \r\n                                    <a h" +
                                        "ref=\"");
                                // Second-level links follow the same rule: the session setting
                                // picks the page, and the element's Value becomes the Code
                                // parameter.
                                @__w.Write(this.Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx");
                                @__w.Write("?Code=");
                                @__w.Write(Sele.GetAttribute("Value"));
                                @__w.Write("\"><strong> \r\n                                    <font color=\"#E4393C" +
                                        "\"> \r\n                                    ");
                                @__w.Write(Sele.GetAttribute("Text"));
                                @__w.Write("\r\n                                    </font> </strong></a></td>\r\n    " +
                                        "                              <td width=\"506\" class=\"L-Dn\" s" +
                                        "tyle=\"PADDING-Right:12px;\"> \r\n                               " +
                                        "     ");
                                // Third-level nodes go into the second cell, each with a bar
                                // separator before it. A second-level node with no children leaves
                                // that cell holding only the trailing space.
                                System.Xml.XmlNodeList Tnodes;
                                Tnodes = Sele.ChildNodes;
                                System.Collections.IEnumerator enumTnodes;
                                enumTnodes = Tnodes.GetEnumerator();
                                try {
                                    for (; enumTnodes.MoveNext(); ) {
                                        System.Xml.XmlNode Tnode;
                                        Tnode = ((System.Xml.XmlNode)(enumTnodes.Current));
                                        System.Xml.XmlElement Tele;
                                        Tele = ((System.Xml.XmlElement)(Tnode));
                                        @__w.Write("\r\n                                    |&nbsp <a h" +
                                                "ref=\"");
                                        @__w.Write(this.Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx");
                                        @__w.Write("?Code=");
                                        @__w.Write(Tele.GetAttribute("Value"));
                                        @__w.Write("\"><font color=\"#333333\"> \r\n                                    ");
                                        @__w.Write(Tele.GetAttribute("Text"));
                                        @__w.Write("\r\n                                    </font></a> \r" +
                                                "\n                                    ");
                                    }
                                }
                                finally {
                                    // Disposes the enumerator when it implements IDisposable,
                                    // which is the same cleanup a foreach loop does; the two outer
                                    // levels do the same.
                                    System.IDisposable disposeEnum = (enumTnodes as System.IDisposable);
                                    if ((disposeEnum != null)) {
                                        disposeEnum.Dispose();
                                    }
                                }
                                @__w.Write("\r\n                                    &nbsp </td>\r\n       " +
                                        "                         </tr>\r\n                                " +
                                        "");
                            }
                        }
                        finally {
                            System.IDisposable disposeEnum = (enumSnodes as System.IDisposable);
                            if ((disposeEnum != null)) {
                                disposeEnum.Dispose();
                            }
                        }
                        @__w.Write("\r\n                              </table>\r\n                            <" +
                                "/div>\r\n                          </div>\r\n                        </d" +
                                "iv>\r\n                        ");
                    }
                    @__w.Write("\r\n                      </div> \r\n     ");
                }
            }
            finally {
                System.IDisposable disposeEnum = (enumBnodes as System.IDisposable);
                if ((disposeEnum != null)) {
                    disposeEnum.Dispose();
                }
            }
            // Closes the menu containers before the form controls are laid out.
            @__w.Write("\r\n  </div>\r\n </div> \r\n\t\t<!--菜单end-->  \r\n\r\n        ");
            // Index 1 is ScriptManager1. The slices at 2373 and 3106 surround ddlNews (index 2),
            // and the slice at 3731 follows lbDir (index 3).
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 2373, 733, false);
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 3106, 625, false);
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 3731, 497, true);
            int prodId;
            // A missing or non-numeric "ID" leaves prodId at 0, so the query asks for the row with
            // ID 0. Only the parsed integer enters the query text.
            int.TryParse(this.Request["ID"], out prodId);
            System.Data.DataRow dr3;
            // dr3 is the row from "S_商品库存" for this product. It supplies the image, name, notes,
            // product code, spec, brand, unit and description written below.
            dr3 = this.RunDataRow(("Select * From S_商品库存 Where ID=" + prodId));
            int lcId;
            int.TryParse(this.Request["LcID"], out lcId);
            System.Data.DataRow dr4;
            // dr4 is the row from "F_量采" picked by "LcID", which is parsed the same way as ID. It
            // supplies the four quantity thresholds and the four prices.
            dr4 = this.RunDataRow(("Select * From F_量采 Where ID=" + lcId));
            this.WriteUTF8ResourceString(@__w, 4228, 337, true);
            // The image path is written twice: first as the href of the MagicZoom link, then after
            // "../" as the src of the 300-pixel-high preview.
            @__w.Write(dr3["图片"].ToString());
            @__w.Write("\" title=\"Images\" target=\"_blank\" class=\"MagicZoom\" id=\"MagicZoom\"><img bord" +
                    "er=\"0\" height=\"300\" src=\'../");
            @__w.Write(dr3["图片"].ToString());
            this.WriteUTF8ResourceString(@__w, 4565, 589, true);
            @__w.Write(dr3["商品名称"].ToString());
            @__w.Write("\r\n                                      </span><font color=\"#FF0000\"> \r\n             " +
                    "                         ");
            @__w.Write(dr3["备注"].ToString());
            this.WriteUTF8ResourceString(@__w, 5154, 467, false);
            @__w.Write(dr3["商品编号"].ToString());
            @__w.Write("\r\n                                    </td>\r\n                            " +
                    "      </tr>\r\n                                  ");
            // The spec row and the brand row each appear only when their field is not empty.
            // DBNull's ToString is empty, so a null column also hides its row. Both use resource
            // slices of 348.
            if ((dr3["规格"].ToString() != "")) {
                this.WriteUTF8ResourceString(@__w, 5621, 348, false);
                @__w.Write(dr3["规格"].ToString());
                @__w.Write("\r\n                                    </td>\r\n                       " +
                        "           </tr>\r\n                                  ");
            }
            if ((dr3["品牌"].ToString() != "")) {
                this.WriteUTF8ResourceString(@__w, 5969, 348, false);
                @__w.Write(dr3["品牌"].ToString());
                @__w.Write("\r\n                                    </td>\r\n                       " +
                        "           </tr>\r\n                                  ");
            }
            this.WriteUTF8ResourceString(@__w, 6317, 1063, false);
            // Quantity thresholds are written as raw objects through Write(object). Prices instead
            // go through StrToFloat and the "F2" format.
            @__w.Write(dr4["数量1"]);
            @__w.Write("\r\n                                                  </strong> \r\n                " +
                    "                                  ");
            @__w.Write(dr3["计量单位"].ToString());
            @__w.Write("\r\n                                                </td>\r\n                      " +
                    "                          <td width=\"90\" class=\"FF14\" ><strong><font color=\"#D2" +
                    "0000\"> \r\n                                                  ");
            // When session "ShopClientID" equals DemoID, a fixed notice text is written instead of
            // the price. Otherwise "价格1" goes to StrToFloat with 0f as its second argument and is
            // shown with two decimals, so 12.5 gives "12.50". A missing "ShopClientID" makes
            // ToString throw.
            @__w.Write(this.Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>" : global::FunClass.StrToFloat(dr4["价格1"].ToString(), 0f).ToString("F2"));
            this.WriteUTF8ResourceString(@__w, 7380, 378, false);
            @__w.Write(dr4["数量2"]);
            @__w.Write("\r\n                                                  </strong> \r\n              " +
                    "                                    ");
            @__w.Write(dr3["计量单位"].ToString());
            @__w.Write("\r\n                                                </td>\r\n                     " +
                    "                           <td class=\"FF14\"><strong><font color=\"#D20000\"> \r\n   " +
                    "                                               ");
            @__w.Write(this.Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>" : global::FunClass.StrToFloat(dr4["价格2"].ToString(), 0f).ToString("F2"));
            @__w.Write("\r\n                                                    </font></strong></td>\r\n" +
                    "                                              </tr>\r\n                             " +
                    "                 <tr style=\"DISPLAY:");
            // The tier 3 row gets display:none unless "数量3" converts to a value above 0; for
            // example "5" shows the row and "0" hides it. Tiers 1 and 2 are always shown.
            @__w.Write((global::FunClass.StrToFloat(dr4["数量3"].ToString(), 0f) > 0f) ? "" : "none");
            @__w.Write("\"> \r\n                                                <td height=\"50%\" class" +
                    "=\"FF14\">≥ \r\n                                                  <strong> \r\n    " +
                    "                                              ");
            @__w.Write(dr4["数量3"]);
            @__w.Write("\r\n                                                  </strong> \r\n               " +
                    "                                   ");
            @__w.Write(dr3["计量单位"].ToString());
            @__w.Write("\r\n                                                </td>\r\n                     " +
                    "                           <td class=\"FF14\"><strong><font color=\"#D20000\"> \r\n   " +
                    "                                               ");
            @__w.Write(this.Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>" : global::FunClass.StrToFloat(dr4["价格3"].ToString(), 0f).ToString("F2"));
            @__w.Write("\r\n                                                    </font></strong></td>\r\n" +
                    "                                              </tr>\r\n                             " +
                    "                 <tr style=\"DISPLAY:");
            // Tier 4 follows the same rule, keyed on "数量4".
            @__w.Write((global::FunClass.StrToFloat(dr4["数量4"].ToString(), 0f) > 0f) ? "" : "none");
            @__w.Write("\"> \r\n                                                <td height=\"50%\" class" +
                    "=\"FF14\">≥ \r\n                                                  <strong> \r\n    " +
                    "                                              ");
            @__w.Write(dr4["数量4"]);
            @__w.Write("\r\n                                                  </strong> \r\n               " +
                    "                                   ");
            @__w.Write(dr3["计量单位"].ToString());
            @__w.Write("\r\n                                                </td>\r\n                     " +
                    "                           <td class=\"FF14\"><strong><font color=\"#D20000\"> \r\n   " +
                    "                                               ");
            @__w.Write(this.Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>" : global::FunClass.StrToFloat(dr4["价格4"].ToString(), 0f).ToString("F2"));
            this.WriteUTF8ResourceString(@__w, 7758, 641, false);
            // Index 4 is the page-level tbSn quantity box. The product unit follows it, then lbStr
            // at index 5.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n                                      ");
            @__w.Write(dr3["计量单位"].ToString());
            @__w.Write("\r\n                                      &nbsp; &nbsp; ");
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8399, 256, true);
            // ImageButton1 (index 6) and ImageButton2 (index 7) are written side by side.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write(" &nbsp;&nbsp; \r\n                                      ");
            parameterContainer.Controls[7].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8655, 1627, false);
            // A "详细介绍" longer than 20 characters is written as raw markup. Otherwise a "图片" path
            // longer than 20 characters is shown as an image 860 pixels wide, and if both are
            // shorter nothing is written. For example, a 12-character description with a
            // 30-character image path shows the image.
            if ((dr3["详细介绍"].ToString().Length > 20)) {
                // These go to the same writer used for the rest of the form.
                @__w.Write(dr3["详细介绍"].ToString());
            }
            else {
                if ((dr3["图片"].ToString().Length > 20)) {
                    @__w.Write(("<img src=\'../" 
                                    + (dr3["图片"].ToString() + "\' width=860 ><br>")));
                }
            }
            this.WriteUTF8ResourceString(@__w, 10282, 697, false);
            // CommTree is written into the href of the "更多&gt;&gt;" link above the product tiles.
            @__w.Write(this.CommTree);
            @__w.Write("\">更多&gt;&gt;</a></div></td>\r\n                      </tr>\r\n                  " +
                    "    <tr valign=\"top\"> \r\n                        <td height=\"152\" colspan=\"2\"" +
                    " style=\"PADDING:8px;\"> ");
            // Index 8 is TcListMx. UpdatePanelCart (index 9) and End1 (index 10) then close the
            // form.
            parameterContainer.Controls[8].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 10979, 345, true);
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n</div>\r\n\t\r\n\t");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n  </div>\r\n    ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(mall_liangcaishow_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__ctrl1.Text = "\r\n<html >\r\n";
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The slices at 11324 (716 long) and 12040 (721 long) are the last two, and they come
            // before and after the form. 12040 is 11324+716.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11324, 716, false));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12040, 721, true));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The string resource pointer must be set before the control tree is built, because
            // the resource-based literals and every render slice read from it. Dependencies are
            // attached next, and ValidateInput turns on request validation for input collections
            // read later.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mall_liangcaishow_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_liangcaishow_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 515051616;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page pipeline, which runs the lifecycle that calls
            // FrameworkInitialize and, later, the render delegates above.
            base.ProcessRequest(context);
        }
    }
}
