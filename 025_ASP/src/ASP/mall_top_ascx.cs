/*
 * Builds the mall's top banner, made of a logo, a search box and a search button, and writes the
 * surrounding header markup and menu bar for each request. The constructor loads a shared string
 * resource once. FrameworkInitialize points the control at that resource and builds the three
 * child controls. It then installs a custom render method that writes HTML from literal strings,
 * from resource blocks and from session values, and renders the children at fixed positions.
 * Session keys decide which blocks appear, which links are shown and which menu tab is
 * highlighted.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///mall_top_ascx 的文本表示形式。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mall_top_ascx : global::Shop_Top {
        
        /// <summary>
        /// Shared by every instance. The flag makes sure the string resource is read only on the
        /// first construction; later instances reuse the stored object.
        /// </summary>
        private static bool @__initialized;


        private static object @__stringResource;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mall_top_ascx() {
            // The virtual path is set before the resource is read, so that ReadStringResource
            // works for this control.
            this.AppRelativeVirtualPath = "~/Mall/Top.ascx";
            if ((global::ASP.mall_top_ascx.@__initialized == false)) {
                global::ASP.mall_top_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.mall_top_ascx.@__initialized = true;
            }
        }
            /// <summary>
            /// Creates the logo image and stores it in the Logo field so other code can reach it.
            /// The skin is applied first, so the ID and ImageUrl set afterwards override any values
            /// the skin gave.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private global::System.Web.UI.WebControls.Image @__BuildControlLogo() {
                global::System.Web.UI.WebControls.Image @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.Image();
                this.Logo = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "Logo";
                @__ctrl.ImageUrl = "~/Shop/Images/Logo.jpg";
                return @__ctrl;
            }
            
            /// <summary>
            /// Creates the keyword box and assigns it to tbKeys. Its initial Text doubles as a
            /// prompt shown in grey (RGB 102,102,102).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private global::System.Web.UI.WebControls.TextBox @__BuildControltbKeys() {
                global::System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.TextBox();
                this.tbKeys = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "tbKeys";
                @__ctrl.CssClass = "SoText";
                @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(102, 102, 102);
                ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onClick", "if(this.value==\'请输入名称、规格、拼音等搜索\')this.value=\'\'");
                @__ctrl.Text = "请输入名称、规格、拼音等搜索";
                return @__ctrl;
            }
            
            /// <summary>
            /// Creates the 79×28 pixel search image button and assigns it to ibSo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private global::System.Web.UI.WebControls.ImageButton @__BuildControlibSo() {
                global::System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
                this.ibSo = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ibSo";
                @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(28D, global::System.Web.UI.WebControls.UnitType.Pixel);
                @__ctrl.ImageUrl = "~/Shop/Images/So.jpg";
                @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(79D, global::System.Web.UI.WebControls.UnitType.Pixel);
                // A click posts back and runs ibSo_Click, which reads the keywords from tbKeys.
                @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ibSo_Click);
                return @__ctrl;
            }
            
            /// <summary>
            /// The order of AddParsedSubObject calls fixes each child's index in Controls: Logo is
            /// 0, tbKeys is 1, ibSo is 2. The render method depends on these indices, so reordering
            /// these calls would render the wrong control in each slot.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void @__BuildControlTree(global::ASP.mall_top_ascx @__ctrl) {
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                
                    global::System.Web.UI.WebControls.Image @__ctrl1;
                    @__ctrl1 = this.@__BuildControlLogo();
                    @__parser.AddParsedSubObject(@__ctrl1);
                
                    global::System.Web.UI.WebControls.TextBox @__ctrl2;
                    @__ctrl2 = this.@__BuildControltbKeys();
                    @__parser.AddParsedSubObject(@__ctrl2);
                
                    global::System.Web.UI.WebControls.ImageButton @__ctrl3;
                    @__ctrl3 = this.@__BuildControlibSo();
                    @__parser.AddParsedSubObject(@__ctrl3);
                
                // With a render delegate in place, the children are not written automatically;
                // they appear only where __Render__control1 renders them.
                @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
            }
            
            /// <summary>
            /// Writes the whole header in document order, interleaving literal HTML, stored UTF-8
            /// blocks taken by offset and length from the shared resource, session values and the
            /// three child controls. Session keys ShopClientID, DemoID, 热门搜索, 排列方式 and 团购 must be
            /// set, because ToString on a missing value throws.
            /// </summary>
            private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
                __w.Write(" \r\n");
                __w.Write("<link type=\"text/css\" href=\"www.shop.example/base.css\" rel=\"stylesheet\">\r\n<script src=\"www.shop.example/jquery-1.11.1.min.js\" type=\"text/javascript\"></script>\r\n<script src=\"www.shop.example/zalrolio.js\" type=\"text/javascript\"></script>\r\n");
                 // Browsers reported as IE5 to IE8 get an extra stored block.
                 if(Request.Browser.Type=="IE8"||Request.Browser.Type=="IE7"||Request.Browser.Type=="IE6"||Request.Browser.Type=="IE5") { 
                this.WriteUTF8ResourceString(__w, 26591, 420, false);
                } 
                this.WriteUTF8ResourceString(__w, 27011, 338, true);
                // The company name and CoTitle come from session and are HTML-encoded before
                // output.
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(Convert.ToString(Session["公司"])));
                __w.Write("您好，欢迎使用(");
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(Convert.ToString(Session["CoTitle"])));
                __w.Write(")订货商城！</div></td>\r\n            <td width=\"597\"> \r\n              <div alig" +
                        "n=\"right\"><font color=\"#000\"> </font><font color=\"#000\"> \r\n                ");
                 // The block written here differs when the current client is the demo account,
                 // that is, when ShopClientID equals DemoID.
                 if(Session["ShopClientID"].ToString()==Session["DemoID"].ToString()) { 
                this.WriteUTF8ResourceString(__w, 27349, 737, false);
                 } else { 
                this.WriteUTF8ResourceString(__w, 28086, 725, false);
                 } 
                this.WriteUTF8ResourceString(__w, 28811, 346, true);
                // Index 0 is the logo, index 1 the keyword box and index 2 the search button,
                // matching the order in __BuildControlTree.
                parameterContainer.Controls[0].RenderControl(__w);
                this.WriteUTF8ResourceString(__w, 29157, 339, true);
                parameterContainer.Controls[1].RenderControl(__w);
                __w.Write(" </td>\r\n                  <td> ");
                parameterContainer.Controls[2].RenderControl(__w);
                __w.Write("</td>\r\n                </tr>\r\n              </table></td>\r\n          </tr>\r\n          <t" +
                        "r> \r\n            <td height=\"50%\">热门搜索：\r\n              ");
                 // The hot-search keywords are stored in session as one string separated by "|".
                 // Empty pieces are skipped, so "Tea||Rice|" yields links for Tea and Rice only.
                 string[] sKeys=Session["热门搜索"].ToString().Split(Convert.ToChar("|"));foreach(string sKey in sKeys){if(sKey!=""){ 
                __w.Write("\r\n              <a href=\"");
                // The product list page depends on the display setting: "0" selects Product.aspx
                // and any other value selects Product2.aspx. The same choice is made for the 产品中心
                // menu link.
                __w.Write(Session["排列方式"].ToString()=="0"?"Product.aspx":"Product2.aspx");
                __w.Write("?Keys=");
                // The keyword is attribute-encoded inside href and HTML-encoded as link text.
                __w.Write(global::System.Web.HttpUtility.HtmlAttributeEncode(sKey));
                __w.Write("\">");
                __w.Write(global::System.Web.HttpUtility.HtmlEncode(sKey));
                __w.Write("</a>&nbsp; \r\n              ");
                }}; 
                __w.Write("\r\n            </td>\r\n          </tr>\r\n        </table>\r\n      </div></td>\r\n    <" +
                        "td width=\"255\" style=\"PADDING-bottom:12px;\"> \r\n      <div align=\"right\">\r\n\t\r\n");
 // Old IE versions get only a short stored block. Other browsers get the full panel with the login
 // state and the cart count.
 if(Request.Browser.Type=="IE8"||Request.Browser.Type=="IE7"||Request.Browser.Type=="IE6"||Request.Browser.Type=="IE5") { 
this.WriteUTF8ResourceString(__w, 29496, 357, true);
 } else { 
this.WriteUTF8ResourceString(__w, 29853, 916, false);
 // A real client sees the company name; the demo account sees login and registration links
 // instead.
 if(Session["ShopClientID"].ToString()!=Session["DemoID"].ToString()) { 
__w.Write("\r\n                          <span class=\"F14\"> \r\n                          ");
__w.Write(global::System.Web.HttpUtility.HtmlEncode(Convert.ToString(Session["公司"])));
__w.Write("\r\n                          </span> \r\n                          ");
 } else { 
__w.Write("\r\n                          您好，请<a href=\"Login.aspx\" class=\"HyLink\">登录</a> | <a href=\"UserReg.aspx\" class=\"HyLink\">免费注册</a> \r\n                          ");
 } 
this.WriteUTF8ResourceString(__w, 30769, 2880, false);
__w.Write(Session["CartCount"]);
this.WriteUTF8ResourceString(__w, 33649, 586, false);
} 
__w.Write("\r\n\r\n\t</div></td>\r\n  </tr>\r\n</table>\r\n<table id=\"TopMenu\" width=\"100%\" height=\"40\" border=\"0\" cellpadding=\"0\" cellspac" +
        "ing=\"0\" background=\"");
__w.Write(Session["Skin"]);
this.WriteUTF8ResourceString(__w, 34235, 369, true);
// A tab gets the menubgc class when its page name appears in the request URL after position 0. For
// example, ".../Mall/Default.aspx" contains "Default.aspx", so the 首页 tab is highlighted.
__w.Write(Request.Url.ToString().IndexOf("Default.aspx")>0?"menubgc":"");
__w.Write("\"><a href=\"Default.aspx\" class=\"MenuLink\">首页</a></td>\r\n                  <td width=\"" +
        "2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  <td width=\"110\" align=\"cent" +
        "er\" class=\"");
// Both product pages match "Product". A URL that also contains "推荐" is excluded, so that page does
// not highlight 产品中心.
__w.Write(Request.Url.ToString().IndexOf("Product")>0&&Request.Url.ToString().IndexOf("推荐")<0?"menubgc":"");
__w.Write("\"><a href=\"");
__w.Write(Session["排列方式"].ToString()=="0"?"Product.aspx":"Product2.aspx");
__w.Write("\" class=\"MenuLink\">产品中心</a></td>\r\n                  <td width=\"2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  ");
 // The group-buy tab and its separator are written only when the 团购 session value parses as true.
 // A value other than "True" or "False" (in any letter case) makes Convert.ToBoolean throw.
 if(Convert.ToBoolean(Session["团购"].ToString())){ 
__w.Write("\r\n                  <td width=\"90\" align=\"center\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("TuanGou")>0?"menubgc":"");
__w.Write("\"><a href=\"TuanGou.aspx\" class=\"MenuLink\">团购</a></td>\r\n                  <td width=\"" +
        "2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  ");
 } 
__w.Write("\r\n                  <td width=\"90\" align=\"center\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("LiangCai")>0?"menubgc":"");
__w.Write("\"><a href=\"LiangCai.aspx\" class=\"MenuLink\">批量采购</a></td>\r\n                  <" +
        "td width=\"2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  <td width=\"110\" align=\"cen" +
        "ter\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("CartList.aspx")>0?"menubgc":"");
__w.Write("\"><a href=\"CartList.aspx\" class=\"MenuLink\"><img src=\"Images/15.gif\" width=\"23\" height=\"1" +
        "3\" border=\"0\" align=\"absmiddle\" />购物车</a></td>\r\n                  <td width=\"2\"><img src" +
        "=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  <td width=\"110\" align=\"cen" +
        "ter\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("OrderList.aspx")>0?"menubgc":"");
__w.Write("\"><a href=\"OrderList.aspx\" class=\"MenuLink\">我的订单</a></td>\r\n                  <td wi" +
        "dth=\"2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  <td width=\"110\" align=\"cen" +
        "ter\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("NewsList.aspx")>0?"menubgc":"");
__w.Write("\"><a href=\"NewsList.aspx\" class=\"MenuLink\">新闻资讯</a></td>\r\n                  <td wi" +
        "dth=\"2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  <td width=\"110\" align=\"cen" +
        "ter\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("JiFenMall.aspx")>0?"menubgc":"");
__w.Write("\"><a href=\"JiFenMall.aspx\" class=\"MenuLink\">积分商城</a></td>\r\n                  <td wi" +
        "dth=\"2\"><img src=\"");
__w.Write(Session["Skin"]);
__w.Write("/menu02.gif\" width=\"2\" height=\"40\"></td>\r\n                  <td width=\"100\" align=\"cen" +
        "ter\" class=\"");
__w.Write(Request.Url.ToString().IndexOf("ShopNews.aspx")>0?"menubgc":"");
__w.Write("\"><a href=\"ShopNews.aspx\" class=\"MenuLink\">帮助中心</a></td>\r\n                </tr>\r\n      " +
        "        </table></td>\r\n          </tr>\r\n        </table>\r\n      </div></td>\r\n  </tr>\r\n</table>\r\n  " +
        "  ");
            }
            
            /// <summary>
            /// The base initialization runs first, then the resource pointer is set, then the child
            /// tree is built. Rendering reads the resource blocks and the child controls, so both
            /// must be in place before the page renders.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void FrameworkInitialize() {
                base.FrameworkInitialize();
                this.SetStringResourcePointer(global::ASP.mall_top_ascx.@__stringResource, 0);
                this.@__BuildControlTree(this);
            }
        
    }
}
