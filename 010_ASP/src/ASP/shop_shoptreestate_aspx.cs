/*
 * Builds and renders a sales report page: a date-range filter with a search button and an export
 * button, two total labels, and a Repeater that emits one table row per bound item with a row
 * number, a category name, a quantity, an amount with two decimals and two percentage cells. The
 * constructor fills the shared static resource and dependency fields once. FrameworkInitialize
 * then builds the page's control tree: a head first and a form second. The render delegate depends
 * on that order and writes the surrounding HTML around those two children. Clicks and item binding
 * go to handlers inherited from Shop_ShopTreeState.
 */
namespace ASP {
    using System.Web.Caching;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using Microsoft.Web.Preview.UI.Controls;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Web.Profile;
    
    
    /// <summary>
    /// The page class inherits Shop_ShopTreeState, which provides the fields assigned below (Top1,
    /// tbBeginDate, OrderList and others) and the Click and ItemDataBound handlers. It implements
    /// IHttpHandler, so requests reach it through ProcessRequest.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class shop_shoptreestate_aspx : global::Shop_ShopTreeState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. It makes the resource
        /// read and the dependency wrapping run only on the first construction. It is not locked,
        /// so two concurrent first requests can both run the block, and each one overwrites the
        /// static fields.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource, read once in the constructor. FrameworkInitialize
        /// installs it with SetStringResourcePointer before the tree is built, because
        /// CreateResourceBasedLiteralControl in the form builder reads its markup chunks from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on. It is built once and added to each
        /// request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_shoptreestate_aspx() {
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Shop/ShopTreeState.aspx";
            if ((global::ASP.shop_shoptreestate_aspx.@__initialized == false)) {
                global::ASP.shop_shoptreestate_aspx.@__stringResource = this.ReadStringResource();
                // The array holds six entries: the page, its code file, and the Top and End user
                // controls with their code files. If another user control is added to the page,
                // add it here and enlarge the array to match.
                dependencies = new string[6];
                dependencies[0] = "~/Shop/ShopTreeState.aspx";
                dependencies[1] = "~/Shop/ShopTreeState.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                global::ASP.shop_shoptreestate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shop_shoptreestate_aspx.@__initialized = true;
            }
            ((System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the page title. The title has no fixed text; its content comes from a render
        /// delegate, so it is evaluated at render time and not at build time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the session value stored under "网站名称" as the title text. If that session entry is
        /// absent, the value is null and Write(object) writes nothing, which leaves the title
        /// empty.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(((System.Web.UI.Page)(this)).Session["网站名称"]);
        }
        
        /// <summary>
        /// Stylesheet link with a relative href. The path is resolved against the page's folder
        /// (~/Shop/), so the file is expected under Shop/Images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "Images/style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in the order title, stylesheet, then the two script tags. The
        /// date-picker script defines the WdatePicker function that the calendar icons in the form
        /// call on click, so it must load before a user can click them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\" src=\"../www.vendor.example_CSS/FunScript.js\"></scrip" +
                        "t>\r\n<script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicke" +
                        "r.js\"></script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Top1 header user control and stores it in the inherited field. It is
        /// initialised against this page before its ID is set and before the form adds it as a
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.shop_top_ascx @__BuildControlTop1() {
            ASP.shop_top_ascx @__ctrl;
            @__ctrl = new ASP.shop_top_ascx();
            this.Top1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Top1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Begin-date box. Its ID "tbBeginDate" is also hard-coded in the calendar icon's onclick
        /// script in the form builder. No naming container lies between the page and this box, so
        /// the client id matches the ID. Renaming one side without the other breaks the picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBeginDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBeginDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbBeginDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date box, paired the same way with the 'tbEndDate' literal in the second calendar
        /// icon's script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbEndDate";
            @__ctrl.CssClass = "input2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button. Its content is a literal holding an icon and a label, so it renders as a
        /// link wrapping both. A click posts back and runs LinkButton2_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CssClass = "ButtLink";
            @__ctrl.Font.Bold = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.vendor.example/01/search.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddl" +
                        "e\"/> \r\n                            搜 索"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Export button. It is built like the search button but is not bold, and a click runs
        /// LinkButton7_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton7";
            @__ctrl.CssClass = "ButtLink";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"../www.vendor.example/01/Excel.gif\" alt=\"\" width=\"16\" height=\"16\" border=\"0\" align=\"absmiddle\"" +
                        "/> \r\n                            导出Excel"));
            @__ctrl.Click += new System.EventHandler(this.LinkButton7_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Total-quantity label. It shows "0" until code changes its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbCount";
            @__ctrl.Text = "0";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Total-amount label. It starts at "0" like lbCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSum() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbSum";
            @__ctrl.Text = "0";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal has five static strings and four bound strings, rendered alternately: static
        /// 0, bound 0, static 1, bound 1, and so on, ending with static 4. Static 4 opens the cell
        /// that lbSnZb fills. The cells are, in order: row number, category name, quantity, amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                              <tr> \r\n                                <td height=\"26\"" +
                    " align=\"center\" class=\"GridRight\"> \r\n                                  <div align=\"" +
                    "center\">\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                  </div></td>\r\n                                <td class=" +
                    "\"GridRight\" style=\"PADDING-Left:6px;\"> \r\n                                  ");
            @__ctrl.SetStaticString(2, "\r\n                                <td class=\"GridRight\" >&nbsp; \r\n                                  ");
            @__ctrl.SetStaticString(3, "\r\n                                </td>\r\n                                <td class=\"GridRight\">" +
                    "&nbsp; \r\n                                  ");
            @__ctrl.SetStaticString(4, "\r\n                                </td>\r\n                                <td class=\"GridRight\">&" +
                    "nbsp; ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the enclosing RepeaterItem is data bound. Page.Eval reads fields from that
        /// item's data item. Bound string 0 is ItemIndex+1, so the first row, at index 0, shows
        /// "1".
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(Container.ItemIndex+1, System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(this.Eval("类别名称"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(2, System.Convert.ToString(this.Eval("销售数量"), System.Globalization.CultureInfo.CurrentCulture));
            // The amount text is converted with FunClass.StrToFloat, with 0f as the second
            // argument, and then formatted with two decimals in the current culture. For example,
            // a float of 1234.5 becomes "1234.50" under a culture that uses a period as the
            // decimal point.
            target.SetDataBoundString(3, System.Convert.ToString(FunClass.StrToFloat(this.Eval("销售总额").ToString(), 0f).ToString("F2"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row label with the fixed ID "lbSnZb". Each RepeaterItem is its own naming container,
        /// so the same ID in every row does not clash. The literal after it appends a percent sign.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbSnZb";
            @__ctrl.Text = "0";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the raw quantity value in the label's tooltip. The visible Text is left at its "0"
        /// default.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.ToolTip = System.Convert.ToString(this.Eval("销售数量"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Second per-row label, "lbJeZb", also followed by a percent sign.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbJeZb";
            @__ctrl.Text = "0";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the raw amount value in the tooltip. The amount column shows the same value with
        /// two decimals.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.WebControls.RepeaterItem Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.ToolTip = System.Convert.ToString(this.Eval("销售总额"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body, instantiated once per repeater item. It adds, in order: the
        /// four-cell bound literal, lbSnZb, a literal that closes that cell and opens the next,
        /// lbJeZb, and a literal that ends the row with an empty GridBottom cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  %</td>\r\n                                <td cl" +
                        "ass=\"GridRight\">&nbsp; "));
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  %</td>\r\n                                <td cl" +
                        "ass=\"GridBottom\">&nbsp; </td>\r\n                              </tr>\r\n       " +
                        "                     "));
        }
        
        /// <summary>
        /// Repeater for the report rows. It renders nothing until it is data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "OrderList";
            // The Repeater binds each item's children, which raises the handlers above that set
            // the bound strings and tooltips, before it raises ItemDataBound. So
            // OrderList_ItemDataBound sees those values already set.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OrderList_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the End1 footer user control the same way as Top1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.shop_end_ascx @__BuildControlEnd1() {
            ASP.shop_end_ascx @__ctrl;
            @__ctrl = new ASP.shop_end_ascx();
            this.End1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "End1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the form's children in document order. Literals are placed between the
        /// controls, so the position of each AddParsedSubObject call decides where a control
        /// appears in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            ASP.shop_top_ascx @__ctrl1;
            System.Web.UI.WebControls.TextBox @__ctrl2;
            System.Web.UI.WebControls.TextBox @__ctrl3;
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            System.Web.UI.WebControls.Label @__ctrl6;
            System.Web.UI.WebControls.Label @__ctrl7;
            System.Web.UI.WebControls.Repeater @__ctrl8;
            ASP.shop_end_ascx @__ctrl9;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl1 = this.@__BuildControlTop1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This block of static markup is taken from the string resource loaded in the
            // constructor, not from an inline string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11688, 1928, false));
            @__ctrl2 = this.@__BuildControltbBeginDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The icon passes the client id 'tbBeginDate' to WdatePicker, which ties it to the
            // text box built above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbBe" +
                        "ginDate\'})\" /> \r\n                          结束日期："));
            @__ctrl3 = this.@__BuildControltbEndDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:pointer;\" onclick=\"WdatePicker({el:\'tbEnd" +
                        "Date\'})\" /> \r\n                          "));
            @__ctrl4 = this.@__BuildControlLinkButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          &nbsp; \r\n                          "));
            @__ctrl5 = this.@__BuildControlLinkButton7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div></td>\r\n                      <td width=\"37%" +
                        "\"><div align=\"right\">合计数量："));
            @__ctrl6 = this.@__BuildControllbCount();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          &nbsp;&nbsp; 合计订货金额："));
            @__ctrl7 = this.@__BuildControllbSum();
            @__parser.AddParsedSubObject(@__ctrl7);
            // A second static block from the resource, placed between the totals and the
            // repeater's rows.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13616, 1469, false));
            @__ctrl8 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </table>\r\n                        </td>\r\n             " +
                        "       </tr>\r\n                  </table>\r\n                </div></td>\r\n    " +
                        "        </tr>\r\n          </table></td>\r\n      </tr>\r\n    </table>\r\n     "));
            @__ctrl9 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the page settings and InitializeCulture before any child is built. It then adds
        /// the head as child 0 and the form as child 1. The render delegate uses Controls[0] and
        /// Controls[1], so inserting another child before them would shift what gets rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(shop_shoptreestate_aspx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and the html opening tag, renders the head, then writes the body with
        /// an inline style block, renders the form, and closes the document. A script block is
        /// written after the closing html tag.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/199" +
                    "9/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n<style type=\"text/css\">\r\n    \r\n.GridLeft {\r\n\tborder-left-width: 1px;\r" +
                    "\n\tborder-left-style: solid;\r\n\tborder-left-color: #EBEBEB;\r\n\ttext-align: center" +
                    ";\r\n}\r\n\r\n\r\n\r\n</style>\r\n");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // The call to senfe with the "GvData" id and the three colours is written only when
            // the repeater has items. With zero rows, the script block is empty.
            if ((this.OrderList.Items.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
            }
            @__w.Write("\r\n</script>");
        }
        
        /// <summary>
        /// The order of these steps matters. The string resource pointer must be set before the
        /// tree is built, because the form builder's resource literals read from it. The file
        /// dependencies are attached after the build. ValidateInput makes later reads of form,
        /// query string and cookie values go through request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.shop_shoptreestate_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shop_shoptreestate_aspx.@__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type instead of computing one at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1646045977;
        }
        
        /// <summary>
        /// Passes the request to Page.ProcessRequest, which runs the full page lifecycle, including
        /// FrameworkInitialize and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
