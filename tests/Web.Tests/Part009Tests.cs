using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part009Tests
{
    readonly SiteFixture site;
    public Part009Tests(SiteFixture site) { this.site = site; }

    static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");

    Browser Staff(string user = "管理员") => new Browser(site).Staff(user);

    // An export: an Excel sheet as HTML, sent with the charset gb2312 in its header and written in UTF-8.
    static string Export(Browser b, string path, Dictionary<string, string> form)
    {
        try { b.Post(path, form); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        return System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
    }

    [Fact]
    public void BrandSalesAreSummedWithTheirProfitAndExported()
    {
        site.Exec("INSERT INTO S_销售单_明细 (日期, 客户, 品牌, 数量, 合计, 成本价, 仓库, 经手人, 换货, State) VALUES ($1,'P009客户','P009牌',2,50,10,'总仓','管理员',0,1), ($1,'P009客户','P009牌',3,70,10,'总仓','管理员',0,1), ($1,'P009客户','P009换',1,99,1,'总仓','管理员',1,1)", Today);
        var b = Staff();
        var html = b.Get("Stat/PpSellStat.aspx");
        Assert.Contains("<td>P009牌</td><td>5</td><td>120</td><td>24</td><td>50</td><td>70</td>", html); // 品牌, 数量, 销售额, 均价, 成本, 利润
        Assert.DoesNotContain("P009换", html); // exchanges are left out
        Assert.Contains("<td>P009牌</td><td>5</td>", Export(b, "Stat/PpSellStat.aspx", new() { ["tbCo"] = "P009客户", ["__EVENTTARGET"] = "LinkButton7" }));
    }

    [Fact]
    public void CommissionDetailListsTheReferredClientsOrders()
    {
        site.Exec("INSERT INTO Client (公司, 姓名, 推荐人, 部门) VALUES ('P009甲','张三','P009荐','一部'), ('P009乙','李四','P009荐','二部')");
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 数量, 订单金额, 状态) VALUES ('P009-1','P009甲',$1,4,80,'已审核'), ('P009-2','P009甲',$1,1,20,'待处理')", Today);
        var b = Staff();
        var html = b.Get("Stat/TcSellStatMx.aspx?Co=P009荐");
        Assert.Contains("P009甲", html);
        Assert.Contains("P009乙", html);
        Assert.Matches("P009甲</td><td[^>]*>张三</td><td[^>]*>1</td><td[^>]*>4</td><td[^>]*>80.00</td>", html); // the pending order is not counted
        Assert.Contains("<span id=\"lbMoney\">80.00</span>", html);
    }

    [Fact]
    public void StaffSeeOnlyTheirOwnSalesAndNeedTheRight()
    {
        site.Exec("INSERT INTO A_人事 (姓名, 密码, 查看所有记录) VALUES ('P009员', 'e10adc3949ba59abbe56e057f20f883e', 0), ('P009无权', 'e10adc3949ba59abbe56e057f20f883e', 1)");
        site.Exec("UPDATE A_人事 SET 产品销售统计=0 WHERE 姓名='P009无权'");
        site.Exec("INSERT INTO S_销售单_明细 (日期, 客户, 品牌, 数量, 合计, 成本价, 经手人, 换货, State) VALUES ($1,'P009员客','P009自牌',1,10,1,'P009员',0,1), ($1,'P009员客','P009他牌',1,10,1,'管理员',0,1)", Today);
        var html = Staff("P009员").Get("Stat/PpSellStat.aspx");
        Assert.Contains("P009自牌", html);
        Assert.DoesNotContain("P009他牌", html);
        Assert.Contains("没有使用权限", Staff("P009无权").Get("Stat/PpSellStat.aspx"));
    }
}
