using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part012Tests
{
    readonly SiteFixture site;
    public Part012Tests(SiteFixture site) { this.site = site; }

    /// <summary>
    /// Three pieces at 4 each make the row's 12, which the frame shows as 12.00.
    /// </summary>
    [Fact]
    public void CartFrameShowsTheCartAndDeletesARow()
    {
        var b = ShopMember.LogIn(site, "m12cart", out var id, out _);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 缩略图) VALUES ('框内品12', 'k.jpg')");
        var pid = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='框内品12'");
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 价格, 合计金额) VALUES ($1, $2, 3, 4, 12)", id, pid);
        var html = b.Get("Mall/iframeCart.aspx");
        Assert.Contains("框内品12", html);
        Assert.Matches("id=\"lbSnCount\"[^>]*>3<", html);
        Assert.Matches("id=\"lbMoneyOK\"[^>]*>12.00<", html);
        // ctl00 is the first OrderList row and the cart's only one, so its delete leaves the cart
        // empty and the count at 0.
        b.Post("Mall/iframeCart.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=$1", id));
        Assert.Matches("id=\"lbSnCount\"[^>]*>0<", b.Html);
    }
}
