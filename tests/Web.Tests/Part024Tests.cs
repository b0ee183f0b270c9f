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

    [Fact]
    public void DeliveryNotePrintsOnlyShippedSales()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 经手人, 仓库, State) VALUES ('XS24-0', '2026-12-01 10:00:00', '客户二四', '管理员', '总仓', '0'), ('XS24-1', '2026-12-01 10:00:00', '客户二四', '管理员', '总仓', '1')");
        var b = Staff(site);
        Assert.Contains("订单状态未出库，不允许打印", b.Get("Product/SellPrintPhd.aspx?OrderNo=XS24-0"));
        var html = b.Get("Product/SellPrintPhd.aspx?OrderNo=XS24-1");
        Assert.DoesNotContain("不允许打印", html);
        Assert.Contains("cbPic", html);
    }

    [Fact]
    public void SalesListExportsAsExcel()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); // the export answers in gb2312
        var b = Staff(site);
        b.Get("Product/SellExcel2.aspx");
        b.Post("Product/SellExcel2.aspx", new() { ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        Assert.Contains(".xls", string.Join(";", b.Response.Content.Headers.GetValues("Content-Disposition")));
    }
}
