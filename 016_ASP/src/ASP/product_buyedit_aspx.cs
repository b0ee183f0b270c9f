/*
 * Builds and renders the page for editing an existing purchase order: a header form with supplier,
 * contact, date, fees, warehouse and handler fields, then an order-line grid inside an
 * UpdatePanel, then a save button. Each `__BuildControl…` method creates one control, stores it in
 * the matching page field where there is one, and sets its properties. The parent builder adds
 * children in a fixed order, and the paired `__Render…` delegate later reads them back by index,
 * so the add order and the render indexes must change together. Grid rows are bound through the
 * OrderList repeater, whose template builder runs once per data item. Several columns are shown or
 * hidden by the `ShowCpjg` session flag. Script text and literals refer to controls by their plain
 * IDs, such as ddlCk, tbDate and Button1, and receive the `OrderNo` query value.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Net.Security;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Policy;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing;

    
    /// <summary>
    /// Page handler for "~/Product/BuyEdit.aspx". It extends Product_BuyEdit, which supplies the
    /// control fields, event handlers and helpers used here (SubStr, MyWidth, the Click handlers),
    /// and adds the control-tree construction and rendering.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class product_buyedit_aspx : global::Product_BuyEdit, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag shared by every instance, so the string resource and file dependencies are
        /// loaded by the first instance constructed and reused by all later ones.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the page's string resource once it is read. FrameworkInitialize points each
        /// instance at it before any resource-based literal is created or written.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped dependency list for the markup and code-behind files, built once and registered
        /// on every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path, fills the shared static state on first use, and raises the
        /// script timeout for each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_buyedit_aspx() {
            // Set before any other work because the resource and dependency lookups that follow
            // are resolved against this page path.
            this.AppRelativeVirtualPath = "~/Product/BuyEdit.aspx";
            // The check and the assignment at the end of this block are separate steps, so two
            // instances constructed at the same moment can both run the block. Each run assigns
            // the same kind of values.
            if ((global::ASP.product_buyedit_aspx.@__initialized == false)) {
                global::ASP.product_buyedit_aspx.@__stringResource = this.ReadStringResource();
                // Registers both the .aspx markup and its .aspx.cs code-behind, so a change to
                // either file invalidates this page.
                global::ASP.product_buyedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/Product/BuyEdit.aspx",
                        "~/Product/BuyEdit.aspx.cs"});
                global::ASP.product_buyedit_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 seconds is about 347 days. This value is
            // applied on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Builds the `&lt;title&gt;` element. Its single literal child is the heading "采购单 - 修改"
        /// (purchase order – edit) followed by 73 ideographic spaces (U+3000): seven groups of ten
        /// plus three.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("采购单 - 修改" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000"));
            return @__ctrl;        
        }

        /// <summary>
        /// Builds the stylesheet `&lt;link&gt;` to ../talrinia_CSS/style2.css. The rel and type
        /// attributes are set through IAttributeAccessor and rendered exactly as given.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../talrinia_CSS/style2.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            return @__ctrl;        
        }

        /// <summary>
        /// Meta tag with http-equiv set to the literal "pragram" and content "no-cache". This is
        /// the first of three no-cache meta builders, and all three are added to the head in order.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";

            return @__ctrl;        
        }

        /// <summary>
        /// Meta tag with http-equiv "cache-control" and content "no-cache".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";

            return @__ctrl;        
        }

        /// <summary>
        /// Meta tag with http-equiv "expires" and content "0".
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";

            return @__ctrl;        
        }

        /// <summary>
        /// Builds the `&lt;head&gt;` and adds its five children in a fixed order: title (0),
        /// stylesheet link (1), then the pragram, cache-control and expires meta tags (2, 3, 4).
        /// __Render__control2 depends on exactly these indexes.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Replaces default child rendering, so the head's output is whatever
            // __Render__control2 writes, including the script text between the controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));

            return @__ctrl;        
        }

        /// <summary>
        /// Writes the head contents. Title and link come first, then two script includes (a shared
        /// function file and the date picker), then the three meta tags, then inline script built
        /// around the request's OrderNo.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Index 0 is the title and index 1 the stylesheet link, as added in
            // __BuildControl__control2. Reordering those adds would change what is written here.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // Loads FunScript.js and WdatePicker.js. WdatePicker is later called by the date image
            // next to tbDate.
            @__w.Write(@"
<script type=""text/javascript"" src=""../talrinia_CSS/FunScript.js""></script>
<script language=""javascript"" type=""text/javascript"" src=""../DatePicker/WdatePicker.js""></script>
");
            parameterContainer.Controls[2].RenderControl(@__w);
            parameterContainer.Controls[3].RenderControl(@__w);
            parameterContainer.Controls[4].RenderControl(@__w);
            // Writes 743 bytes from offset 23033 of the page's UTF-8 string resource. The literal
            // written two calls later ends a script function with "}", so this segment opens the
            // script block that the OrderNo value is embedded into.
            this.WriteUTF8ResourceString(@__w, 23033, 743, false);
            // OrderNo comes straight from the request. It is JavaScript-string encoded so a quote
            // or backslash in it cannot end the surrounding string literal.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.Request["OrderNo"]));
            // Appends the selected warehouse (ddlCk) as the CK parameter and 829×520 as the popup
            // size, and closes the first function. It then starts SetComm2, which alerts
            // "请先选择采购入货仓库" (select the purchase warehouse first) and stops when ddlCk has an empty
            // value; otherwise it opens GetBuyCommEdit2.aspx.
            @__w.Write("&CK=\' + document.getElementById(\"ddlCk\").value, \'829\', \'520\');\r\n}\r\n\r\nfunction SetComm2() {\r\n" +
                    "    if (document.getElementById(\"ddlCk\").value == \"\") {\r\n        alert(\"请先选择采购入货仓库\");\r\n" +
                    "        return;\r\n    }\r\n\r\n    openwinComm(\'GetBuyCommEdit2.aspx?OrderNo=");
            // Encoded a second time for the SetComm2 popup URL, so both popups receive the same
            // order number.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.Request["OrderNo"]));
            // Finishes the SetComm2 URL with the CK value and an 820×460 popup size, then closes
            // the script element.
            @__w.Write("&CK=\' + document.getElementById(\"ddlCk\").value, \'820\', \'460\');\r\n}\r\n</script>\r\n");
        
        }

        /// <summary>
        /// Label for the order number shown in the header. No text is set here, so it renders empty
        /// unless the page code fills it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllbOrderIndex() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 57 "Product\BuyEdit.aspx"
            this.lbOrderIndex = @__ctrl;
            
            #line default
            #line hidden
            // The stylesheet-theme skin is applied before ID and other properties are set, so any
            // property assigned below overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderIndex";
            return @__ctrl;        
        }

        /// <summary>
        /// Supplier/company text box, 120 px wide, followed in the form by ImageButton2, which
        /// opens the supplier picker.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 85 "Product\BuyEdit.aspx"
            this.tbCo = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbCo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// Small 16×16 image button next to tbCo. Its client click opens ../Client/GetGys.aspx in a
        /// 780×468 window and returns false, so clicking it never posts back.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            #line 86 "Product\BuyEdit.aspx"
            this.ImageButton2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.ImageUrl = "~/Images/01/contactRecord.gif";
            @__ctrl.OnClientClick = "openwin(\'../Client/GetGys.aspx\',\'780\',\'468\');return false;";
            @__ctrl.ToolTip = "选择客户";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// Contact-person text box, 110 px wide.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbMan() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 90 "Product\BuyEdit.aspx"
            this.tbMan = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbMan";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// Purchase-address text box, 198 px wide.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 93 "Product\BuyEdit.aspx"
            this.tbAddr = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbAddr";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(198D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// Date text box labelled 销售日期 in the form. The check_null attribute is rendered as-is with
        /// the message "调拨日期不能为空" (date must not be empty). The date-picker image beside it targets
        /// this box by the id "tbDate", which only works while its rendered id stays exactly that.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 104 "Product\BuyEdit.aspx"
            this.tbDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("check_null", "调拨日期不能为空");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// Contact-telephone text box, 110 px wide.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbTel() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 110 "Product\BuyEdit.aspx"
            this.tbTel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbTel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// Other-fees box that starts at "0". Its tooltip gives transport and labour costs as
        /// examples. Unlike tbYhje and the grid boxes, it has no keystroke filter.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbFy() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 112 "Product\BuyEdit.aspx"
            this.tbFy = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbFy";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(76D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "比如：运输费用，人工费用";
            @__ctrl.Text = "0";
            return @__ctrl;        
        }

        /// <summary>
        /// Whole-order discount box that starts at "0". On each key release its onKeyUp script
        /// deletes every character that is not a digit or a dot, so typing "12a.5" leaves "12.5".
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbYhje() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 114 "Product\BuyEdit.aspx"
            this.tbYhje = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbYhje";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.ToolTip = "整单优惠金额，例如：免去零头金额";
            @__ctrl.Text = "0";
            return @__ctrl;        
        }

        /// <summary>
        /// Warehouse drop-down. The head script reads its value as the CK parameter, and SetComm2
        /// refuses to continue while that value is empty.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCk() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 130 "Product\BuyEdit.aspx"
            this.ddlCk = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlCk";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input3";
            // Rendered disabled. Browsers do not post back the value of a disabled select,
            // although client script can still read it through getElementById.
            @__ctrl.Enabled = false;
            return @__ctrl;        
        }

        /// <summary>
        /// Handler (经手人) drop-down, 110 px wide. No items are added here.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 134 "Product\BuyEdit.aspx"
            this.ddlUser = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input3";
            return @__ctrl;        
        }

        /// <summary>
        /// Memo text box, 198 px wide.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 136 "Product\BuyEdit.aspx"
            this.tbMemo = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbMemo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(198D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;        
        }

        /// <summary>
        /// The ScriptManager is added to the form before UpdatePanel1. An UpdatePanel needs a
        /// ScriptManager on the page to perform partial postbacks.
        /// </summary>
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;

            @__ctrl = new System.Web.UI.ScriptManager();

            #line 145 "Product\BuyEdit.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;        
        }

        /// <summary>
        /// Column-header link labelled 商品编号 (item code) with tooltip 排序 (sort). Clicking it posts
        /// back to 商品编号_Click. The header links for item name and spec follow the same pattern.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControl商品编号() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            #line 168 "Product\BuyEdit.aspx"
            this.商品编号 = @__ctrl;
            
            #line default
            #line hidden
            // The owner is set because this link sits inside the UpdatePanel's content template,
            // and its Click handler must be a member of this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "商品编号";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品编号"));

            #line 169 "Product\BuyEdit.aspx"
            // Binds this header's click to the page's sort handler for the item-code column.
            @__ctrl.Click += new System.EventHandler(this.商品编号_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }

        /// <summary>
        /// Item-name header link. It posts back to 商品名称_Click, with sort tooltip.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControl商品名称() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            #line 171 "Product\BuyEdit.aspx"
            this.商品名称 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "商品名称";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品名称"));

            #line 172 "Product\BuyEdit.aspx"
            @__ctrl.Click += new System.EventHandler(this.商品名称_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }

        /// <summary>
        /// Spec/model header link, shown as "规格/型号", that posts back to 规格_Click.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControl规格() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            #line 178 "Product\BuyEdit.aspx"
            this.规格 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "规格";
            @__ctrl.ToolTip = "排序";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("规格/型号"));

            #line 179 "Product\BuyEdit.aspx"
            @__ctrl.Click += new System.EventHandler(this.规格_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }

        /// <summary>
        /// First part of a grid row: the row number cell and the item code, name and spec cells.
        /// Static and bound strings alternate, static[0], bound[0], static[1] and so on, and it
        /// ends on static[7], which opens the quantity cell.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;

            // Eight static strings and seven bound strings. Static string i is written before
            // bound string i, and the extra static string closes the sequence.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(8, 7);
            @__ctrl.TemplateControl = this;
            // Opens the row and the centred cell that bound string 0 (the row number) is written
            // into.
            @__ctrl.SetStaticString(0, " \r\n                <tr>\r\n                  <td class=\"GridRight\" align=\"center\">\r\n               " +
                    "     ");

            @__ctrl.SetStaticString(1, "\r\n                  </td>\r\n                  <td height=\"22\" class=\"GridRight\" title=\'");

            @__ctrl.SetStaticString(2, "\'> \r\n                    &nbsp; \r\n                    ");

            @__ctrl.SetStaticString(3, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");

            @__ctrl.SetStaticString(4, "\'> &nbsp; \r\n                    ");

            @__ctrl.SetStaticString(5, "\r\n                  </td>\r\n                  <td class=\"GridRight\" title=\'");

            @__ctrl.SetStaticString(6, "\'> &nbsp; \r\n                    ");

            @__ctrl.SetStaticString(7, "\r\n                  </td>\r\n                  <td class=\"GridRight\"> ");

            // Bound strings are filled when the repeater item binds, so each row gets its own
            // values from its data item.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control10);
            return @__ctrl;        
        }
        
        /// <summary>
        /// Fills the seven bound strings of control10 from the current data item. The container is
        /// the RepeaterItem that owns this row.
        /// </summary>
        public void __DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // BindingContainer is the RepeaterItem for this row, which gives the item index used
            // for the row number.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            // ItemIndex starts at 0, so the first row shows 1 and the tenth row shows 10.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.ItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));

            // The full item code goes into the cell's title attribute (static[1] ends with
            // title='), so hovering shows the whole value.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture));

            // The visible text is SubStr applied to the item code with 8. Name and spec below use
            // 20 and 11 in the same way, each with its full value in the title.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));

            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));

            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 20), System.Globalization.CultureInfo.CurrentCulture));

            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));

            // Eval result is turned into a string before SubStr, in the same way as the code and
            // name cells.
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(), 11), System.Globalization.CultureInfo.CurrentCulture));
        
        }

        /// <summary>
        /// Per-row quantity box. Its ID "tbSn" repeats on every row but is unique in the page,
        /// because each RepeaterItem is a naming container.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControl__control11() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line 193 "Product\BuyEdit.aspx"
            // The page has no field for this box, since a new instance is created for each
            // repeater item.
            @__ctrl.ID = "tbSn";
            
            #line default
            #line hidden
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            // Receives its value when the row binds, through __DataBinding__control11.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;        
        }
        
        /// <summary>
        /// Sets the row's quantity box from the 数量 (quantity) column of the current data item.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            // Formatted with the current culture, so decimal separators follow the request
            // culture.
            @__ctrl.Text = System.Convert.ToString(this.Eval("数量"), System.Globalization.CultureInfo.CurrentCulture);
        
        }

        /// <summary>
        /// Per-row purchase-price box, ID "tbPrice". It uses the same hover classes and non-digit
        /// filter as the quantity box.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControl__control12() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line 197 "Product\BuyEdit.aspx"
            @__ctrl.ID = "tbPrice";
            
            #line default
            #line hidden
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TextOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;        
        }
        
        /// <summary>
        /// Sets the row's price box from the 进货价 (purchase price) column.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            // Uses the current culture, as the quantity box does.
            @__ctrl.Text = System.Convert.ToString(this.Eval("进货价"), System.Globalization.CultureInfo.CurrentCulture);
        
        }

        /// <summary>
        /// Line-total cell of a row. It has two static strings and one bound value.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // Starts with "'>", which closes the style attribute that __Render__control9 leaves
            // open before this control. The attribute and this string must stay in step.
            @__ctrl.SetStaticString(0, "\'>&nbsp;");

            @__ctrl.SetStaticString(1, "</td>\r\n                  <td class=\"GridBottom\"> <div align=\"center\"> \r\n    " +
                    "                  ");

            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;        
        }
        
        /// <summary>
        /// Fills the line total from the 合计 (total) column.
        /// </summary>
        public void __DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            // "{0:F2}" gives two decimals, so 12.5 is shown as "12.50".
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("合计", "{0:F2}"), System.Globalization.CultureInfo.CurrentCulture));
        
        }

        /// <summary>
        /// Per-row save button ("修改保存") that posts back to ibEdit_Click. Its command name and CSS
        /// class are set at bind time.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control14() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line 217 "Product\BuyEdit.aspx"
            @__ctrl.ID = "ibEdit";
            
            #line default
            #line hidden
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(22D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/Images/01/check.gif";
            @__ctrl.ToolTip = "修改保存";
            // The data-binding handler is attached before the Click handler. Both run on the same
            // instance created for the row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);

            #line 205 "Product\BuyEdit.aspx"
            // A click posts back with this row's bound values available on the button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }
        
        /// <summary>
        /// Puts row identifiers onto the save button so ibEdit_Click can tell which row was
        /// clicked.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            // CommandName carries the line's ID value.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);

            // CssClass holds the 0-based item index. The visible row number is one higher, so the
            // third row gets CssClass "2" and shows 3.
            @__ctrl.CssClass = System.Convert.ToString(Container.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        
        }

        /// <summary>
        /// Per-row delete button. Its client confirm "确认删除订单商品吗？" (delete this order item?) cancels
        /// the postback when the user declines, and otherwise ibDel_Click runs.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control15() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line 218 "Product\BuyEdit.aspx"
            @__ctrl.ID = "ibDel";
            
            #line default
            #line hidden
            @__ctrl.ImageUrl = "~/Images/01/del.gif";
            @__ctrl.ToolTip = "删除";
            // Returning the confirm result lets a "Cancel" answer stop the postback.
            @__ctrl.OnClientClick = "return confirm(\'确认删除订单商品吗？\');";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);

            #line 206 "Product\BuyEdit.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }
        
        /// <summary>
        /// Puts the line ID and product ID onto the delete button for ibDel_Click.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            // CommandName carries the line's ID, as on the save button.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);

            // CommandArgument carries the CommID value, so the handler gets both identifiers from
            // one button.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("CommID"), System.Globalization.CultureInfo.CurrentCulture);
        
        }

        /// <summary>
        /// Item-template builder for OrderList, run once per data item. Children are added in this
        /// order: row literal (0), quantity box (1), price box (2), total literal (3), save button
        /// (4), delete button (5). __Render__control9 reads them by these indexes.
        /// </summary>
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.DataBoundLiteralControl @__ctrl4 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            System.Web.UI.WebControls.ImageButton @__ctrl6 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Rendering is handed to __Render__control9, which writes the cell markup around the
            // children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control9));
        }

        /// <summary>
        /// Writes one grid row. The price and total cells carry a style that hides them when the
        /// ShowCpjg session value is false, matching the header cells in __Render__control8.
        /// </summary>
        private void @__Render__control9(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" style=\'");

            // Convert.ToBoolean on a missing session value gives false, so the price cell is
            // hidden unless ShowCpjg is set to true. A string session value other than "true" or
            // "false" throws.
            @__w.Write(System.Convert.ToBoolean(this.Session["ShowCpjg"]) == true ? "" : "DISPLAY:none");

            @__w.Write("\'> ");

            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("</td>\r\n                  <td class=\"GridRight\" style=\'");

            // Leaves the style attribute unclosed. The next control (the total literal) begins
            // with "'>" to close it.
            @__w.Write(System.Convert.ToBoolean(this.Session["ShowCpjg"]) == true ? "" : "DISPLAY:none");

            // Index 3 is the total literal and index 4 the save button. Both are written inside
            // the centred div opened by the total literal.
            parameterContainer.Controls[3].RenderControl(@__w);
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                      ");

            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                    </div></td>\r\n                </tr>\r\n              ");
        }

        /// <summary>
        /// Repeater for the order lines. It keeps no markup of its own, and every row comes from
        /// its item template.
        /// </summary>
        private System.Web.UI.WebControls.Repeater @__BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Repeater();

            #line 185 "Product\BuyEdit.aspx"
            this.OrderList = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // The item template calls __BuildControl__control9 for each item, so every row gets
            // new boxes and buttons.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "OrderList";
            return @__ctrl;        
        }

        /// <summary>
        /// Image button inside the hidden div below the grid. Its click posts back to
        /// ImageButton3_Click.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlibUpdata() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ImageButton();

            #line 255 "Product\BuyEdit.aspx"
            this.ibUpdata = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibUpdata";
            @__ctrl.ImageUrl = "~/Images/01/help.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 14px");

            #line 215 "Product\BuyEdit.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }

        /// <summary>
        /// Red "[批量更新]" (batch update) link that posts back to LinkButton1_Click.
        /// __Render__control8 also reads its ToolTip to decide whether to show the add button.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.LinkButton();

            #line 256 "Product\BuyEdit.aspx"
            this.LinkButton1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LinkButton1";
            @__ctrl.Font.Bold = true;
            // FromArgb with three values takes red, green and blue, giving RGB(255, 51, 0) at full
            // opacity.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[批量更新]"));

            #line 219 "Product\BuyEdit.aspx"
            @__ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }

        /// <summary>
        /// Order quantity total, red, starting at "0" until the page code sets it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllbOrderCount() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 259 "Product\BuyEdit.aspx"
            this.lbOrderCount = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderCount";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;        
        }

        /// <summary>
        /// Order amount total, red, starting at "0".
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControllbOrderPrice() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 261 "Product\BuyEdit.aspx"
            this.lbOrderPrice = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbOrderPrice";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "0";
            return @__ctrl;        
        }

        /// <summary>
        /// Hidden field for the order price, rendered last inside the update panel.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfOrderPrice() {
            System.Web.UI.WebControls.HiddenField @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            #line 264 "Product\BuyEdit.aspx"
            this.hfOrderPrice = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hfOrderPrice";
            return @__ctrl;        
        }

        /// <summary>
        /// Content-template builder for UpdatePanel1. The children are the three sort links (0–2),
        /// OrderList (3), ibUpdata (4), LinkButton1 (5), lbOrderCount (6), lbOrderPrice (7) and
        /// hfOrderPrice (8), and __Render__control8 indexes them in this order.
        /// </summary>
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl商品编号();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl商品名称();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl规格();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.Repeater @__ctrl4 = this.@__BuildControlOrderList();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControlibUpdata();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllbOrderCount();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllbOrderPrice();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControlhfOrderPrice();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The panel's output comes from __Render__control8, which wraps these controls in the
            // grid table markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
        }

        /// <summary>
        /// Writes the grid header, the repeater, the add button and the totals bar. The ShowCpjg
        /// flag hides the price and total headers in the same way as the row cells, so the columns
        /// stay aligned.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes 409 bytes from offset 23776 of the string resource. The last argument marks
            // the segment as ASCII-only.
            this.WriteUTF8ResourceString(@__w, 23776, 409, true);
            
            #line 182 "Product\BuyEdit.aspx"
            // The MyWidth value from the page is written between the two resource segments, inside
            // their markup.
            @__w.Write(this.MyWidth);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(@__w, 24185, 341, false);
            ((global::System.Web.UI.Control)(parameterContainer.Controls[0])).RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"300\" background=\"../Images/Grid01.gif\" class=\"Grid" +
                    "Left\"> \r\n                  ");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[1])).RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"110\" background=\"../Images/Grid01.gif\" class=\"Grid" +
                    "Left\"> \r\n                  ");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[2])).RenderControl(@__w);
            @__w.Write("</th>\r\n                <th width=\"80\" background=\"../Images/Grid01.gif\" class=\"G" +
                    "ridLeft\"> \r\n                  数量</th>\r\n                <th width=\"80\" backgro" +
                    "und=\"../Images/Grid01.gif\" class=\"GridLeft\" style=\'");

            // Same flag test as the row cells. Changing one test and not the other would shift the
            // grid columns.
            @__w.Write(System.Convert.ToBoolean(this.Session["ShowCpjg"]) == true ? "" : "DISPLAY:none");

            @__w.Write("\'>进货价</th>\r\n                <th width=\"93\" background=\"../Images/Grid01.gif\" clas" +
                    "s=\"GridLeft\" style=\'");

            @__w.Write(System.Convert.ToBoolean(this.Session["ShowCpjg"]) == true ? "" : "DISPLAY:none");

            @__w.Write("\'>合计</th>\r\n                <th width=\"54\" background=\"../Images/Grid01.gif\" cla" +
                    "ss=\"GridLeft\">操作</th>\r\n              </tr>\r\n            </thead>\r\n            ");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[3])).RenderControl(@__w);
            // Closes the grid and opens the 802-px totals bar whose first cell holds the add
            // button.
            @__w.Write("\r\n          </table>\r\n            \r\n          </div>\r\n        </td>\r\n      </tr>\r\n    </table>\r\n" +
                    "    \r\n  <table width=\"802\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" bgcolor=\"#FFFFE8\" class" +
                    "=\"unnamed2\">\r\n    <tr> \r\n      <td width=\"212\" >");

            // The add image, which calls SetComm() on click, is written only when
            // FunClass.StrToFloat of LinkButton1's ToolTip (called with 0 as the second argument)
            // gives 0 or less. Otherwise the cell stays empty.
            if (global::FunClass.StrToFloat((object)this.LinkButton1.ToolTip,0) <= 0) {
                @__w.Write("<a href=\"#\"><img src=\"../Images/bu_add.gif\" width=\"77\" height=\"24\" b" +
                        "order=\"0\" style=\"margin-top:5px;\" onmouseover=\"this.src=\'../Images/bu_add2.gif\'" +
                        "\" onMouseOut=\"this.src=\'../Images/bu_add.gif\'\" onclick=\"SetComm()\"/></a>");
            }
            // ibUpdata is rendered inside a div with DISPLAY:none, so it is in the page but not
            // visible.
            @__w.Write("\r\n          <div style=\"DISPLAY:none\">");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[4])).RenderControl(@__w);
            // Writes 298 bytes from offset 24526 of the string resource before LinkButton1, marked
            // ASCII-only.
            this.WriteUTF8ResourceString(@__w, 24526, 298, true);
            ((global::System.Web.UI.Control)(parameterContainer.Controls[5])).RenderControl(@__w);
            @__w.Write("\r\n          &nbsp; 订单数量：");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[6])).RenderControl(@__w);
            @__w.Write("\r\n          &nbsp; &nbsp;订单金额：");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[7])).RenderControl(@__w);
            // Closes the totals bar after the amount label. hfOrderPrice is written after the
            // table.
            @__w.Write("\r\n          元 </div> \r\n  </table>\r\n");

            ((global::System.Web.UI.Control)(parameterContainer.Controls[8])).RenderControl(@__w);
            @__w.Write("\r\n");
        
        }

        /// <summary>
        /// Wraps the sort links, grid and totals so their postbacks refresh only this region.
        /// </summary>
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();

            #line 168 "Product\BuyEdit.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            // The content template builds the panel's controls through __BuildControl__control8.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;        
        }

        /// <summary>
        /// Save button " 保 存 " that posts back to Button1_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 332 "Product\BuyEdit.aspx"
            this.Button1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button1";
            // Hides the button by the id "Button1" when clicked, so it cannot be clicked again
            // during the postback. The script returns nothing, so the postback still happens.
            @__ctrl.OnClientClick = "document.getElementById(\'Button1\').style.display=\'none\'";
            @__ctrl.CssClass = "buttOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            @__ctrl.Text = " 保 存 ";

            #line 324 "Product\BuyEdit.aspx"
            // Server-side click goes to Button1_Click.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            
            #line default
            #line hidden
            return @__ctrl;        
        }

        /// <summary>
        /// Builds the form. Resource and literal segments carry the layout, with the header fields,
        /// ScriptManager, update panel and save button placed between them in document order.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            #line 45 "Product\BuyEdit.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Resource-based literal of 354 bytes at offset 24824, the layout before lbOrderIndex.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24824, 354, false));
            
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbOrderIndex();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25178, 388, false));
            
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbCo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n      <td width=\"27%\">　联系人："));
            
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbMan();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n      <td width=\"42%\">进货地址： \r\n  " +
                        "      "));
            
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbAddr();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      </td>\r\n    </tr>\r\n    <tr>\r\n      <td class=\"style4\">销售日期："));
            
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:p" +
                        "ointer;\" onclick=\"WdatePicker({el:\'tbDate\'})\" /></td>\r\n      <td class=\"style4\">" +
                        "联系电话："));
            
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbTel();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        </td>\r\n      <td class=\"style4\">其它费用： \r\n          "));
            
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbFy();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;优惠："));
            
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltbYhje();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr> \r\n      <td>进货仓库："));
            
            System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControlddlCk();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <font color=\"#FF0000\">*</font></td>\r\n      <td> 　经手人："));
            
            System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlUser();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <font color=\"#FF0000\">*</font></td>\r\n      <td> 　　备注： \r\n      " +
                        "  "));
            
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltbMemo();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n  </table>\r\n    "));
            
            // The ScriptManager must come before the UpdatePanel in the form.
            System.Web.UI.ScriptManager @__ctrl13 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            // The update panel holds the grid and its controls.
            System.Web.UI.UpdatePanel @__ctrl14 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n  <table width=\"100%\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" " +
                        "style=\"margin-top:3px;\">\r\n    <tr> \r\n        <td> \r\n          <div align=\"ce" +
                        "nter\"> \r\n            "));
            
            System.Web.UI.WebControls.Button @__ctrl15 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Final form layout from the string resource, 298 bytes at offset 25566.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25566, 298, false));
            return @__ctrl;        
        }

        /// <summary>
        /// Builds the whole page: page settings, doctype, head, body resource text, form, and a
        /// closing script.
        /// </summary>
        private void @__BuildControlTree(ASP.product_buyedit_aspx @__ctrl) {

            #line 2 "Product\BuyEdit.aspx"
            // Postbacks are not checked against values registered during rendering.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            // View state is never encrypted for this page.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // Culture is set up before any control is added, so culture-sensitive formatting
            // during binding uses it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Doctype and the opening html element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                        ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                        "/1999/xhtml\">\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Resource segment of 575 bytes at offset 25864, marked ASCII-only, placed between the
            // head and the form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25864, 575, true));
            
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Writes the closing body and html tags, then a script that calls senfe with "GvData"
            // and the colour "#FFF3DF".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n<script language=\"javascript\">\r\n    senfe(\"GvData\", " +
                        "\"\", \"\", \"#FFF3DF\");\r\n</script>\r\n\r\n\r\n"));
        }

        /// <summary>
        /// The string resource pointer must be set before the tree is built, because
        /// CreateResourceBasedLiteralControl reads from it. File dependencies and request
        /// validation follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared string resource loaded by the constructor.
            this.SetStringResourcePointer(global::ASP.product_buyedit_aspx.@__stringResource, 0);
            // Builds the full control tree into this page instance.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.product_buyedit_aspx.@__fileDependencies);
            // Turns on request validation, so later reads such as Request["OrderNo"] in the head
            // script are validated when accessed.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed hash that identifies this page type. View state is checked against it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1427190176;
        }

        /// <summary>
        /// Hands the request to the base page processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
