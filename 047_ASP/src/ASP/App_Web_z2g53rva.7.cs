/*
 * Two pages turn the query-string values CoName, BegDate and EndDate into a spreadsheet download.
 * Each page builds a head and a form. The form's render method queries S_进货单 for rows with State=1
 * in that date range for that 供应商, writes one HTML table row per order, and keeps a running 合计 of
 * (订单金额-已付款). money_buyduizhangexcelmx_aspx also runs a second query per order against S_进货单_明细
 * and nests the line items under the order. Every value spliced into SQL text passes through
 * SqlLiteral first, and the outer render method sets the Excel content type and file name only
 * after all markup has been written.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Runtime.CompilerServices;
    using System.Text;
    
    
    /// <summary>
    /// Rewrites a value before it is concatenated into a SQL string. Both helpers return null for
    /// null, and concatenating null yields nothing, so a missing parameter leaves an empty slot in
    /// the query.
    /// </summary>
    internal static class SqlLiteral {
        
        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' literal, e.g. O'Neil
        /// becomes O''Neil; every other character passes through unchanged.
        /// </summary>
        public static string Text(string value) {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Removes every '#' so the value cannot end the #...# date literal it is placed in, e.g.
        /// 2020-01#05 becomes 2020-0105; quotes are left as they are.
        /// </summary>
        public static string Date(string value) {
            return value == null ? null : value.Replace("#", "");
        }
    }
    
    /// <summary>
    /// Summary statement page: one row per order with date, order number, 订单金额, 已付款 and unpaid
    /// amount, then the total unpaid amount.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class money_buyduizhangexcel_aspx : Money_FenXiDuiZhangExcel, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type; once set, later constructors skip reloading
        /// the resource and the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource loaded once; FrameworkInitialize points each instance at it so the
        /// WriteUTF8ResourceString offsets resolve into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependencies on the .aspx and .aspx.cs files, attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public money_buyduizhangexcel_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Money/BuyDuiZhangExcel.aspx";
            // Only the first instance fills the three statics; every later instance reuses them.
            if ((global::ASP.money_buyduizhangexcel_aspx.@__initialized == false)) {
                global::ASP.money_buyduizhangexcel_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string [2];
                dependencies[0] = "~/Money/BuyDuiZhangExcel.aspx";
                dependencies[1] = "~/Money/BuyDuiZhangExcel.aspx.cs";
                global::ASP.money_buyduizhangexcel_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.money_buyduizhangexcel_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 lifts the execution limit far above the
            // default for long queries and large tables.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=gb2312";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("销售单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　　　　　　　　　　　　　　"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the header with CoName and the date range, one row per matching order, and the
        /// total. CoName is HTML-encoded where it appears in the markup.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n  <div> \r\n    <table width=\"700\" border=\"0\">\r\n      <tr> \r\n        <td width=\"1253\" height=\"78\" align=\"center\" valign=\"top\"> <h1>");
            __w.Write(HttpUtility.HtmlEncode(Request["CoName"]));
            __w.Write("对帐单</h1></td>\r\n      </tr>\r\n      <tr>\r\n        <td height=\"28\"> 供应商：");
            __w.Write(HttpUtility.HtmlEncode(Request["CoName"]));
            __w.Write(" &nbsp;&nbsp;&nbsp;&nbsp;时间段：");
            // BegDate and EndDate are required here: calling ToString on a missing value throws
            // NullReferenceException before any query runs.
            __w.Write(HttpUtility.HtmlEncode(Request["BegDate"].ToString()));
            __w.Write(" \r\n          至 ");
            __w.Write(HttpUtility.HtmlEncode(Request["EndDate"].ToString()));
            // Writes 824 characters of stored markup from offset 7668 of the string resource,
            // which sit between the date range and the first data row.
            this.WriteUTF8ResourceString(@__w, 7668, 824, false);
            
            
        #line 6 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"

        // 合计 accumulates the unpaid amount of each row; 数量 numbers the rows 1, 2, 3 and is written
        // as the first column.
        float 合计 = 0;		  
		float 数量=0;		  
		// Dates sit between # marks and CoName between quotes. With BegDate 2020-1-1, EndDate
		// 2020-1-31 and CoName AB, the condition reads 进货日期>=#2020-1-1# And 进货日期<=#2020-1-31# And
		// 供应商='AB'. Newest dates come first, and ID Desc orders rows within one day.
		DataTable 明细表 = RunDataTable("Select 进货单号,订单金额,已付款,进货日期,(订单金额-已付款) As 未付款,备注 From S_进货单 " +
		"Where State=1 And 进货日期>=#" + SqlLiteral.Date(Request["BegDate"]) + "# And 进货日期<=#" + SqlLiteral.Date(Request["EndDate"])+"# And 供应商='" + SqlLiteral.Text(Request["CoName"]) + "' "+
		"Order By 进货日期 Desc,ID Desc");
		foreach (DataRow 选择行 in 明细表.Rows)
		{
          数量=数量+1;
          // 未付款 is computed by the query as 订单金额-已付款. Rows 100/40 and 50/50 give 60 and 0, so 合计
          // ends at 60 and prints as 60.00.
          合计=合计+FunClass.StrToFloat(选择行["未付款"].ToString(),0);
		  
        
            
            
        #line default
        #line hidden
            __w.Write("\r\n            <tr> \r\n              <td><div align=\"center\">");
            
            
        #line 12 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
            // The counter is incremented before this write, so the first row shows 1.
            __w.Write(数量);
            
            
        #line default
        #line hidden
            __w.Write("</div></td>\r\n              <td>");
            
            
        #line 13 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             // 进货日期 goes through FunClass.StrToDate before output, while 进货单号 and 备注 are written
             // with plain ToString.
             __w.Write(FunClass.StrToDate(选择行["进货日期"].ToString()));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td>");
            
            
        #line 14 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             __w.Write(选择行["进货单号"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td>");
            
            
        #line 15 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             // Amounts are parsed with FunClass.StrToFloat and printed with two decimals, e.g. 100
             // prints as 100.00.
             __w.Write(FunClass.StrToFloat(选择行["订单金额"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td>");
            
            
        #line 16 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             __w.Write(FunClass.StrToFloat(选择行["已付款"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td>");
            
            
        #line 17 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             __w.Write(FunClass.StrToFloat(选择行["未付款"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td>");
            
            
        #line 18 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             __w.Write(选择行["备注"].ToString());
            
            
        #line default
        #line hidden
            __w.Write(" </td>\r\n            </tr>\r\n            ");
            
            
        #line 20 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
 } 
 
            
            
        #line default
        #line hidden
            // Reached after the loop. With no matching rows the table has only its stored header,
            // and the total prints as 0.00.
            __w.Write("\r\n            <tr> \r\n              <td colspan=\"7\"><div align=\"right\">本期合计应收款：<strong><font color=\"#FF3300\">");
            
            
        #line 23 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             __w.Write(合计.ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            // Writes 613 characters of stored markup from offset 8492, between the total and the
            // session value.
            this.WriteUTF8ResourceString(@__w, 8492, 613, false);
            
            
        #line 24 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
             // Writes Session["打印显示"] as it is; a missing entry writes nothing.
             __w.Write(Session["打印显示"]);
            
            
        #line default
        #line hidden
            __w.Write("</div></td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    ");
            
            
        #line 27 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"

	
        
            
            
        #line default
        #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(money_buyduizhangexcel_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the outer html shell around the two children, then sets the download headers.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n\r\n<html >\r\n");
            
            
        #line 8 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
 // Controls[0] is the head added first in __BuildControlTree.
 parameterContainer.Controls[0].RenderControl(__w); 
            
            
        #line default
        #line hidden
            // Writes 265 characters of stored markup from offset 9105, between the head and the
            // form.
            this.WriteUTF8ResourceString(@__w, 9105, 265, true);
            
            
        #line 8 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
                                                                                           // Controls[1] is form1, whose contents come from
                                                                                           // __Renderform1.
                                                                                           parameterContainer.Controls[1].RenderControl(__w); 
            
            
        #line default
        #line hidden
            __w.Write("\r\n</body>\r\n</html>\r\n");
            
            
        #line 8 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcel.aspx"
                                                                                                                                                                                                                      
        // These lines run after all markup is written, so they rely on the response still being
        // buffered; once headers have been sent, ASP.NET rejects further header changes.
        Response.Buffer=true;      
	Response.Charset="gb2312";
	// This content type makes the browser hand the HTML table to a spreadsheet program, and the
	// charset matches the gb2312 meta tag.
	Response.ContentType = "application/vnd.ms-excel";
	// The file name is CoName plus a fixed suffix, URL-encoded as UTF-8 and ending in .xls. Spaces
	// become +, non-ASCII characters become %XX bytes, and a missing CoName leaves only the
	// suffix.
	Response.AddHeader("content-disposition","inline; filename = " + HttpUtility.UrlEncode(Request["CoName"]+"-对帐单", Encoding.UTF8) + ".xls");

        
            
            
        #line default
        #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.money_buyduizhangexcel_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.money_buyduizhangexcel_aspx.@__fileDependencies);
            // Turns on request validation, so later reads such as Request["CoName"] are checked
            // and throw HttpRequestValidationException on input that ASP.NET flags.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -116338425;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
    
    /// <summary>
    /// Detail statement page: the same order filter as the summary page, but under each order it
    /// adds a nested table of that order's line items from S_进货单_明细.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class money_buyduizhangexcelmx_aspx : Product_FenXiDuiZhangExcelMx, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type; set once by the first constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource whose offsets the WriteUTF8ResourceString calls in this class use.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependencies on this page's .aspx and .aspx.cs files.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public money_buyduizhangexcelmx_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Money/BuyDuiZhangExcelMx.aspx";
            // Only the first instance loads the resource and dependencies; later ones reuse them.
            if ((global::ASP.money_buyduizhangexcelmx_aspx.@__initialized == false)) {
                global::ASP.money_buyduizhangexcelmx_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string [2];
                dependencies[0] = "~/Money/BuyDuiZhangExcelMx.aspx";
                dependencies[1] = "~/Money/BuyDuiZhangExcelMx.aspx.cs";
                global::ASP.money_buyduizhangexcelmx_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.money_buyduizhangexcelmx_aspx.@__initialized = true;
            }
            // The long limit matters more here, since the page runs one query per order in
            // addition to the main query.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=gb2312";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("客户对帐单　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　" +
                        "　　　　　　　　　　　　　　　　　　　　　　"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the CoName heading, then an outer loop over orders with an inner loop over each
        /// order's items, then the total.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n  <div> \r\n    <table width=\"700\" border=\"0\">\r\n      <tr> \r\n        <td width=\"1253\" height=\"60\" align=\"center\" valign=\"top\"> <h1>");
            __w.Write(HttpUtility.HtmlEncode(Request["CoName"]));
            // Writes 973 characters of stored markup from offset 15961, between the heading and
            // the first order row.
            this.WriteUTF8ResourceString(@__w, 15961, 973, false);
            
            
        #line 6 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"

        // Select * means every column read below, such as 数量, 经手人 and 仓库, must exist in S_进货单; a
        // missing column makes the DataRow indexer throw ArgumentException. A missing BegDate does
        // not throw here, because SqlLiteral.Date returns null and the literal becomes ##.
        string sqltext="Select *,(订单金额-已付款) As 未付款 From S_进货单 Where State=1 And 进货日期>=#"+SqlLiteral.Date(Request["BegDate"])+"# And 进货日期<=#"+SqlLiteral.Date(Request["EndDate"])+"# And 供应商='"+SqlLiteral.Text(Request["CoName"])+"' Order By 进货日期 Desc,ID Desc";
		DataTable 明细表 = RunDataTable(sqltext);
		float 合计 = 0;		  
		// 数量 here is a long row counter, separate from the 数量 column read from each order row.
		long 数量=0;
		foreach (DataRow 选择行 in 明细表.Rows)
		{
		
		 // 合计 accumulates 未付款, which the query computes as 订单金额-已付款. Orders 200/50 and 80/80 leave
		 // 合计 at 150.
		 合计=合计+FunClass.StrToFloat(选择行["未付款"].ToString(),0);
         数量=数量+1;

        
            
            
        #line default
        #line hidden
            __w.Write("\r\n            <tr bgcolor=\"#FFFFB9\"> \r\n              <td height=\"32\"> <div align=\"center\">");
            
            
        #line 15 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             // Shows the row counter, so the first order is 1.
             __w.Write(数量);
            
            
        #line default
        #line hidden
            __w.Write("</div></td>\r\n              <td>");
            
            
        #line 16 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             __w.Write(选择行["进货单号"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td> ");
            
            
        #line 17 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             __w.Write(FunClass.StrToDate(选择行["进货日期"].ToString()));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td> ");
            
            
        #line 18 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             // This is the order's own 数量 column, not the local counter of the same name.
             __w.Write(选择行["数量"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td> ");
            
            
        #line 19 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             __w.Write(FunClass.StrToFloat(选择行["订单金额"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td> <font color=\"#FF0000\"><strong>");
            
            
        #line 20 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             // The unpaid amount for each order is printed with two decimals inside red bold
             // markup.
             __w.Write(FunClass.StrToFloat(选择行["未付款"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</strong></font></td>\r\n              <td> ");
            
            
        #line 21 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             __w.Write(选择行["经手人"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td>");
            
            
        #line 22 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             __w.Write(选择行["仓库"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n              <td bgcolor=\"#FFFFB9\">");
            
            
        #line 23 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             __w.Write(选择行["备注"].ToString());
            
            
        #line default
        #line hidden
            // Writes 817 characters of stored markup from offset 16934, which open the nested item
            // table for this order.
            this.WriteUTF8ResourceString(@__w, 16934, 817, false);
            
            
        #line 25 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
		// Runs one extra query per order, so N orders cost N+1 queries. 进货单号 passes through
		// SqlLiteral.Text, so a quote in it is doubled, and items come back in ID order.
		DataTable 选择表 = RunDataTable("Select * From S_进货单_明细 Where 进货单号='" + SqlLiteral.Text(选择行["进货单号"].ToString()) + "' Order By ID");
		foreach (DataRow 选择行1 in 选择表.Rows)
		{ 

        
            
            
        #line default
        #line hidden
            // Each item row starts with a blank cell, so the item columns sit one column to the
            // right of the order number.
            __w.Write("\r\n                  <tr> \r\n                    <td>&nbsp;</td>\r\n                    <td>");
            
            
        #line 29 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                     __w.Write(选择行1["商品编号"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("&nbsp;</td>\r\n                    <td>");
            
            
        #line 30 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                   __w.Write(选择行1["商品名称"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n                    <td>");
            
            
        #line 31 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                   __w.Write(选择行1["规格"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n                    <td align=\"center\">");
            
            
        #line 32 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                               __w.Write(选择行1["单位"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("&nbsp;</td>\r\n                    <td align=\"center\">");
            
            
        #line 33 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                                  __w.Write(选择行1["数量"].ToString());
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n                    <td>");
            
            
        #line 34 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                   // 进货价 and 合计 are parsed with FunClass.StrToFloat and printed with two decimals.
                   __w.Write(FunClass.StrToFloat(选择行1["进货价"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n                    <td>");
            
            
        #line 35 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                   __w.Write(FunClass.StrToFloat(选择行1["合计"].ToString(),0).ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            __w.Write("</td>\r\n                  </tr>\r\n                  ");
            
            
        #line 37 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
 } 
            
            
        #line default
        #line hidden
            // Closes the nested table for this order; an order with no items still gets an empty
            // nested table.
            __w.Write("\r\n                </table></td>\r\n              ");
            
            
        #line 39 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
 } 
 
            
            
        #line default
        #line hidden
            __w.Write("\r\n            </tr>\r\n          </table></td>\r\n      </tr>\r\n      <tr> \r\n        <td height=\"28\">本期合计应收款" +
            "：<strong><font color=\"#FF3300\">");
            
            
        #line 43 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                                                   // The grand total prints with two decimals; with no
                                                   // matching orders it is 0.00.
                                                   __w.Write(合计.ToString("F2").Replace("￥",""));
            
            
        #line default
        #line hidden
            // Writes 379 characters of stored markup from offset 17751, between the total and the
            // session value.
            this.WriteUTF8ResourceString(@__w, 17751, 379, false);
            
            
        #line 44 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
             // Writes Session["打印显示"] as it is; a missing entry writes nothing.
             __w.Write(Session["打印显示"]);
            
            
        #line default
        #line hidden
            __w.Write("</div>\r\n          <div align=\"right\"></div></td>\r\n      </tr>\r\n    </table>\r\n  </div" +
            ">\r\n    ");
            
            
        #line 47 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
	
        
            
            
        #line default
        #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(money_buyduizhangexcelmx_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the shell, renders head then form, and sets the download headers last.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<html>\r\n");
            
            
        #line 8 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
 parameterContainer.Controls[0].RenderControl(__w); 
            
            
        #line default
        #line hidden
            __w.Write("\r\n\r\n<body>\r\n");
            
            
        #line 8 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
               parameterContainer.Controls[1].RenderControl(__w); 
            
            
        #line default
        #line hidden
            __w.Write("\r\n</body>\r\n</html>\r\n");
            
            
        #line 8 "C:\Users\Administrator\source\repos\Velsara2015\Money\BuyDuiZhangExcelMx.aspx"
                                                                         
        // These headers are set after all markup is written and rely on the response still being
        // buffered.
        Response.Buffer=true;      
	Response.Charset="gb2312";
	Response.ContentType = "application/vnd.ms-excel";
	// The file name is CoName plus a different fixed suffix from the summary page, URL-encoded as
	// UTF-8 with an .xls extension.
	Response.AddHeader("content-disposition","inline; filename = " + HttpUtility.UrlEncode(Request["CoName"]+"-对帐明细", Encoding.UTF8) + ".xls");


        
            
            
        #line default
        #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.money_buyduizhangexcelmx_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.money_buyduizhangexcelmx_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1916949614;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
