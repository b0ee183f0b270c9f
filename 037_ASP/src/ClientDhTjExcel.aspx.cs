/*
 * Holds two static helpers that escape values before they are spliced into query text. Null
 * becomes an empty string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class Stat_ClientDhTjExcel : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    //SQL文本转义
    protected static string SqlStr(object value)
    {
        // Doubles each single quote, so O'Brien becomes O''Brien and stays inside the quoted
        // literal.
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    //SQL日期转义
    protected static string SqlDate(object value)
    {
        // Strips '#' because the queries wrap dates in # delimiters.
        return value == null ? "" : value.ToString().Replace("#", "");
    }
}
