/*
 * Renders a printable sales-return document for the order named by the OrderNo query value, and
 * supplies a factory with one creation method per page class. The page's constructor loads a
 * shared string resource and file-dependency list once for the type. FrameworkInitialize then
 * points the page at that resource and builds a control tree of head, script and form. At render
 * time, the form's delegate writes HTML by hand. It reads one header row and the matching detail
 * rows through RunDataRow and RunDataTable, and takes its sort order from the By query value and a
 * direction kept in session.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class whose markup comes from resource slices and inline writes, on top of
    /// Product_SellPrint's data helpers and IHttpHandler entry point.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class product_sellxsthprint_aspx : global::Product_SellPrint, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance; once set, later constructors skip loading the
        /// resource and dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once, for WriteUTF8ResourceString to copy fixed
        /// HTML from by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// File-dependency list, wrapped once in the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path first, then does the one-time static load, so FrameworkInitialize
        /// later finds both static fields filled.
        /// </summary>
        [DebuggerNonUserCode()]
        public product_sellxsthprint_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Product/SellXsThPrint.aspx";
            // The check and the set are not locked, so two first requests at once may both run the
            // load; each run stores equivalent values.
            if ((global::ASP.product_sellxsthprint_aspx.@__initialized == false)) {
                global::ASP.product_sellxsthprint_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Product/SellXsThPrint.aspx";
                dependencies[1] = "~/Product/SellXsThPrint.aspx.cs";
                global::ASP.product_sellxsthprint_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.product_sellxsthprint_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set again on every instance, not only on the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input gives null, which C# string concatenation then turns into
        /// an empty string.
        /// </summary>
        private static string SqlQuote(string value) {
            if ((value == null)) {
                return null;
            }
            return value.Replace("'", "''");
        }
        
        /// <summary>
        /// Builds the title element from one literal; the text is padded with many full-width
        /// spaces.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("销售退货单打印\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the response charset in the page head; the header links below carry query
        /// values percent-encoded to match.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=gb2312";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../www.bravero.co_CSS/Print.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// This meta and the next two set caching headers to no-cache and expiry 0, so a reprint
        /// fetches fresh data.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "pragram");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "cache-control");
            @__ctrl.Content = "no-cache";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "expires");
            @__ctrl.Content = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in a fixed order: title, content-type meta, stylesheet link, the
        /// three cache metas, then a literal base tag. The output follows this order.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The base tag sets the default link target to the same window; the Excel link
            // overrides it with _blank.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n    <base target=\"_self\">\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the form in the form1 field and renders it through a delegate instead of child
        /// controls, so all body markup comes from __Renderform1.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the whole form body in one pass, mixing fixed resource slices with data. The
        /// header row K fills the top and the totals, and the detail table dt fills one row per
        /// line item. Every database value is HTML-encoded before it is written.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Each resource write copies a fixed slice of HTML by offset and length; the Excel
            // link's href ends just before the encoded OrderNo that follows.
            this.WriteUTF8ResourceString(@__w, 18033, 346, false);
            @__w.Write(HttpUtility.HtmlAttributeEncode(this.Request["OrderNo"]));
            @__w.Write("\" target=\"_blank\"><img src=\"../Images/Excel.gif\" name=\"MyWord\" width=\"33\" heig" +
                    "ht=\"32\" border=\"0\" align=\"absmiddle\" id=\"MyWord\" alt=\"导出为Excel文件\"></a></div>\r\n    " +
                    " ");
            System.Data.DataRow K;
            // Loads the order's header row once; it is used both above and below the detail rows.
            K = this.RunDataRow(("Select * From S_销售退货 Where 订单号=\'" 
                            + (SqlQuote(this.Request["OrderNo"]) + "\'")));
            this.WriteUTF8ResourceString(@__w, 18379, 278, false);
            @__w.Write(HttpUtility.HtmlEncode(K["客户名称"].ToString()));
            @__w.Write(@"&nbsp;</td>
        <td width=""64%"" valign=""bottom"" style=""PADDING-bottom:3px;"">
<div align=""right"">订单号：");
            @__w.Write(HttpUtility.HtmlEncode(K["订单号"].ToString()));
            @__w.Write("&nbsp;&nbsp; &nbsp; &nbsp;仓库：");
            @__w.Write(HttpUtility.HtmlEncode(K["仓库"].ToString()));
            @__w.Write("&nbsp;&nbsp; \r\n            &nbsp; &nbsp;日期：");
            // The date goes through FunClass.StrToDate instead of HtmlEncode, so its text is
            // written as that method returns it.
            @__w.Write(global::FunClass.StrToDate(K["日期"].ToString()));
            this.WriteUTF8ResourceString(@__w, 18657, 346, false);
            @__w.Write(HttpUtility.HtmlAttributeEncode(this.Request["OrderNo"]));
            // Each column-header link reloads this page with the same OrderNo and a fixed By
            // value, which becomes the ORDER BY column below.
            @__w.Write("&By=%C9%CC%C6%B7%B1%E0%BA%C5\">商品编号</a></div></td>\r\n        <td class=\"L1\"> <di" +
                    "v align=\"center\" class=\"t1\"><a href=\"?OrderNo=");
            @__w.Write(HttpUtility.HtmlAttributeEncode(this.Request["OrderNo"]));
            @__w.Write("&By=%C9%CC%C6%B7%C3%FB%B3%C6\">商品名称</a></div></td>\r\n        <td class=\"L1\"> <di" +
                    "v align=\"center\" class=\"t1\"><a href=\"?OrderNo=");
            @__w.Write(HttpUtility.HtmlAttributeEncode(this.Request["OrderNo"]));
            this.WriteUTF8ResourceString(@__w, 19003, 363, false);
            int M;
            M = 0;
            string O;
            // The default sort column is ID when no By value is given.
            O = "ID";
            if ((this.Request["By"] != null)) {
         // Brackets the column name and doubles any closing bracket, e.g. By=a]b gives [a]]b].
         O = "[" + this.Request["By"].Replace("]", "]]") + "]";
            }
            // Flips the direction on every render: a missing or ASC value gives DESC, and DESC
            // gives ASC. Clicking the same header twice therefore sorts one way and then the
            // other. A plain refresh also flips it.
            if ((this.Session["OrderDire"] == " DESC")) {
             this.Session["OrderDire"] = " ASC";
            } else {
                this.Session["OrderDire"] = " DESC";
            }
            System.Data.DataTable dt;
            // Orders by the bracketed column plus the session direction, which begins with a
            // space, e.g. "Order By [ID] DESC".
            dt = this.RunDataTable(("Select * From S_销售退货_明细 Where 订单号=\'" 
                            + (SqlQuote(this.Request["OrderNo"]) 
                            + ("\' Order By " + (O + this.Session["OrderDire"])))));
            // M counts the rows written and numbers them from 1; the padding loop below reuses it.
            foreach (System.Data.DataRow K1 in dt.Rows) {
                M = (M + 1);
                @__w.Write("\r\n      <tr> \r\n        <td class=\"L1\"><div align=\"center\">");
                @__w.Write(M);
                @__w.Write("</div></td>\r\n        <td class=\"L1\"> ");
                @__w.Write(HttpUtility.HtmlEncode(K1["商品编号"].ToString()));
                @__w.Write(" </td>\r\n        <td class=\"L1\"> ");
                @__w.Write(HttpUtility.HtmlEncode(K1["商品名称"].ToString()));
                @__w.Write(" </td>\r\n        <td class=\"L1\"> ");
                @__w.Write(HttpUtility.HtmlEncode(K1["规格"].ToString()));
                @__w.Write("&nbsp; </td>\r\n        <td class=\"L1\"> <div align=\"center\"> ");
                @__w.Write(HttpUtility.HtmlEncode(K1["单位"].ToString()));
                @__w.Write("</div></td>\r\n        <td class=\"L1\" align=\"center\">");
                @__w.Write(HttpUtility.HtmlEncode(K1["数量"].ToString()));
                @__w.Write("</td>\r\n        <td class=\"L1\">");
                // Price and line total are parsed with a fallback of 0 and printed with two
                // decimals, e.g. 12.5 becomes "12.50".
                @__w.Write(global::FunClass.StrToFloat(((object)(K1["价格"].ToString())), 0F).ToString("F2"));
                @__w.Write("</td>\r\n        <td class=\"L2\">");
                @__w.Write(global::FunClass.StrToFloat(((object)(K1["合计"].ToString())), 0F).ToString("F2"));
                @__w.Write("</td>\r\n      </tr>\r\n      ");
            }
            {
                // Writes the same resource slice once for each missing row up to 8. With 3 detail
                // rows it runs 5 times; with 8 or more it does not run.
                int J;
                J = M;
                for (; (J < 8); J = (J + 1)) {
                    this.WriteUTF8ResourceString(@__w, 19366, 330, true);
                }
            }
            @__w.Write("\r\n      <tr> \r\n        <td colspan=\"5\" class=\"L1\"><div align=\"right\">合计：</d" +
                    "iv></td>\r\n        <td class=\"L1\"><div align=\"center\"><strong><font color=\"#000" +
                    "000\">");
            // The quantity and amount totals come from the header row, not from summing the detail
            // rows written above.
            @__w.Write(HttpUtility.HtmlEncode(K["数量"].ToString()));
            @__w.Write("</font></strong></div></td>\r\n        <td class=\"L1\">&nbsp;</td>\r\n        <td cl" +
                    "ass=\"L2\"><strong><font color=\"#000000\">");
            // The header amount is formatted like the line amounts: parsed with a fallback of 0
            // and printed with two decimals.
            @__w.Write(global::FunClass.StrToFloat(((object)(K["订单金额"].ToString())), 0F).ToString("F2"));
            @__w.Write("</font></strong></td>\r\n      </tr>\r\n      <tr> \r\n        <td colspan=\"8\">备　注" +
                    "：");
            @__w.Write(HttpUtility.HtmlEncode(K["备注"].ToString()));
            @__w.Write("</td>\r\n      </tr>\r\n    </table>    \r\n    <table width=\"100%\" border=\"0\" c" +
                    "ellspacing=\"0\" cellpadding=\"3\">\r\n      <tr> \r\n        <td height=\"31\">&nbsp;经手人：" +
                    "");
            @__w.Write(HttpUtility.HtmlEncode(K["经手人"].ToString()));
            this.WriteUTF8ResourceString(@__w, 19696, 531, false);
            // The session value is written after the last resource slice and before the closing
            // tags.
            @__w.Write(this.Session["打印显示"]);
            @__w.Write(" </td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    ");
        }
        
        /// <summary>
        /// Adds the literal html opening, then the head, the print script, the form and the closing
        /// tags, in the order they appear in the output. The page settings and the culture are set
        /// before any of these are added.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.product_sellxsthprint_aspx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Turns off event validation and view-state encryption for this page.
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The preview function hides the elements with ids MyPrint and MyWord before calling
            // window.print, so they do not show on paper. MyWord is the Excel image written in
            // __Renderform1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<body>
<script language=javascript>
function preview() {
    document.getElementById(""MyPrint"").style.display = ""none"";
    document.getElementById(""MyWord"").style.display = ""none"";
    window.print(); 
}
</script>
"));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// Runs when the page is set up for a request. The resource pointer must be set before
        /// rendering, because the render delegate reads slices from it.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.product_sellxsthprint_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.product_sellxsthprint_aspx.@__fileDependencies);
            // Turns on request validation, which checks request collections such as the query
            // string when they are read later, including the OrderNo and By reads during
            // rendering.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash that identifies this page type.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1851187924;
        }
        
        /// <summary>
        /// Passes straight to the base handler, which runs the normal page lifecycle.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Each static method returns a new instance of one page class, with no arguments and no shared
    /// state.
    /// </summary>
    internal class FastObjectFactory_app_web_gwqbs0ou {
        
        /// <summary>
        /// The private constructor keeps the factory itself from being created.
        /// </summary>
        private FastObjectFactory_app_web_gwqbs0ou() {
        }

        private static object Create_ASP_product_kcbj2_aspx() {
            return new global::ASP.product_kcbj2_aspx();
        }
        
        private static object Create_ASP_product_kcby_aspx() {
            return new global::ASP.product_kcby_aspx();
        }
        
        private static object Create_ASP_product_commuptree_aspx() {
            return new global::ASP.product_commuptree_aspx();
        }
        
        private static object Create_ASP_product_commupdate_aspx() {
            return new global::ASP.product_commupdate_aspx();
        }
        
        private static object Create_ASP_product_kcdbadd_aspx() {
            return new global::ASP.product_kcdbadd_aspx();
        }
        
        private static object Create_ASP_product_sellhbsk_aspx() {
            return new global::ASP.product_sellhbsk_aspx();
        }
        
        private static object Create_ASP_product_sellxsthprint_aspx() {
            return new global::ASP.product_sellxsthprint_aspx();
        }
        
        private static object Create_ASP_product_sellxsthfk_aspx() {
            return new global::ASP.product_sellxsthfk_aspx();
        }
        
        private static object Create_ASP_product_kcdb_aspx() {
            return new global::ASP.product_kcdb_aspx();
        }
        
        private static object Create_ASP_product_kcpd_aspx() {
            return new global::ASP.product_kcpd_aspx();
        }
    }
}
