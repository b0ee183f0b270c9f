using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part027Tests
{
    readonly SiteFixture site;
    public Part027Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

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

    static string RowButton(string html, string key, string id) =>
        Regex.Matches(html, "<tr.*?</tr>", RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    static void Click(Browser b, string page, string button) => b.Post(page, new() { [button + ".x"] = "1", [button + ".y"] = "1" });

    [Fact]
    public void OtherStockInAddsTheGoodsAndThenCannotBeDeleted()
    {
        var day = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 成本价格) VALUES ('R27-1', '入库品二七', '总仓', 2, 5)");
        site.Exec("INSERT INTO C_其它入库 (订单号, 日期, 仓库, 经手人, State) VALUES ('RK27-1', $1, '总仓', '管理员', '0'), ('RK27-2', $1, '总仓', '管理员', '0')", day);
        site.Exec("INSERT INTO C_其它入库_明细 (订单号, 商品编号, 商品名称, 仓库, 数量, 价格) VALUES ('RK27-1', 'R27-1', '入库品二七', '总仓', 3, 10)");
        var b = Staff(site);
        var list = b.Get("Product/QiTaRuKu.aspx");
        Assert.Contains("ondblclick=\"javascript:openwin2(&#39;QiTaRuKuPrint.aspx?OrderNo=RK27-1&#39;", list);
        Assert.Contains("QiTaRuKuEdit.aspx?OrderNo=RK27-1", list);
        Click(b, "Product/QiTaRuKu.aspx", RowButton(list, "RK27-1", "buttState"));
        Assert.Contains("订单【入库】完成", b.Html);
        Assert.Equal(5.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='R27-1'"));
        Assert.Equal(8.0, site.Scalar("SELECT 成本价格 FROM S_商品库存 WHERE 商品编号='R27-1'")); // (2*5 + 3*10) / 5
        Assert.Equal("1", site.Scalar("SELECT State FROM C_其它入库 WHERE 订单号='RK27-1'")?.ToString());

        Click(b, "Product/QiTaRuKu.aspx", RowButton(b.Get("Product/QiTaRuKu.aspx"), "RK27-1", "buttDel"));
        Assert.Contains("已入库订单不允许删除", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM C_其它入库 WHERE 订单号='RK27-1'"));
        Click(b, "Product/QiTaRuKu.aspx", RowButton(b.Get("Product/QiTaRuKu.aspx"), "RK27-2", "buttDel"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM C_其它入库 WHERE 订单号='RK27-2'"));
    }

    [Fact]
    public void PurchaseImportAddsTheScannedGoodsOrRefusesTheWholeList()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 条码, 仓库, 成本价格) VALUES ('I27-1', '导入品二七', '690027', '总仓', 2.5)");
        var b = Staff(site);
        const string page = "Product/BuyDrComm.aspx?CK=%E6%80%BB%E4%BB%93"; // CK=总仓
        b.Get(page);
        b.Post(page, new() { ["tbDr"] = "I27-1,3\nI27-404,1", ["Button1"] = " 导 入 " });
        Assert.Contains("该商品不存在", b.Html);
        b.Post(page, new() { ["tbDr"] = "I27-1,x", ["Button1"] = " 导 入 " });
        Assert.Contains("导入数量类型错误", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_进货明细 WHERE 商品编号='I27-1'"));
        b.Post(page, new() { ["tbDr"] = "I27-1,3\n690027", ["Button1"] = " 导 入 " });
        Assert.Equal(4.0, site.Scalar("SELECT SUM(数量) FROM T_进货明细 WHERE 商品编号='I27-1'"));
        Assert.Equal(10.0, site.Scalar("SELECT SUM(合计) FROM T_进货明细 WHERE 商品编号='I27-1'"));
    }

    [Fact]
    public void PurchaseImportReportsALineWithAnExtraComma()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 成本价格) VALUES ('I27-2', '导入品二七乙', '总仓', 2)");
        var b = Staff(site);
        const string page = "Product/BuyDrComm.aspx?CK=%E6%80%BB%E4%BB%93"; // CK=总仓
        b.Get(page);
        b.Post(page, new() { ["tbDr"] = "I27-2,3\nI27-2,1,2", ["Button1"] = " 导 入 " });
        Assert.Contains("第2行(I27-2,1,2)导入格式错误", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_进货明细 WHERE 商品编号='I27-2'"));
    }

    [Fact]
    public void PurchasePaymentIsBookedFromTheBankAndCanBeTakenBack()
    {
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('建行27', 100)");
        var b = Staff(site);
        const string page = "Product/BuyJhFk.aspx?OrderNo=JH27-3&Money=25";
        b.Get(page);
        b.Post(page, new() { ["ddlBank"] = "建行27", ["tbMoney"] = "10", ["Button1"] = "x" });
        Assert.Equal(90.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='建行27'"));
        Assert.Equal("采购付款", site.Scalar("SELECT 收付方式 FROM M_收付款 WHERE 订单号='JH27-3'"));
        Assert.Contains("15.00", b.Html); // still due
        Click(b, page, RowButton(b.Html, "建行27", "ibDel"));
        Assert.Equal(100.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='建行27'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 订单号='JH27-3'"));
    }

    [Fact]
    public void PurchaseReturnRefundIsReceivedIntoTheBank()
    {
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('农行27', 50)");
        var b = Staff(site);
        const string page = "Product/BuyJhThFk.aspx?OrderNo=JT27-1&Money=20";
        b.Get(page);
        b.Post(page, new() { ["ddlBank"] = "农行27", ["tbMoney"] = "25", ["Button1"] = "x" });
        Assert.Contains("收款金额错误，大于未收款金额", b.Html);
        b.Post(page, new() { ["ddlBank"] = "农行27", ["tbMoney"] = "20", ["Button1"] = "x" });
        Assert.Equal(70.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='农行27'"));
        Assert.Equal("收入", site.Scalar("SELECT 类别 FROM M_收付款 WHERE 订单号='JT27-1' AND 收付方式='采购退货'"));
    }

    [Fact]
    public void OtherStockOutPrintsItsLines()
    {
        site.Exec("INSERT INTO C_其它出库 (订单号, 日期, 仓库, 经手人) VALUES ('CK27-1', '2026-12-01 10:00:00', '总仓', '管理员')");
        site.Exec("INSERT INTO C_其它出库_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('CK27-1', 'O27-1', '出库品二七', '总仓', 2)");
        Assert.Contains("出库品二七", Staff(site).Get("Product/QiTaCuKuPrint.aspx?OrderNo=CK27-1"));
    }

    [Fact]
    public void SalesReturnExportsAsExcelWithItsLines()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); // the export is labelled gb2312
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 经手人, 仓库, State) VALUES ('XT27-1', '2026-12-01 10:00:00', '客户二七', '管理员', '总仓', '0')");
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('XT27-1', 'E27-1', '导出品二七', '总仓', 1)");
        var b = Staff(site);
        b.Get("Product/SellXsThExcel.aspx?OrderNo=XT27-1");
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        Assert.Contains("导出品二七", System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result));
    }

    [Fact]
    public void SplitPrintShowsTheSplitGoodsAndTheirParts()
    {
        Assert.Contains("会话过期", new Browser(site).Get("Product/ChaiFenPrint.aspx?OrderNo=CF27-1"));
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 成本价格, 计量单位) VALUES ('F27-BOX', '整箱二七', '总仓', 3, 60, 40, '箱'), ('F27-BOT', '单瓶二七', '总仓', 0, 6, 4, '瓶')");
        var b = Staff(site);
        var page = b.Get("Product/ChaiFenAdd.aspx"); // starts the picked list and the user's draft lines
        var no = Regex.Match(page, "CF-\\d{12}-\\d+").Value;
        const string picker = "Product/GetSellComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        b.Get(picker);
        Click(b, picker, RowButton(b.Post(picker, new() { ["tbKey"] = "F27-BOT", ["__EVENTTARGET"] = "LinkButton2" }), "单瓶二七", "ibSetProd"));
        b.Html = page;
        b.Post("Product/ChaiFenAdd.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        b.Post("Product/ChaiFenAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "F27-BOX", ["tbCommMc"] = "整箱二七", ["tbCfSn"] = "2", ["Button1"] = "x" });
        Assert.Equal(1.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='F27-BOX'"));
        var slip = b.Get("Product/ChaiFenPrint.aspx?OrderNo=" + no);
        Assert.Contains("整箱二七", slip);
        Assert.Contains("拆分编号：" + no, slip);
        Assert.Contains("单瓶二七", slip);
        Assert.Contains("8.00", slip); // 2 bottles at the cost of 4
    }

    [Fact]
    public void DeletingALossRecordPutsItsQuantityBackInStock()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('L27-1', '报损品二七', '总仓', 1)");
        site.Exec("INSERT INTO S_报损 (日期, 商品编号, 商品名称, 仓库, 报损数量, 经手人) VALUES ($1, 'L27-1', '报损品二七', '总仓', 3, '管理员')", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00"));
        var b = Staff(site);
        var html = b.Get("Product/KcBs.aspx");
        Assert.Contains("报损品二七", html);
        b.Post("Product/KcBs.aspx", new() { [RowButton(html, "L27-1", "chkDelete")] = "on", ["Button5"] = "x" });
        Assert.Equal(4.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='L27-1'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_报损 WHERE 商品编号='L27-1'"));
    }

    [Fact]
    public void CountPickerAddsTheChosenGoodsToTheOpenCount()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('G27-1', '盘选品二七甲', '总仓', 6), ('G27-2', '盘选品二七乙', '总仓', 2)");
        var b = Staff(site);
        b.Get("Product/BuyJhThAdd.aspx"); // an order page: it starts the session's choice of goods
        const string page = "Product/GetKcPdComm.aspx?CK=%E6%80%BB%E4%BB%93&OrderNo=PD27-1";
        var html = b.Get(page);
        Click(b, page, RowButton(html, "G27-1", "buttState"));
        Assert.Equal(6.0, site.Scalar("SELECT 帐存数量 FROM S_盘点单_明细 WHERE 商品编号='G27-1' AND 盘点单号='' AND 经手人='管理员'"));
        html = b.Get(page);
        b.Post(page, new() { [RowButton(html, "G27-2", "chkSelect")] = "on", ["Button4"] = "x" });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_盘点单_明细 WHERE 商品编号='G27-2'"));
        // a warehouse whose name holds markup is shown as text, and its goods still list
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('G27-M', '标记品二七', '<i>标记仓27</i>', 1)");
        html = b.Get("Product/GetKcPdComm.aspx?CK=" + Uri.EscapeDataString("<i>标记仓27</i>") + "&OrderNo=PD27-1");
        Assert.Contains("&lt;i&gt;标记仓27&lt;/i&gt;", html);
        Assert.DoesNotContain("<i>标记仓27</i>", html);
        Assert.Contains("G27-M", html);
    }

    [Fact]
    public void SalesEditAsksForItsWarehouse()
    {
        var b = Staff(site);
        b.Post("Product/SellEdit.aspx?OrderNo=XS27-1", new() { ["Button1"] = "x" }); // the page checks its key on GET: driven by postbacks
        Assert.Contains("请选出货仓库", b.Html);
    }
}
