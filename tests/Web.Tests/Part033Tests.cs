using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part033Tests
{
    readonly SiteFixture site;
    public Part033Tests(SiteFixture site) { this.site = site; }

    // The shop's guest: the first visit sets its ShopClientID cookie, the next one goes through.
    static Browser Guest(SiteFixture site, string path)
    {
        var b = new Browser(site);
        b.Get(path);
        b.Get(path);
        return b;
    }

    [Fact]
    public void ReturnIsMadeOfTheGoodsPickedAndSaved()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 规格, 计量单位, 仓库, 成本价格, 销售价格, 排序) VALUES ('TH-P', '退货螺母', 'M5', '个', '总仓', 1, 3, 2000)");
        var ret = Guest(site, "Shop/SellXsThAdd2.aspx");
        var returnForm = ret.Html;
        // the goods picker (a dialog of the return page) adds the ticked goods to the return's lines
        var picker = new Browser(site);
        foreach (System.Net.Cookie c in ret.Cookies.GetAllCookies()) picker.Cookies.Add(c);
        var html = picker.Get("Shop/GetSellCommTh.aspx?CK=");
        Assert.Contains("退货螺母", html); // the newest goods come first
        var box = "GvData$ctl02$chkSelect";
        picker.Post("Shop/GetSellCommTh.aspx", new() { [box] = "on", ["__EVENTTARGET"] = box });
        Assert.Contains("添加已选(1)", picker.Html);
        picker.Post("Shop/GetSellCommTh.aspx", new() { [box] = "on", ["Button4"] = "添加已选(1)" });
        Assert.Contains("window.returnValue = 1", picker.Html);
        // back on the return page: refresh, then save
        ret.Html = returnForm;
        ret.Post("Shop/SellXsThAdd2.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        Assert.Contains("退货螺母", ret.Html);
        ret.Post("Shop/SellXsThAdd2.aspx", new() { ["tbMemo"] = "破损", ["OrderList$ctl00$tbSn"] = "1", ["OrderList$ctl00$tbPrice"] = "3", ["Button2"] = " 保 存 " });
        Assert.Contains("parent.CloseReflesh()", ret.Html);
        var no = (string)site.Scalar("SELECT 订单号 FROM S_销售退货 WHERE 备注='破损'");
        Assert.Equal("待审核", site.Scalar("SELECT 状态 FROM S_销售退货 WHERE 订单号=$1", no));
        Assert.Equal(3.0, site.Scalar("SELECT 订单金额 FROM S_销售退货 WHERE 订单号=$1", no));
        Assert.Equal("TH-P", site.Scalar("SELECT 商品编号 FROM S_销售退货_明细 WHERE 订单号=$1", no));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_销售明细 WHERE 客户ID=1"));
    }

    [Fact]
    public void EmptyReturnAndEmptyPickAreRefused()
    {
        var ret = Guest(site, "Shop/SellXsThAdd2.aspx");
        ret.Post("Shop/SellXsThAdd2.aspx", new() { ["tbMemo"] = "空退货", ["Button2"] = " 保 存 " });
        Assert.Contains("订单数量不能为空", ret.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_销售退货 WHERE 备注='空退货'"));
        ret.Get("Shop/GetSellCommTh.aspx?CK=");
        ret.Post("Shop/GetSellCommTh.aspx", new() { ["Button4"] = "添加已选(0)" });
        Assert.Contains("未选择添加商品", ret.Html);
    }

    [Fact]
    public void OrderPrintShowsTheOrderAndItsLines()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 客户电话, 订单金额, 运费, 快递公司) VALUES ('PR-1', '2026-06-03 10:00:00', '打印客户', '138', 25, 5, '圆通')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 单位, 数量, 销售价, 折扣, 合计) VALUES ('PR-1', 'PR-P', '打印商品', '箱', 2, 10, 1, 20)");
        var b = Guest(site, "Shop/GetSellCommTh.aspx?CK=");
        // the order goes out as an Excel sheet, named gb2312 but written in the site's UTF-8
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        var response = http.GetAsync(site.Url("Shop/SellExcel.aspx?OrderNo=PR-1")).Result;
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        var sheet = System.Text.Encoding.UTF8.GetString(response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("打印客户", sheet);
        Assert.Contains("打印商品", sheet);
        Assert.Contains("20.00", sheet);
        Assert.Contains("25.00", sheet);
        Assert.Contains("圆通", sheet);
    }
}
