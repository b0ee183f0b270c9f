using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part022Tests
{
    readonly SiteFixture site;
    public Part022Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void CustomerEditRenamesAcrossOrders()
    {
        site.Exec("INSERT INTO Client (公司, 姓名) VALUES ('旧名公司', '钱一'), ('别家公司', '钱二')");
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称) VALUES ('EDIT-1', '旧名公司')");
        var id = site.Scalar("SELECT ID FROM Client WHERE 公司='旧名公司'");
        var b = new Browser(site);
        b.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        // The login's response is cleared so that the assertions below see only the edit's pages.
        b.Html = "";
        // the page checks its key on the first GET: the edit is driven by its postback
        b.Post("Client/Edit.aspx?ID=" + id, new() { ["tbCoName"] = "别家公司", ["hdCoName"] = "旧名公司", ["Button1"] = "Button1" });
        Assert.Contains("公司名称不能有重复", b.Html);
        b.Post("Client/Edit.aspx?ID=" + id, new() { ["tbCoName"] = "新名公司", ["hdCoName"] = "旧名公司", ["tbName"] = "钱一", ["tbMoveTel"] = "135", ["tbHyjf"] = "12", ["tbPassWord"] = "", ["Button1"] = "Button1" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("135", site.Scalar("SELECT 手机 FROM Client WHERE ID=$1", id));
        Assert.Equal(12.0, site.Scalar("SELECT 会员积分 FROM Client WHERE ID=$1", id));
        // The new company name reaches the order rows that held the old name.
        Assert.Equal("新名公司", site.Scalar("SELECT 客户名称 FROM S_订购单 WHERE 订单号='EDIT-1'"));
    }
}
