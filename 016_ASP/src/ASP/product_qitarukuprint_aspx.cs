/*
 * Renders a printable stock-in receipt for one order, chosen by the OrderNo query value. The
 * constructor fills the page's string resource and file dependencies into static fields once for
 * the type. FrameworkInitialize installs that resource and builds the control tree: a head section
 * plus a form whose content is written directly by __Renderform1. At render time that method reads
 * the order's header row and its detail rows, and writes one table row per detail line while
 * keeping running quantity and amount totals. It then pads the table and writes the totals and
 * notes; sort links on the column headers post OrderNo and By back to the same page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class product_qitarukuprint_aspx : global::Product_QiTaRuKuPrint, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor run; the two fields below are filled only on that run
        /// and are then shared by every later instance of the page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's stored string resource; FrameworkInitialize hands it to
        /// SetStringResourcePointer, and every WriteUTF8ResourceString call in the render method
        /// reads spans out of it.
        /// </summary>
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public product_qitarukuprint_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Product/QiTaRuKuPrint.aspx";
            if ((global::ASP.product_qitarukuprint_aspx.@__initialized == false)) {
                global::ASP.product_qitarukuprint_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Product/QiTaRuKuPrint.aspx";
                dependencies[1] = "~/Product/QiTaRuKuPrint.aspx.cs";
                // The list names the markup file and its code file; the wrapped result is attached
                // to each page instance in FrameworkInitialize.
                global::ASP.product_qitarukuprint_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.product_qitarukuprint_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this gives the request a very long time
            // allowance.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("其它入库单打印\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                            "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Print.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Content = "no-cache";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Content = "no-cache";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Content = "0";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            // Head children are added in output order: title, stylesheet link, two script tags,
            // three no-cache meta tags, then a base tag with target _self.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script" +
                        ">\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../DatePicker/" +
                        "WdatePicker.js\"></script>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl4 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl5 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Assigning form1 exposes the form through the field the page inherits from its base
            // class.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // The form's content comes from __Renderform1 rather than from child controls, so all
            // receipt markup below is written directly to the writer.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The resource writes read consecutive spans: 16830+385 = 17215, 17215+366 = 17581,
            // 17581+509 = 18090, 18090+322 = 18412, so stored markup interleaves in order with the
            // literal writes.
            this.WriteUTF8ResourceString(@__w, 16830, 385, false);
            System.Data.DataRow DR;
            System.Data.DataTable dt;
            decimal JineHeji;
            decimal Jine;
            float ShuliangHeji;
            int i;
            string By;
            System.Data.DataRow R;
            int i2;
            string OrderNo;
            
            // Single quotes are doubled so the order number stays within the quoted SQL literal,
            // and a missing OrderNo becomes an empty string; this escaped value feeds both
            // queries.
            OrderNo = (Request["OrderNo"] ?? "").Replace("'", "''");
            // This single header row supplies the 日期, 仓库, 订单号, 类别, 经手人 and 备注 values written
            // further down.
            DR = this.RunDataRow(("Select * From C_其它入库 Where 订单号=\'" + (OrderNo + "\'")));	//output DataRow
            
            @__w.Write("\r\n    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n      <" +
                    "tr> \r\n        <td width=\"100%\" height=\"80\" align=\"center\"> <h1> \r\n            ");
            @__w.Write(this.Fun_CoTitle);
            @__w.Write("入库单</h1>\r\n        </td>\r\n      </tr>\r\n    </table>\r\n    <table " +
                    "width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">\r\n      <tr> \r\n        " +
                    "<td width=\"40%\">入库日期： \r\n          ");
            @__w.Write(FunClass.StrToDate(DR["日期"].ToString()));
            @__w.Write("\r\n        </td>\r\n        <td width=\"30%\">入库仓库： \r\n          ");
            @__w.Write(DR["仓库"].ToString());
            @__w.Write("\r\n        </td>\r\n        <td width=\"30%\">单据编号： \r\n          ");
            @__w.Write(DR["订单号"].ToString());
            @__w.Write("\r\n        </td>\r\n      </tr>\r\n      <tr> \r\n        <td>入库类别： \r\n        " +
                    "  ");
            @__w.Write(DR["类别"].ToString());
            @__w.Write("\r\n        </td>\r\n        <td>经手人： \r\n          ");
            @__w.Write(DR["经手人"].ToString());
            @__w.Write("\r\n        </td>\r\n        <td>制单人： \r\n          ");
            // The creator cell shows the current session's UserName, not a column stored with the
            // order.
            @__w.Write(Session["UserName"]);
            this.WriteUTF8ResourceString(@__w, 17215, 366, false);
            // The sort links rebuild the query from the raw OrderNo, URL-encoded with the
            // request's encoding, not from the quote-escaped copy; each link then appends a fixed,
            // already-encoded By value.
            @__w.Write(HttpUtility.UrlEncode(Request["OrderNo"] ?? "", Request.ContentEncoding));
            @__w.Write("&By=%C9%CC%C6%B7%B1%E0%BA%C5\" title=\"排序\">商品编号</a></div></td>\r\n        <td w" +
                    "idth=\"233\" class=\"L1\"> <div align=\"center\" class=\"t1\"><a href=\"?OrderNo=");
            @__w.Write(HttpUtility.UrlEncode(Request["OrderNo"] ?? "", Request.ContentEncoding));
            @__w.Write("&By=%C9%CC%C6%B7%C3%FB%B3%C6\" title=\"排序\">商品名称</a></div></td>\r\n        <td c" +
                    "lass=\"L1\"> \r\n          <div align=\"center\" class=\"t1\"><a href=\"?OrderNo=");
            @__w.Write(HttpUtility.UrlEncode(Request["OrderNo"] ?? "", Request.ContentEncoding));
            this.WriteUTF8ResourceString(@__w, 17581, 509, false);
            
            // Totals and the row counter start at zero on each render; i numbers rows from 1 and
            // later tells the padding loop how many rows were written.
            JineHeji = 0;
            ShuliangHeji = 0;
            i = 0;
            By = "ID";
            // By defaults to ID, and a supplied value is kept only if every character is a letter,
            // digit or underscore. For example, 商品编号 passes because char.IsLetterOrDigit accepts
            // CJK letters, while "ID desc" contains a space and falls back to ID.
            if ((Request["By"] != null)) {
                By = Request["By"];
            }
            foreach (char c in By) {
                if ((!char.IsLetterOrDigit(c) && (c != '_'))) {
                    By = "ID";
                    break;
                }
            }
            // When the stored value is the " DESC" literal, the next one stored is " ASC";
            // anything else, including no value on a first visit, leads to " DESC".
            if ((Session["OrderDire"] == (object)" DESC")) {
                Session["OrderDire"] = " ASC";
            } else {
                Session["OrderDire"] = " DESC";
            }
            // The leading space in the stored direction separates it from the column name, so By
            // "ID" with " DESC" gives "Order By ID DESC".
            dt = this.RunDataTable(("Select * From C_其它入库_明细 Where 订单号=\'" + (OrderNo + ("\' Order By " + (By + Session["OrderDire"])))));

            foreach (System.Data.DataRow R_loopVariable in dt.Rows) {
                R = R_loopVariable;
                i = (i + 1);
                // A 合计 value that decimal.TryParse rejects, such as an empty cell, adds 0 to the
                // amount total instead of throwing.
                JineHeji = (JineHeji + (decimal.TryParse(R["合计"].ToString(), out Jine) ? Jine : 0));
                // The quantity total is kept as a float, built from FunClass.StrToFloat with 0
                // passed as its second argument.
                ShuliangHeji = (ShuliangHeji + FunClass.StrToFloat(R["数量"].ToString(), 0));
                @__w.Write("\r\n      <tr> \r\n        <td class=\"L1\"><div align=\"center\"> \r\n            ");
                @__w.Write(i);
                @__w.Write("\r\n          </div></td>\r\n        <td class=\"L1\"> \r\n          ");
                @__w.Write(R["商品编号"].ToString());
                @__w.Write("\r\n        </td>\r\n        <td class=\"L1\"> \r\n          ");
                @__w.Write(R["商品名称"].ToString());
                @__w.Write("\r\n        </td>\r\n        <td class=\"L1\"> \r\n          ");
                @__w.Write(R["规格"].ToString());
                @__w.Write("\r\n          &nbsp; </td>\r\n        <td class=\"L1\"> <div align=\"center\"> \r\n " +
                        "           ");
                @__w.Write(R["单位"].ToString());
                @__w.Write("\r\n          </div></td>\r\n        <td class=\"L1\"> \r\n          ");
                // Convert.ToBoolean of a missing ShowCpjg session value gives false, so prices and
                // line totals print as "-" unless that flag is set true; quantities are shown
                // either way.
                @__w.Write((!System.Convert.ToBoolean(Session["ShowCpjg"])) ? "-" : FunClass.StrToFloat(R["价格"].ToString(), 0).ToString("F2"));
                @__w.Write("\r\n        </td>\r\n        <td class=\"L1\"> \r\n          ");
                @__w.Write(R["数量"].ToString());
                @__w.Write("\r\n        </td>\r\n        <td class=\"L2\"> \r\n          ");
                @__w.Write((!System.Convert.ToBoolean(Session["ShowCpjg"])) ? "-" : FunClass.StrToFloat(R["合计"].ToString(), 0).ToString("F2"));
                @__w.Write("\r\n          <div align=\"right\"></div></td>\r\n      </tr>\r\n      ");
            }
            
            // Filler rows pad the table to at least eight lines. With 3 detail rows i is 3 and
            // five blank rows follow; with 8 or more rows none are written.
            for (i2 = i; (i2 < 8); i2++) {
                this.WriteUTF8ResourceString(@__w, 18090, 322, true);
            }
            
            @__w.Write("\r\n      <tr> \r\n        <td colspan=\"6\" class=\"L1\"> <div align=\"right\"><st" +
                    "rong>合计：</strong></div>\r\n          <strong><font color=\"#FF3300\"> <" +
                    "/font></strong></td>\r\n        <td class=\"L1\"><strong> \r\n          ");
            // The quantity sum uses the default float ToString with no fixed format, unlike the F2
            // amounts.
            @__w.Write(ShuliangHeji.ToString());
            @__w.Write("\r\n          </strong></td>\r\n        <td class=\"L2\"><strong> \r\n          ");
            // The amount total is hidden under the same ShowCpjg rule as the per-line prices.
            @__w.Write((!System.Convert.ToBoolean(Session["ShowCpjg"])) ? "-" : JineHeji.ToString("F2"));
            @__w.Write("\r\n          </strong></td>\r\n      </tr>\r\n      <tr> \r\n        <td colspan" +
                    "=\"8\" >备注： \r\n          ");
            @__w.Write(DR["备注"].ToString());
            @__w.Write("\r\n        </td>\r\n      </tr>\r\n    </table>    \r\n    <table width=\"100%\" " +
                    "border=\"0\" cellpadding=\"3\" cellspacing=\"0\">\r\n      <tr> \r\n        <td width" +
                    "=\"46%\" height=\"36\">制单时间：");
            // The creation time printed is whatever FunClass.GetDate returns at render time, not a
            // stored field of the order.
            @__w.Write(FunClass.GetDate());
            this.WriteUTF8ResourceString(@__w, 18412, 417, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.product_qitarukuprint_aspx @__ctrl) {
            // Event validation is off and view state is never encrypted for this page;
            // InitializeCulture runs before any child control is added.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            // Children are added in document order: the html opener, the head, the body with a
            // preview script that hides the MyPrint element and calls window.print, the form, and
            // then the closing tags.
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n<script language=javascript>\r\nfunction preview() { \r\ndocument.ge" +
                        "tElementById(\"MyPrint\").style.display=\"none\";\r\nwindow.print(); \r\n}\r\n</script" +
                        ">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters here. The string resource pointer must be set before the tree is built
            // and rendered, because the form's render method writes spans from it. ValidateInput
            // comes last, so request values read afterwards go through ASP.NET request validation.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.product_qitarukuprint_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.product_qitarukuprint_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant that identifies this page type.
            return 1860298529;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is left to the base page pipeline, which runs FrameworkInitialize
            // and then renders the tree.
            base.ProcessRequest(context);
        }
    }
}
