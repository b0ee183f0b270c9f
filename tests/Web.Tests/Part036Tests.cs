using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part036Tests
{
    readonly SiteFixture site;
    public Part036Tests(SiteFixture site) { this.site = site; }

    // Mall pages register the Mall header and footer (Mall/Top.ascx, Mall/End.ascx) of part 011. Until
    // that part is in the build, the test gives the site copy empty ones.
    static void MallControls(SiteFixture site)
    {
        foreach (var name in new[] { "Top", "End" })
        {
            var path = Path.Combine(site.Site, "Mall", name + ".ascx");
            if (!File.Exists(path)) File.WriteAllText(path, "<%@ Control Language=\"C#\" ClassName=\"Mall" + name + "Placeholder\" %>");
        }
    }

    [Fact]
    public void OrderedGoodsAreListedWithTotalsAndSearched()
    {
        MallControls(site);
        var day = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd 00:00:00");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 数量, 销售价, 折扣, 合计) VALUES ('MX-1', $1, '散客', 'MX-A', '明细扳手', 2, 5, 1, 10), ('MX-1', $1, '散客', 'MX-B', '明细钳子', 1, 7, 1, 7), ('MX-2', $1, '别家', 'MX-C', '别家的锤', 1, 9, 1, 9)", day);
        var b = new Browser(site);
        b.Get("Mall/ShopCommMxState.aspx");
        var html = b.Get("Mall/ShopCommMxState.aspx");
        Assert.Contains("明细扳手", html);
        Assert.Contains("明细钳子", html);
        Assert.DoesNotContain("别家的锤", html); // only the client's own orders
        b.Post("Mall/ShopCommMxState.aspx", new() { ["tbKey"] = "扳手", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("明细扳手", b.Html);
        Assert.DoesNotContain("明细钳子", b.Html);
        site.Exec("DELETE FROM S_订购单_明细 WHERE 订单号 IN ('MX-1', 'MX-2')"); // other tests read the guest's latest goods
    }

    [Fact]
    public void PagerLinkKeepsTheSearchedKeyAndDates()
    {
        MallControls(site);
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 数量, 销售价, 折扣, 合计) VALUES ('MX-P', $1, '散客', 'MX-PA', '翻页扳手', 1, 5, 1, 5), ('MX-P', $1, '散客', 'MX-PB', '翻页钳子', 1, 7, 1, 7), ('MX-P', $2, '散客', 'MX-PC', '翻页旧扳手', 1, 9, 1, 9)",
            DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd 00:00:00"), DateTime.Today.AddDays(-20).ToString("yyyy-MM-dd 00:00:00"));
        var b = new Browser(site);
        b.Get("Mall/ShopCommMxState.aspx");
        b.Get("Mall/ShopCommMxState.aspx");
        b.Post("Mall/ShopCommMxState.aspx", new() { ["tbKey"] = "扳手", ["tbBeginDate"] = DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"), ["__EVENTTARGET"] = "LinkButton2" });
        var html = b.Get("Mall/ShopCommMxState.aspx?page=1");
        site.Exec("DELETE FROM S_订购单_明细 WHERE 订单号='MX-P'");
        Assert.Contains("翻页扳手", html);
        Assert.DoesNotContain("翻页旧扳手", html); // before the begin date
        Assert.DoesNotContain("翻页钳子", html); // the key is kept
    }

    [Fact]
    public void BulkPurchaseViewShowsTheQuantityTiersAndHidesPricesFromTheGuest()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 品牌, 计量单位, 仓库, 销售价格) VALUES ('LC-P', '量采螺栓', '量采牌', '箱', '总仓', 4)");
        site.Exec("INSERT INTO F_量采 (商品编号, 数量1, 价格1, 数量2, 价格2, 数量3, 价格3, 数量4, 价格4) VALUES ('LC-P', 10, 3.5, 50, 3.2, 100, 3, 500, 2.8)");
        var page = $"Mall/LiangCaiShow.aspx?ID={site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='LC-P'")}&LcID={site.Scalar("SELECT MAX(ID) FROM F_量采")}";
        var b = new Browser(site);
        b.Get(page);
        var html = b.Get(page);
        Assert.Contains("量采螺栓", html);
        Assert.Contains("量采牌", html);
        Assert.Contains("500", html);
        Assert.Contains("登陆后查看", html);
        Assert.DoesNotContain("3.50", html);
    }

    [Fact]
    public void GroupBuyShowsItsOffer()
    {
        MallControls(site);
        site.Exec("INSERT INTO F_团购 (商品编号, 商品名称, 仓库, 有效期, 已团数量, 成团数量, 起订量, 限购数量, 会员价格1) VALUES ('TG36', '团购茶叶36', '总仓', '2099-01-01 00:00:00', 3, 10, 2, 5, 1.5)");
        var page = "Mall/TuanGouShow.aspx?ID=" + site.Scalar("SELECT ID FROM F_团购 WHERE 商品编号='TG36'");
        var b = new Browser(site);
        b.Get(page);
        var html = b.Get(page);
        Assert.Contains("团购茶叶36", html);
        Assert.Contains("团购价：1.50", html); // the guest's level (普通会员) price
        Assert.Contains("有效期：2099-01-01", html);
        Assert.Contains("成团数量：10 已团数量：3", html);
        Assert.Contains("起订量：2 限购数量：5", html);
    }

    [Fact]
    public void BulkPurchaseViewBuysAtTheTierPriceFollowsAndEditsTheCart()
    {
        var b = ShopMember.LogIn(site, "m36lc", out var client, out _);
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 限购数量) VALUES ('LC-B', '量采垫圈', '箱', '总仓', 4, 100)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='LC-B'");
        site.Exec("INSERT INTO F_量采 (CommID, 商品编号, 数量1, 价格1, 数量2, 价格2, 数量3, 价格3) VALUES ($1, 'LC-B', 10, 3.5, 50, 3.25, 100, 3)", id);
        var page = $"Mall/LiangCaiShow.aspx?ID={id}&LcID={site.Scalar("SELECT MAX(ID) FROM F_量采")}";
        Assert.Contains("value=\"10\"", b.Get(page));
        b.Post(page, new() { ["tbSn"] = "60", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("已加入购物车", b.Html);
        Assert.Equal("60.0|3.25|195.0", site.Scalar("SELECT 数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", client));
        b.Post(page, new() { ["ImageButton2.x"] = "1", ["ImageButton2.y"] = "1" });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=$1 AND 产品ID=$2", client, id));
        b.Post(page, new() { ["CartList$ctl00$tbSn"] = "101", ["__EVENTTARGET"] = "ibCartEdit" });
        Assert.Contains("该商品最大限购100", b.Html);
        b.Post(page, new() { ["CartList$ctl00$tbSn"] = "70", ["__EVENTTARGET"] = "ibCartEdit" });
        Assert.Equal("70.0|227.5", site.Scalar("SELECT 数量||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", client));
        b.Post(page, new() { ["__EVENTTARGET"] = "CartList$ctl00$buttDel" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=$1", client));
    }
}
