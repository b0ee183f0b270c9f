using System.Net;
using Xunit;

namespace Web.Tests;

// Part 023: the supplier portal's orders, packing list, shipping message, statistics, bulk goods update,
// payments, top frame and goods edit; and the back office's menu frame (left.aspx).
[Collection("site")]
public class Part023Tests
{
    readonly SiteFixture site;
    public Part023Tests(SiteFixture site) { this.site = site; }

    const string Hash = "e10adc3949ba59abbe56e057f20f883e"; // md5("123456", 32)
    static readonly string Day = DateTime.Today.ToString("yyyy-MM-01") + " 00:00:00"; // within the pages' default range

    Browser Supplier(string company, string user)
    {
        site.Exec("INSERT INTO 供应商 (公司, 用户名, 密码, 状态, 仓库) VALUES ($1, $2, $3, '0', 'W023')", company, user, Hash);
        var b = new Browser(site);
        b.Post("MallGysLogin.aspx", new() { ["tbUserName"] = user, ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        Assert.NotNull(b.Cookie("LoginGysName"));
        b.Html = "";
        return b;
    }

    // An order line of the shop's order (S_订购单_明细) for a supplier's goods.
    void OrderLine(string order, string supplier, string customer, string code, double qty, double sum, string state = "待处理")
    {
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 数量, 合计, 仓库, 商品编号, 商品名称, 成本价, 客户, 供应商, 状态) VALUES ($1, $2, $3, $4, 'W023', $5, $5, 1, $6, $7, $8)",
            order, Day, qty, sum, code, customer, supplier, state);
    }

    [Fact]
    public void PagesAskForTheSuppliersLogin()
    {
        var b = new Browser(site);
        foreach (var page in new[] { "Gys/SellOrder.aspx", "Gys/ClientSellStat.aspx", "Gys/BuyMsg.aspx?OrderNo=x", "Gys/FkMx.aspx", "Gys/Top.aspx" })
            Assert.Contains("会话过期", b.Get(page));
    }

    [Fact]
    public void MainWindowFramesTopMenuAndIndex()
    {
        var b = Supplier("供应商023M", "gys023m");
        var html = b.Get("Gys/torvivik.aspx");
        Assert.Contains("<frame name=\"FrameTop\" src=\"Top.aspx\" />", html);
        Assert.Contains("<frame name=\"FrameMenu\" src=\"Menu.htm\" />", html);
        Assert.Contains("<frame id=\"FrameMain\" name=\"FrameMain\" src=\"Index.aspx\" />", html);
        var menu = b.Get("Gys/Menu.htm");
        Assert.Contains("<base target=\"FrameMain\" />", menu);
        foreach (var page in "Index KcBj CommUpPic CommUpdate EditInfo YFuKuan BuyJhTh Buy ClientSellStat CommSellStat FkMx SellOrder".Split(' '))
            Assert.Contains("<a href=\"" + page + ".aspx\">", menu);
        new Browser(site).Staff().Get("torvivik.aspx"); // Gys/Index reads the category tree file UploadFiles/ProdTree.xml, which the staff's pages write
        Part007Tests.MenuLinksOpen(b, "Gys/Menu.htm");
        Assert.Contains("供应商023M", b.Get("Gys/Top.aspx"));
    }

