using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part013Tests
{
    readonly SiteFixture site;
    public Part013Tests(SiteFixture site) { this.site = site; }

    Browser Staff() => new Browser(site).Staff();

    void Orders(string client)
    {
        site.Exec("INSERT INTO Client (公司, 预存款) VALUES ($1, 30)", client);
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 订单金额, 已收款) VALUES ($2, $1, '2026-12-01 10:00:00', 100, 0), ($3, $1, '2026-12-02 10:00:00', 50, 10), ($4, $1, '2026-12-03 10:00:00', 20, 20)",
            client, client + "-1", client + "-2", client + "-3");
    }

    Browser ListOrders(string client)
    {
        var b = Staff();
        Assert.Contains("-- 选择银行 --", b.Get("Shop/OrderHbSk.aspx"));
        b.Post("Shop/OrderHbSk.aspx", new() { ["tbCo"] = client, ["__EVENTTARGET"] = "LinkButton1" });
        return b;
    }

    [Fact]
    public void MergedReceiptPaysTheSelectedOrdersAndBanksTheRest()
    {
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('合并收款银行', 0)");
        Orders("合并客户");
        var b = ListOrders("合并客户");
        Assert.Contains("合并客户-1", b.Html);
        Assert.DoesNotContain("合并客户-3", b.Html); // paid in full
        Assert.Contains("30.00", b.Html); // the client's prepaid balance
        b.Post("Shop/OrderHbSk.aspx", new() { ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Contains("140.00", b.Html);
        b.Post("Shop/OrderHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on",
            ["tbMoney"] = "150", ["ddlBank"] = "合并收款银行", ["ddlUser"] = "管理员", ["Button1"] = "合并收款" });
        Assert.Contains("客户订单合并收款完成", b.Html);
        Assert.Equal(100.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 订单号='合并客户-1'"));
        Assert.Equal(50.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 订单号='合并客户-2'")); // 10 paid before + the 40 unpaid
        Assert.Equal(150.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='合并收款银行'"));
        Assert.Equal(40.0, site.Scalar("SELECT 预存款 FROM Client WHERE 公司='合并客户'")); // 30 + the 10 paid over
        Assert.Equal(3L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 客户名称='合并客户'"));
    }

    [Fact]
    public void MergedReceiptRefusesNothingSelectedTooLittleAndNoBank()
    {
        Orders("拒收客户");
        var b = ListOrders("拒收客户");
        var page = b.Html;
        b.Post("Shop/OrderHbSk.aspx", new() { ["tbMoney"] = "100", ["Button1"] = "合并收款" });
        Assert.Contains("未选择收款订单", b.Html);
        b.Html = page;
        b.Post("Shop/OrderHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["__EVENTTARGET"] = "GvData$ctl02$chkSelect" });
        Assert.Contains("100.00", b.Html);
        var selected = b.Html;
        b.Post("Shop/OrderHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["tbMoney"] = "99", ["Button1"] = "合并收款" });
        Assert.Contains("收款金额不能小于合计未收款金额", b.Html);
        b.Html = selected;
        b.Post("Shop/OrderHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["tbMoney"] = "100", ["Button1"] = "合并收款" });
        Assert.Contains("未选择收款银行帐号", b.Html);
        b.Html = selected;
        b.Post("Shop/OrderHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["cbYck"] = "on", ["Button1"] = "合并收款" });
        Assert.Contains("预存款金额不能小于合计未收款金额", b.Html); // 30 prepaid for 100
        Assert.Equal(0.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 订单号='拒收客户-1'"));
    }

    [Fact]
    public void NoticeDraftsFollowTheStateAndSmsIsChecked()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 联系人, 客户电话, 状态, 订单金额, 数量, 快递公司, 快递单号) VALUES ('TZ-1', '通知客户', '张三', '1380000', '订单提交', 88, 2, '顺丰', 'SF1')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品名称, 规格, 单位, 数量, 销售价, 合计) VALUES ('TZ-1', '苹果', '大', '箱', 2, 44, 88)");
        var b = Staff();
        b.Get("Shop/TongZhi.aspx?OrderNo=TZ-1");
        Assert.Contains("您订购单(TZ-1)已下单成功", b.Html);
        Assert.Contains("苹果/大/箱/2/44.00/88.00", b.Html);
        b.Post("Shop/TongZhi.aspx?OrderNo=TZ-1", new() { ["ddlState"] = "已发货", ["__EVENTTARGET"] = "ddlState" });
        Assert.Contains("物流公司：顺丰", b.Html);
        var shipped = b.Html;
        b.Post("Shop/TongZhi.aspx?OrderNo=TZ-1", new() { ["Button2"] = "发送短信" });
        Assert.Contains("手机号码位数错误", b.Html); // 1380000 has 7 digits
        b.Html = shipped;
        b.Post("Shop/TongZhi.aspx?OrderNo=TZ-1", new() { ["tbTel"] = "13800000000", ["tbSmsText"] = "张三，您的订单已发货，请查收。", ["Button2"] = "发送短信" });
        Assert.Contains("短信内容后面必须加上签名", b.Html);
        b.Html = shipped;
        b.Post("Shop/TongZhi.aspx?OrderNo=TZ-1", new() { ["Button3"] = "发送邮件" });
        Assert.Contains("客户邮件地址错误", b.Html); // the client has no mail address
    }
    [Fact]
    public void ShopAdminOrderAddChecksItsLinesAndSavesTheOrder()
    {
        site.Exec("INSERT INTO 配送方式 (配送方式) VALUES ('顺丰速运')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 成本价格, 计量单位) VALUES ('SE-1', '订货商品', '总仓', 5, 10, 6, '盒')");
        var b = Staff();
        b.Get("ShopAdmin/SellAdd.aspx"); // clears this user's draft lines
        Assert.Contains("openwin('../Product/GetSellComm2.aspx?CK=' + document.getElementById('ddlCk').value", b.Html); // its goods picker
        var no = System.Text.RegularExpressions.Regex.Match(b.Html, "XS-[0-9-]+").Value;
        var empty = b.Html;
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["Button1"] = "保存" });
        Assert.Contains("订单为空，不能保存", b.Html);
        var picker = "Product/GetSellComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        b.Get(picker);
        b.Post(picker, new() { ["tbKey"] = "SE-1", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post(picker, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        b.Html = empty;
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        Assert.Contains("订货商品", b.Html);
        var listed = b.Html;
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["OrderList$ctl00$tbSn"] = "2", ["OrderList$ctl00$tbPrice"] = "10", ["OrderList$ctl00$tbZq"] = "0", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        Assert.Contains("商品打折错误", b.Html);
        b.Html = listed;
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "10", ["OrderList$ctl00$tbZq"] = "0.9", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        Assert.Equal(27.0, site.Scalar("SELECT 合计 FROM T_销售明细 WHERE 商品编号='SE-1'"));
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["tbCo"] = "订货客户", ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["ddlEms"] = "顺丰速运", ["ddlState"] = "配货中",
            ["tbYF"] = "5", ["优惠金额"] = "2", ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "10", ["OrderList$ctl00$tbZq"] = "0.9", ["Button1"] = "保存" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(30.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='订货客户'", no)); // 27 + 5 freight - 2 off
        Assert.Equal("顺丰速运", site.Scalar("SELECT 快递公司 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='订货客户'", no));
        Assert.Equal("配货中", site.Scalar("SELECT 状态 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='订货客户'", no));
        Assert.Equal(0.9, site.Scalar("SELECT 折扣 FROM S_订购单_明细 WHERE 订单号=$1", no));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单_状态 WHERE 订单号=$1", no));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_销售明细 WHERE 经手人='管理员'"));
    }
}
