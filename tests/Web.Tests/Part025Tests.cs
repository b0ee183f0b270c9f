using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part025Tests
{
    readonly SiteFixture site;
    public Part025Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void GuestReordersFromItsLatestGoods()
    {
        Part015Tests.Order(site, "P25-1", 1, "已发货");
        // Member price 11 and a minimum order of 2, so buying 1 is refused and buying 3 costs 3 ×
        // 11 = 33.
        site.Exec("UPDATE S_商品库存 SET 会员价格1=11, 起订量=2 WHERE 商品编号='P25-1'");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='P25-1'");
        var b = Part015Tests.Guest(site, "Shop/iframeComm.aspx");
        Assert.Contains("甲P25-1", b.Html);
        // The control prefix comes from the grid row that shows the product, so the posted field
        // names match that row.
        var item = System.Text.RegularExpressions.Regex.Match(b.Html.Split("<tr").First(r => r.Contains("甲P25-1")), @"(OrderList\$ctl\d+)\$buttBuy").Groups[1].Value;
        string Buy(string sn) => b.Post("Shop/iframeComm.aspx", new() { [item + "$tbSn"] = sn, ["__EVENTTARGET"] = item + "$buttBuy" });
        Assert.Contains("最低起订量2件", Buy("1"));
        Buy("3");
        Assert.Contains("已加入购物车", b.Html);
        Assert.Equal(33.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=1 AND 产品ID=" + id));
        // A quantity of 0 takes the product out of the cart.
        Buy("0");
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=1 AND 产品ID=" + id));
    }

    [Fact]
    public void MallPictureFollowsTheProduct()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 库存数, 起订量, 限购数量, 销售价格) VALUES ('PS25', '商城看图', '件', 5, 1, 0, 9)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='PS25'");
        var b = Part015Tests.Guest(site, "Mall/PicShow.aspx?ID=" + id);
        Assert.Contains("ImageButton2", b.Html);
        b.Post("Mall/PicShow.aspx?ID=" + id, new() { ["ImageButton2.x"] = "1", ["ImageButton2.y"] = "1" });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=1 AND 产品ID=" + id));
    }
}