    [Fact]
    public void SalesByCustomerCountTheSuppliersLines()
    {
        OrderLine("DD023-1", "供应商023A", "客户023甲", "G023-1", 3, 30);
        OrderLine("DD023-2", "供应商023A", "客户023甲", "G023-2", 1, 12);
        OrderLine("DD023-3", "供应商023Z", "客户023乙", "G023-9", 5, 50);
        var b = Supplier("供应商023A", "gys023a");
        var html = b.Get("Gys/ClientSellStat.aspx");
        Assert.Contains("客户023甲", html);
        Assert.DoesNotContain("客户023乙", html);
        Assert.Contains("42.00", html);
        Assert.Contains("id=\"lbMoney\">4<", html); // 合计数量
        // the export: the customers' sales (shipped sales lines) of the supplier's goods
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 供应商) VALUES ('G023-1', 'G023-1', 'W023', '供应商023A'), ('G023-9', 'G023-9', 'W023', '供应商023Z')");
        site.Exec("INSERT INTO S_销售单_明细 (销售单号, 客户, 日期, 商品编号, 数量, 合计, 成本价, State) VALUES ('XS023-1', '客户023甲', $1, 'G023-1', 3, 30, 1, 1), ('XS023-9', '客户023乙', $1, 'G023-9', 5, 50, 1, 1)", Day);
        var sheet = Export(b, "Gys/ClientSellStat.aspx");
        Assert.Contains("客户023甲", sheet);
        Assert.DoesNotContain("客户023乙", sheet);
    }

    // The page's Excel export (LinkButton7): an Excel sheet as HTML, charset gb2312 in its header and written in UTF-8.
    static string Export(Browser b, string page)
    {
        try { b.Post(page, new() { ["__EVENTTARGET"] = "LinkButton7" }); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        return System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
    }

    [Fact]
    public void OrderListFiltersByItsStateTabs()
    {
        OrderLine("DD023-4", "供应商023B", "客户023丙", "G023-4", 2, 20, "待处理");
        OrderLine("DD023-5", "供应商023B", "客户023丙", "G023-5", 1, 10, "已发货");
        OrderLine("DD023-6", "供应商023Y", "客户023丙", "G023-6", 1, 10, "已发货");
        var b = Supplier("供应商023B", "gys023b");
        var html = b.Get("Gys/SellOrder.aspx");
        Assert.Contains("DD023-4", html);
        Assert.Contains("DD023-5", html);
        Assert.DoesNotContain("DD023-6", html);
        b.Post("Gys/SellOrder.aspx", new() { ["__EVENTTARGET"] = "lbTab5" }); // 已发货
        Assert.Contains("DD023-5", b.Html);
        Assert.DoesNotContain("DD023-4", b.Html);
        // 未收款订单: the orders (S_订购单) not paid in full
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 订单金额, 已收款) VALUES ('DD023-4', $1, 20, 5), ('DD023-5', $1, 10, 10)", Day);
        b.Post("Gys/SellOrder.aspx", new() { ["__EVENTTARGET"] = "lbTab7" });
        Assert.Contains("DD023-4", b.Html);
        Assert.DoesNotContain("DD023-5", b.Html);
    }

    [Fact]
    public void PackingListPrintsTheSuppliersLinesOnly()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 状态) VALUES ('DD023-7', $1, '待处理')", Day);
        OrderLine("DD023-7", "供应商023C", "客户023丁", "G023-7A", 2, 20);
        OrderLine("DD023-7", "供应商023C", "客户023丁", "G023-7B", 1, 5);
        OrderLine("DD023-7", "供应商023X", "客户023丁", "G023-7X", 9, 90);
        var b = Supplier("供应商023C", "gys023c");
        var html = b.Get("Gys/OrderPrintPhd.aspx?OrderNo=DD023-7");
        Assert.Contains("供应商023C配货单", html.Replace(" ", "").Replace("\r", "").Replace("\n", ""));
        Assert.Contains("G023-7A", html);
        Assert.Contains("G023-7B", html);
        Assert.DoesNotContain("G023-7X", html);
        Assert.Contains("25.00", html);
        // the supplier's print marks the order 配货中
        b.Post("Gys/OrderPrintPhd.aspx?OrderNo=DD023-7", new() { ["MyPrint.x"] = "1", ["MyPrint.y"] = "1" });
        Assert.Contains("preview()", b.Html);
        Assert.Equal("配货中", site.Scalar("SELECT 状态 FROM S_订购单 WHERE 订单号='DD023-7'"));
    }

    [Fact]
    public void ShippingMessageMovesThePurchaseOrderOn()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 状态) VALUES ('JH023-1', $1, '供应商023D', '生产完成')", Day);
        var b = Supplier("供应商023D", "gys023d");
        var html = b.Get("Gys/BuyMsg.aspx?OrderNo=JH023-1");
        Assert.Contains("<option value=\"已发货\">", html);
        Assert.DoesNotContain("<option value=\"待处理\">", html); // a state is not moved back
        b.Post("Gys/BuyMsg.aspx?OrderNo=JH023-1", new() { ["ddlState"] = "已发货", ["物流公司"] = "顺路快递", ["物流单号"] = "SF023", ["tbDate"] = "2026-12-02", ["备注"] = "已装车", ["Button1"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("已发货", site.Scalar("SELECT 状态 FROM S_进货单 WHERE 进货单号='JH023-1'"));
        Assert.Equal("SF023", site.Scalar("SELECT 物流单号 FROM S_进货单 WHERE 进货单号='JH023-1'"));
        Assert.Equal("已装车", site.Scalar("SELECT 供应商备注 FROM S_进货单 WHERE 进货单号='JH023-1'"));
        Assert.StartsWith("2026-12-02", site.Scalar("SELECT 发货日期 FROM S_进货单 WHERE 进货单号='JH023-1'").ToString());
    }

    // Another supplier's purchase order number neither shows that order's shipping data nor changes it.
    [Fact]
    public void ShippingMessageKeepsToTheSuppliersPurchaseOrders()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 状态, 物流单号) VALUES ('JH023-9', $1, '供应商023Y', '生产完成', 'SF023Y')", Day);
        var b = Supplier("供应商023X", "gys023x");
        Assert.DoesNotContain("SF023Y", b.Get("Gys/BuyMsg.aspx?OrderNo=JH023-9"));
        b.Post("Gys/BuyMsg.aspx?OrderNo=JH023-9", new() { ["ddlState"] = "已发货", ["物流单号"] = "SF023X", ["Button1"] = " 保 存 " });
        Assert.Equal("生产完成", site.Scalar("SELECT 状态 FROM S_进货单 WHERE 进货单号='JH023-9'"));
        Assert.Equal("SF023Y", site.Scalar("SELECT 物流单号 FROM S_进货单 WHERE 进货单号='JH023-9'"));
    }

    [Fact]
    public void GoodsSalesStatSumsTheSuppliersGoods()
    {
        OrderLine("DD023-8", "供应商023E", "客户023戊", "G023-8", 4, 40);
        var b = Supplier("供应商023E", "gys023e");
        var html = b.Get("Gys/CommSellStat.aspx");
        Assert.Contains("G023-8", html);
        Assert.Contains("10.00", html); // 平均售价
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 供应商) VALUES ('G023-8', 'G023-8', 'W023', '供应商023E'), ('G023-8Z', 'G023-8Z', 'W023', '供应商023V')");
        site.Exec("INSERT INTO S_销售单_明细 (销售单号, 客户, 日期, 商品编号, 商品名称, 数量, 合计, 成本价, State) VALUES ('XS023-8', '客户023戊', $1, 'G023-8', 'G023-8', 4, 40, 1, 1), ('XS023-8Z', '客户023戊', $1, 'G023-8Z', 'G023-8Z', 1, 9, 1, 1)", Day);
        var sheet = Export(b, "Gys/CommSellStat.aspx");
        Assert.Contains("G023-8<", sheet);
        Assert.DoesNotContain("G023-8Z", sheet);
    }

    [Fact]
    public void TopFrameNamesTheSupplier()
    {
        var b = Supplier("供应商023F", "gys023f");
        var html = b.Get("Gys/Top.aspx");
        Assert.Contains("供应商023F", html);
        Assert.Contains("About.aspx", html);
    }

    [Fact]
    public void BulkUpdateSavesTheSuppliersGoods()
    {
        var staff = new Browser(site); // the category list the page reads is written by the back office
        staff.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = staff.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        staff.SetCookie("Bravero_CoName", "x");
        staff.Get("BraveroLoginPage.aspx");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 成本价格, 供应商) VALUES ('G023-U', '改价023', 'W023', 5, 10, 6, '供应商023G')");
        var b = Supplier("供应商023G", "gys023g");
        Assert.Contains("G023-U", b.Get("Gys/CommUpdate.aspx"));
        b.Post("Gys/CommUpdate.aspx", new()
        {
            ["GvData$ctl02$规格"] = "大号", ["GvData$ctl02$tbPp"] = "牌023", ["GvData$ctl02$tbKcs"] = "8",
            ["GvData$ctl02$销售价格"] = "12.5", ["GvData$ctl02$成本价格"] = "7", ["GvData$ctl02$库存上限"] = "100", ["GvData$ctl02$库存下限"] = "2",
            ["Button3"] = "保存",
        });
        Assert.Contains("修改成功", b.Html);
        Assert.Equal("大号", site.Scalar("SELECT 规格 FROM S_商品库存 WHERE 商品编号='G023-U'"));
        Assert.Equal("牌023", site.Scalar("SELECT 品牌 FROM S_商品库存 WHERE 商品编号='G023-U'"));
        Assert.Equal(8.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='G023-U'"));
        Assert.Equal(12.5, site.Scalar("SELECT 销售价格 FROM S_商品库存 WHERE 商品编号='G023-U'"));
        Assert.Equal(2.0, site.Scalar("SELECT 库存下限 FROM S_商品库存 WHERE 商品编号='G023-U'"));
    }

    [Fact]
    public void PaymentsListAndDeletingStaysBehindThePageKey()
    {
        site.Exec("INSERT INTO M_收付款 (流水账号, 客户名称, 收付方式, 类别, 日期, 金额, 备注) VALUES ('MO023-1', '供应商023H', '采购付款', '支出', $1, 30, '首付'), ('MO023-2', '供应商023H', '采购付款', '支出', $1, 12, '尾款'), ('MO023-9', '供应商023W', '采购付款', '支出', $1, 99, '')", Day);
        var b = Supplier("供应商023H", "gys023h");
        var html = b.Get("Gys/FkMx.aspx");
        Assert.Contains("MO023-1", html);
        Assert.Contains("MO023-2", html);
        Assert.DoesNotContain("MO023-9", html);
        Assert.Contains("42.00", html);
        b.Post("Gys/FkMx.aspx", new() { ["tbCo"] = "尾款", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.DoesNotContain("MO023-1", b.Html);
        Assert.Contains("MO023-2", b.Html);
        // deleting first compares the page key (UploadFiles/zalrolio.txt); none ships, so nothing is deleted
        b.Post("Gys/FkMx.aspx", new() { ["GvData$ctl02$chkDelete"] = "on", ["__EVENTTARGET"] = "Button4" });
        Assert.Equal(2L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 客户名称='供应商023H'"));
    }

    [Fact]
    public void GoodsEditAsksForItsOwnLogin()
    {
        var b = Supplier("供应商023I", "gys023i");
        Assert.Contains("FreeUser/Login.aspx", b.Get("Gys/Edit.aspx?ID=1"));
    }

    [Fact]
    public void MenuFrameOpensTheMenuItIsAskedFor()
    {
        var b = new Browser(site);
        var html = b.Get("left.aspx?M=采购管理");
        Assert.Contains("采购管理_Menu", html);
        Assert.Contains("SetMenu('采购管理');", html);
        Assert.Contains("SetMenu('a\\u0027b');", b.Get("left.aspx?M=" + WebUtility.UrlEncode("a'b")));
    }
}
