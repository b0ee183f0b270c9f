using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part019Tests
{
    readonly SiteFixture site;
    public Part019Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site)
    {
        var b = new Browser(site);
        b.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        return b;
    }

    [Fact]
    public void StockOverflowListShowsTheRecentRows()
    {
        var day = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd 10:00:00");
        site.Exec("INSERT INTO S_报溢 (日期, 商品编号, 商品名称, 仓库, 报溢数量, 经手人) VALUES ($1, 'Y19-1', '报溢品十九', '总仓', 3, '管理员')", day);
        site.Exec("INSERT INTO S_报溢 (日期, 商品编号, 商品名称, 仓库, 报溢数量, 经手人) VALUES ('2020-01-01 10:00:00', 'Y19-2', '旧报溢品', '总仓', 1, '管理员')");
        var html = Staff(site).Get("Product/KcBy.aspx");
        Assert.Contains("报溢品十九", html);
        Assert.DoesNotContain("旧报溢品", html);
    }

    [Fact]
    public void CategoryTreePageShowsTheWarehouseGoods()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 商品类别) VALUES ('C19-1', '分类品十九', '总仓', '')");
        Assert.Contains("分类品十九", Staff(site).Get("Product/CommUpTree.aspx"));
    }
}
