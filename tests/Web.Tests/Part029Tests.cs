using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part029Tests
{
    readonly SiteFixture site;
    public Part029Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site)
    {
        var b = new Browser(site);
        b.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        return b;
    }

    [Fact]
    public void ApprovingAPurchaseReturnTakesItsGoodsOutOfStockAndUndoingPutsThemBack()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('T29-1', '退货品', '总仓', 10)");
        site.Exec("INSERT INTO S_进货退货 (订单号, 日期, 供应商, 订单金额, 经手人, 仓库, State) VALUES ('JT29-1', '2026-12-01 10:00:00', '甲', 20, '管理员', '总仓', '0')");
        site.Exec("INSERT INTO S_进货退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('JT29-1', 'T29-1', '退货品', '总仓', 4)");
        var b = Staff(site);
        Assert.Contains("结算采购退货单，同时将减少库存数量", b.Get("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1"));
        b.Post("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1", new() { ["Button1"] = "x" });
        Assert.Equal(6.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='T29-1'"));
        Assert.Equal("1", site.Scalar("SELECT State FROM S_进货退货 WHERE 订单号='JT29-1'")?.ToString());
        Assert.Contains("反结算采购退货单，同时将增加库存数量", b.Get("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1"));
        b.Post("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1", new() { ["Button1"] = "x" });
        Assert.Equal(10.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='T29-1'"));
        Assert.Equal("0", site.Scalar("SELECT State FROM S_进货退货 WHERE 订单号='JT29-1'")?.ToString());
    }

    [Fact]
    public void NewPurchaseReturnGetsAnOrderNumber()
    {
        var b = Staff(site);
        Assert.Matches("JT-\\d{12}-\\d+", b.Get("Product/BuyJhThAdd.aspx"));
    }
}
