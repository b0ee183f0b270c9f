/*
 * Builds and renders a shop page that lists a visitor's followed products beside a category
 * sidebar and a cart box. The Shop_GuanZhu base class supplies the control fields, click handlers
 * and helpers (GetPrice, GetCartSn, SetKcs, RunDataTable, MyTree) that this code wires up. On each
 * request FrameworkInitialize builds the control tree: a head, then a form holding the Top1 and
 * End1 user controls, a ScriptManager, two UpdatePanels with Repeaters, an error label and a
 * pager. Each render delegate writes literal markup and stored resource spans between child
 * controls, fetched by index in the order they were added. Session values (Skin, 图片显示, 目录显示, 排列方式)
 * decide the markup.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class built on Shop_GuanZhu. Every Build method assigns its new control to the matching
    /// base-class field (Top1, OrderList, CartList, lbSnCount and so on), so code in the base class
    /// can reach them by name. The IHttpHandler interface lets ASP.NET hand the request straight to
    /// this page through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_guanzhu_aspx : global::Shop_GuanZhu, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag that guards the one-time setup in the constructor. It is shared by every
        /// instance of the page type, so the string resource and the dependency list are read only
        /// by the first instance that is created.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances. It holds the long static markup that the render
        /// delegates write through WriteUTF8ResourceString, each time as an offset and length into
        /// this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the six source files this page depends on. FrameworkInitialize registers
        /// it on every request, so a change to any of those files invalidates the compiled page.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_guanzhu_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, so each request's page knows its own
            // virtual path even when the static setup is skipped.
            this.AppRelativeVirtualPath = "~/Shop/GuanZhu.aspx";
            // The static fields are filled only while __initialized is false. The flag is set
            // last, after both fields are assigned.
            if ((global::ASP.shop_guanzhu_aspx.@__initialized == false)) {
                global::ASP.shop_guanzhu_aspx.@__stringResource = this.ReadStringResource();
                // The page, its code-behind, and the Top and End user controls with their
                // code-behind files. Six entries, matching the array size.
                dependencies = new string[6];
                dependencies[0] = "~/Shop/GuanZhu.aspx";
                dependencies[1] = "~/Shop/GuanZhu.aspx.cs";
                dependencies[2] = "~/Shop/Top.ascx";
                dependencies[3] = "~/Shop/Top.ascx.cs";
                dependencies[4] = "~/Shop/End.ascx";
                dependencies[5] = "~/Shop/End.ascx.cs";
                global::ASP.shop_guanzhu_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shop_guanzhu_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the raw value of Session["网站名称"] as the title text.
            // HtmlTextWriter.Write(object) writes nothing for a null value, so a missing key gives
            // an empty title instead of an exception.
            @__w.Write(this.Session["网站名称"]);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            // Renders the title first. Controls[0] is the only child that __BuildControl__control2
            // added.
            parameterContainer.Controls[0].RenderControl(@__w);
            // The site's script and the tree script that MyTree calls: the static text of the page that loaded them is
            // not in Web.dll.
            @__w.Write("<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/dtree.js\"></script>\r\n");
            @__w.Write("\r\n<link href=\"");
            // Session["Skin"] is written as the start of the stylesheet href. The resource span
            // that follows finishes the tag, so the session value acts as a folder prefix.
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 20236, 332, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private shop_top_ascx @__BuildControlTop1() {
            shop_top_ascx @__ctrl;
            @__ctrl = new shop_top_ascx();
            this.Top1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Top1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ibUpdata = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies any theme skin for the LinkButton type to this control, based on the page's
            // style sheet theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibUpdata";
            // The inline display:none style keeps this button invisible. A postback raised from it
            // still reaches ibUpdata_Click through the Click hookup below.
            @__ctrl.CssClass = "ButtLink";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "DISPLAY:none");
            @__ctrl.Click += new System.EventHandler(this.ibUpdata_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSnCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSnCount";
            @__ctrl.Text = "0";
            // Dark red from RGB (232, 0, 0). The same colour is used for the item count and totals
            // in both panels. The label starts at "0" until code-behind sets the real count.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMoneyOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMoneyOK";
            // Starts as "0.00", the two-decimal form that totals on this page are shown in.
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbErr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbErr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbErr";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                      <tr bgcolor=\"#FFFFFF\"> \r\n                        <td height=\"26\"><div align=\"center\"> \r" +
                    "\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                          </div></td>\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // ItemIndex starts at 0, so the first row shows 1 and the fifteenth row shows 15.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.ItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <td><div align=\"center\"> <img src=\"../");
            @__ctrl.SetStaticString(1, "\" width=\"60\" height=\"60\" \r\n                          title=\"");
            @__ctrl.SetStaticString(2, "\" onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(3, "\',830,500);\"\r\n       style=\"cursor:pointer\"  onload=\"DrawImage(this)\" ></div></td>\r\n  " +
                    "                      ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The (string) casts require 缩略图 and 商品名称 to hold strings. A DBNull or other
            // non-string value would make the cast throw InvalidCastException during binding.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((string)(this.Eval("缩略图")).ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(((string)(this.Eval("商品名称")).ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <td title=\"");
            @__ctrl.SetStaticString(1, "\" style=\"PADDING-Left:5px;\"> \r\n                          <span style=\"cursor" +
                    ":pointer\" \r\n                          onClick=\"OpenWin(\' 商品详细介绍\',\'PicShow.aspx?ID=");
            @__ctrl.SetStaticString(2, "\',830,500);\"\r\n                          onMouseOver=\"this.style.color=\'#FF0000\'\" on" +
                    "MouseOut=\"this.style.color=\'\'\"> \r\n                          ");
            @__ctrl.SetStaticString(3, "\r\n                          </span></td>\r\n                        <td> \r\n      " +
                    "                    ");
            @__ctrl.SetStaticString(4, "\r\n                        </td>\r\n                        <td> <div align=\"center\"> " +
                    "\r\n                            ");
            @__ctrl.SetStaticString(5, "\r\n                          </div></td>\r\n                        <td align=\"center\">\r\n" +
                    "                          ");
            @__ctrl.SetStaticString(6, "\r\n                        </td>\r\n                        <td> &nbsp;<font color" +
                    "=\"#FF0000\"> \r\n                          ");
            @__ctrl.SetStaticString(7, "\r\n                          </font> </td>\r\n                        <td><div align=\"ce" +
                    "nter\"> \r\n                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The product name appears twice: first as the cell's title tooltip (slot 0), then as
            // the clickable text (slot 2). Slot 1, the ID, goes into the PicShow.aspx link in
            // between.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            // The stock cell shows whatever SetKcs returns for the 库存数 value, not the raw number.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SetKcs(this.Eval("库存数").ToString()), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(((string)(this.Eval("计量单位")).ToString()), System.Globalization.CultureInfo.CurrentCulture));
            // GetPrice chooses a price from the sale price and the four member prices.
            // FunClass.StrToFloat converts the result, with 0 as its fallback argument, and
            // ToString("F2") fixes it to two decimals. A price read as 12.5 prints as 12.50.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(global::FunClass.StrToFloat(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString()), ((float)(0))).ToString("F2").Replace("¥", ""), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            // Client script on key-up strips every character that is not a digit or a dot, so
            // typing 3a1 leaves 31. Server code that reads the box still sees whatever was posted.
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The starting quantity comes from GetCartSn, given the row's 数量 and 起订量. The text
            // colour is appended to the inline style from GetColor on the same 数量.
            @__ctrl.Text = System.Convert.ToString(this.GetCartSn(this.Eval("数量").ToString(), this.Eval("起订量").ToString()), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", System.Convert.ToString(("font-family: 微软雅黑;font-size: 12px;height: 23px;text-align: cen" +
                            "ter;margin-right:3px;color:" + this.GetColor(this.Eval("数量").ToString())), System.Globalization.CultureInfo.CurrentCulture));
            // ValidationGroup is set to the row's price string from GetPrice, the same price the
            // price cell shows. The box therefore carries its price along with the quantity.
            @__ctrl.ValidationGroup = System.Convert.ToString(this.GetPrice(this.Eval("销售价格").ToString(), this.Eval("会员价格1").ToString(), this.Eval("会员价格2").ToString(), this.Eval("会员价格3").ToString(), this.Eval("会员价格4").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control10() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "buttBuy";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                      <img src=\"Images/cq_xx_buy.gif\" width=\"62\" height" +
                        "=\"21\" border=\"0\" align=\"absmiddle\" style=\"margin-right:3px;\">"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            @__ctrl.Click += new System.EventHandler(this.buttBuy_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // CommandName carries the product ID and CssClass carries the row index. Both travel
            // with the button, so buttBuy_Click can tell the clicked row from the sender alone.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control11() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbGz";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("取消关注"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            @__ctrl.Click += new System.EventHandler(this.lbGz_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control5));
        }
        
        private void @__Render__control5(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            // The image cell appears only when Session["图片显示"] converts to true. A null value
            // gives false. A string that is not "True" or "False" makes Convert.ToBoolean throw
            // FormatException. The header in __Render__control4 uses the same test, so header and
            // row columns stay aligned.
            if ((System.Convert.ToBoolean(this.Session["图片显示"]) == true)) {
                parameterContainer.Controls[1].RenderControl(@__w);
            }
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            // Closes the stock cell and opens the action cell that holds the buy button and, on
            // the next line, the link.
            @__w.Write("\r\n                          </div></td>\r\n                        <td align=center> ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                          <br>\r\n                  " +
                    "        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("</td>\r\n                      </tr>\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.OrderList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "OrderList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlibUpdata();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbSnCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbMoneyOK();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbErr();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
        }
        
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(" ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 20568, 469, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            // Count and total are written inside one sentence. The count label goes before the 件商品
            // text and the money label before 元.
            @__w.Write(" &nbsp;件商品，合计金额\uff1a");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        元&nbsp;&nbsp;&nbsp;&" +
                    "nbsp;\r\n                        ");
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 21037, 713, false);
            // Adds the 图片 header cell under the same Session["图片显示"] test as the row image cell.
            // Both must change together, or the header and the data columns shift out of line.
            if ((System.Convert.ToBoolean(this.Session["图片显示"]) == true)) {
                @__w.Write("\r\n                    <td width=\"61\" background=\"Images/tablethbg.gif\"> <div align=\"center\"><str" +
                        "ong>图片</strong></div></td>\r\n                    ");
            }
            this.WriteUTF8ResourceString(@__w, 21750, 1041, false);
            // OrderList rows render inside the table that the resource spans opened. The table is
            // closed right after.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                </table>\r\n      ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "暂未有关注商品，在商品详细介绍加入关注！";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Wuqi.Webdiyer.AspNetPager @__BuildControlAspNetPager() {
            global::Wuqi.Webdiyer.AspNetPager @__ctrl;
            @__ctrl = new global::Wuqi.Webdiyer.AspNetPager();
            this.AspNetPager = @__ctrl;
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).ID = "AspNetPager";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CurrentPageButtonPosition = ((global::Wuqi.Webdiyer.PagingButtonPosition)(1));
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CurrentPageIndex = 1;
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).FirstPageText = "首页";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).LastPageText = "尾页";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).NextPageText = "下一页";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).PageSize = 15;
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).PrevPageText = "上一页";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).UrlPaging = true;
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CssClass = "paginator";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).CurrentPageButtonClass = "cpb";
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).PageIndexBoxType = ((global::Wuqi.Webdiyer.PageIndexBoxType)(1));
            ((global::Wuqi.Webdiyer.AspNetPager)(@__ctrl)).ShowBoxThreshold = 10;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds only whitespace as content, so the pager's own rendering produces everything
            // visible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                  <tr bgcolor=\"#FFFFFF\" title=\'");
            @__ctrl.SetStaticString(1, "\'> \r\n                    <td width=\"95\" height=\"50%\" style=\"cursor:pointer\" onMouseOver=\"this.style.color=\'#FF0000\'\" onMouseOut=\"this.style.color=\'\'\"> \r\n                      ");
            @__ctrl.SetStaticString(2, "\r\n                    </td>\r\n                    <td width=\"43\">");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 6), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control15() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Cart quantity box. It shares the ID "tbSn" with the OrderList box but sits in a
            // different naming container. It is narrower, 22 px, and its style is fixed rather
            // than bound.
            @__ctrl.ID = "tbSn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-family: 微软雅黑;font-size: 12px;height: 20px;text-align: center;margin-right" +
                        ":3px;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Three row values are kept on the box: 数量 as its text, 价格 in ValidationGroup and 起订量
            // in ToolTip. Code that finds this box in a cart row can read all three without going
            // back to the data.
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("价格").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("起订量").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control16() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibDel";
            @__ctrl.ImageUrl = "Images/c7.gif";
            @__ctrl.ToolTip = "删除";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("UseSubmitBehavior", "False");
            @__ctrl.OnClientClick = "if(!confirm(\'确认删除选择商品吗？\')) return false;";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            System.Web.UI.WebControls.RepeaterItem Container;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // CommandName holds the cart row ID, CommandArgument the product ID and CssClass the
            // row index. ibDel_Click gets all three from the sender.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  </tr>\r\n\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlCartList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.CartList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "CartList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCartSn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCartSn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartSn";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCartMoney() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCartMoney = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCartMoney";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // Cart total placeholder. It keeps the same two-decimal form as lbMoneyOK.
            @__ctrl.Text = "0.00";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibCartEdit() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibCartEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibCartEdit";
            @__ctrl.ImageUrl = "Images/quxiao2.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibCartEdit_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlCartList();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbCartSn();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbCartMoney();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlibCartEdit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control12));
        }
        
        private void @__Render__control12(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n      <table width=\"150\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" backgr" +
                    "ound=\"");
            // Session["Skin"] is used as a folder prefix for the cart box images, c3.gif here and
            // c2.gif at the bottom.
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c3.gif\">\r\n        <tr> \r\n          <td><img src=\"");
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 22791, 378, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            </table></td>\r\n        </tr>\r\n        <tr> \r\n          <td>\r" +
                    "\n<div align=\"center\"><img src=\"Images/c6.gif\" width=\"138\" height=\"6\"></div>" +
                    "</td>\r\n        </tr>\r\n        <tr> \r\n          <td style=\"PADDING-Left:8px;" +
                    "\">共 \r\n            ");
            // The cart count is written between 共 and 件商品, and the total follows 合计金额.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n              件商" +
                    "品<br>\r\n              合计金额\uff1a");
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 23169, 398, true);
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n              </div></td>\r\n        </tr>\r\n        <tr> \r\n          <td><ima" +
                    "g src=\"");
            @__w.Write(this.Session["Skin"]);
            @__w.Write("/c2.gif\" width=\"150\" height=\"6\"></td>\r\n        </tr>\r\n      </table>\r\n    " +
                    "  ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanelCart() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelCart = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "UpdatePanelCart";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private shop_end_ascx @__BuildControlEnd1() {
            shop_end_ascx @__ctrl;
            @__ctrl = new shop_end_ascx();
            this.End1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "End1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            shop_top_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlTop1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbError();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::Wuqi.Webdiyer.AspNetPager @__ctrl5;
            @__ctrl5 = this.@__BuildControlAspNetPager();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.@__BuildControlUpdatePanelCart();
            @__parser.AddParsedSubObject(@__ctrl6);
            shop_end_ascx @__ctrl7;
            @__ctrl7 = this.@__BuildControlEnd1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div align=\"center\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 23567, 309, true);
            @__w.Write(this.Session["Skin"]);
            this.WriteUTF8ResourceString(@__w, 23876, 296, false);
            // The sidebar depends on Session["目录显示"]. "0" gives a table of categories read from
            // the database, and any other value gives the MyTree markup. The session key must be
            // present, because ToString on a missing value throws NullReferenceException.
            if ((this.Session["目录显示"].ToString() == "0")) {
                @__w.Write("\r\n                <table width=\"209\" border=\"0\" cellpadding=\"0\" c" +
                        "ellspacing=\"0\" bgcolor=\"#FFFFFF\">\r\n                  ");
                // Top-level categories are those whose 编号 is two characters long, ordered by 排序.
                // Each one becomes a heading followed by its children.
                System.Data.DataTable Dt = this.RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
                foreach (System.Data.DataRow dr in Dt.Rows) {
                    @__w.Write("\r\n                  <tr> \r\n                    <td height=\"31\" colspan" +
                            "=\"2\" background=\"Images/me01.gif\" class=\"F14\" style=\"PADDING-Left:12px;\">" +
                            "<a href=\"?Code=");
                    @__w.Write(dr["编号"]);
                    @__w.Write("\"><font color=\"#B91313\"><strong> \r\n                      </strong></font></a> " +
                            "<table width=\"100%\" height=\"30\" border=\"0\" cellpadding=\"0\" cellspac" +
                            "ing=\"0\">\r\n                        <tr> \r\n                          <td" +
                            " width=\"88%\" height=\"50%\"><a href=\"");
                    // Session["排列方式"] of "0" links to Product.aspx, and any other value links to
                    // Product2.aspx. The same choice is repeated for child links, so both levels
                    // open the same listing page.
                    @__w.Write(((this.Session["排列方式"].ToString() == "0")
                                    ? "Product.aspx"
                                    : "Product2.aspx"));
                    @__w.Write("?Code=");
                    @__w.Write(dr["编号"]);
                    @__w.Write("&Tab=");
                    // The parent's ID goes into the link as Tab. It also names the Pic image and
                    // the Tab tbody, which SetMenu receives so it can fold the parent's children.
                    @__w.Write(dr["ID"]);
                    @__w.Write("\"> \r\n                            <font class=\"FColor\">\r\n                            ");
                    @__w.Write(dr["类别名称"]);
                    @__w.Write("\r\n                            </font> </a></td>\r\n" +
                            "                          <td width=\"12%\"><img id=\"Pic");
                    @__w.Write(dr["ID"]);
                    @__w.Write("\" src=\"Images/a.gif\" width=\"16\" height=\"16\" style=\"cursor:pointer\"" +
                            " onClick=\"SetMenu(\'");
                    @__w.Write(dr["ID"]);
                    @__w.Write("\')\"></td>\r\n                        </tr>\r\n                      </" +
                            "table></td>\r\n                  </tr>\r\n                  <tbody id=\"T" +
                            "ab");
                    @__w.Write(dr["ID"]);
                    @__w.Write("\" style=\"DISPLAY:block\">\r\n                    <tr> \r\n              " +
                            "        ");
                    // Children have a four-character 编号 whose first two characters equal the
                    // parent's. For parent "01" this matches "0101" and "0102" but not "0201". A
                    // quote in the parent code is doubled before the query string is built.
                    System.Data.DataTable Dt1 = this.RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)=\'" +
                            dr["编号"].ToString().Replace("'", "''") +
                            "\' Order By 排序");
                    // Counts the children written so far. Its parity is used to pair them two to a
                    // row.
                    int i = 0;
                    foreach (System.Data.DataRow dr1 in Dt1.Rows) {
                        int tmp = (i % 2);
                        @__w.Write("\r\n                      <td width=\"209\" style=\"PADDING-top:2px;" +
                                "PADDING-bottom:2px;PADDING-Left:8px;\">&nbsp; \r\n                        <" +
                                "a href=\"");
                        @__w.Write(((this.Session["排列方式"].ToString() == "0")
                                        ? "Product.aspx"
                                        : "Product2.aspx"));
                        @__w.Write("?Code=");
                        @__w.Write(dr1["编号"]);
                        @__w.Write("&Tab=");
                        // Child links also carry the parent's ID as Tab, not their own, so the
                        // destination page knows which group to open.
                        @__w.Write(dr["ID"]);
                        @__w.Write("\">\r\n                        ");
                        @__w.Write(dr1["类别名称"]);
                        @__w.Write("\r\n                        </a> </td>\r\n                      ");
                        if ((tmp == 1)) {
                            this.Response.Write("</tr>");
                        }
                        i = (i + 1);
                    }
                    @__w.Write("\r\n                  </tbody>\r\n                  ");
                }
                @__w.Write("\r\n                </table>\r\n                ");
            }
            else {
                this.Response.Write(("<table border=0 cellpadding=0 cellspacing=8><tr><td>" + (this.MyTree + "</td></tr></table>")));
            }
            @__w.Write("\r\n              </td>\r\n            </tr>\r\n          </table></td>\r\n    " +
                    "    <td width=\"741\"> \r\n\t\t<table width=\"763\" border=\"0\" cellpadding=\"0\" cellspaci" +
                    "ng=\"0\">\r\n            <tr> \r\n              <td width=\"140\" background=\"");
            @__w.Write(this.Session["Skin"]);
            // After the skin prefix and resource span, the form's middle children are placed: the
            // ScriptManager, UpdatePanel1, then lbError and the pager inside a centred div.
            this.WriteUTF8ResourceString(@__w, 24172, 623, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(" ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                  <div align=\"center\"> \r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                     ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write(" \r\n                  </div>\r\n                </td>\r\n            </tr>\r" +
                    "\n          </table></td>\r\n      </tr>\r\n    </table>\r\n\r\n<DIV id=lovexin1 sty" +
                    "le=\'right:20px; POSITION:absolute; TOP:165px; left: 1172px; width: 145px; heigh" +
                    "t: 111px;\'> \r\n    ");
            // The cart panel goes inside the absolutely positioned lovexin1 div. The closing
            // script can hide that div by its ID.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n</div>\r\n\r\n    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n  </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.shop_guanzhu_aspx @__ctrl) {
            ((System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            ((System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // Renders the head, then a resource span, then the form. The closing script runs after
            // the whole page body.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 24795, 1029, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n\t");
            // senfe is called only when OrderList has rows. OrderList.Items is read at render
            // time, so it reflects the data bound earlier in the request.
            if ((this.OrderList.Items.Count > 0)) {
                @__w.Write("\r\n    senfe(\"GvData\", \"#F7F7F7\", \"#FFFFFF\", \"#FFF2EE\");\r\n\t");
            }
            this.WriteUTF8ResourceString(@__w, 25824, 761, true);
            if ((this.Request.ServerVariables["HTTP_USER_AGENT"].ToLower().IndexOf("windows") <= 0)) {
                @__w.Write("\r\n        document.getElementById(\"lovexin1\").style.display = \"none\";" +
                        "\r\n    ");
            }
            @__w.Write("\r\n</SCRIPT>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The render delegates write spans of the shared resource, so the pointer is set
            // before the control tree is built.
            this.SetStringResourcePointer(global::ASP.shop_guanzhu_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shop_guanzhu_aspx.@__fileDependencies);
            // Turns on ASP.NET request validation, so values from the form, query string and
            // cookies are checked when they are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that ASP.NET uses to identify this page type.
            return -2116399186;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request to the base page, which runs the normal page life cycle: it
            // builds the tree, raises events and renders.
            base.ProcessRequest(context);
        }
    }
}
