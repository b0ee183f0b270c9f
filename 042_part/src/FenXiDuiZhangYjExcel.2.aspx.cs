/*
 * Builds a customer account statement as an HTML page and sends it with headers that make the
 * browser treat it as an Excel file. Page_Load turns off caching and runs the login and
 * page-permission checks. Render writes the page shell and calls RenderStatement. RenderStatement
 * reads the customer name and date range from the request and lists that customer's 收付款 rows in
 * the range. It then prints the order total, the amount received and their difference. SqlText and
 * SqlDate escape request values before they are joined into query text, and StrToDecimal turns
 * query results into decimals with a fallback.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Money_FenXiDuiZhangYjExcel : FunClass
{
    public Money_FenXiDuiZhangYjExcel()
    {
        // Set in the constructor, before any page event runs, so a slow export is given a very
        // long limit (in seconds) before the request is stopped.
        Server.ScriptTimeout = 30000000;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        // The second assignment replaces the first, so Expires ends at 0.
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        // The login check runs before the permission check for the named page right.
        ChkBraveroLogin();
        UserAuthorized("客户统计表");
    }

    /// <summary>
    /// The markup is written by hand rather than from controls. The headers below are set after the
    /// body is written, which works because Response.Buffer is true and nothing has been flushed
    /// yet.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        writer.Write("\r\n\r\n\r\n<html >\r\n");
        writer.Write("<head><title>销售单打印\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000</title>");
        writer.Write("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\" /></head>");
        writer.Write("\r\n<body>\r\n<form id=\"form1\">");
        RenderStatement(writer);
        writer.Write("</form>");
        writer.Write("\r\n</body>\r\n</html>\r\n");
        //导出为Excel
        Response.Buffer = true;
        Response.Charset = "gb2312";
        Response.ContentType = "application/vnd.ms-excel";
        // The file name is CoName plus the suffix, URL-encoded as UTF-8, even though the body is
        // declared gb2312.
        Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode(Request["CoName"] + "对帐单", Encoding.UTF8) + ".xls");
    }

    protected void RenderStatement(HtmlTextWriter w)
    {
        w.Write("\r\n  <div> \r\n    <table width=\"700\" border=\"0\">\r\n      <tr> \r\n        <td width=\"1253\" height=\"78\" align=\"center\" valign=\"top\"> <h1>");
        w.Write(Fun_CoTitle);
        w.Write("对帐单</h1></td>\r\n      </tr>\r\n      <tr>\r\n        <td height=\"28\"> 客户名称：");
        w.Write(HttpUtility.HtmlEncode(Request["CoName"]));
        w.Write(" &nbsp;&nbsp;&nbsp;&nbsp;时间段：");
        // BegDate and EndDate must be present in the request, because ToString on a missing value
        // throws.
        w.Write(HttpUtility.HtmlEncode(Request["BegDate"].ToString()));
        w.Write(" \r\n          至 ");
        w.Write(HttpUtility.HtmlEncode(Request["EndDate"].ToString()));
        w.Write("</td>\r\n      </tr>\r\n      <tr>\r\n        <td><table>");

        // The escaped copies are only for query text. The header above shows the raw request
        // values, HTML-encoded.
        string CoName = SqlText(Request["CoName"]);
        string BegDate = SqlDate(Request["BegDate"]);
        string EndDate = SqlDate(Request["EndDate"]);

        //收付款明细
        int RowNo = 0;
        // The # delimiters form date literals, and both ends of the range are inclusive.
        DataTable DTable = RunDataTable("Select * From M_收付款 Where 日期>=#" + BegDate + "# And 日期<=#" + EndDate + "# And 客户名称='" + CoName + "'");
        foreach (DataRow DRow in DTable.Rows)
        {
            RowNo++;
            w.Write("\r\n            <tr> \r\n              <td><div align=\"center\">");
            // RowNo gives each listed payment a 1-based sequence number.
            w.Write(RowNo);
            w.Write("</div></td>\r\n              <td>");
            w.Write(StrToDate(DRow["日期"].ToString()));
            w.Write("</td>\r\n              <td>");
            w.Write(HttpUtility.HtmlEncode(DRow["经手人"].ToString()));
            w.Write("</td>\r\n              <td>");
            w.Write(HttpUtility.HtmlEncode(DRow["银行"].ToString()));
            w.Write("</td>\r\n              <td>");
            w.Write(HttpUtility.HtmlEncode(DRow["收付方式"].ToString()));
            w.Write("</td>\r\n              <td>");
            // A missing or unparsable amount prints as 0.00.
            w.Write(StrToDecimal(DRow["金额"].ToString(), 0).ToString("F2").Replace("￥", ""));
            w.Write("</td>\r\n              <td>");
            w.Write(HttpUtility.HtmlEncode(DRow["发票类型"].ToString()));
            w.Write("</td>\r\n              <td> ");
            w.Write(HttpUtility.HtmlEncode(DRow["发票号"].ToString()));
            w.Write("&nbsp;</td>\r\n              <td class=\"L2\">");
            w.Write(HttpUtility.HtmlEncode(DRow["备注"].ToString()));
            w.Write("&nbsp;</td>\r\n            </tr>\r\n            ");
        }
        w.Write("\r\n          </table></td>\r\n      </tr>\r\n      <tr>\r\n      ");

        //合计
        DataRow SumRow = RunDataRow("Select Sum(订单金额) From S_销售单 Where State=1 And 销售日期>=#" + BegDate + "# And 销售日期<=#" + EndDate + "# And 客户名称='" + CoName + "'");
        // With no matching rows, the sum is null and the fallback 0 given to StrToDecimal applies.
        // Only sales orders with State=1 count.
        decimal OrderSum = StrToDecimal(SumRow[0].ToString(), 0);
        // This uses the same filter as the detail list, so the paid total matches the rows shown
        // above.
        SumRow = RunDataRow("Select Sum(金额) From M_收付款 Where 日期>=#" + BegDate + "# And 日期<=#" + EndDate + "# And 客户名称='" + CoName + "'");
        decimal PaidSum = StrToDecimal(SumRow[0].ToString(), 0);
        // For example, orders of 1500.00 and payments of 600.00 print a debt of 900.00.
        // Overpayment gives a negative figure.
        decimal Debt = OrderSum - PaidSum;
        w.Write("\r\n        <td height=\"31\">本期订单总金额：<strong>");
        w.Write(OrderSum.ToString("F2"));
        w.Write("</strong> | \r\n          合计已收款：<strong>");
        w.Write(PaidSum.ToString("F2"));
        w.Write("</strong> | 欠款总额：<strong><font color=\"#FF0000\">");
        w.Write(Debt.ToString("F2"));
        w.Write("</font></strong></td>\r\n      </tr>\r\n      <tr>\r\n        <td><div>");
        // The session value is written as stored, and a null writes nothing.
        w.Write(Session["打印显示"]);
        w.Write("</div></td>\r\n      </tr>\r\n    </table>\r\n  </div>\r\n    ");
    }

    private static string SqlText(string Value)
    {
        // Doubles single quotes, so O'Neil becomes O''Neil. Null passes through and joins as empty
        // text.
        return Value == null ? null : Value.Replace("'", "''");
    }

    private static string SqlDate(string Value)
    {
        // Removes # so the value cannot end the surrounding date literal early, then doubles
        // quotes. For example, "1#2" becomes "12".
        return Value == null ? null : Value.Replace("#", "").Replace("'", "''");
    }

    private static decimal StrToDecimal(string Value, decimal Default)
    {
        decimal Result;
        // Parses with the current culture. Any text that fails, such as "abc" or an empty string,
        // returns Default.
        return decimal.TryParse(Value, out Result) ? Result : Default;
    }
}
