using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part015Tests
{
    readonly SiteFixture site;
    public Part015Tests(SiteFixture site) { this.site = site; }

    internal static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    // The shop's guest: the first visit of a shop page sets the ShopClientID cookie, the next one goes in.
    internal static Browser Guest(SiteFixture site, string page)
    {
        var b = new Browser(site);
        b.Get(page);
        b.Get(page);
        return b;
    }

    // An order of the guest with two lines: 2 of a stocked product and 1 of a second one.
    internal static void Order(SiteFixture site, string no, int state, string status, double stock1 = 50, double stock2 = 10)
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 计量单位, 库存数, 起订量, 销售价格) VALUES ($1, '甲' || $1, '总仓', '件', $2, 1, 12.5), ($1 || 'B', '乙' || $1, '总仓', '个', $3, 1, 8)", no, stock1, stock2);
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 数量, 订单金额, 运费, 优惠金额, 客户名称, 客户电话, 联系人, 交货地址, 经手人, 状态, State, 快递公司, 快递单号, 仓库) VALUES ($1, '2025-03-01 10:00:00', 3, 33, 5, 2, '散客', '13800000000', '张三', '北京某路1号', '管理员', $3, $2, '顺丰', 'SF100', '总仓')", no, state, status);
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 商品编号, 商品名称, 规格, 仓库, 单位, 数量, 销售价, 折扣, 合计, 客户) VALUES ($1, '2025-03-01 10:00:00', $1, '甲' || $1, '1X10', '总仓', '件', 2, 12.5, 1, 25, '散客'), ($1, '2025-03-01 10:00:00', $1 || 'B', '乙' || $1, '', '总仓', '个', 1, 8, 1, 8, '散客')", no);
    }

    [Fact]
    public void CartListShowsFindsAndDeletesTheClientsPicks()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 销售价格) VALUES ('C15', '购物车商品', '件', 3)");
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 颜色尺码) SELECT 1, ID, 4, '红、XL' FROM S_商品库存 WHERE 商品编号='C15'");
        var b = Staff(site);
        var html = b.Get("Shop/CartDr.aspx");
        Assert.Contains("<td>购物车商品</td><td>红</td><td>XL</td><td>4</td>", html.Replace("<td>件</td>", ""));
        b.Post("Shop/CartDr.aspx", new() { ["tbCo"] = "散客", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("购物车商品", b.Html);
        Assert.Contains("<td>散客</td>", b.Html);
        var id = site.Scalar("SELECT ID FROM 购物车 WHERE 颜色尺码='红、XL'").ToString();
        var box = System.Text.RegularExpressions.Regex.Match(b.Html, "<span class=\"" + id + "\"><input id=\"[^\"]*\" type=\"checkbox\" name=\"([^\"]*)\"").Groups[1].Value;
        b.Post("Shop/CartDr.aspx", new() { [box] = "on", ["Button4"] = "删除" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 颜色尺码='红、XL'"));
    }

    [Fact]
    public void CartListSortsByTheClickedColumnAndFlipsOnTheNextClick()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 销售价格) VALUES ('C15S', '排序商品', '件', 3)");
        site.Exec("INSERT INTO Client (公司) VALUES ('排序客户甲'), ('排序客户乙')");
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 颜色尺码) SELECT c.ID, s.ID, 1, c.公司 || '、M' FROM Client c, S_商品库存 s WHERE c.公司 IN ('排序客户甲', '排序客户乙') AND s.商品编号='C15S'");
        var b = Staff(site);
        b.Get("Shop/CartDr.aspx");
        b.Post("Shop/CartDr.aspx", new() { ["__EVENTTARGET"] = "GvData", ["__EVENTARGUMENT"] = "Sort$客户ID" });
        Assert.True(b.Html.IndexOf("<td>排序客户乙</td>") < b.Html.IndexOf("<td>排序客户甲</td>")); // newest client first
        b.Post("Shop/CartDr.aspx", new() { ["__EVENTTARGET"] = "GvData", ["__EVENTARGUMENT"] = "Sort$客户ID" });
        Assert.True(b.Html.IndexOf("<td>排序客户甲</td>") < b.Html.IndexOf("<td>排序客户乙</td>"));
        site.Exec("DELETE FROM 购物车 WHERE 颜色尺码 LIKE '排序客户%'");
    }

    [Fact]
    public void GuestChangesPasswordOnlyWithTheOldOneAndTwoEqualNewOnes()
    {
        var old = site.Scalar("SELECT 密码 FROM Client WHERE ID=1");
        site.Exec("UPDATE Client SET 密码='e10adc3949ba59abbe56e057f20f883e' WHERE ID=1"); // md5("123456")
        try
        {
            var b = Guest(site, "Shop/EditPass.aspx");
            b.Post("Shop/EditPass.aspx", new() { ["原密码"] = "123456", ["新密码"] = "a1", ["新密码2"] = "a2", ["Button1"] = "修改" });
            Assert.Contains("两次输入的新密码不一致", b.Html);
            b.Post("Shop/EditPass.aspx", new() { ["原密码"] = "bad", ["新密码"] = "a1", ["新密码2"] = "a1", ["Button1"] = "修改" });
            Assert.Contains("原密码错误", b.Html);
            b.Post("Shop/EditPass.aspx", new() { ["原密码"] = "123456", ["新密码"] = "a1", ["新密码2"] = "a1", ["Button1"] = "修改" });
            Assert.Contains("密码修改成功", b.Html);
            Assert.NotEqual("e10adc3949ba59abbe56e057f20f883e", site.Scalar("SELECT 密码 FROM Client WHERE ID=1"));
        }
        finally { site.Exec("UPDATE Client SET 密码=$1 WHERE ID=1", old); }
    }

    [Fact]
    public void ShopExitClearsTheClient()
    {
        var b = Guest(site, "Shop/EditPass.aspx");
        b.Get("Shop/Exit.aspx");
        Assert.EndsWith("/Default.aspx", b.Location);
        Assert.True(string.IsNullOrEmpty(b.Cookie("ShopClientID")));
    }

    [Fact]
    public void PrintingAnOrderShipsItOnceAndTakesItsStock()
    {
        Order(site, "P15-1", 0, "待处理");
        var b = Staff(site);
        Assert.Contains("订单状态未出库，不允许打印", b.Get("ShopAdmin/OrderPrint.aspx?OrderNo=P15-1"));
        b.Post("ShopAdmin/OrderPrint.aspx?OrderNo=P15-1", new() { ["MyPrint.x"] = "1", ["MyPrint.y"] = "1" });
        Assert.Contains("preview();Sys.Application", b.Html);
        Assert.Equal(48.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='P15-1'"));
        Assert.Equal(9.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='P15-1B'"));
        Assert.Equal("已发货", site.Scalar("SELECT 状态 FROM S_订购单 WHERE 订单号='P15-1'"));
        Assert.Equal(1L, site.Scalar("SELECT State FROM S_订购单 WHERE 订单号='P15-1'"));
        Assert.Equal("+33", site.Scalar("SELECT 积分 FROM 积分明细 WHERE 订单号='P15-1'")); // 积分设置 1: a point a yuan
        // shipped: the page now shows the order, and a second print takes no stock
        var html = b.Get("Mall/OrderPrint.aspx?OrderNo=P15-1");
        Assert.Contains("甲P15-1", html);
        Assert.Contains("SF100", html);
        b.Post("Shop/OrderPrint.aspx?OrderNo=P15-1", new() { ["MyPrint.x"] = "1", ["MyPrint.y"] = "1" });
        Assert.Equal(48.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='P15-1'"));
    }

    [Fact]
    public void PickingListShipsTheOrderAndMarksItPrinted()
    {
        Order(site, "P15-2", 0, "待处理");
        var b = Staff(site);
        Assert.Contains("订单状态未出库，不允许打印", b.Get("ShopAdmin/OrderPrintPhd.aspx?OrderNo=P15-2"));
        b.Post("ShopAdmin/OrderPrintPhd.aspx?OrderNo=P15-2", new() { ["MyPrint.x"] = "1", ["MyPrint.y"] = "1" });
        Assert.Equal(48.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='P15-2'"));
        Assert.Equal(1L, site.Scalar("SELECT State FROM S_订购单 WHERE 订单号='P15-2'"));
        Assert.Equal(1L, site.Scalar("SELECT 订单打印 FROM S_订购单 WHERE 订单号='P15-2'"));
        Assert.Equal("+33", site.Scalar("SELECT 积分 FROM 积分明细 WHERE 订单号='P15-2'"));
        var html = b.Get("Shop/OrderPrintPhd.aspx?OrderNo=P15-2");
        Assert.Contains("甲P15-2", html);
        Assert.Contains("乙P15-2", html);
    }

    [Theory]
    [InlineData("ShopAdmin/OrderPrint.aspx", "KP15-1")]
    [InlineData("ShopAdmin/OrderPrintPhd.aspx", "KP15-2")]
    public void PrintingAKitWhosePartsAreShortShipsNothingAndSaysSo(string page, string no)
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 计量单位, 库存数, 组装) VALUES ($1, '礼包', '总仓', '套', 10, 1), ($1 || 'P', '礼包件', '总仓', '个', 1, 0)", no);
        site.Exec("INSERT INTO S_商品组装 (商品ID, 数量, 商品编号, 商品名称) SELECT ID, 2, $1 || 'P', '礼包件' FROM S_商品库存 WHERE 商品编号=$1", no);
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 经手人, State, 状态, 仓库) VALUES ($1, '2025-03-01 10:00:00', '散客', '管理员', 0, '待处理', '总仓')", no);
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 商品编号, 商品名称, 仓库, 单位, 数量) VALUES ($1, '2025-03-01 10:00:00', $1, '礼包', '总仓', '套', 1)", no);
        site.Exec("UPDATE A_企业信息 SET 负库存数=1 WHERE ID=1"); // stock may not go below zero
        try
        {
            var b = Staff(site);
            b.Get(page + "?OrderNo=" + no);
            b.Post(page + "?OrderNo=" + no, new() { ["MyPrint.x"] = "1", ["MyPrint.y"] = "1" });
            Assert.Contains("出库失败", b.Html); // 2 parts needed, 1 in stock
        }
        finally { site.Exec("UPDATE A_企业信息 SET 负库存数=0 WHERE ID=1"); }
        Assert.Equal(1.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号=$1", no + "P"));
        Assert.Equal(0L, site.Scalar("SELECT State FROM S_订购单 WHERE 订单号=$1", no));
    }

    [Fact]
    public void MergedAndContinuousPrintsShowTheOrdersAndSetThemPicking()
    {
        Order(site, "P15-3", 1, "待处理");
        Order(site, "P15-4", 1, "待处理");
        var b = Staff(site);
        var html = b.Get("Shop/OrderPrint2.aspx?OrderList=P15-3,P15-4");
        Assert.Contains("甲P15-3", html);
        Assert.Contains("乙P15-4", html);
        html = b.Get("Shop/OrderPrint3.aspx?OrderList=P15-3,P15-4");
        Assert.Contains("订单号：P15-3", html);
        Assert.Contains("订单号：P15-4", html);
        b.Post("Shop/OrderPrint3.aspx?OrderList=P15-3,P15-4", new() { ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Equal(2L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号 IN ('P15-3','P15-4') AND 状态='配货中'"));
        b.Get("Shop/OrderPrint2.aspx?OrderList=P15-3,P15-4");
        b.Post("Shop/OrderPrint2.aspx?OrderList=P15-3,P15-4", new() { ["MyPrint.x"] = "1", ["MyPrint.y"] = "1" });
        Assert.Equal(2L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号 IN ('P15-3','P15-4') AND 订单打印=1"));
        Order(site, "P15-8", 0, "待处理");
        Assert.Contains("订单状态未出库，不允许打印", b.Get("Shop/OrderPrint3.aspx?OrderList=P15-3,P15-8"));
    }

    [Fact]
    public void OrderSummaryExportsAndConfirmsShipping()
    {
        Order(site, "P15-5", 1, "发货确认");
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); // the export answers in gb2312
        var b = Staff(site);
        b.Get("Shop/OrderPrint2Excel.aspx");
        b.Post("Shop/OrderPrint2Excel.aspx", new() { ["Button2"] = "确认发货" });
        Assert.Contains("更新状态完成", b.Html);
        Assert.Equal("已发货", site.Scalar("SELECT 状态 FROM S_订购单 WHERE 订单号='P15-5'"));
        b.Get("Shop/OrderPrint2Excel.aspx?OrderList=P15-5");
        b.Post("Shop/OrderPrint2Excel.aspx?OrderList=P15-5", new() { ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        Assert.Contains("P15-5B", b.Html);
    }

    [Fact]
    public void OutOfStockSlipShowsTheRecordAndItsGoods()
    {
        site.Exec("INSERT INTO 预定物资 (订单号, 客户名称, 联系人, 日期, 状态) VALUES ('QH15', '缺货客户', '钱七', '2026-12-01 00:00:00', '待处理')");
        site.Exec("INSERT INTO 预定物资_明细 (订单号, 物资名称, 单位, 数量) VALUES ('QH15', '缺货垫片', '盒', '6')");
        var html = new Browser(site).Get("Mall/QueHuoPrint.aspx?OrderNo=QH15");
        Assert.Contains("缺货客户", html);
        Assert.Contains("缺货垫片", html);
    }

    // The links that name these pages under another folder reach them (web.config routes those paths).
    [Fact]
    public void LinksFromOtherFoldersReachTheirPages()
    {
        Order(site, "P15-9", 1, "已发货");
        var b = Staff(site);
        Assert.Contains("value=\"P15-9\"", b.Get("ShopAdmin/TongZhi.aspx?OrderNo=P15-9"));
        b.Get("ShopAdmin/SellXsSk.aspx?OrderNo=P15-9");
        Assert.Contains("zalrolio.txt", b.Html); // the page itself: it stops at the page key on its first visit
        var g = Guest(site, "Shop/EditPass.aspx");
        Assert.Contains("name=\"tbCo\"", g.Get("Mall/FxdAdd.aspx"));
        g.Get("Mall/GuanZhu.aspx");
        Assert.EndsWith("/Mall/Login.aspx", g.Location); // the followed goods ask a guest to log in
    }

    [Fact]
    public void GuestAddsAProductToTheCartWithinItsLimits()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 库存数, 起订量, 限购数量, 销售价格, 会员价格1) VALUES ('PS15', '看图商品', '件', 20, 2, 5, 12, 10)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='PS15'").ToString();
        var b = Guest(site, "Shop/PicShow.aspx?ID=" + id);
        Assert.Contains("限购：5件", b.Html);
        b.Post("Shop/PicShow.aspx?ID=" + id, new() { ["tbSn"] = "6", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("最大限购5件", b.Html);
        b.Post("Shop/PicShow.aspx?ID=" + id, new() { ["tbSn"] = "1", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("最低起订量2件", b.Html);
        b.Post("Shop/PicShow.aspx?ID=" + id, new() { ["tbSn"] = "3", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Equal(30.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=1 AND 产品ID=" + id));
        b.Get("Shop/PicShow.aspx?ID=" + id);
        b.Post("Shop/PicShow.aspx?ID=" + id, new() { ["__EVENTTARGET"] = "lbGz" });
        Assert.Contains("已加入关注", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=1 AND 产品ID=" + id));
    }

    [Fact]
    public void GuestMayOrderExactlyTheStockOfAProduct()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 库存数, 起订量, 销售价格) VALUES ('PS15-3', '余量商品', '件', 3, 1, 4)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='PS15-3'").ToString();
        site.Exec("UPDATE 销售设置 SET 缺货处理='0' WHERE ID=1"); // goods out of stock may not be ordered
        try
        {
            var b = Guest(site, "Shop/PicShow.aspx?ID=" + id);
            b.Post("Shop/PicShow.aspx?ID=" + id, new() { ["tbSn"] = "3", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
            Assert.DoesNotContain("库存不足", b.Html);
        }
        finally { site.Exec("UPDATE 销售设置 SET 缺货处理='' WHERE ID=1"); }
        Assert.Equal(3.0, site.Scalar("SELECT 数量 FROM 购物车 WHERE 客户ID=1 AND 产品ID=" + id));
    }

    [Fact]
    public void GuestSignsForAShippedOrderOnly()
    {
        Order(site, "P15-6", 1, "待处理");
        var b = Guest(site, "Shop/QianShou.aspx?OrderNo=P15-6");
        Assert.Contains("订单还未发货，不能签收评价", b.Html);
        site.Exec("UPDATE S_订购单 SET 状态='已发货' WHERE 订单号='P15-6'");
        b.Get("Shop/QianShou.aspx?OrderNo=P15-6");
        b.Post("Shop/QianShou.aspx?OrderNo=P15-6", new() { ["ddlType"] = "满意", ["评价"] = "很好", ["Button1"] = "签收" });
        Assert.Contains("感谢你的签收评价", b.Html);
        Assert.Equal("已收货", site.Scalar("SELECT 收货状态 FROM S_订购单 WHERE 订单号='P15-6'"));
        Assert.Equal("满意", site.Scalar("SELECT 评价等级 FROM S_订购单 WHERE 订单号='P15-6'"));
    }

    [Fact]
    public void GuestSignsForNoOtherClientsOrderNorAnUnshippedOne()
    {
        Order(site, "P15-11", 1, "已发货");
        site.Exec("UPDATE S_订购单 SET 客户名称='别家P15' WHERE 订单号='P15-11'");
        Order(site, "P15-12", 1, "待处理");
        var b = Guest(site, "Shop/QianShou.aspx?OrderNo=P15-12");
        b.Post("Shop/QianShou.aspx?OrderNo=P15-12", new() { ["ddlType"] = "满意", ["评价"] = "很好", ["Button1"] = "签收" });
        b.Get("Shop/QianShou.aspx?OrderNo=P15-11");
        b.Post("Shop/QianShou.aspx?OrderNo=P15-11", new() { ["ddlType"] = "满意", ["评价"] = "很好", ["Button1"] = "签收" });
        Assert.Equal("", site.Scalar("SELECT 收货状态 FROM S_订购单 WHERE 订单号='P15-12'"));
        Assert.Equal("", site.Scalar("SELECT 收货状态 FROM S_订购单 WHERE 订单号='P15-11'"));
        Assert.Equal("", site.Scalar("SELECT 评价等级 FROM S_订购单 WHERE 订单号='P15-11'"));
    }

    [Fact]
    public void GuestAsksToReturnGoodsOfAnOrder()
    {
        Order(site, "P15-7", 1, "已发货");
        var b = Guest(site, "Shop/SellXsThAdd.aspx");
        b.Post("Shop/SellXsThAdd.aspx", new() { ["tbOrderNo"] = "", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("订货单号不能为空", b.Html);
        b.Post("Shop/SellXsThAdd.aspx", new() { ["tbOrderNo"] = "P15-7", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("甲P15-7", b.Html);
        b.Post("Shop/SellXsThAdd.aspx", new() { ["OrderList$ctl00$tbThsn"] = "3", ["OrderList$ctl01$tbThsn"] = "0", ["Button2"] = "提交退货" });
        Assert.Contains("退货数量大于订货数量", b.Html);
        b.Post("Shop/SellXsThAdd.aspx", new() { ["OrderList$ctl00$tbThsn"] = "0", ["OrderList$ctl01$tbThsn"] = "0", ["Button2"] = "提交退货" });
        Assert.Contains("未添加退货商品", b.Html);
        b.Post("Shop/SellXsThAdd.aspx", new() { ["OrderList$ctl00$tbThsn"] = "2", ["OrderList$ctl01$tbThsn"] = "0", ["Button2"] = "提交退货" });
        Assert.Contains("CloseReflesh", b.Html);
        Assert.Equal(25.0, site.Scalar("SELECT 订单金额 FROM S_销售退货 WHERE 退货单号='P15-7'"));
        Assert.Equal("待审核", site.Scalar("SELECT 状态 FROM S_销售退货 WHERE 退货单号='P15-7'"));
        Assert.Equal(2.0, site.Scalar("SELECT d.数量 FROM S_销售退货_明细 d JOIN S_销售退货 m ON m.订单号=d.订单号 WHERE m.退货单号='P15-7'"));
    }

    [Fact]
    public void GuestFindsNoLinesOfAnotherClientsOrderToReturn()
    {
        Order(site, "P15-10", 1, "已发货");
        site.Exec("UPDATE S_订购单 SET 客户名称='别家P15' WHERE 订单号='P15-10'");
        site.Exec("UPDATE S_订购单_明细 SET 客户='别家P15' WHERE 订单号='P15-10'");
        var b = Guest(site, "Shop/SellXsThAdd.aspx");
        b.Post("Shop/SellXsThAdd.aspx", new() { ["tbOrderNo"] = "P15-10", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("订货单内容不存在", b.Html);
        Assert.DoesNotContain("甲P15-10", b.Html);
    }

    [Fact]
    public void ExportPagesNeedAUserOrAClient()
    {
        var b = new Browser(site);
        Assert.Contains("没有使用权限", b.Get("Shop/SellExcel3.aspx"));
        Assert.DoesNotContain("没有使用权限", Staff(site).Get("Shop/SellExcel3.aspx"));
        Assert.Contains("form1", b.Get("Shop/WzGg.aspx"));
    }

    [Fact]
    public void GoodsPickerListsTheWarehousesGoodsToChoose()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 计量单位) VALUES ('GC15-1', '挑选商品15', '挑选仓15', 4, '只')");
        var b = Staff(site);
        b.SetCookie("Bravero_CoName", "x");
        b.Get("BraveroLoginPage.aspx"); // the back office, opened first, writes the category tree the picker shows
        var html = b.Get("Product/GetComm.aspx?CK=" + Uri.EscapeDataString("挑选仓15"));
        Assert.Contains("javascript:SetComm(&#39;GC15-1&#39;,&#39;挑选商品15&#39;,&#39;只&#39;)", html);
        b.Get("Product/GetComm.aspx?CK="); // all warehouses: the search finds the goods of each
        b.Post("Product/GetComm.aspx", new() { ["tbKey"] = "挑选商品15", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("GC15-1", b.Html);
    }

    [Fact]
    public void GoodsPickerShowsTheWarehouseAsText()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 计量单位) VALUES ('GC15-2', '标记商品15', '<i>标记仓15</i>', 4, '只')");
        var b = Staff(site);
        b.SetCookie("Bravero_CoName", "x");
        b.Get("BraveroLoginPage.aspx");
        var html = b.Get("Product/GetComm.aspx?CK=" + Uri.EscapeDataString("<i>标记仓15</i>"));
        Assert.Contains("&lt;i&gt;标记仓15&lt;/i&gt;", html);
        Assert.DoesNotContain("<i>标记仓15</i>", html);
        Assert.Contains("GC15-2", html); // the warehouse's goods are still listed
    }
}
