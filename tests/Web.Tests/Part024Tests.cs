using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part024Tests
{
    readonly SiteFixture site;
    public Part024Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site)
    {
        var b = new Browser(site);
        b.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        return b;
    }

    [Fact]
    public void GoodsPickerListsTheGoodsOfTheWarehouse()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('分仓24')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('G24-1', '总仓品二四', '总仓'), ('G24-2', '分仓品二四', '分仓24')");
        var html = Staff(site).Get("Product/GetBuyCommEdit.aspx?CK=" + Uri.EscapeDataString("总仓"));
        Assert.Contains("总仓品二四", html);
        Assert.DoesNotContain("分仓品二四", html);
    }

    [Fact]
    public void SalesReturnPickerListsTheGoodsOfTheWarehouse()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('G24-3', '退货选品二四', '总仓')");
        Assert.Contains("退货选品二四", Staff(site).Get("Product/GetXsThComm.aspx?OrderNo=X24&CK=" + Uri.EscapeDataString("总仓")));
    }
}
