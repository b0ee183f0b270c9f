using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part003Tests
{
    readonly SiteFixture site;
    public Part003Tests(SiteFixture site) { this.site = site; }

    Browser Staff() => new Browser(site).Staff();

    static Dictionary<string, string> Click(string button) => new() { [button + ".x"] = "1", [button + ".y"] = "1" };

    // The page's button opens the goods picker with the chosen warehouse; the code is searched there and its row picked.
    static void Pick(Browser b, string picker, string code)
    {
        Assert.Contains("openwin('" + picker + "?CK=' + document.getElementById('ddlCk').value", System.Net.WebUtility.HtmlDecode(b.Html));
        b.Get("Product/" + picker + "?CK=总仓");
        b.Post("Product/" + picker + "?CK=总仓", new() { ["tbKey"] = code, ["__EVENTTARGET"] = "LinkButton2" });
        b.Post("Product/" + picker + "?CK=总仓", Click("GvData$ctl02$ibSetProd"));
        Assert.Contains("window.close()", b.Html);
    }

    // The pages of the staff share one user's draft lines (T_销售明细, T_进货明细): these tests run one after another.
    [Fact]
    public void PurchaseToSaleEditsItsLinesAndSavesTheSale()
    {
        site.Exec("DELETE FROM T_销售明细");
        site.Exec("INSERT INTO T_销售明细 (商品编号, 商品名称, 单位, 仓库, 数量, 销售价, 折扣, 合计, 成本价, 经手人) VALUES ('BTS-1', '转销商品', '个', '总仓', 3, 20, 0.85, 51, 10, '管理员')");
        var b = Staff();
        b.Get("Product/BuyToSell.aspx");
        Assert.Contains("转销商品", b.Html);
        Assert.Contains("51.00", b.Html);
        var page = b.Html;
        b.Post("Product/BuyToSell.aspx", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "20", ["OrderList$ctl00$tbZq"] = "1.5" });
        Assert.Contains("商品打折错误", b.Html);
        b.Html = page;
        b.Post("Product/BuyToSell.aspx", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "4", ["OrderList$ctl00$tbPrice"] = "20", ["OrderList$ctl00$tbZq"] = "0.5" });
        Assert.Equal(40.0, site.Scalar("SELECT 合计 FROM T_销售明细 WHERE 商品编号='BTS-1'"));
        Assert.Contains("40.00", b.Html);
        var no = Regex.Match(b.Html, "XS-[0-9-]+").Value;
        var edited = b.Html;
        b.Post("Product/BuyToSell.aspx", new() { ["tbCo"] = "转销客户", ["ddlUser"] = "管理员", ["ddlCk"] = "", ["Button1"] = "x" });
        Assert.Contains("请选销售出货仓库", b.Html);
        b.Html = edited;
        b.Post("Product/BuyToSell.aspx", new() { ["tbCo"] = "转销客户", ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbFy"] = "0", ["Button1"] = "x" });
        Assert.Contains("转销售单成功", b.Html);
        Assert.Equal(40.0, site.Scalar("SELECT 订单金额 FROM S_销售单 WHERE 销售单号=$1", no));
        Assert.Equal("转销客户", site.Scalar("SELECT 客户 FROM S_销售单_明细 WHERE 销售单号=$1", no));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_销售明细 WHERE 经手人='管理员'"));
        b.Get("Product/BuyToSell.aspx");
        b.Post("Product/BuyToSell.aspx", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["Button1"] = "x" });
        Assert.Contains("订单为空，不能保存", b.Html);
    }

    [Fact]
    public void PurchaseAddStopsAtTheLicenceAndRefusesAnEmptyOrder()
    {
        var b = Staff();
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 成本价格) VALUES ('BA-1', '采购商品', '箱', '总仓', 15)");
        Assert.Contains("zalrolio.txt", b.Get("Product/BuyAdd.aspx")); // the page key is read on the first open
        b.Post("Product/BuyAdd.aspx", new()); // its form, through a postback
        var page = b.Html;
        Pick(b, "GetBuyComm2.aspx", "BA-1");
        Assert.Equal(15.0, site.Scalar("SELECT 合计 FROM T_进货明细 WHERE 商品编号='BA-1' AND 经手人='管理员'"));
        // behind the licence its lines are never counted, so the postback's save finds the order empty
        b.Html = page;
        b.Post("Product/BuyAdd.aspx", new() { ["tbCo"] = "采购供应商", ["Button1"] = "保存" });
        Assert.Contains("订单为空，不能保存", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_进货单 WHERE 供应商='采购供应商'"));
        site.Exec("DELETE FROM T_进货明细 WHERE 商品编号='BA-1'");
    }

    [Fact]
    public void PurchaseReturnsAreListedSettledAndDeleted()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('JT-1', '退货商品', '总仓', 10)");
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('退货银行', 100)");
        site.Exec("INSERT INTO S_进货退货 (订单号, 日期, 供应商, 数量, 订单金额, 经手人, 仓库, State, 银行帐号) VALUES ('JT-A', $1, '退货商', 4, 40, '管理员', '总仓', '0', '退货银行'), ('JT-B', $1, '退货商', 1, 5, '管理员', '总仓', '0', '')", DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
        site.Exec("INSERT INTO S_进货退货_明细 (订单号, 商品编号, 商品名称, 单位, 仓库, 数量, 价格, 合计) VALUES ('JT-A', 'JT-1', '退货商品', '个', '总仓', 4, 10, 40), ('JT-B', 'JT-1', '退货商品', '个', '总仓', 1, 5, 5)");
        var b = Staff();
        b.Get("Product/BuyJhTh.aspx");
        b.Post("Product/BuyJhTh.aspx", new() { ["tbCo"] = "退货商", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("JT-A", b.Html);
        Assert.Contains("<span id=\"lbCount\">5</span>", b.Html); // the listed quantity
        var rowA = Regex.Match(b.Html, "name=\"(GvData\\$ctl\\d+)\\$buttState\"[^>]*>\\s*</td>\\s*<td>40.00").Groups[1].Value;
        Assert.NotEmpty(rowA);
        b.Post("Product/BuyJhTh.aspx", Click(rowA + "$buttState"));
        Assert.Contains("采购退货单结算完成", b.Html);
        Assert.Equal("1", site.Scalar("SELECT State FROM S_进货退货 WHERE 订单号='JT-A'"));
        Assert.Equal(6.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='JT-1'"));
        Assert.Equal(140.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='退货银行'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 订单号='JT-A'"));
        // a settled return is not deleted; an open one is
        var rows = Regex.Matches(b.Html, "name=\"(GvData\\$ctl\\d+)\\$chkDelete\"").Select(m => m.Groups[1].Value).ToList();
        var form = new Dictionary<string, string> { ["tbCo"] = "退货商", ["Button4"] = "删除所选" };
        foreach (var r in rows) form[r + "$chkDelete"] = "on";
        b.Post("Product/BuyJhTh.aspx", form);
        Assert.Contains("已结算订单，不允许直接删除", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_进货退货 WHERE 订单号='JT-A'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_进货退货 WHERE 订单号='JT-B'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_进货退货_明细 WHERE 订单号='JT-B'"));
    }

    // Settling posts the return's exact amount to the bank once: a second click from the same page changes nothing.
    [Fact]
    public void PurchaseReturnIsSettledOnceToTheCent()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('JT-2', '退货商品2', '总仓', 10)");
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('退货银行2', 0)");
        site.Exec("INSERT INTO S_进货退货 (订单号, 日期, 供应商, 数量, 订单金额, 经手人, 仓库, State, 银行帐号) VALUES ('JT-C', $1, '返还供方003', 1, 123456.78, '管理员', '总仓', '0', '退货银行2')", DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
        site.Exec("INSERT INTO S_进货退货_明细 (订单号, 商品编号, 商品名称, 单位, 仓库, 数量, 价格, 合计) VALUES ('JT-C', 'JT-2', '退货商品2', '个', '总仓', 1, 123456.78, 123456.78)");
        var b = Staff();
        b.Get("Product/BuyJhTh.aspx");
        var page = b.Post("Product/BuyJhTh.aspx", new() { ["tbCo"] = "返还供方003", ["__EVENTTARGET"] = "LinkButton2" });
        var row = Regex.Match(page, "name=\"(GvData\\$ctl\\d+)\\$buttState\"").Groups[1].Value;
        b.Post("Product/BuyJhTh.aspx", Click(row + "$buttState"));
        b.Html = page;
        b.Post("Product/BuyJhTh.aspx", Click(row + "$buttState"));
        Assert.Equal(123456.78, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='退货银行2'"));
        Assert.Equal(123456.78, site.Scalar("SELECT 金额 FROM M_收付款 WHERE 订单号='JT-C'"));
        Assert.Equal(9.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='JT-2'"));
    }

    [Fact]
    public void PurchaseReturnListShowsItsAmountToWhoSeesCosts()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 成本价格) VALUES ('JTM-1', '退货金额品', '总仓', 7.5)");
        var b = Staff();
        var page = b.Get("Product/BuyJhThAdd.aspx");
        b.Get("Product/BuyDrComm.aspx?CK=总仓");
        b.Post("Product/BuyDrComm.aspx?CK=总仓", new() { ["tbDr"] = "JTM-1,2", ["Button1"] = "x" });
        b.Html = page;
        b.Post("Product/BuyJhThAdd.aspx", new() { ["ibUpdata"] = "x" });
        b.Post("Product/BuyJhThAdd.aspx", new() { ["tbCo"] = "退款金额供货方", ["Button1"] = "x" });
        b.Get("Product/BuyJhTh.aspx");
        b.Post("Product/BuyJhTh.aspx", new() { ["tbCo"] = "退款金额供货方", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("<span id=\"lbMoney\">15.00</span>", b.Html); // the administrator sees costs (ShowCpjg)
    }

    [Fact]
    public void ClientPricesOfAProductAreAddedChangedAndRefused()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('CP-1', '指定价商品', '总仓')");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='CP-1'");
        site.Exec("INSERT INTO Client (公司) VALUES ('指定价客户')");
        var b = Staff();
        Assert.Contains("指定价商品", b.Get("Product/CommClient.aspx?ID=" + id));
        var page = b.Html;
        b.Post("Product/CommClient.aspx?ID=" + id, new() { ["tbCo"] = "指定价客户", ["tbPrice"] = "", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("未填写购买价格", b.Html);
        b.Html = page;
        b.Post("Product/CommClient.aspx?ID=" + id, new() { ["tbCo"] = "无此客户", ["tbPrice"] = "9", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("客户资料错误", b.Html);
        b.Html = page;
        b.Post("Product/CommClient.aspx?ID=" + id, new() { ["tbCo"] = "指定价客户", ["tbPrice"] = "9.5", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Equal(9.5, site.Scalar("SELECT Price FROM S_商品指定价 WHERE CommID=$1", id));
        Assert.Contains("指定价客户", b.Html);
        var added = b.Html;
        b.Post("Product/CommClient.aspx?ID=" + id, new() { ["tbCo"] = "指定价客户", ["tbPrice"] = "8", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("已存在，请不要重新添加客户", b.Html);
        b.Html = added;
        b.Post("Product/CommClient.aspx?ID=" + id, new(Click("GvData$ctl02$buttEdit")) { ["GvData$ctl02$tbZrSn"] = "7" });
        Assert.Equal(7.0, site.Scalar("SELECT Price FROM S_商品指定价 WHERE CommID=$1", id));
    }

    [Fact]
    public void ClientPricesAreNotSetByStaffWithoutTheStockRight()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('CP-3', '无权指定价商品', '总仓')");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='CP-3'");
        site.Exec("INSERT INTO Client (公司) VALUES ('无权指定价客户')");
        Staff().AddStaff("003库存部", "E003", "003无库存权");
        var b = new Browser(site).Staff("003无库存权");
        b.Html = "";
        b.Post("Product/CommClient.aspx?ID=" + id, new() { ["tbCo"] = "无权指定价客户", ["tbPrice"] = "9", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("没有使用权限", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_商品指定价 WHERE CommID=$1", id));
        foreach (var page in new[] { "Product/CommClientPrice.aspx", "Product/CommClientPrice2.aspx" })
        {
            b.Html = "";
            b.Post(page, new() { ["tbCo"] = "无权指定价客户", ["__EVENTTARGET"] = "LinkButton2" });
            Assert.Contains("没有使用权限", b.Html);
        }
    }

    [Fact]
    public void ClientProductPricesAreSetFromTheClientsList()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 销售价格) VALUES ('CCP-1', '客户价商品', '总仓', 12)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='CCP-1'");
        site.Exec("INSERT INTO Client (公司) VALUES ('客户价客户')");
        var client = site.Scalar("SELECT ID FROM Client WHERE 公司='客户价客户'");
        var b = Staff();
        b.Get("Product/CommClientPrice.aspx");
        var page = b.Html;
        b.Post("Product/CommClientPrice.aspx", new() { ["tbCo"] = "客户价客户", ["ddlCk"] = "", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("未选择仓库", b.Html);
        b.Html = page;
        b.Post("Product/CommClientPrice.aspx", new() { ["tbCo"] = "客户价客户", ["ddlCk"] = "总仓", ["tbKey"] = "CCP-1", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("客户价商品", b.Html);
        b.Post("Product/CommClientPrice.aspx", new(Click("GvData$ctl02$buttEdit")) { ["tbCo"] = "客户价客户", ["ddlCk"] = "总仓", ["tbKey"] = "CCP-1", ["GvData$ctl02$tbZrSn"] = "10" });
        Assert.Equal(10.0, site.Scalar("SELECT Price FROM S_商品指定价 WHERE CommID=$1 AND ClientID=$2", id, client));
        b.Post("Product/CommClientPrice.aspx", new(Click("GvData$ctl02$buttEdit")) { ["tbCo"] = "客户价客户", ["ddlCk"] = "总仓", ["tbKey"] = "CCP-1", ["GvData$ctl02$tbZrSn"] = "0" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_商品指定价 WHERE CommID=$1", id)); // 0 takes the price away
    }

    [Fact]
    public void OtherStockOutIsCheckedAndSaved()
    {
        var b = Staff();
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 成本价格) VALUES ('QT-1', '出库商品', '个', '总仓', 3)");
        b.Get("Product/QiTaCuKuAdd.aspx"); // clears this user's draft lines
        var empty = b.Html;
        Pick(b, "GetBuyComm2.aspx", "QT-1");
        b.Html = empty;
        b.Post("Product/QiTaCuKuAdd.aspx", Click("ibComm"));
        b.Post("Product/QiTaCuKuAdd.aspx", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "2", ["OrderList$ctl00$tbPrice"] = "3" });
        Assert.Contains("出库商品", b.Html);
        var page = b.Html;
        b.Post("Product/QiTaCuKuAdd.aspx", new() { ["ddlCk"] = "", ["Button2"] = "保存" });
        Assert.Contains("请选出货仓库", b.Html);
        b.Html = page;
        b.Post("Product/QiTaCuKuAdd.aspx", new() { ["OrderList$ctl00$tbSn"] = "0", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("商品数量不能小于0", b.Html);
        b.Html = page;
        b.Post("Product/QiTaCuKuAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlType"] = "赠送出库", ["Button2"] = "保存" });
        Assert.Contains("document.all('Button1').click()", b.Html); // checked: the page hands on to Button1
        b.Post("Product/QiTaCuKuAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlType"] = "赠送出库", ["Button1"] = "出库" });
        Assert.Contains("window.close()", b.Html);
        var no = (string)site.Scalar("SELECT 订单号 FROM C_其它出库 WHERE 类别='赠送出库'");
        Assert.StartsWith("QTCK", no);
        Assert.Equal(6.0, site.Scalar("SELECT 合计金额 FROM C_其它出库 WHERE 订单号=$1", no));
        Assert.Equal(2.0, site.Scalar("SELECT 数量 FROM C_其它出库_明细 WHERE 订单号=$1", no));
    }

    [Fact]
    public void AssemblyAddBuildsTheKitOutOfItsParts()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('ZA-KIT', '礼包', '总仓', 0), ('ZA-PC', '配件', '总仓', 10)");
        var b = Staff();
        b.Get("Product/ZuZhuangAdd.aspx"); // clears this user's draft lines
        var no = Regex.Match(b.Html, "ZZ-[0-9-]+").Value;
        site.Exec("INSERT INTO T_销售明细 (商品编号, 商品名称, 单位, 仓库, 数量, 成本价, 经手人) VALUES ('ZA-PC', '配件', '个', '总仓', 2, 2, '管理员')");
        b.Post("Product/ZuZhuangAdd.aspx", Click("ibUpdata"));
        Assert.Contains("配件", b.Html);
        var listed = b.Html;
        b.Post("Product/ZuZhuangAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "", ["tbCfSn"] = "3", ["Button1"] = "x" });
        Assert.Contains("未选择被组装商品", b.Html);
        b.Html = listed;
        b.Post("Product/ZuZhuangAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "ZA-KIT", ["tbCommMc"] = "礼包", ["tbCfSn"] = "3", ["Button1"] = "x" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(3.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='ZA-KIT'"));
        Assert.Equal(4.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='ZA-PC'")); // 2 a kit
        Assert.Equal(6.0, site.Scalar("SELECT 总数 FROM C_商品组装_明细 WHERE 订单号=$1", no));
    }

    [Fact]
    public void StockCountEditRecountsItsLinesAndRefusesASettledSheet()
    {
        site.Exec("INSERT INTO S_盘点单 (盘点单号, 日期, 仓库, 经手人, State) VALUES ('PDE-1', '2026-12-01 00:00:00', '总仓', '管理员', '0'), ('PDE-2', '2026-12-01 00:00:00', '总仓', '管理员', '1')");
        site.Exec("INSERT INTO S_盘点单_明细 (盘点单号, 商品编号, 商品名称, 仓库, 帐存数量, 实盘数量, 经手人) VALUES ('PDE-1', 'PE-1', '盘点编辑品', '总仓', 5, 5, '管理员')");
        var b = Staff();
        Assert.Contains("已结算订单不允许编辑", b.Get("Product/KcPdEdit.aspx?OrderNo=PDE-2"));
        b.Get("Product/KcPdEdit.aspx?OrderNo=PDE-1");
        Assert.Contains("盘点编辑品", b.Html);
        b.Post("Product/KcPdEdit.aspx?OrderNo=PDE-1", new() { ["ddlUser"] = "管理员", ["tbMemo"] = "复盘", ["OrderList$ctl00$tbKcs"] = "3", ["OrderList$ctl00$tbBz"] = "丢失", ["Button1"] = "x" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(-2.0, site.Scalar("SELECT 差异数量 FROM S_盘点单_明细 WHERE 商品编号='PE-1'"));
        Assert.Equal("复盘", site.Scalar("SELECT 备注 FROM S_盘点单 WHERE 盘点单号='PDE-1'"));
    }

    [Fact]
    public void StockPrintListsTheGoodsAndTheirTotal()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 成本价格) VALUES ('PP-1', '打印库存品', '总仓', 6, 2)");
        var b = Staff();
        var html = b.Get("Product/ProdPrint.aspx");
        Assert.Contains("打印库存品", html);
        Assert.Contains("商品种类", html);
    }

    // The finished product's button (选择商品, onclick SetComm3()) opens the goods picker at the chosen warehouse: the
    // page writes the opener after the site's script.
    [Fact]
    public void AssemblyAddWritesTheOpenerOfItsGoodsPicker()
    {
        var html = Staff().Get("Product/ZuZhuangAdd.aspx");
        Assert.Contains("onclick=\"SetComm3();", html);
        Assert.Matches("FunScript\\.js\"></script>\\s*<script[^>]*>function SetComm3\\(\\) \\{ openwin\\('GetComm\\.aspx\\?CK=' \\+ document\\.getElementById\\('ddlCk'\\)\\.value", html);
    }
}
