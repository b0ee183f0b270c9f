/*
 * Shows one customer's statement for a date range: their payment rows, the sales total, the
 * collections total and the balance still owed. Page_Load checks login and the permission, and
 * fills in default dates only on the first request. LinkButton2 runs GetInfo, which binds GvData,
 * fills the three total labels and turns on two export links. LinkButton7 streams the bound grid
 * to the browser as a download. The VerifyRenderingInServerForm override lets toExecl render the
 * grid outside the page form.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class Money_FenXiDuiZhangYj : FunClass 
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("财务分析");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
        }
    }
    /// <summary>
    /// Doubling single quotes keeps a quote inside the text, as in a'b becoming a''b, from ending
    /// the SQL string literal.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Removing # keeps the entered text from closing the #...# date literal early; quotes are
    /// doubled as in SqlText.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "").Replace("'", "''");
    }
    protected void GetInfo()
    {
        // An empty customer shows a message and returns before any query, so the grid and totals
        // keep their earlier values.
        if (tbCo.Text.Trim() == "")
        {
            MsgBox("未选择客户！"); return;
        }
        string strSql;    
        // Rows come newest first, and ID orders rows that share the same date.
        strSql = "Select * From M_收付款 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" 
            + SqlDate(tbEndDate.Text) + "# And 客户名称='" + SqlText(tbCo.Text.Trim()) + "' Order By 日期 Desc,ID Desc";
        DataTable dt = RunDataTable(strSql);
        GvData.DataSource = dt;
        GvData.DataBind();

        DataRow dr;
        // Only sales orders with State=1 count toward the sales total. When nothing matches, Sum
        // returns null and the total falls back to 0.
        strSql = "Select Sum(订单金额) From S_销售单 Where State=1 And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#"
            + SqlDate(tbEndDate.Text) + "# And 客户名称='" + SqlText(tbCo.Text.Trim()) + "'";
        dr = RunDataRow(strSql);
        // F2 gives two decimals, for example 1234.5 becomes 1234.50.
        lbSellSum.Text = (dr[0] is DBNull ? 0 : Convert.ToDecimal(dr[0])).ToString("F2");
         strSql = "Select Sum(金额) From M_收付款 Where 收付方式='销售收款' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#"
            + SqlDate(tbEndDate.Text) + "# And 客户名称='" + SqlText(tbCo.Text.Trim()) + "'";
        dr = RunDataRow(strSql);
        lbSkSum.Text = (dr[0] is DBNull ? 0 : Convert.ToDecimal(dr[0])).ToString("F2");

        // The balance is parsed back from the two labels: 1000.00 minus 250.50 gives 749.50, and
        // it turns negative when collections exceed sales.
        lbQkSum.Text = (Convert.ToDecimal(lbSellSum.Text) - Convert.ToDecimal(lbSkSum.Text)).ToString("F2");
        hlExcel.Enabled = true;
        // The export link is enabled only after a query and passes the same date range and
        // customer, with Ck left empty.
        hlExcel.NavigateUrl = "FenXiDuiZhangYjExcel.aspx?BegDate=" + tbBeginDate.Text + "&EndDate=" + tbEndDate.Text
            + "&Ck=&CoName=" + tbCo.Text.Trim();
        hlExcel.Target = "_blank";
        hlExcel0.Enabled = true;
        // The second link passes the same range and customer to the sales export page.
        hlExcel0.NavigateUrl = "../Product/SellExcel2.aspx?BegDate=" + tbBeginDate.Text + "&EndDate=" + tbEndDate.Text
            + "&Ck=&CoName=" + tbCo.Text.Trim();
        hlExcel0.Target = "_blank";
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex)
            {
                int index0 = e.Row.DataItemIndex;
                int index1 = lastRowIndex - Convert.ToInt16(Session["PageSize"]);
            }
        }
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartZctj.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartFenXiRi.aspx");
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartFenXiRi.aspx");
    }
    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        Response.Redirect("FenXiBank.aspx");
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Exports whatever rows GvData currently holds, so a query must come first for it to have
        // data.
        toExecl(GvData);
    }
    /// <summary>
    /// The grid's HTML is written as an attachment with an .xls name, and the file name is
    /// URL-encoded in UTF-8 so the Chinese text survives in the header.
    /// </summary>
    private void toExecl(GridView gv)
    {
        StringWriter stringWrite = new StringWriter();
        HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
        string excelName = HttpUtility.UrlEncode("客户对帐单", System.Text.Encoding.UTF8) + ".xls";

        Context.Response.Charset = "gb2312";
        Context.Response.ContentType = "application/x-excel";
        Context.Response.AddHeader("content-disposition", "attachment;filename=" + excelName);
        gv.RenderControl(htmlWrite);
        Context.Response.Write(stringWrite.ToString());
        // Ending the response stops the rest of the page from rendering, so the download holds
        // only the grid markup.
        Context.Response.End();
    }
    /// <summary>
    /// The empty override skips the check that controls render inside a server form, which
    /// RenderControl in toExecl would otherwise fail.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        return;
    }
    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Choosing the first option switches to the other statement page; any other choice stays
        // here.
        if (RadioButtonList1.SelectedIndex == 0)
        {
            Response.Redirect("FenXiDuiZhang.aspx");
        }
    }
}
