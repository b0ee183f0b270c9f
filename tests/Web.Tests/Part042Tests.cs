using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part042Tests
{
    readonly SiteFixture site;
    public Part042Tests(SiteFixture site) { this.site = site; }

    Browser Staff()
    {
        var b = new Browser(site).Staff();
        b.Html = "";
        return b;
    }

    [Fact]
    public void StatementExportIsAnExcelSheet()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 客户名称, 销售日期, 订单金额, State) VALUES ('EX-1', '导出公司', '2026-02-01 00:00:00', 800, '1')");
        site.Exec("INSERT INTO M_收付款 (流水账号, 客户名称, 日期, 金额, 银行, 收付方式) VALUES ('EX-P1', '导出公司', '2026-02-03 00:00:00', 300, '导出银行', '销售收款')");
        var b = Staff();
        // the sheet is labelled gb2312 (and written in the site's UTF-8): read its bytes
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        var response = http.GetAsync(site.Url("Money/FenXiDuiZhangYjExcel.aspx?CoName=导出公司&BegDate=2026-02-01&EndDate=2026-02-28")).Result;
        var html = System.Text.Encoding.UTF8.GetString(response.Content.ReadAsByteArrayAsync().Result);
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        Assert.Contains("导出银行", html);
        Assert.Contains("本期订单总金额：<strong>800.00", html);
        Assert.Contains("合计已收款：<strong>300.00", html);
        // 500.00 is the balance: 800 ordered less 300 received.
        Assert.Contains("500.00", html);
    }

    // A customer owing 1234567.89 from two opening receivables (made on Client/ChuShiYsk.aspx): the sheet
    // keeps the cents of totals in the millions.
    [Fact]
    public void StatementExportKeepsTheCentsOfTotalsInTheMillions()
    {
        var b = Staff();
        b.Get("Client/Add.aspx");
        b.Post("Client/Add.aspx", new() { ["tbCoName"] = "百万导出公司", ["tbName"] = "钱四二", ["tbMoveTel"] = "13800000042", ["tbUserName"] = "qian042", ["tbPassWord"] = "abc", ["Button1"] = "Button1" });
        b.Html = ""; // the form of Client/ChuShiYsk.aspx, not the one last read
        // Two receivables, 1234567 and 0.89, add up to 1234567.89, so the cents survive only if
        // the total keeps them.
        foreach (var amount in new[] { "1234567", "0.89" })
            b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "百万导出公司", ["tbMan"] = "钱四二", ["tbPrice"] = amount, ["tbDate"] = "2026-02-10", ["Button1"] = "Button1" });
        // Get may end in an AggregateException on this sheet. The response it kept is then read as
        // UTF-8 bytes.
        try { b.Get("Money/FenXiDuiZhangYjExcel.aspx?CoName=百万导出公司&BegDate=2026-02-01&EndDate=2026-02-28"); } catch (AggregateException) { }
        var html = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("本期订单总金额：<strong>1234567.89", html);
        Assert.Contains("#FF0000\">1234567.89", html);
    }

    [Fact]
    public void PaymentIsRecordedBeforeTheKeyCheck()
    {
        var b = Staff();
        // the page checks its key on the first GET and again after saving: driven by its postback
        b.Post("Money/FuKuan.aspx", new() { ["tbCo"] = "收款方", ["tbMoney"] = "0", ["Button1"] = "Button1" });
        // A zero amount is refused before anything is written.
        Assert.Contains("付款金额不能为0", b.Html);
        b.Post("Money/FuKuan.aspx", new() { ["tbCo"] = "收款方", ["tbMoney"] = "66.5", ["tbDate"] = "2026-06-01", ["tbMemo"] = "房租", ["Button1"] = "Button1" });
        // The payment is stored as an expense (类别 支出) with its note.
        Assert.Equal(66.5, site.Scalar("SELECT 金额 FROM M_收付款 WHERE 客户名称='收款方' AND 类别='支出' AND 备注='房租'"));
        Assert.Contains("zalrolio.txt", b.Html);
    }
}
