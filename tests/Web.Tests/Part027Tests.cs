using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part027Tests
{
    readonly SiteFixture site;
    public Part027Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site)
    {
        var b = new Browser(site);
        b.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        return b;
    }

    [Fact]
    public void PurchasePaymentShowsWhatIsDue()
    {
        var b = Staff(site);
        var html = b.Get("Product/BuyJhFk.aspx?OrderNo=JH27-1&Money=25");
        Assert.Contains("JH27-1", html);
        Assert.Contains("25.00", html);
    }

    [Theory]
    [InlineData("", "5", "未选择付款资金帐户")]
    [InlineData("1", "0", "付款金额不能为0")]
    [InlineData("1", "99", "付款金额错误，大于未付款金额")]
    public void PurchasePaymentRefusesBadInput(string bank, string money, string message)
    {
        site.Exec("INSERT INTO A_银行 (银行) VALUES ('工行27')");
        var b = Staff(site);
        b.Get("Product/BuyJhFk.aspx?OrderNo=JH27-2&Money=25");
        var form = new Dictionary<string, string> { ["tbMoney"] = money, ["Button1"] = "x" };
        if (bank != "") form["ddlBank"] = "工行27";
        b.Post("Product/BuyJhFk.aspx?OrderNo=JH27-2&Money=25", form);
        Assert.Contains(message, b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 订单号='JH27-2'"));
    }
}
