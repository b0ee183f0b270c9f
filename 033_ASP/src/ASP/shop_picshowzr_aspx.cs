/*
 * Renders the detail page for a bundled product. The constructor fills the class-wide string
 * resource and file dependency list once. FrameworkInitialize points each instance at that
 * resource and builds the control tree: a head section, then a form holding the quantity box, the
 * add-to-cart image button and a message label. When the form renders, __Renderform1 loads the
 * product row and its component rows and totals the component prices. It then writes the product
 * details, the component total, the bundle price and their difference, the three form controls,
 * one row per component and the detail text.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class shop_picshowzr_aspx : global::Shop_PicShowZr, System.Web.IHttpHandler {
        
        /// <summary>
        /// One-time guard for the static setup in the constructor; it is set only after both other
        /// static fields have been assigned.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Result of ReadStringResource, shared by every instance; FrameworkInitialize hands it to
        /// SetStringResourcePointer so the CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString calls can read spans of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the page and its code file, then added to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path on each instance, but only the first instance reads the string
        /// resource and builds the dependency list into the static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public shop_picshowzr_aspx() {
            string[] dependencies;
            this.@AppRelativeVirtualPath = "~/Shop/PicShowZr.aspx";
            if ((global::ASP.shop_picshowzr_aspx.@__initialized == false)) {
                var checkResult = this.ReadStringResource();
                global::ASP.shop_picshowzr_aspx.@__stringResource = checkResult;
                dependencies = new string[] {
                            "~/Shop/PicShowZr.aspx",
                            "~/Shop/PicShowZr.aspx.cs"};
                global::ASP.shop_picshowzr_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.shop_picshowzr_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the one-time block, so each request handled by
            // this page gets the raised script timeout (in seconds).
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is followed by 63 ideographic spaces (U+3000) in a single literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("捆绑商品详细介绍" + new string('\u3000', 63)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Relative href, resolved by the browser against the page URL under ~/Shop/.
            @__ctrl.Href = "../www.braleren_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// This and the next two builders each make one meta tag from an http-equiv name and a
        /// content value; all three ask the browser not to cache the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "Images/js/jqzoom.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// AddParsedSubObject appends, so the head's output order follows the call order: title,
        /// site stylesheet, date picker script, three meta tags, a resource span, the zoom
        /// stylesheet, another resource span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/WdatePicker.js\"></script>\r\n"));
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(23851, 576, false));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24427, 434, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Quantity box; its default "1" is replaced by Page_Load on the first request with either
        /// the cart quantity or the minimum order amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbSn() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbSn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbSn";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(23D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the button in the ImageButton1 field and wires Click to ImageButton1_Click, which
        /// validates the quantity and writes the cart row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Shop/Images/button_buy_cartadd.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label; Page_Load fills it with the purchase limit text when the product has a
        /// positive limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbStr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbStr";
            return @__ctrl;
        }
        
        /// <summary>
        /// Render delegate for the form, so both queries run during rendering on every request,
        /// postbacks included. parameterContainer is the form, and Controls[0], [1] and [2] are
        /// tbSn, ImageButton1 and lbStr in the order __BuildControlform1 added them.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 24861, 273, true);
            // SqlID turns the ID query value into an integer string, so a missing or non-numeric
            // ID queries ID 0.
            System.Data.DataRow drProduct = RunDataRow(("Select * From S_商品库存 Where ID=" 
                            + SqlID(Request["ID"])));
            float sum = 0F; 
            // Joins each component row to its stock row to pick up the component's 销售价格; 商品ID
            // selects the bundle being shown.
            System.Data.DataTable dtt = RunDataTable("Select S_商品组装.*,S_商品库存.销售价格 From S_商品组装,S_商品库存 Where S_商品组装.组件" +
                    "ID=S_商品库存.ID And 商品ID=" 
                            + SqlID(Request["ID"]));
            // Sums quantity times unit price over all components, with unparsable values counted
            // as 0; e.g. components 2 × 10.00 and 1 × 5.50 give sum 25.50.
            foreach (System.Data.DataRow row in dtt.Rows) {
                sum += (FunClass.StrToFloat(row["数量"], 0) * FunClass.StrToFloat(row["销售价格"], 0));
            }
            // The same 图片 path is written twice, once as the visible image source and once as the
            // zoompic attribute, both prefixed with "../".
            @__w.Write("\r\n              <tr>\r\n                <td width=\"321\" height=\"217\" style=\"PADDING-Left:38px;PADDING-Right:18px;\"> \r\n                  <div class=\"jqzoom\" align=\"center\" > <img src=\"../");
            @__w.Write(drProduct["图片"] + "");
            @__w.Write("\" width=\"250\" height=\"178\" border=\"0\" id=\"imgs\" zoompic=\"../");
            @__w.Write(drProduct["图片"] + "");
            this.WriteUTF8ResourceString(@__w, 25134, 646, false);
            @__w.Write(drProduct["商品编号"] + "");
            this.WriteUTF8ResourceString(@__w, 25780, 325, false);
            @__w.Write(drProduct["商品名称"] + "");
            this.WriteUTF8ResourceString(@__w, 26105, 327, false);
            @__w.Write(sum.ToString("F2").Replace("¥", ""));
            this.WriteUTF8ResourceString(@__w, 26432, 351, false);
            // Bundle price comes from GetPrice, so it reflects the session's discount or member
            // level, and is shown with two decimals.
            @__w.Write(FunClass.StrToFloat((GetPrice(drProduct["ID"].ToString()) + ""), 0).ToString("F2").Replace("¥", ""));
            this.WriteUTF8ResourceString(@__w, 26783, 325, false);
            // Difference between the component total and the bundle price; with sum 25.50 and
            // price 22.00 it prints 3.50, and it goes negative if the bundle costs more.
            @__w.Write((sum - FunClass.StrToFloat((GetPrice(drProduct["ID"].ToString()) + ""), 0)).ToString("F2").Replace("¥", ""));
            this.WriteUTF8ResourceString(@__w, 27108, 300, false);
            // Quantity box and add-to-cart button, separated by a non-breaking space.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write(" \r\n                        &nbsp; ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(" \r\n                        </td>\r\n                      </tr>\r\n                      <tr> \r\n                        <td class=\"F14\">&nbsp;</td>\r\n                        <td class=\"\">  \r\n                          ");
            // Purchase limit label, written on its own table row.
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 27408, 543, false);
            // Second pass over the same component table, writing one row per component with name,
            // quantity, unit and unit price.
            foreach (System.Data.DataRow row in dtt.Rows) {
                @__w.Write("\r\n                    <tr> \r\n                      <td height=\"21\"><img src=\"Images/d.gif\" width=\"7\" height=\"7\"> \r\n                        ");
                @__w.Write(row["商品名称"] + "");
                @__w.Write("\r\n                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<br></td>\r\n                      <td>数量:\r\n                        ");
                // Quantity and unit are joined with no separator, e.g. 2 and a unit of 个 print as
                // 2个.
                @__w.Write((row["数量"] + (row["单位"] + "")));
                @__w.Write("\r\n                        &nbsp;&nbsp;&nbsp;单价:\r\n                        ");
                @__w.Write(FunClass.StrToFloat((row["销售价格"].ToString() + ""), 0).ToString("F2").Replace("¥", ""));
                @__w.Write("\r\n                      </td>\r\n                    </tr>\r\n                    ");
            }
            this.WriteUTF8ResourceString(@__w, 27951, 406, false);
            // Detail text of 10 characters or fewer counts as missing, and a fixed placeholder is
            // written instead.
            if (drProduct["详细介绍"].ToString().Length > 10) {
                Response.Write(drProduct["详细介绍"].ToString());
            }
            else {
                Response.Write("暂无产品详细介绍");
            }
            @__w.Write("\r\n                </td>\r\n              </tr>\r\n            </table>\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    ");
        }
        
        /// <summary>
        /// The order in which the three children are added fixes the Controls indexes used in
        /// __Renderform1. The render delegate replaces the form's default child rendering with
        /// __Renderform1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbSn();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbStr();
            @__parser.AddParsedSubObject(@__ctrl3);
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns off event validation and view state encryption, applies culture, then appends the
        /// opening markup, the head, a resource span, the form and the closing tags in output
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(shop_picshowzr_aspx @__ctrl) {
            ((System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            ((System.Web.UI.Page)(@__ctrl)).ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(28357, 718, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// SetStringResourcePointer must come before __BuildControlTree, because the tree's
        /// resource-based literals read from that resource; ValidateInput then turns on request
        /// validation for later reads of request collections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.shop_picshowzr_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.shop_picshowzr_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1599839899;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
