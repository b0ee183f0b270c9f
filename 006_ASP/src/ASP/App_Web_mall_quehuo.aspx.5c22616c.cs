/*
 * Builds and renders the ~/Mall/QueHuo.aspx page. The page has a head whose title comes from
 * Session["网站名称"], and a form that holds the Top1 and End1 user controls, an add link, the tbKey
 * search box and its link, the OrderList repeater, the lbError label and the AspNetPager. The
 * constructor fills the static string-resource and dependency fields once. FrameworkInitialize
 * then hands the resource to the page, builds the control tree and registers the dependencies.
 * Each render delegate writes fixed markup between its container's children by position, so the
 * order in which the build methods add children must match the Controls[i] indices used when
 * rendering. Each repeater row comes from an item template whose binding handlers read order
 * fields with Eval, and the closing script calls senfe only when the repeater has items.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// mall_quehuo_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_quehuo_aspx : Shop_HuanHuo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first constructor run has filled the two static fields below. All
        /// instances of this page share these three statics, so later instances skip the resource
        /// read and the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read once by ReadStringResource and given to every instance through
        /// SetStringResourcePointer in FrameworkInitialize. The WriteUTF8ResourceString calls copy
        /// slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six paths listed in the constructor, added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_quehuo_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Mall/QueHuo.aspx";
            if ((global::ASP.mall_quehuo_aspx.@__initialized == false)) {
                global::ASP.mall_quehuo_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page and its code file, then the Top and End user controls with
                // their code files, matching the two user controls the form builds.
                dependencies = new string[6];
                dependencies[0] = "~/Mall/QueHuo.aspx";
                dependencies[1] = "~/Mall/QueHuo.aspx.cs";
                dependencies[2] = "~/Mall/Top.ascx";
                dependencies[3] = "~/Mall/Top.ascx.cs";
                dependencies[4] = "~/Mall/End.ascx";
                dependencies[5] = "~/Mall/End.ascx.cs";
                global::ASP.mall_quehuo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_quehuo_aspx.@__initialized = true;
            }
            // Set on every instance, outside the one-time guard, so each request for this page
            // gets this script timeout, which ASP.NET counts in seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Builds the title element with no child controls. Its text comes entirely from the render
        /// delegate, so the session value is read when the page renders, not when the tree is
        /// built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        private void @__Render__control3(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write(" ");
            // Writing a null object writes nothing, so without Session["网站名称"] the title is just
            // the single space above.
            @__w.Write(this.Session["网站名称"]);
        }

        /// <summary>
        /// Builds the head with the title as its only child, which is why __Render__control2 can
        /// render the title as Controls[0] before writing the script and stylesheet tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        private void @__Render__control2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            ((System.Web.UI.HtmlControls.HtmlHead)(parameterContainer)).Controls[0].RenderControl(@__w);
            // The site's script: the static text of the page that loaded it is not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n");
            @__w.Write("\r\n<link href=\"");
            // The stylesheet link's href starts with Session["Skin"]. The rest of that tag and the
            // remaining head markup come from the resource slice on the next line.
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 53891, 748, false);
        }

        /// <summary>
        /// Builds the Top1 user control and stores it in the Top1 field. InitializeAsUserControl
        /// ties it to this page before its ID is set, and it becomes the form's Controls[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mall_top_ascx @__BuildControlTop1() {
            global::ASP.mall_top_ascx @__ctrl;
            @__ctrl = new global::ASP.mall_top_ascx();
            this.Top1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }

        /// <summary>
        /// The add link. OnClientClick sends the browser to QueHuoAdd.aspx and returns false, which
        /// stops the postback, and no Click handler is attached, so this click never reaches the
        /// server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.OnClientClick = "location=\'QueHuoAdd.aspx\';return false";
            @__ctrl.Font.Bold = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/create.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0" +
                    "\" align=\"absmiddle\"/> \r\n                            添加缺货商品"));
            return @__ctrl;
        }

        /// <summary>
        /// Search box tbKey, fixed at 150 pixels. It has no handler of its own and is posted back
        /// with the form when the search link is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbKey";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The search link posts the form back, and its Click event runs LinkButton2_Click. The
        /// icon and the text 搜索 are its only content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"../www.bravero.co/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=" +
                    "\"0\" align=\"absmiddle\"/> \r\n                            搜索"));
            @__ctrl.Click += new global::System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Row literal for the repeater template: 9 static strings and 8 bound strings, rendered
        /// alternately as static 0, bound 0, static 1, bound 1, and so on up to static 8. Static 1
        /// ends inside the OpenWin call's URL, so bound 1 is the order number in the query string
        /// and bound 2 is the link text. Static 8 opens the last cell, and the edit and delete
        /// links follow it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(9, 8);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                              <tr> \r\n                                <td height=\"26\" align=\"center\" class=\"G" +
                    "ridRight\"> \r\n                                  ");
            @__ctrl.SetStaticString(1, "\r\n                                </td>\r\n                                <td class=\"GridRight\" align=\"" +
                    "center\"> <a href=\"#\" onClick=\"OpenWin(\' 订单详细信息\',\'QueHuoPrint.aspx?OrderNo=");
            @__ctrl.SetStaticString(2, "\',850,520)\" title=\"查看订单明细\"> \r\n                                  ");
            @__ctrl.SetStaticString(3, "\r\n                                  </a> </td>\r\n                                <td height=\"26\" class=\"Gri" +
                    "dRight\" align=\"center\"> \r\n                                  ");
            @__ctrl.SetStaticString(4, "\r\n                                </td>\r\n                                <td class=\"GridRight\" >&nbsp;" +
                    " \r\n                                  ");
            @__ctrl.SetStaticString(5, "\r\n                                </td>\r\n                                <td class=\"GridRight\"> &nbsp; " +
                    "\r\n                                  ");
            @__ctrl.SetStaticString(6, "\r\n                                </td>\r\n                                <td class=\"GridRight\"> &nbsp; " +
                    "\r\n                                  ");
            @__ctrl.SetStaticString(7, "\r\n                                </td>\r\n                                <td class=\"GridRight\"><div align=\"" +
                    "center\"> \r\n                                    ");
            @__ctrl.SetStaticString(8, "\r\n                                  </div></td>\r\n                                <td class=\"GridBottom\" ><div" +
                    " align=\"center\"> \r\n                                    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each row's DataBinding and fills the gaps between the static strings by index.
        /// Container is the row's RepeaterItem, and this.Eval reads fields of that row's data item.
        /// </summary>
        public void @__DataBind__control5(object sender, global::System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ItemIndex is zero-based within the bound items, so the third row shows 3.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.ItemIndex+1, global::System.Globalization.CultureInfo.CurrentCulture));
            // The same order number is bound twice: once after QueHuoPrint.aspx?OrderNo= inside
            // the OpenWin call, and once as the visible link text.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("订单号"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("订单号"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("日期"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("联系人"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("电话"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("备注"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("状态"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Per-row edit link ibEdit. Every row gets one with the same ID, and they stay distinct
        /// because each RepeaterItem is a naming container. Its URL is set only during binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control6() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibEdit";
            @__ctrl.Text = "修改";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "absmiddle");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        public void @__DataBinding__control6(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer;
            BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Joins QueHuoEdit.aspx?ID= with the row's ID. For ID 42 the link becomes
            // QueHuoEdit.aspx?ID=42, and a null ID leaves just the prefix.
            @__ctrl.NavigateUrl = System.Convert.ToString("QueHuoEdit.aspx?ID="+ this.Eval("ID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Per-row delete link ibDel. If the confirm dialog returns false the postback is
        /// cancelled; when confirmed, the click reaches ibDel_Click with this link as sender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control7() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibDel";
            @__ctrl.OnClientClick = "return confirm(\'确认删除该订单吗？\');";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("删除"));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control7);
            @__ctrl.Click += new global::System.EventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control7(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem BindingContainer;
            BindingContainer = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // CommandName carries the order number and CommandArgument the status, so ibDel_Click
            // can read both from the sending link instead of from the row's data.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("订单号"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("状态"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Item template body, run once per repeater item with that item as the container. Children
        /// are added in this order: the row literal, the edit link, a whitespace literal, the
        /// delete link, and the closing markup for the cell and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = @__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.HyperLink @__ctrl2 = @__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = @__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                  </div></td>\r\n                              </tr>\r\n " +
                    "                           "));
        }
        
        /// <summary>
        /// Builds OrderList with only an item template. The table around the rows is written by
        /// __Renderform1, which closes it with &lt;/table&gt; right after rendering this repeater
        /// as Controls[4].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }
        
        /// <summary>
        /// lbError starts hidden, with the text 暂未有记录！ in red. It appears only if its Visible
        /// property is set to true after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有记录！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager showing 15 records per page, with a one-based CurrentPageIndex. With UrlPaging
        /// set, page changes are links that carry the page number in the query string rather than
        /// postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            global::Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new global::Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AspNetPager";
            @__ctrl.CurrentPageButtonPosition = global::Wuqi.Webdiyer.PagingButtonPosition.Center;
            @__ctrl.CurrentPageIndex = 1;
            @__ctrl.FirstPageText = "首页";
            @__ctrl.LastPageText = "尾页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PageSize = 15;
            @__ctrl.PrevPageText = "上一页";
            @__ctrl.UrlPaging = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "paginator";
            @__ctrl.CurrentPageButtonClass = "cpb";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the End1 user control the same way as Top1. It is the form's last child,
        /// Controls[7].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mall_end_ascx @__BuildControlEnd1() {
            global::ASP.mall_end_ascx @__ctrl;
            @__ctrl = new global::ASP.mall_end_ascx();
            this.End1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "End1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the form's children in a fixed order: Top1 (0), LinkButton3 (1), tbKey (2),
        /// LinkButton2 (3), OrderList (4), lbError (5), AspNetPager (6) and End1 (7). __Renderform1
        /// renders them by these indices, so inserting or moving a child here shifts the markup
        /// around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::ASP.mall_top_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlTop1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltbKey();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::Wuqi.Webdiyer.AspNetPager @__ctrl7;
            @__ctrl7 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::ASP.mall_end_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form's content by rendering each child by index between literal markup and
        /// slices of the string resource.
        /// </summary>
        private void @__Renderform1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div align=\"center\">\r\n");
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 54639, 272, true);
            // Session["Skin"] is written between two resource slices, so it lands inside markup
            // that those slices open and close.
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 54911, 862, false);
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                          &nbsp;\r\n                          ");
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                          &nbsp;\r\n                          ");
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 55773, 1531, false);
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        </table>\r\n                        <div align=\"center" +
                    "\"> \r\n                          ");
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                          <div align=\"center\"> ");
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[6].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 57304, 628, false);
            ((System.Web.UI.HtmlControls.HtmlForm)(parameterContainer)).Controls[7].RenderControl(@__w);
            @__w.Write(" </div>\r\n");
        }
        
        /// <summary>
        /// Sets page options and culture first, then adds the head as Controls[0] and the form as
        /// Controls[1], the order that __Render__control1 relies on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mall_quehuo_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Runs before any child control is built.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Top-level render: the html element around the head and the body with the form, then a
        /// script block after the closing html tag.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            ((global::ASP.mall_quehuo_aspx)(parameterContainer)).Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n");
            ((global::ASP.mall_quehuo_aspx)(parameterContainer)).Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // Checked at render time, after any binding has run. The senfe call on GvData is
            // emitted only when OrderList has at least one item, so an empty list yields an empty
            // script block.
            if ((this.OrderList.Items.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }

        /// <summary>
        /// The resource pointer is set before the tree is built so it is in place before any render
        /// delegate uses a slice. Dependencies are added next, and ValidateInput then turns on
        /// validation of the request collections when they are next read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mall_quehuo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_quehuo_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2112280331;
        }

        /// <summary>
        /// Passes straight to the base page's request processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
