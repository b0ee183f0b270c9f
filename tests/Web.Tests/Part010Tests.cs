using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part010Tests
{
    readonly SiteFixture site;
    public Part010Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void OrderListNeedsASession()
    {
        Assert.Contains("登录超时", new Browser(site).Get("Mall/OrderList.aspx"));
    }

    [Fact]
    public void MemberListsReceivesAndDeletesItsOwnOrders()
    {
        var b = ShopMember.LogIn(site, "m10ol", out _, out var co);
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 数量, 订单金额, 已收款, 状态) VALUES ('OL10-1', $1, '2026-12-01 00:00:00', 1, 10, 10, '已审核'), ('OL10-2', $1, '2026-12-02 00:00:00', 2, 20, 0, '待处理'), ('OL10-3', '别家10', '2026-12-03 00:00:00', 3, 30, 0, '待处理')", co);
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品名称, 数量) VALUES ('OL10-2', '订单品10', 2)");
        var html = b.Get("Mall/OrderList.aspx");
        Assert.Contains("OL10-1", html);
        Assert.Contains("OL10-2", html);
        Assert.DoesNotContain("OL10-3", html);
        // newest first: OL10-2 is row 0, OL10-1 row 1
        b.Post("Mall/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl01$lbShState" });
        Assert.Equal("2", site.Scalar("SELECT 收货状态 FROM S_订购单 WHERE 订单号='OL10-1'"));
        b.Post("Mall/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl01$ibDel" });
        Assert.Contains("已收款的订单不能删除", b.Html);
        b.Post("Mall/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Equal("OL10-1,OL10-3", site.Scalar("SELECT group_concat(订单号) FROM S_订购单 WHERE 订单号 LIKE 'OL10-%'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单_明细 WHERE 订单号='OL10-2'"));
    }

    [Fact]
    public void CategoryStatisticsSumTheMembersLines()
    {
        var b = ShopMember.LogIn(site, "m10tree", out _, out var co);
        var day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00:00";
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 客户, 日期, 商品编号, 数量, 合计) VALUES ('TS10', $1, $2, 'A10', 2, 20), ('TS10', $1, $2, 'B10', 1, 7.5), ('TS10', '别家', $2, 'A10', 5, 50)", co, day);
        var html = b.Get("Shop/ShopTreeState.aspx");
        Assert.Matches("id=\"lbCount\"[^>]*>3<", html);
        Assert.Matches("id=\"lbSum\"[^>]*>27.50<", html);
    }

    [Fact]
    public void ProductStatisticsSumTheMembersLinesAndBuyAtTheSalePrice()
    {
        var b = ShopMember.LogIn(site, "m10comm", out var id, out var co);
        var day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00:00";
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 客户, 日期, 商品编号, 商品名称, 数量, 合计) VALUES ('CS10', $1, $2, 'C10', '统计品10', 4, 40), ('CS10', $1, $2, 'D10', '统计品10b', 1, 2.5), ('CS10', '别家', $2, 'C10', '统计品10', 5, 50)", co, day);
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 销售价格) VALUES ('C10', '统计品10', 12.5)"); // no member price
        var html = b.Get("Shop/ShopCommState.aspx");
        Assert.Contains("统计品10", html);
        Assert.Matches("id=\"lbCount\"[^>]*>5<", html);
        Assert.Matches("id=\"lbSum\"[^>]*>42.50<", html);
        b.Post("Shop/ShopCommState.aspx", new() { ["OrderList$ctl00$tbSn"] = "2", ["__EVENTTARGET"] = "OrderList$ctl00$buttBuy" });
        Assert.Equal("2.0|12.5|25.0", site.Scalar("SELECT 数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", id));
    }

    [Fact]
    public void CartLinesAreDeletedAndReAddedAsTheProduct()
    {
        var b = ShopMember.LogIn(site, "m10cart", out var id, out _);
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 销售价格) VALUES ('E10', '购物品10', 4)");
        var comm = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='E10'");
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 价格, 合计金额) VALUES ($1, $2, 2, 4, 8)", id, comm);
        Assert.Matches("id=\"lbCartSn\"[^>]*>2<", b.Get("Shop/ShopCommState.aspx"));
        b.Post("Shop/ShopCommState.aspx", new() { ["__EVENTTARGET"] = "CartList$ctl00$buttDel" });
        Assert.Matches("id=\"lbCartSn\"[^>]*>0<", b.Html); // the cart is shown again without the line
        // a line removed elsewhere (another window) after the page was shown is added again as its product
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 价格, 合计金额) VALUES ($1, $2, 2, 4, 8)", id, comm);
        b.Get("Shop/ShopCommState.aspx");
        site.Exec("DELETE FROM 购物车 WHERE 客户ID=$1", id);
        b.Post("Shop/ShopCommState.aspx", new() { ["CartList$ctl00$tbSn"] = "3", ["__EVENTTARGET"] = "ibCartEdit" });
        Assert.Equal(comm + "|3.0|4.0|12.0", site.Scalar("SELECT 产品ID||'|'||数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", id));
    }
}
