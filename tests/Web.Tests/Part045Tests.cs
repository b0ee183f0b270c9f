using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part045Tests
{
    readonly SiteFixture site;
    public Part045Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    static void ListOrders(Browser b, string client)
    {
        b.Get("ShopAdmin/OrderHbDd.aspx");
        b.Post("ShopAdmin/OrderHbDd.aspx", new() { ["tbCo"] = client, ["tbBeginDate"] = "2026-01-01", ["tbEndDate"] = "2030-12-31", ["__EVENTTARGET"] = "LinkButton1" });
    }

    [Fact]
    public void MergingOrdersMakesOneOrderOfTheirLines()
    {
        site.Exec("INSERT INTO Client (公司, 用户名, 姓名, 手机, 地址) VALUES ('合并订单客户', 'hbdd', '老丙', '139', '丙路1号')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 规格, 计量单位, 仓库, 成本价格, 销售价格) VALUES ('HBDD-P', '螺丝', 'M3', '个', '总仓', 1, 2)");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态, 订单金额) VALUES ('HBDD-1', '2026-06-01 10:00:00', '合并订单客户', '待处理', 20), ('HBDD-2', '2026-06-02 10:00:00', '合并订单客户', '已审核', 10), ('HBDD-3', '2026-06-02 10:00:00', '合并订单客户', '已发货', 8)");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 仓库, 数量, 销售价, 合计) VALUES ('HBDD-1', 'HBDD-P', '总仓', 10, 2, 20), ('HBDD-2', 'HBDD-P', '总仓', 5, 2, 10)");
        var b = Staff(site);
        ListOrders(b, "合并订单客户");
        Assert.Contains("HBDD-2", b.Html);
        Assert.DoesNotContain("HBDD-3", b.Html); // shipped orders are not offered
        b.Post("ShopAdmin/OrderHbDd.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["Button1"] = "合并" });
        Assert.Contains("订单合并完成", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号 IN ('HBDD-1', 'HBDD-2')"));
        var merged = (string)site.Scalar("SELECT 订单号 FROM S_订购单 WHERE 客户名称='合并订单客户' AND 订单号 LIKE 'DH-%'");
        Assert.Equal(15.0, site.Scalar("SELECT 数量 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='合并订单客户'", merged));
        Assert.Equal(30.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='合并订单客户'", merged));
        Assert.Equal("老丙", site.Scalar("SELECT 联系人 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='合并订单客户'", merged));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单_明细 WHERE 订单号=$1 AND 商品编号='HBDD-P'", merged)); // the two lines of one product joined
    }

    [Fact]
    public void MergingNeedsAKnownClientAndTwoOrders()
    {
        site.Exec("INSERT INTO Client (公司, 用户名) VALUES ('单单客户', 'dd1')");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态) VALUES ('DD1-1', '2026-06-01 10:00:00', '单单客户', '待处理'), ('NC-1', '2026-06-01 10:00:00', '无档客户', '待处理'), ('NC-2', '2026-06-01 10:00:00', '无档客户', '待处理')");
        var b = Staff(site);
        ListOrders(b, "单单客户");
        b.Post("ShopAdmin/OrderHbDd.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["Button1"] = "合并" });
        Assert.Contains("至少要选择2个订单合并", b.Html);
        ListOrders(b, "无档客户");
        b.Post("ShopAdmin/OrderHbDd.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["Button1"] = "合并" });
        Assert.Contains("此客户在客户资料中不存在", b.Html);
        Assert.Equal(3L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号 IN ('DD1-1', 'NC-1', 'NC-2')"));
    }

    [Fact]
    public void GoodsPickerAddsTheGoodsToTheOrderAtTheClientsPrice()
    {
        site.Exec("INSERT INTO Client (公司, 用户名, 会员等级) VALUES ('选货客户', 'xhkh', '普通会员')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 会员价格1, 成本价格, 库存数) VALUES ('XH-P1', '选货水杯', '个', '选货仓', 3, 2.5, 1, 50), ('XH-P2', '选货茶壶', '个', '选货仓', 9, 0, 4, 5)");
        var page = "ShopAdmin/GetXsComm.aspx?CK=" + Uri.EscapeDataString("选货仓") + "&OrderNo=XH-DD";
        var b = Staff(site);
        Assert.Contains("选货茶壶", b.Get(page));
        b.Post(page, new() { ["tbKey"] = "水杯", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("选货水杯", b.Html);
        Assert.DoesNotContain("选货茶壶", b.Html);
        b.Post(page, new() { ["hdCo"] = "选货客户", ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        Assert.Contains("window.returnValue = 1", b.Html);
        Assert.Equal("XH-P1|2.5|选货仓", site.Scalar("SELECT 商品编号 || '|' || 销售价 || '|' || 仓库 FROM S_订购单_明细 WHERE 订单号='XH-DD'"));
    }

    // The name of the field id (e.g. "chkDelete") in the grid row that shows key.
    static string RowField(string html, string key, string id) =>
        System.Text.RegularExpressions.Regex.Matches(html, "<tr.*?</tr>", System.Text.RegularExpressions.RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => System.Text.RegularExpressions.Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    [Fact]
    public void NewsIsAddedEditedListedByKindAndDeleted()
    {
        var b = Staff(site);
        b.Get("ShopAdmin/NewsAdd.aspx");
        b.Post("ShopAdmin/NewsAdd.aspx", new() { ["tbTitle"] = "045新闻", ["xType"] = "购物指南", ["tbOrder"] = "3", ["content1"] = "正文", ["Button1"] = "保存" });
        Assert.Contains("添加完成", b.Html);
        var id = site.Scalar("SELECT ID FROM News WHERE 标题='045新闻'");
        b.Get("ShopAdmin/NewsAdd.aspx?ID=" + id);
        Assert.Contains("value=\"045新闻\"", b.Html);
        b.Post("ShopAdmin/NewsAdd.aspx?ID=" + id, new() { ["tbTitle"] = "045新闻改", ["xType"] = "售后服务", ["tbOrder"] = "5", ["content1"] = "改", ["Button1"] = "保存" });
        Assert.Equal("售后服务|5.0", site.Scalar("SELECT 类别 || '|' || 排序 FROM News WHERE ID=$1", id));
        Assert.DoesNotContain("045新闻改", b.Get("ShopAdmin/News.aspx")); // the first kind, 新闻资讯, is listed
        b.Post("ShopAdmin/News.aspx", new() { ["RadioButtonList1"] = "售后服务", ["__EVENTTARGET"] = "RadioButtonList1$5" });
        Assert.Contains("045新闻改", b.Html);
        b.Post("ShopAdmin/News.aspx", new() { ["RadioButtonList1"] = "售后服务", [RowField(b.Html, "045新闻改", "chkDelete")] = "on", ["__EVENTTARGET"] = "Button4" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM News WHERE ID=$1", id));
    }

    static void ListKdd(Browser b, string client)
    {
        b.Get("ShopAdmin/OrderKdd.aspx");
        b.Post("ShopAdmin/OrderKdd.aspx", new() { ["tbCo"] = client, ["tbBeginDate"] = "2026-01-01", ["tbEndDate"] = "2030-12-31", ["__EVENTTARGET"] = "LinkButton2" });
    }

    [Fact]
    public void ExpressOrdersGetTheirCarrierAndAreShippedAndTakenBack()
    {
        site.Exec("INSERT INTO 配送方式 (配送方式, 运费) VALUES ('045快递', 10)");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 库存数, 组装) VALUES ('KDD-P', '快递货', '个', '快递仓', 5, 20, 0)");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态, 订单金额, 数量, State) VALUES ('KDD-1', '2026-06-05 10:00:00', '快递单客户', '已审核', 50, 10, 0)");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 仓库, 数量, 销售价, 合计) VALUES ('KDD-1', 'KDD-P', '快递仓', 10, 5, 50)");
        site.Exec("INSERT INTO Client (公司, 用户名, 会员积分, 累计消费) VALUES ('快递单客户', 'kdd045', 0, 0)");
        // one point for each 10 of the order (积分设置, read at login), put back as found
        var points = site.Scalar("SELECT 积分设置 FROM 销售设置 WHERE ID=1");
        site.Exec("UPDATE 销售设置 SET 积分设置='10' WHERE ID=1");
        var b = Staff(site);
        site.Exec("UPDATE 销售设置 SET 积分设置=$1 WHERE ID=1", points);
        ListKdd(b, "快递单客户");
        Assert.Contains("KDD-1", b.Html);
        b.Post("ShopAdmin/OrderKdd.aspx", new() { [RowField(b.Html, "KDD-1", "ddlEms")] = "045快递", [RowField(b.Html, "KDD-1", "tbKddh")] = "SF045", ["Button4"] = " 保存 " });
        Assert.Contains("快递单号修改完成", b.Html);
        Assert.Equal("045快递|SF045", site.Scalar("SELECT 快递公司 || '|' || 快递单号 FROM S_订购单 WHERE 订单号='KDD-1'"));
        var ship = RowField(b.Html, "KDD-1", "buttState");
        b.Post("ShopAdmin/OrderKdd.aspx", new() { [ship + ".x"] = "1", [ship + ".y"] = "1" });
        Assert.Contains("订单出库完成", b.Html);
        Assert.Equal("已发货|1", site.Scalar("SELECT 状态 || '|' || State FROM S_订购单 WHERE 订单号='KDD-1'"));
        Assert.Equal(10.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='KDD-P'"));
        Assert.Equal("2026-06-05 10:00:00", site.Scalar("SELECT 日期 FROM S_订购单_明细 WHERE 订单号='KDD-1'")); // the order's date, stored as a date
        Assert.Equal("5.0|50.0", site.Scalar("SELECT 会员积分 || '|' || 累计消费 FROM Client WHERE 公司='快递单客户'"));
        ListKdd(b, "快递单客户"); // shipped: the button now takes the goods back into stock
        ship = RowField(b.Html, "KDD-1", "buttState");
        b.Post("ShopAdmin/OrderKdd.aspx", new() { [ship + ".x"] = "1", [ship + ".y"] = "1" });
        Assert.Equal("已审核|0", site.Scalar("SELECT 状态 || '|' || State FROM S_订购单 WHERE 订单号='KDD-1'"));
        Assert.Equal(20.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='KDD-P'"));
        Assert.Equal("0.0|0.0", site.Scalar("SELECT 会员积分 || '|' || 累计消费 FROM Client WHERE 公司='快递单客户'"));
    }

    [Fact]
    public void ExpressOrderWithGoodsOutOfStockIsNotShipped()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态, State) VALUES ('KDD-Q', '2026-06-05 10:00:00', '缺货单客户', '已审核', 0)");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 数量, 库存状态) VALUES ('KDD-Q', 'KDD-QP', 1, '缺货')");
        var b = Staff(site);
        ListKdd(b, "缺货单客户");
        var ship = RowField(b.Html, "KDD-Q", "buttState");
        b.Post("ShopAdmin/OrderKdd.aspx", new() { [ship + ".x"] = "1", [ship + ".y"] = "1" });
        Assert.Contains("订单有缺货商品，不允许出库", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT State FROM S_订购单 WHERE 订单号='KDD-Q'"));
    }

    [Fact]
    public void SalesOrdersStopAtThePageKeyOnTheFirstVisit()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称) VALUES ('SO-KEY', '2026-06-05 10:00:00', '钥匙客户')");
        var html = Staff(site).Get("ShopAdmin/SellOrder.aspx");
        Assert.DoesNotContain("__VIEWSTATE", html); // no key file: the page shows no orders
        Assert.DoesNotContain("SO-KEY", html);
    }

    [Fact]
    public void SalesOrderPostbacksNeedTheClientOrderRight()
    {
        var b = Staff(site);
        b.AddStaff("C1部", "E045", "C1无单员", "收款"); // a staff member without the right 客户订单
        var none = new Browser(site).Staff("C1无单员");
        none.Html = "";
        none.Post("ShopAdmin/SellOrder.aspx", new() { ["__EVENTTARGET"] = "LinkButton17" }); // 批量打印
        Assert.Contains("没有使用权限", none.Html);
        Assert.DoesNotContain("未选择订单", none.Html);
        b.Html = "";
        b.Post("ShopAdmin/SellOrder.aspx", new() { ["__EVENTTARGET"] = "LinkButton17" });
        Assert.Contains("未选择订单", b.Html);
    }

    [Fact]
    public void SupplierOrdersOpenWhenAClientGroupNameHasAnAmpersand()
    {
        var b = Staff(site);
        b.Get("System/ClientTree.aspx"); // drops the cached group file (UploadFiles/ClientTree.xml)
        b.Post("System/ClientTree.aspx", new() { ["tbTree1Name"] = "批发&零售", ["tbTree1Order"] = "1", ["Button1"] = "Button1" });
        b.Get("Client/GysAdd.aspx");
        b.Post("Client/GysAdd.aspx", new() { ["tbCoName"] = "C1供应商", ["tbName"] = "赵一", ["tbUserName"] = "gysc1", ["tbPassWord"] = "123456", ["ddlCk"] = "总仓", ["Button1"] = " 保 存 " });
        var supplier = new Browser(site);
        supplier.Post("MallGysLogin.aspx", new() { ["tbUserName"] = "gysc1", ["tbPassWord"] = "123456", ["tbCode"] = supplier.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        supplier.Get("Gys/SellOrder.aspx"); // writes the group file, then reads it back
        Assert.Equal(System.Net.HttpStatusCode.OK, supplier.Response.StatusCode);
        Assert.Contains("lbOrderCount", supplier.Html);
        var file = System.Xml.Linq.XDocument.Load(Path.Combine(site.Site, "UploadFiles", "ClientTree.xml"));
        Assert.Contains(file.Root.Elements("Item"), e => (string)e.Attribute("Text") == "批发&零售");
    }

    // The goods picker, the express-order shipping and the order merge.
    [Fact]
    public void GoodsPickedWithNoClientChosenKeepTheListPrice()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 成本价格, 库存数) VALUES ('M45-P1', '无客户水杯', '个', 'M45仓', 3, 1, 50)");
        var page = "ShopAdmin/GetXsComm.aspx?CK=" + Uri.EscapeDataString("M45仓") + "&OrderNo=M45-DD";
        var b = Staff(site);
        b.Get(page);
        b.Post(page, new() { ["hdCo"] = "", ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        Assert.Equal(3.0, site.Scalar("SELECT 销售价 FROM S_订购单_明细 WHERE 订单号='M45-DD'"));
    }

    [Fact]
    public void SortingThePickersSearchResultsKeepsTheSearch()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 库存数) VALUES ('M45-S1', '排序水杯', '个', 'M45排序仓', 3, 5), ('M45-S2', '排序茶壶', '个', 'M45排序仓', 9, 5)");
        var page = "ShopAdmin/GetXsComm.aspx?CK=" + Uri.EscapeDataString("M45排序仓") + "&OrderNo=M45-PX";
        var b = Staff(site);
        b.Get(page);
        b.Post(page, new() { ["tbKey"] = "水杯", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post(page, new() { ["__EVENTTARGET"] = "GvData", ["__EVENTARGUMENT"] = "Sort$商品名称" });
        Assert.Contains("排序水杯", b.Html);
        Assert.DoesNotContain("排序茶壶", b.Html);
    }

    [Fact]
    public void ShippingAKitWhosePartIsShortIsRefused()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 库存数, 组装) VALUES ('M45-KIT', '快递礼包', '套', '快递仓', 10, 1), ('M45-KITP', '快递礼包件', '个', '快递仓', 1, 0)");
        site.Exec("INSERT INTO S_商品组装 (商品ID, 数量, 商品编号, 商品名称) SELECT ID, 2, 'M45-KITP', '快递礼包件' FROM S_商品库存 WHERE 商品编号='M45-KIT'");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态, State) VALUES ('KDD-M45', '2026-06-05 10:00:00', '礼包单客户', '已审核', 0)");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 仓库, 单位, 数量) VALUES ('KDD-M45', 'M45-KIT', '快递礼包', '快递仓', '套', 1)");
        site.Exec("UPDATE A_企业信息 SET 负库存数=1 WHERE ID=1"); // stock may not go below zero
        try
        {
            var b = Staff(site);
            ListKdd(b, "礼包单客户");
            var ship = RowField(b.Html, "KDD-M45", "buttState");
            b.Post("ShopAdmin/OrderKdd.aspx", new() { [ship + ".x"] = "1", [ship + ".y"] = "1" });
            Assert.Contains("出库失败", b.Html); // 2 parts needed, 1 in stock
        }
        finally { site.Exec("UPDATE A_企业信息 SET 负库存数=0 WHERE ID=1"); }
        Assert.Equal(1.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='M45-KITP'"));
        Assert.Equal(0L, site.Scalar("SELECT State FROM S_订购单 WHERE 订单号='KDD-M45'"));
    }

    static string Merge(SiteFixture site, Browser b, string client)
    {
        ListOrders(b, client);
        b.Post("ShopAdmin/OrderHbDd.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["Button1"] = "合并" });
        return (string)site.Scalar("SELECT 订单号 FROM S_订购单 WHERE 客户名称=$1 AND 订单号 LIKE 'DH-%'", client);
    }

    [Fact]
    public void MergingKeepsEachLinesPrice()
    {
        site.Exec("INSERT INTO Client (公司, 用户名) VALUES ('M45价客户', 'c2jia')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 成本价格, 销售价格) VALUES ('M45-HP', '合并螺母', '个', '总仓', 1, 2)");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态) VALUES ('M45J-1', '2026-06-01 10:00:00', 'M45价客户', '待处理'), ('M45J-2', '2026-06-02 10:00:00', 'M45价客户', '待处理')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 仓库, 数量, 销售价, 折扣, 合计) VALUES ('M45J-1', 'M45-HP', '总仓', 10, 2, 1, 20), ('M45J-2', 'M45-HP', '总仓', 5, 3, 1, 15)");
        var merged = Merge(site, Staff(site), "M45价客户");
        Assert.Equal(35.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='M45价客户'", merged));
        Assert.Equal("10.0|2.0|20.0,5.0|3.0|15.0", site.Scalar("SELECT group_concat(数量 || '|' || 销售价 || '|' || 合计) FROM (SELECT * FROM S_订购单_明细 WHERE 订单号=$1 AND 商品编号='M45-HP' ORDER BY 销售价)", merged));
    }

    [Fact]
    public void MergingKeepsALineWhoseGoodsLeftTheStockList()
    {
        site.Exec("INSERT INTO Client (公司, 用户名) VALUES ('M45停售客户', 'c2ts')");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态) VALUES ('M45T-1', '2026-06-01 10:00:00', 'M45停售客户', '待处理'), ('M45T-2', '2026-06-02 10:00:00', 'M45停售客户', '待处理')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 仓库, 单位, 数量, 销售价, 折扣, 合计) VALUES ('M45T-1', 'M45-GONE', '停售垫片', '总仓', '个', 4, 5, 1, 20), ('M45T-2', 'M45-GONE', '停售垫片', '总仓', '个', 2, 5, 1, 10)");
        var merged = Merge(site, Staff(site), "M45停售客户");
        Assert.Equal("停售垫片|6.0|30.0", site.Scalar("SELECT 商品名称 || '|' || 数量 || '|' || 合计 FROM S_订购单_明细 WHERE 订单号=$1 AND 商品编号='M45-GONE'", merged));
        Assert.Equal(30.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='M45停售客户'", merged));
    }

    [Fact]
    public void StaffWithoutTheRightCannotMergeOrListExpressOrdersByPostingBack()
    {
        var admin = Staff(site);
        admin.AddStaff("M45部", "M45-045", "M45无合并权");
        site.Exec("INSERT INTO Client (公司, 用户名) VALUES ('M45权客户', 'c2qx')");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态) VALUES ('M45Q-1', '2026-06-01 10:00:00', 'M45权客户', '待处理'), ('M45Q-2', '2026-06-02 10:00:00', 'M45权客户', '待处理')");
        var b = new Browser(site).Staff("M45无合并权");
        Merge(site, b, "M45权客户");
        Assert.Contains("没有使用权限", b.Html);
        Assert.Equal(2L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号 IN ('M45Q-1', 'M45Q-2')"));
        b.Html = "";
        b.Post("ShopAdmin/OrderKdd.aspx", new() { ["tbCo"] = "M45权客户", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("没有使用权限", b.Html);
        Assert.DoesNotContain("M45Q-1", b.Html);
    }
}
