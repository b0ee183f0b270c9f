/*
 * Renders a small shopping-cart page meant for an iframe. The page's head holds a title, a
 * stylesheet link, an inline style and a charset meta. Its form holds the OrderList repeater,
 * whose item template draws one table row per data item with a delete LinkButton wired to
 * ibDel_Click. Below the repeater sit the lbSnCount and lbMoneyOK labels and a link to
 * CartList.aspx. The first constructor call loads a shared string resource and file dependencies
 * into static fields. FrameworkInitialize then uses them to build the control tree for every
 * instance, and row text is filled only when the repeater data-binds.
 */
namespace ASP {
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    
    
    /// <summary>
    /// Inherits from Shop_iframeCart, which must declare the OrderList, lbSnCount, lbMoneyOK and
    /// form1 fields assigned below and the ibDel_Click handler hooked to each row's delete button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class mall_iframecart_aspx : global::Shop_iframeCart, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set true once the constructor has filled the two statics below, so later instances skip
        /// re-reading the resource and re-wrapping the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's markup resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every CreateResourceBasedLiteralControl call slices its
        /// text from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for the page's markup and code files;
        /// FrameworkInitialize attaches it to each new instance.
        /// </summary>
        private static object @__fileDependencies;

        #pragma warning disable 1591

        [System.Diagnostics.DebuggerNonUserCode()]
        public mall_iframecart_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Mall/iframeCart.aspx";
            if ((global::ASP.mall_iframecart_aspx.@__initialized == false)) {
                global::ASP.mall_iframecart_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[] {
                        "~/Mall/iframeCart.aspx",
                        "~/Mall/iframeCart.aspx.cs"};
                global::ASP.mall_iframecart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mall_iframecart_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element; its only child is the literal text "购物车".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("购物车"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // Relative href, so the browser resolves it against the page's Mall folder: a request
            // for /Mall/iframeCart.aspx loads /Mall/Images/style.css.
            @__ctrl.Href = "Images/style.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=utf-8";
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Child add order is render order, so the head emits the title, the stylesheet link, the
        /// inline TextOut rule and, last, the charset meta.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n.TextOut {\r\n\tborder: 1px solid #E8E8E8;\r\n\tPADDING-Lef" +
                    "t:0px;\r\n\theight: 28px;\r\n}\r\n</style>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            // Holds 8 static strings and 7 bound slots. Rendering interleaves them as static 0,
            // bound 0, static 1, and so on up to static 7. Bound slot 0 therefore lands inside the
            // img src attribute opened by static string 0.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, " \r\n                <tr bgcolor=\"#FFFFFF\"> \r\n                  <td width=\"51\" height=\"50\" class" +
                    "=\"L-Dn\"> <div align=\"center\"><img src=\"");
            @__ctrl.SetStaticString(1, "\" alt=\"");
            @__ctrl.SetStaticString(2, "\" width=\"50\" height=\"50\" \r\n                            border=\"0\" onload=\"DrawImag" +
                    "e(this)\"></div></td>\r\n                  <td width=\"164\" class=\"L-Dn\"> <a " +
                    "href=\"ProductShow.aspx?ID=");
            @__ctrl.SetStaticString(3, "\" title=\"");
            @__ctrl.SetStaticString(4, "\" target=\"_blank\" > \r\n                    ");
            @__ctrl.SetStaticString(5, "\r\n                    </a> </td>\r\n                  <td width=\"87\" align=\"r" +
                    "ight\" class=\"L-Dn\" style=\"PADDING-Right:3px;\"> \r\n                    <font " +
                    "color=\"#E03337\"><strong>￥\r\n                    ");
            @__ctrl.SetStaticString(6, "\r\n                    </strong></font> ×\r\n                    ");
            @__ctrl.SetStaticString(7, "\r\n                    <br> ");
            // The slots are filled only when this row's controls data-bind; before that, the row
            // renders only its static strings.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Each row fills its slots from its own data item. Slot 0 is the image source, slot 1 the
        /// alt text, slot 2 the ProductShow.aspx?ID= value, slots 3 and 4 the link title and link
        /// text, slot 5 the price and slot 6 the quantity.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Prefixes "../" because the page lives in Mall. A "缩略图" value of "Upload/a.jpg"
            // becomes "../Upload/a.jpg", which resolves to /Upload/a.jpg. A null value leaves just
            // "../".
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(("../" + this.Eval("缩略图")), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品名称"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("产品ID"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("商品名称"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("商品名称"), global::System.Globalization.CultureInfo.CurrentCulture));
            // "价格" is turned into text, passed with 0F to FunClass.StrToFloat and formatted "F2",
            // so a stored 12.5 shows as 12.50 with the current culture's decimal separator. A null
            // value throws here, because ToString is called on it directly.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(global::FunClass.StrToFloat(this.Eval("价格").ToString(), 0F).ToString("F2"), global::System.Globalization.CultureInfo.CurrentCulture));
            // The quantity is written as raw text, unformatted, after the "×" sign.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("数量").ToString(), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control8() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            
            // Every row creates a button with the same ID "ibDel". The repeater item acts as
            // naming container, so the rendered client IDs still differ per row.
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibDel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("删除"));
            // The binding handler is attached before Click, and both use the same instance, so the
            // values it sets are present on the button that later raises ibDel_Click.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            @__ctrl.Click += new System.EventHandler(this.ibDel_Click);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's data on the button itself. CommandName gets "ID", CommandArgument gets
        /// "产品ID" and CssClass gets the item's index, so the third row's button has CssClass "2".
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("产品ID"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs once per repeater item, with that item as the container. It adds the bound row
        /// text, then the delete button, then the closing cell and row tags. The button therefore
        /// renders after the "&lt;br&gt;" that ends static string 7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.DataBoundLiteralControl @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n              "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // Assigned to the inherited field before any other setup, so the page's own code can
            // reach the repeater by field rather than by lookup.
            this.OrderList = @__ctrl;
            // Wraps the row builder as the item template; the repeater calls it for each data item
            // when it binds.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "OrderList";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbSnCount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbSnCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSnCount";
            // "0" is the default text shown until the page's code sets a real item count.
            @__ctrl.Text = "0";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Font.Bold = true;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbMoneyOK() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbMoneyOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMoneyOK";
            // "0.00" is the default total, matching the two-decimal format used for row prices.
            @__ctrl.Text = "0.00";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Larger markup blocks come from the shared string resource at the given offset and
            // length instead of string literals. They work only after FrameworkInitialize has set
            // the resource pointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9644, 820, false));
            global::System.Web.UI.WebControls.Repeater @__ctrl9 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10464, 284, false));
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllbSnCount();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Literal text between the count and total labels, so the two labels read as a count
            // followed by a total.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              </font> 件商品　共计<font color=\"#FF0000\">\r\n              "));
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbMoneyOK();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The CartList.aspx link uses target _parent, so the full cart replaces the page
            // hosting the iframe rather than loading inside the frame.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n              </font> </td>\r\n            <td width=\"34%\" ><a href=\"CartList.aspx" +
                    "\" target=\"_parent\"><img src=\"Images/27.gif\" width=\"113\" height=\"30\" border=\"0" +
                    "\" /></a></td>\r\n          </tr>\r\n        </table></td>\r\n    </tr>\r\n  </table>\r" +
                    "\n    "));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(mall_iframecart_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is initialized before any child control is built, so later CurrentCulture
            // formatting in the row bindings uses the culture set there.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Children are added in render order: XML declaration, doctype and html tag, head,
            // resource markup opening the body, form, then closing tags.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<?xml version=\"1.0\" encoding=\"utf-8\"?>"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/199" +
                    "9/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10748, 694, false));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl12 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.mall_iframecart_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mall_iframecart_aspx.@__fileDependencies);
            // Turns on request validation, so form, query-string and cookie values are checked
            // when first read. A value that looks like markup then raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 921366610;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        #pragma warning restore 1591
    }
}
