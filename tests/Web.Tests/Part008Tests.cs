using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part008Tests
{
    readonly SiteFixture site;
    public Part008Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void NewsListShowsNewsOrNotices()
    {
        site.Exec("INSERT INTO News (标题, 类别, 排序, 日期) VALUES ('新闻08', '新闻资讯', 1, '2026-12-01 00:00:00'), ('公告08', '活动公告', 1, '2026-12-01 00:00:00')");
        var b = ShopMember.LogIn(site, "m08news", out _, out _);
        var html = b.Get("Mall/NewsList.aspx");
        Assert.Contains("新闻08", html);
        Assert.DoesNotContain("公告08", html);
        html = b.Get("Mall/NewsList.aspx?Type=活动公告");
        Assert.Contains("公告08", html);
        Assert.DoesNotContain("新闻08", html);
    }

    [Fact]
    public void ShopHomeLeadsToTheMallHome()
    {
        var b = ShopMember.LogIn(site, "m08home", out _, out _);
        b.Get("Shop/Default.aspx");
        Assert.EndsWith("/Mall/Default.aspx", b.Location);
    }

    [Fact]
    public void FollowedProductIsBoughtWithinItsLimitsAndUnfollowed()
    {
        // a member registered through UserReg has no warehouse: he follows goods of any
        var b = ShopMember.LogIn(site, "m08gz", out var id, out _, store: "");
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格, 会员价格1, 库存数, 起订量, 限购数量, 仓库, 上架) VALUES ('关注品08', 9, 6, 10, 2, 20, '总仓', 1)");
        var pid = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='关注品08'");
        site.Exec("INSERT INTO 关注商品 (客户ID, 产品ID) VALUES ($1, $2)", id, pid);
        Assert.Contains("关注品08", b.Get("Shop/GuanZhu.aspx"));
        b.Post("Shop/GuanZhu.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$buttBuy", ["OrderList$ctl00$tbSn"] = "1" });
        Assert.Contains("最低起订量2", b.Html);
        b.Post("Shop/GuanZhu.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$buttBuy", ["OrderList$ctl00$tbSn"] = "25" });
        Assert.Contains("最大限购20", b.Html);
        b.Post("Shop/GuanZhu.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$buttBuy", ["OrderList$ctl00$tbSn"] = "3" });
        Assert.Equal("3.0|18.0", site.Scalar("SELECT 数量||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", id, pid));
        b.Post("Shop/GuanZhu.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$lbGz" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=$1", id));
    }

    [Fact]
    public void ProductListIsBoughtFromAtTheSalePriceWithoutAMemberPrice()
    {
        var b = ShopMember.LogIn(site, "m08list", out var id, out _);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格, 库存数, 仓库, 上架) VALUES ('列表品08', 12.5, 10, '总仓', 1)");
        var pid = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='列表品08'");
        var html = b.Get("Shop/Product2.aspx?Keys=列表品08");
        Assert.Contains("列表品08", html);
        b.Post("Shop/Product2.aspx?Keys=列表品08", new() { ["__EVENTTARGET"] = "OrderList$ctl00$buttBuy", ["OrderList$ctl00$tbSn"] = "2" });
        Assert.Contains("已加入购物车", b.Html);
        Assert.Equal("2.0|25.0", site.Scalar("SELECT 数量||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", id, pid));
    }

    [Fact]
    public void ProductListSortsInAPartialPostbackWithPicturesHidden()
    {
        var was = site.Scalar("SELECT 图片显示 FROM 销售设置");
        site.Exec("UPDATE 销售设置 SET 图片显示=0"); // read at login
        var b = ShopMember.LogIn(site, "m08pic", out _, out _);
        site.Exec("UPDATE 销售设置 SET 图片显示=$1", was);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格, 库存数, 仓库, 上架) VALUES ('无图品08', 3, 10, '总仓', 1)");
        b.Get("Shop/Product2.aspx?Keys=无图品08");
        var http = (HttpClient)typeof(Browser).GetField("http", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(b)!;
        http.DefaultRequestHeaders.Add("X-MicrosoftAjax", "Delta=true");
        b.Post("Shop/Product2.aspx?Keys=无图品08", new() { ["ScriptManager1"] = "UpdatePanel1|lbOrderBy1", ["__EVENTTARGET"] = "lbOrderBy1", ["__ASYNCPOST"] = "true" });
        Assert.Matches(@"^\d+\|updatePanel\|UpdatePanel1\|", b.Html);
        Assert.Contains("无图品08", b.Html);
    }
}
