using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part028Tests
{
    readonly SiteFixture site;
    public Part028Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void SplittingAnOrderMakesTwoOrdersOfItsLines()
    {
        Part015Tests.Order(site, "P28-2", 0, "待处理");
        var b = Part015Tests.Staff(site);
        Assert.Contains("甲P28-2", b.Get("Mall/OrderChaiFen.aspx?OrderNo=P28-2"));
        b.Post("Mall/OrderChaiFen.aspx?OrderNo=P28-2", new() { ["ddlUser"] = "-- 选择经手人 --", ["Button2"] = " 保 存 " });
        Assert.Contains("请选择经手人", b.Html);
        b.Post("Mall/OrderChaiFen.aspx?OrderNo=P28-2", new() { ["ddlUser"] = "管理员", ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl01$tbSn"] = "0", ["Button2"] = " 保 存 " });
        Assert.Contains("拆分数量不能大于订货数量", b.Html);
        b.Post("Mall/OrderChaiFen.aspx?OrderNo=P28-2", new() { ["ddlUser"] = "管理员", ["OrderList$ctl00$tbSn"] = "0", ["OrderList$ctl01$tbSn"] = "0", ["Button2"] = " 保 存 " });
        Assert.Contains("未填写商品拆分数量", b.Html);
        b.Post("Mall/OrderChaiFen.aspx?OrderNo=P28-2", new() { ["ddlUser"] = "管理员", ["OrderList$ctl00$tbSn"] = "1", ["OrderList$ctl01$tbSn"] = "0", ["Button2"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号='P28-2'"));
        // the split part (1 of the first line) and the rest (1 of the first line, the whole second line)
        Assert.Equal(2L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 备注='P28-2 订单拆分'"));
        Assert.Equal(12.5, site.Scalar("SELECT MIN(订单金额) FROM S_订购单 WHERE 备注='P28-2 订单拆分'"));
        Assert.Equal(20.5, site.Scalar("SELECT MAX(订单金额) FROM S_订购单 WHERE 备注='P28-2 订单拆分'"));
    }

    [Fact]
    public void SplittingKeepsGoodsWhoseNameHasAnApostrophe()
    {
        Part015Tests.Order(site, "P28-7", 0, "待处理");
        site.Exec("UPDATE S_订购单_明细 SET 商品名称='乙''s P28-7' WHERE 订单号='P28-7' AND 商品编号='P28-7B'");
        var b = Part015Tests.Staff(site);
        b.Get("Mall/OrderChaiFen.aspx?OrderNo=P28-7");
        b.Post("Mall/OrderChaiFen.aspx?OrderNo=P28-7", new() { ["ddlUser"] = "管理员", ["OrderList$ctl00$tbSn"] = "1", ["OrderList$ctl01$tbSn"] = "1", ["Button2"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单_明细 WHERE 商品名称='乙''s P28-7' AND 订单号<>'P28-7'"));
    }

    [Fact]
    public void ShippedOrderCannotBeSplit()
    {
        Part015Tests.Order(site, "P28-3", 1, "已发货");
        Assert.Contains("已出库订单不允许订单拆分", Part015Tests.Staff(site).Get("ShopAdmin/OrderChaiFen.aspx?OrderNo=P28-3"));
    }

    [Fact]
    public void PointsExchangeIsEditedByStaff()
    {
        site.Exec("INSERT INTO 积分兑换 (客户名称, 联系人, 商品名称, 数量, 积分, 状态) VALUES ('散客', '李四', '兑换品P28', 1, 100, '待处理')");
        var id = site.Scalar("SELECT ID FROM 积分兑换 WHERE 商品名称='兑换品P28'");
        var b = Part015Tests.Staff(site);
        var html = b.Get("Mall/JiFenEdit.aspx?ID=" + id);
        Assert.Contains("兑换品P28", html);
        Assert.Contains("李四", html);
        b.Post("Mall/JiFenEdit.aspx?ID=" + id, new() { ["ddlUser"] = "管理员", ["ddlState"] = "已发货", ["备注"] = "已寄出", ["tbMan"] = "李四", ["tbTel"] = "139", ["tbAddr"] = "上海", ["Button1"] = "保存" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("已发货", site.Scalar("SELECT 状态 FROM 积分兑换 WHERE ID=" + id));
        Assert.Equal("上海", site.Scalar("SELECT 地址 FROM 积分兑换 WHERE ID=" + id));
    }

    [Fact]
    public void FlashSaleShowsItsStateAndRefusesTheGuest()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 库存数, 限购数量, 销售价格) VALUES ('QG28', '抢购商品', '件', 30, 3, 20)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='QG28'");
        site.Exec("INSERT INTO F_限时抢购 (商品ID, CommID, 有效期, 成团数量, 已团数量, 团购价, 限购数量) VALUES ($1, $1, '2099-01-01 00:00:00', 10, 2, 15, 3), ($1, $1, '2099-01-01 00:00:00', 10, 10, 15, 3)", id);
        var open = site.Scalar("SELECT MIN(ID) FROM F_限时抢购 WHERE 商品ID=" + id);
        var sold = site.Scalar("SELECT MAX(ID) FROM F_限时抢购 WHERE 商品ID=" + id);
        var b = Part015Tests.Guest(site, $"Mall/XsQgShow.aspx?ID={id}&QgID={sold}");
        Assert.Contains("商品数量已售完", b.Html);
        b.Get($"Mall/XsQgShow.aspx?ID={id}&QgID={open}");
        Assert.Contains("限购：3件", b.Html);
        b.Post($"Mall/XsQgShow.aspx?ID={id}&QgID={open}", new() { ["tbSn"] = "2", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("未登陆，不允许订购产品", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 产品ID=" + id));
    }

    [Fact]
    public void StaffEntersAnOrderFromItsDraftLinesAndItsTrackingShowsIt()
    {
        var b = Part015Tests.Staff(site);
        b.Get("Mall/SellAdd.aspx");
        b.Post("Mall/SellAdd.aspx", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["Button1"] = "x" });
        Assert.Contains("订单为空，不能保存", b.Html);
        site.Exec("INSERT INTO T_销售明细 (商品编号, 商品名称, 仓库, 单位, 数量, 销售价, 折扣, 合计, 经手人) VALUES ('SA28', '录单商品', '总仓', '件', 2, 50, 1, 100, '管理员')");
        b.Post("Mall/SellAdd.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        var no = System.Text.RegularExpressions.Regex.Match(b.Html, "DH-[0-9]+-[0-9]+").Value;
        b.Post("Mall/SellAdd.aspx", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbCo"] = "", ["tbYF"] = "10", ["优惠金额"] = "20", ["Button1"] = "x" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(90.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1 ORDER BY ID DESC", no));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单_明细 WHERE 订单号=$1 AND 商品编号='SA28'", no));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_销售明细 WHERE 经手人='管理员'"));
        var html = new Browser(site).Get("Mall/GenZong.aspx?OrderNo=" + no);
        Assert.Contains("您提交了订单，请等待系统确认</td><td", html);
        Assert.Contains(">客户</td>", html);
    }

    // The dialogs' drag-and-close script that FxdAdd and GenZong (and their Mall routes) load answers and defines
    // what they call: under node the title bar drags the window by the mouse's movement until the mouse is
    // released, and a double click on it or 关闭 (parent.CloseLayout(): parent is the popup itself) closes it.
    [Fact]
    public void DialogsLoadTheirDragAndCloseScript()
    {
        Part015Tests.Order(site, "P28-6", 0, "待处理");
        var b = Part015Tests.Guest(site, "Shop/EditPass.aspx");
        foreach (var page in new[] { "Mall/FxdAdd.aspx", "Product/FxdAdd.aspx", "Shop/GenZong.aspx?OrderNo=P28-6", "Mall/GenZong.aspx?OrderNo=P28-6" })
        {
            var js = Part001Tests.Dom + "window.moveBy = (x, y) => console.log('moveBy', x, y);\n";
            foreach (Match m in Regex.Matches(b.Get(page), "<script[^>]*src=\"([^\"]+\\.js)\""))
            {
                js += b.Get(new Uri(new Uri(site.Url(page)), m.Groups[1].Value).AbsolutePath[1..]) + "\n";
                Assert.Equal(200, (int)b.Response.StatusCode);
            }
            Assert.Equal("moveBy 30 -5\ntrue\ntrue\n", Part001Tests.Node(js + """
                window.event = { screenX: 100, screenY: 50 }; StartDrag();
                window.event = { screenX: 130, screenY: 45 }; RmoveDrag();
                EndDrag(); window.event = { screenX: 300, screenY: 300 }; RmoveDrag();
                DblClose(); console.log(window.closed); window.closed = false; CloseLayout(); console.log(window.closed);
                """));
        }
    }
}
