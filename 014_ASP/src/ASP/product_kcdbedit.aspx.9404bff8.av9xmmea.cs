/*
 * Builds and renders a stock-transfer edit page. The class derives from Product_KcdbEdit, which
 * declares the control fields and the Click handlers and supplies SubStr and MyWidth; this class
 * creates the control tree and writes the markup. FrameworkInitialize first points the page at a
 * shared string resource, then __BuildControlTree adds the head and the form. Each __BuildControl
 * method creates one control, stores it in the inherited field, applies skin and markup
 * properties, and wires Click or DataBinding handlers. The form holds header fields, three sort
 * links, the OrderList repeater whose per-row template binds product fields, and the update and
 * save buttons. Two render methods interleave literal HTML and resource slices with child controls
 * fetched by position, so build order and render indexes must agree.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Handler for ~/Product/KcdbEdit.aspx. Its three static fields are filled by the first
    /// instance constructed in the application domain, and every later request reuses them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_kcdbedit_aspx : Product_KcdbEdit, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor run. Later instances then skip the resource
        /// read and the dependency list and reuse the cached statics.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handle to the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, so offset/length pairs such as 26917/408 can be read while the
        /// tree is built and rendered.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the two-entry path array built in the constructor. FrameworkInitialize
        /// registers it with each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path used to resolve ~ URLs, fills the static caches on first
        /// construction, and sets this request's script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public product_kcdbedit_aspx() {
            string[] dependencies;
            // Assigned on every instance, before the static block, because the ~ in URLs such as
            // ~/Images/01/check.gif resolves against this path.
            this.AppRelativeVirtualPath = "~/Product/KcdbEdit.aspx";
            // Only the first instance enters this block. The resource handle and the dependency
            // array do not vary per request, so holding them in statics avoids rebuilding them for
            // each page instance.
            if ((ASP.product_kcdbedit_aspx.__initialized == false)) {
                ASP.product_kcdbedit_aspx.__stringResource = this.ReadStringResource();
                // Two entries: the markup file and its code-behind file.
                dependencies = new string[2];
                dependencies[0] = "~/Product/KcdbEdit.aspx";
                dependencies[1] = "~/Product/KcdbEdit.aspx.cs";
                ASP.product_kcdbedit_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.product_kcdbedit_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds and applies to the current request. It is set
            // in every constructor call, not only inside the first-run block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the title element. Its only child is a literal caption padded with ideographic
        /// spaces (U+3000), and that padding is part of the visible title text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The two string pieces are joined at compile time into one literal, so the title
            // renders as a single text node.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("库存调拨　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　"));
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the stylesheet link. The href is a relative path with no ~, so it is taken
        /// relative to the page's own folder (~/Product/) rather than the application root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // The rel and type attributes below are set through IAttributeAccessor, which writes
            // them unchanged into the link tag.
            __ctrl.Href = "../www.bravero.co_CSS/style2.css";
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a meta element with content no-cache. The head adds it after the script-include
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "pragram");
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Content = "no-cache";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Meta element whose http-equiv is cache-control and content is no-cache. It is placed in
        /// the head in the order it is added by __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "cache-control");
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Content = "no-cache";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Meta element with http-equiv expires and content 0, so the page is marked as already
        /// expired when it is served.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("http-equiv", "expires");
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Content = "0";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the head in this order: title, stylesheet link, the two script includes as one
        /// literal, three meta tags, and a final literal from the string resource.
        /// AddParsedSubObject appends, so this call order is exactly the order the head renders its
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            // The string argument is the tag name written when the head renders.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            // Static script tags for the shared function file and the date-picker file, emitted
            // verbatim into the head before the meta tags.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""../www.bravero.co_CSS/FunScript.js""></script>
    <script language=""javascript"" type=""text/javascript"" src=""../DatePicker/WdatePicker.js""></script>
    "));
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlMeta __ctrl3 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlMeta __ctrl4 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            // Reads 408 bytes starting at offset 26917 of the string resource. That block ends at
            // 26917+408=27325, exactly where the first slice in __Renderform1 starts, so the
            // resource is consumed in consecutive, non-overlapping slices.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26917, 408, true));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lbOrderIndex and assigns it to the inherited field before setting any property,
        /// so code-behind can reach the label through the field as soon as the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbOrderIndex() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 18 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.lbOrderIndex = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // The stylesheet-theme skin is applied before the markup properties that follow, so
            // values set in the markup override skin values. The same order is used for every
            // named control on the page.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 18 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "lbOrderIndex";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First warehouse dropdown. Its rendered id must stay ddlDcCk because the SetComm script
        /// in the page shell reads document.getElementById("ddlDcCk").value to build its popup URL;
        /// moving it into a naming container would change that id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDcCk() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 13 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.ddlDcCk = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 13 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "ddlDcCk";
            
            #line default
            #line hidden
            
            #line 13 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // Unit.Pixel(130) renders as an inline width of 130px. ddlDrCk and ddlUser use the
            // same width.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            
            #line default
            #line hidden
            
            #line 13 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // Font.Names takes an array. This single entry becomes the font family of the select
            // element.
            __ctrl.Font.Names = new string[] {
                    "宋体"};
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Second warehouse dropdown. __Renderform1 writes it after the 调入仓库 caption and follows it
        /// with a red asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDrCk() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 14 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.ddlDrCk = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 14 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "ddlDrCk";
            
            #line default
            #line hidden
            
            #line 14 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            
            #line default
            #line hidden
            
            #line 14 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Font.Names = new string[] {
                    "宋体"};
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Dropdown ddlUser, rendered after the 经手人 caption. Unlike the two warehouse lists, no
        /// font is set here, so its font comes from the skin or the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlUser() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 17 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.ddlUser = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 17 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "ddlUser";
            
            #line default
            #line hidden
            
            #line 17 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Date text box. The calendar icon written next to it calls WdatePicker({el:'tbDate'}),
        /// which finds the box by its client id, so the ID here and that script must match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            #line 15 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.tbDate = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 15 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // After the ID, a check_null attribute holding a prompt message is added through
            // IAttributeAccessor. It is written unchanged into the rendered input tag, where
            // client script can read it, and it does not affect server-side processing.
            __ctrl.ID = "tbDate";
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("check_null", "调拨日期不能为空");
            
            #line default
            #line hidden
            
            #line 15 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(122);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Memo text box, 360px wide. It is rendered after the 备注 caption in a cell spanning two
        /// columns, which leaves room for the wider box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbMemo() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            #line 16 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.tbMemo = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 16 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "tbMemo";
            
            #line default
            #line hidden
            
            #line 16 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(360);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Sort header link for 商品编号. Its visible text comes from the literal child added below,
        /// its tooltip is 排序, and a click posts back to 商品编号_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl商品编号() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            #line 25 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.商品编号 = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 25 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "商品编号";
            
            #line default
            #line hidden
            
            #line 25 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ToolTip = "排序";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A LinkButton renders its child controls inside the anchor, so this literal is the
            // link text. Setting Text instead would replace the children.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品编号"));
            
            #line 25 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.EventHandler(this.商品编号_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Sort header link for 商品名称, built the same way: literal text child, 排序 tooltip, and a
        /// postback to 商品名称_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl商品名称() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            #line 29 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.商品名称 = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 29 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "商品名称";
            
            #line default
            #line hidden
            
            #line 29 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ToolTip = "排序";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("商品名称"));
            
            #line 29 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.EventHandler(this.商品名称_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Sort header link for 规格, posting back to 规格_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl规格() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            #line 28 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.规格 = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 28 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "规格";
            
            #line default
            #line hidden
            
            #line 28 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ToolTip = "排序";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The visible text is 规格/型号, while the control ID and handler use only 规格.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("规格/型号"));
            
            #line 28 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.EventHandler(this.规格_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Row literal with 9 static parts and 8 data-bound parts. At render time it writes static
        /// 0, bound 0, static 1, bound 1 and so on, ending with static 8, so every SetStaticString
        /// index must stay paired with the matching SetDataBoundString index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.DataBoundLiteralControl(9, 8);
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // Links the literal to this page so binding and resource lookups run in the page's
            // context.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 31 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            // Static 0 opens the table row and its first centred cell, where bound 0, the row
            // number, is written.
            __ctrl.SetStaticString(0, @" 
                <tr>
                  <td class=""GridRight"" align=""center"">");
            // Statics 1, 3 and 5 each close a cell and open the next cell's title attribute. The
            // full field value (bounds 1, 3, 5) goes into that attribute, and after statics 2, 4
            // and 6 close it, the SubStr result (bounds 2, 4, 6) is written as the visible cell
            // text.
            __ctrl.SetStaticString(1, @"</td>
                  <td height=""22"" class=""GridRight"" title='");
            __ctrl.SetStaticString(2, @"'> 
                    &nbsp;");
            __ctrl.SetStaticString(3, @"</td>
                  <td class=""GridRight"" title='");
            __ctrl.SetStaticString(4, @"'>&nbsp; 
                    ");
            __ctrl.SetStaticString(5, @"
                  </td>
                  <td class=""GridRight"" title='");
            __ctrl.SetStaticString(6, @"'>&nbsp; 
                    ");
            // Static 7 opens the centred unit cell that receives bound 7.
            __ctrl.SetStaticString(7, @"
                  </td>
                  <td class=""GridRight"" align=center>
                    ");
            // Static 8 closes the unit cell and opens the quantity cell. The tbSn text box that
            // the template adds next fills that cell.
            __ctrl.SetStaticString(8, @"
                  </td>
                  <td class=""GridRight"" align=center> ");
            
            #line default
            #line hidden
            #line 32 "N:\\BS\\IDS\\Product\\KcdbEdit.aspx"
            // The bound slots are filled only in __DataBind__control9 during data binding. A row
            // rebuilt on postback without DataBind has no bound strings, so only the static pieces
            // render.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the eight bound slots for one repeater row from the current data item. The order
        /// is: row number; then, for 商品编号, 商品名称 and 规格, the full value followed by SubStr of it;
        /// and last 单位.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Container;
            System.Web.UI.WebControls.RepeaterItem parameterContainer;
            Container = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // For a control inside the item template, BindingContainer is the RepeaterItem, which
            // supplies ItemIndex.
            parameterContainer = ((System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));
            // ItemIndex is zero-based, so adding 1 gives the displayed row number: the third row,
            // at index 2, shows 3.
            Container.SetDataBoundString(0, System.Convert.ToString(parameterContainer.ItemIndex+1, System.Globalization.CultureInfo.CurrentCulture));
            // this.Eval reads the named field from the item currently being bound. A field name
            // the data item does not have makes Eval throw during binding.
            Container.SetDataBoundString(1, System.Convert.ToString(this.Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture));
            // If Eval returns null, ToString throws, while a DBNull value converts to an empty
            // string. The length argument passed to SubStr is 11 here and for 规格, and 8 for 商品名称.
            Container.SetDataBoundString(2, System.Convert.ToString(this.SubStr(this.Eval("商品编号").ToString(), 11), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(3, System.Convert.ToString(this.Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(4, System.Convert.ToString(this.SubStr(this.Eval("商品名称").ToString(), 8), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(5, System.Convert.ToString(this.Eval("规格"), System.Globalization.CultureInfo.CurrentCulture));
            Container.SetDataBoundString(6, System.Convert.ToString(this.SubStr(this.Eval("规格").ToString(), 11), System.Globalization.CultureInfo.CurrentCulture));
            // 单位 is written as returned by Eval, with no SubStr call and no title attribute.
            Container.SetDataBoundString(7, System.Convert.ToString(this.Eval("单位"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row quantity text box. Every row creates its own instance with ID tbSn; RepeaterItem
        /// is a naming container, so rendered ids differ per row and the box is found with
        /// FindControl("tbSn") on its item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control10() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 38 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "tbSn";
            
            #line default
            #line hidden
            
            #line 38 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            
            #line default
            #line hidden
            
            #line 38 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // TextOut is the resting class. The onmouseover and onMouseOut attributes swap it with
            // TextOver in the browser.
            __ctrl.CssClass = "TextOut";
            
            #line default
            #line hidden
            
            #line 38 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onmouseover", "this.className=\'TextOver\'");
            
            #line default
            #line hidden
            
            #line 38 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOut", "this.className=\'TextOut\'");
            
            #line default
            #line hidden
            
            #line 38 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onKeyUp", "value=value.replace(/[^\\d.]/g,\'\')");
            
            #line default
            #line hidden
            #line 38 "N:\\BS\\IDS\\Product\\KcdbEdit.aspx"
            // Before this, the onKeyUp attribute removes every character that is not a digit or a
            // dot on each key release: typing 12a.5 leaves 12.5, while 1.2.3 is kept. Binding then
            // fills Text from 数量.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control10);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the row's quantity text from 数量 using the current culture. A decimal can therefore
        /// render with a comma separator under some cultures, and the onKeyUp filter removes that
        /// comma at the next key release.
        /// </summary>
        public void __DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.RepeaterItem Item;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Item = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("数量"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row edit button showing check.gif, whose ~ path resolves from the application root.
        /// Click goes to ibEdit_Click, and binding stores the row's identity on the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control11() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "ibEdit";
            
            #line default
            #line hidden
            
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(22);
            
            #line default
            #line hidden
            
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(21);
            
            #line default
            #line hidden
            
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ImageUrl = "~/Images/01/check.gif";
            
            #line default
            #line hidden
            
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ToolTip = "修改数量";
            
            #line default
            #line hidden
            #line 39 "N:\\BS\\IDS\\Product\\KcdbEdit.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            
            #line default
            #line hidden
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibEdit_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Stores the row's ID field in CommandName and the zero-based ItemIndex as text in
        /// CssClass, so row three gets CssClass "2". A Click handler that receives this button as
        /// sender can read both, and the CssClass value is also rendered in the class attribute.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.WebControls.RepeaterItem Item;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Item = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
            target.CssClass = System.Convert.ToString(Item.ItemIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row delete button. OnClientClick returns the result of confirm, so choosing Cancel
        /// returns false, stops the postback, and ibDel_Click does not run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control12() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 42 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "ibDel";
            
            #line default
            #line hidden
            
            #line 42 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ImageUrl = "~/Images/01/del.gif";
            
            #line default
            #line hidden
            
            #line 42 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ToolTip = "删除";
            
            #line default
            #line hidden
            
            #line 42 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.OnClientClick = "return confirm(\'确认删除订单商品吗？\');";
            
            #line default
            #line hidden
            #line 42 "N:\\BS\\IDS\\Product\\KcdbEdit.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            
            #line default
            #line hidden
            #line 42 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibDel_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Only CommandName, set to the row's ID, is stored here. Unlike the edit button, no row
        /// index is kept.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.WebControls.RepeaterItem Item;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Item = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.CommandName = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body, run once for each row the repeater creates. It appends to the
        /// RepeaterItem passed in, in this order: the row literal, the quantity box, a closing
        /// literal, the edit button, a spacer, the delete button, and the literal that ends the
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
                  <td class=""GridBottom""> <div align=""center""> 
                      "));
            
            #line 39 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl3 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            
            #line 42 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl4 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div></td>\r\n                </tr>\r\n              "));
        }
        
        /// <summary>
        /// Builds OrderList. The repeater itself emits no markup of its own, so each row's table
        /// cells come entirely from the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlOrderList() {
            System.Web.UI.WebControls.Repeater __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line default
            #line hidden
            #line 31 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.OrderList = __ctrl;
            
            #line default
            #line hidden
            
            #line 31 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // CompiledTemplateBuilder calls __BuildControl__control8 for each item the repeater
            // creates. That happens on DataBind and again on postback when items are rebuilt from
            // view state, and rebuilt items are not data-bound.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            
            #line default
            #line hidden
            
            #line 31 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "OrderList";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Image button showing help.gif that posts back to ibUpdata_Click. The style attribute is
        /// written as given, giving a height of 14px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibUpdata() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            #line 22 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.ibUpdata = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 22 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "ibUpdata";
            
            #line default
            #line hidden
            
            #line 22 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ImageUrl = "~/Images/01/help.gif";
            
            #line default
            #line hidden
            
            #line 22 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height: 14px");
            
            #line default
            #line hidden
            
            #line 22 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibUpdata_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// LinkButton1 shows [批量更新] in bold. FromArgb(255, 51, 0) renders as #FF3300, and a click
        /// posts back to LinkButton1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            #line 48 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.LinkButton1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 48 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "LinkButton1";
            
            #line default
            #line hidden
            
            #line 48 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 48 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(51)), ((int)(0)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[批量更新]"));
            
            #line 48 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.EventHandler(this.LinkButton1_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Total label in red. Text starts at "0" and is rendered after the 合计数量 caption, so it
        /// shows 0 unless Text is changed before render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbOrderCount() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 19 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.lbOrderCount = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 19 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "lbOrderCount";
            
            #line default
            #line hidden
            
            #line 19 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            #line 19 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Text = "0";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Save button. OnClientClick returns the result of checknull(this.form), so a false result
        /// cancels the submit; otherwise the form posts and Button1_Click runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.Button1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "Button1";
            
            #line default
            #line hidden
            
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.OnClientClick = "return checknull(this.form)";
            
            #line default
            #line hidden
            
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.CssClass = "buttOut";
            
            #line default
            #line hidden
            
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOver", "this.className=\'buttOver\'");
            
            #line default
            #line hidden
            
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onMouseOut", "this.className=\'buttOut\'");
            
            #line default
            #line hidden
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Text = " 保 存 ";
            
            #line default
            #line hidden
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.Click += new System.EventHandler(this.Button1_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the multipart/form-data form and appends fourteen children in a fixed order.
        /// __Renderform1 reaches them by position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            #line 8 "N:\BS\IDS\Product\KcdbEdit.aspx"
            this.form1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 8 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // With multipart encoding, posted field values are still read through Request.Form and
            // the controls' post-data handling.
            __ctrl.Enctype = "multipart/form-data";
            
            #line default
            #line hidden
            
            #line 8 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbOrderIndex();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlDcCk();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl3 = this.__BuildControlddlDrCk();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControlddlUser();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltbDate();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltbMemo();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl7 = this.__BuildControl商品编号();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl8 = this.__BuildControl商品名称();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl8);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl9 = this.__BuildControl规格();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl9);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.Repeater __ctrl10 = this.__BuildControlOrderList();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl10);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl11 = this.__BuildControlLinkButton1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl11);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl12 = this.__BuildControlibUpdata();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl12);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControllbOrderCount();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl13);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.WebControls.Button __ctrl14 = this.__BuildControlButton1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl14);
            // Replaces the form's default child rendering with __Renderform1, which writes the
            // surrounding HTML itself and calls RenderControl on each child in turn.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the form body by alternating resource slices and inline HTML with the children
        /// Controls[0] through Controls[13]. The resource slices run back to back: 27325+361=27686,
        /// +404=28090, +450=28540, +340=28880, +395=29275, +495=29770, +288=30058.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 27325, 361, false);
            
            #line 8 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // Controls[0..13] here must match the order children were added in __BuildControlform1
            // (label, three dropdowns, date, memo, three sort buttons, repeater, LinkButton1,
            // ibUpdata, lbOrderCount, Button1); adding or reordering a child there without
            // updating these indexes renders the wrong control in each slot.
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 27686, 404, false);
            
            #line 13 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            // Each required header field is followed by a red asterisk written inline, before the
            // next caption and its control.
            __w.Write(" <font color=\"#FF0000\">*</font></td>\r\n        <td width=\"240\">调入仓库：");
            
            #line 14 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write(" <font color=\"#FF0000\">*</font></td>\r\n        <td width=\"209\">经手人：\r\n");
            
            #line 17 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write(" <font color=\"#FF0000\">*</font></td>\r\n    </tr>\r\n    <tr>\r\n      <td class=\"style6" +
                    "\">调拨日期：");
            
            #line 15 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[4].RenderControl(__w);
            // The calendar icon is written right after the date box and passes el:'tbDate', the
            // client id of the box rendered just before it.
            __w.Write("  \r\n          <img src=\"../images/date.gif\" align=\"absmiddle\" style=\"cursor:poi" +
                    "nter;\" onclick=\"WdatePicker({el:\'tbDate\'})\" /></td>\r\n      <td class=\"style4\" " +
                    "colspan=\"2\">\u3000备\u3000注：");
            
            #line 16 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[5].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 28090, 450, true);
            // MyWidth is written directly between two resource slices, so its string form becomes
            // part of the surrounding markup at that point.
            __w.Write(MyWidth);
            this.WriteUTF8ResourceString(__w, 28540, 340, false);
            
            #line 25 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("</th>\r\n                <th width=\"119\" background=\"../Images/Grid01.gif\" class=" +
                    "\"GridLeft\"> \r\n                  ");
            
            #line 28 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("</th>\r\n                <th width=\"128\" background=\"../Images/Grid01.gif\" class=" +
                    "\"GridLeft\"> \r\n                  ");
            
            #line 29 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[8].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 28880, 395, false);
            
            #line 31 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // The repeater renders all its rows here, between the column headers above and the
            // table close that follows.
            parameterContainer.Controls[9].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 29275, 495, true);
            
            #line 48 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // Controls[10] is LinkButton1 and Controls[11] is ibUpdata, matching the order the
            // buttons were added in; keep both in step when editing.
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("</div>\r\n          </td>\r\n      <td><div align=\"right\">&nbsp;\r\n          ");
            
            #line 22 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n          &nbsp; <strong>合计数量：");
            
            #line 19 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[12].RenderControl(__w);
            // Closes the header table, which holds the total, and opens the button table that
            // holds the save button.
            __w.Write("\r\n          &nbsp; </strong> </div> \r\n  </table>\r\n\t\r\n    \r\n  <table width=\"10" +
                    "0%\" border=\"0\" cellpadding=\"5\" cellspacing=\"0\" style=\"margin-top:3px;\">\r\n    <tr" +
                    "> \r\n        <td class=\"style7\"> \r\n          <div align=\"center\"> \r\n            " +
                    "");
            
            #line 60 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[13].RenderControl(__w);
            // The last resource slice, 29770 to 30058, closes the form body after the save button.
            this.WriteUTF8ResourceString(__w, 29770, 288, false);
        }
        
        /// <summary>
        /// Builds the page's top-level tree. It sets page options, calls InitializeCulture, adds
        /// the head and then the form, and installs __Render__control1. That render method treats
        /// Controls[0] as the head and Controls[1] as the form, so the order of these two additions
        /// is fixed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(product_kcdbedit_aspx __ctrl) {
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // With event validation off, postback event targets and list values are not checked
            // against what was rendered.
            __ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // Never means view state is not encrypted for this page, even when a control asks for
            // encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            
            #line default
            #line hidden
            // InitializeCulture runs before any child control is built. A culture set there
            // therefore applies to later formatting, such as the CurrentCulture conversions during
            // row binding.
            this.InitializeCulture();
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            #line 1 "N:\\BS\\IDS\\Product\\KcdbEdit.aspx"
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the page shell: the doctype and html tag, the head, an inline script, and then
        /// the body that wraps the form.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.or" +
                    "g/1999/xhtml\">\r\n");
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            // The inline script sends the parent window to ../Exit.aspx when
            // window.dialogArguments is null. SetComm calls openwin with a GetKcdbComm.aspx URL
            // built from the order number and the selected warehouse, plus the values '780' and
            // '460'.
            __w.Write("\r\n\r\n<script language=javascript>\r\n    if (window.dialogArguments == null) parent.l" +
                    "ocation.href = \'../Exit.aspx\';\r\n    function SetComm() {\r\n        openwin(\'GetKcdbC" +
                    "omm.aspx?OrderNo=");
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            // OrderNo is read through Request[...], which searches query string, form, cookies and
            // server variables in that order. It is JavaScript-string-encoded because it lands
            // inside a single-quoted script literal, where escaped quotes cannot end that literal.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.Request["OrderNo"]));
            
            #line default
            #line hidden
            // CK is appended when SetComm runs, from the value the ddlDcCk select holds at that
            // moment, not at render time.
            __w.Write("&CK=\' + document.getElementById(\"ddlDcCk\").value, \'780\', \'460\');\r\n    }\r\n\r\n</sc" +
                    "ript>\r\n<body>\r\n    ");
            
            #line 1 "N:\BS\IDS\Product\KcdbEdit.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n    </body>\r\n</html>\r\n");
        }
        
        /// <summary>
        /// Called by the page framework before the lifecycle events. The resource pointer must be
        /// set before __BuildControlTree, because the head's resource literal and the render slices
        /// read from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.product_kcdbedit_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the dependency list cached by the first constructor run with this
            // instance.
            this.AddWrappedFileDependencies(ASP.product_kcdbedit_aspx.__fileDependencies);
            // ValidateInput turns on request validation for this request. Form, query string and
            // cookie values, such as the OrderNo read in the shell script, are then checked when
            // first accessed.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash for this page type. ASP.NET uses it when validating view state, so changing
        /// it rejects view state from pages rendered before the change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1461009503;
        }
        
        /// <summary>
        /// Passes the context to Page.ProcessRequest, which runs the whole page lifecycle,
        /// including FrameworkInitialize and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
