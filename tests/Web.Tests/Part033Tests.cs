using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part033Tests
{
    readonly SiteFixture site;
    public Part033Tests(SiteFixture site) { this.site = site; }

    // The shop's guest: the first visit sets its ShopClientID cookie, the next one goes through.
    static Browser Guest(SiteFixture site, string path)
    {
        var b = new Browser(site);
        b.Get(path);
        b.Get(path);
        return b;
    }

    [Fact]
    public void ReturnIsMadeOfTheGoodsPickedAndSaved()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 规格, 计量单位, 仓库, 成本价格, 销售价格) VALUES ('TH-P', '退货螺母', 'M5', '个', '总仓', 1, 3)");
        var ret = Guest(site, "Shop/SellXsThAdd2.aspx");
        var returnForm = ret.Html;
        // the goods picker (a dialog of the return page) adds the ticked goods to the return's lines
        var picker = new Browser(site);
        foreach (System.Net.Cookie c in ret.Cookies.GetAllCookies()) picker.Cookies.Add(c);
        var html = picker.Get("Shop/GetSellCommTh.aspx?CK=");
        Assert.Contains("退货螺母", html); // the newest goods come first
        var box = "GvData$ctl02$chkSelect";
        picker.Post("Shop/GetSellCommTh.aspx", new() { [box] = "on", ["__EVENTTARGET"] = box });
        Assert.Contains("添加已选(1)", picker.Html);
        picker.Post("Shop/GetSellCommTh.aspx", new() { [box] = "on", ["Button4"] = "添加已选(1)" });
        Assert.Contains("window.returnValue = 1", picker.Html);
        // back on the return page: refresh, then save
        ret.Html = returnForm;
        ret.Post("Shop/SellXsThAdd2.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        Assert.Contains("退货螺母", ret.Html);
        ret.Post("Shop/SellXsThAdd2.aspx", new() { ["tbMemo"] = "破损", ["OrderList$ctl00$tbSn"] = "1", ["OrderList$ctl00$tbPrice"] = "3", ["Button2"] = " 保 存 " });
        Assert.Contains("parent.CloseReflesh()", ret.Html);
        var no = (string)site.Scalar("SELECT 订单号 FROM S_销售退货 WHERE 备注='破损'");
        Assert.Equal("待审核", site.Scalar("SELECT 状态 FROM S_销售退货 WHERE 订单号=$1", no));
        Assert.Equal(3.0, site.Scalar("SELECT 订单金额 FROM S_销售退货 WHERE 订单号=$1", no));
        Assert.Equal("TH-P", site.Scalar("SELECT 商品编号 FROM S_销售退货_明细 WHERE 订单号=$1", no));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_销售明细 WHERE 客户ID=1"));
        // a warehouse whose name holds markup is shown as text, and its goods still list
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('TH-M', '标记品三三', '<i>标记仓33</i>')");
        html = picker.Get("Shop/GetSellCommTh.aspx?CK=" + Uri.EscapeDataString("<i>标记仓33</i>"));
        Assert.Contains("&lt;i&gt;标记仓33&lt;/i&gt;", html);
        Assert.DoesNotContain("<i>标记仓33</i>", html);
        Assert.Contains("标记品三三", html);
    }

    [Fact]
    public void EmptyReturnAndEmptyPickAreRefused()
    {
        var ret = Guest(site, "Shop/SellXsThAdd2.aspx");
        ret.Post("Shop/SellXsThAdd2.aspx", new() { ["tbMemo"] = "空退货", ["Button2"] = " 保 存 " });
        Assert.Contains("订单数量不能为空", ret.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_销售退货 WHERE 备注='空退货'"));
        ret.Get("Shop/GetSellCommTh.aspx?CK=");
        ret.Post("Shop/GetSellCommTh.aspx", new() { ["Button4"] = "添加已选(0)" });
        Assert.Contains("未选择添加商品", ret.Html);
    }

    [Fact]
    public void ReturnPickerAnswersAfterTheCategoryTreeIsOpened()
    {
        var member = Guest(site, "Shop/SellXsThAdd2.aspx"); // the return page, whose button opens the picker
        new Browser(site).Staff().Get("System/ProductTree.aspx"); // it deletes UploadFiles/ProdTree.xml
        member.Get("Shop/GetSellCommTh.aspx?CK=");
        Assert.Equal(System.Net.HttpStatusCode.OK, member.Response.StatusCode);
        Assert.Contains("所有商品", member.Html);
    }

    [Fact]
    public void OrderPrintShowsTheOrderAndItsLines()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 客户电话, 订单金额, 运费, 快递公司) VALUES ('PR-1', '2026-06-03 10:00:00', '打印客户', '138', 25, 5, '圆通')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 单位, 数量, 销售价, 折扣, 合计) VALUES ('PR-1', 'PR-P', '打印商品', '箱', 2, 10, 1, 20)");
        var b = Guest(site, "Shop/GetSellCommTh.aspx?CK=");
        // the order goes out as an Excel sheet, named gb2312 but written in the site's UTF-8
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        var response = http.GetAsync(site.Url("Shop/SellExcel.aspx?OrderNo=PR-1")).Result;
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        var sheet = System.Text.Encoding.UTF8.GetString(response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("打印客户", sheet);
        Assert.Contains("打印商品", sheet);
        Assert.Contains("20.00", sheet);
        Assert.Contains("25.00", sheet);
        Assert.Contains("圆通", sheet);
    }

    [Fact]
    public void PaymentRecordIsEditedUntilConfirmed()
    {
        site.Exec("INSERT INTO A_银行 (银行, 金额, 状态) VALUES ('付款修改银行', 0, '1')");
        site.Exec("INSERT INTO M_收付款 (流水账号, 订单号, 金额, 日期, 状态, 银行) VALUES ('FK-1', 'FK-DD', 50, '2026-06-01 00:00:00', '待确认', ''), ('FK-2', 'FK-DD', 60, '2026-06-01 00:00:00', '已确认', '付款修改银行')");
        var b = Guest(site, "Mall/OrderFkEdit.aspx?OrderNo=FK-1");
        Assert.Contains("FK-DD", b.Html);
        b.Post("Mall/OrderFkEdit.aspx?OrderNo=FK-1", new() { ["tbDate"] = "2026-06-02", ["ddlBank"] = "", ["Button1"] = "保存" });
        Assert.Contains("未选择付款到银行帐号", b.Html);
        b.Post("Mall/OrderFkEdit.aspx?OrderNo=FK-1", new() { ["tbDate"] = "2026-06-02", ["ddlBank"] = "付款修改银行", ["cbFp"] = "on", ["tbFph"] = "FP-1", ["Button1"] = "保存" });
        Assert.Contains("window.returnValue = 1", b.Html);
        Assert.Equal("付款修改银行|FP-1|是|2026-06-02", site.Scalar("SELECT 银行 || '|' || 发票号 || '|' || 发票类型 || '|' || substr(日期, 1, 10) FROM M_收付款 WHERE 流水账号='FK-1'"));
        Assert.Contains("已确认付款记录，不允许修改", b.Get("Mall/OrderFkEdit.aspx?OrderNo=FK-2"));
    }

    [Fact]
    public void ReturnIsEditedWithinTheOrderedQuantityUntilApproved()
    {
        site.Exec("INSERT INTO S_销售退货 (订单号, 退货单号, 日期, 状态) VALUES ('XTE-1', 'XTE-DD', '2026-06-01 00:00:00', '待审核'), ('XTE-2', 'XTE-DD', '2026-06-01 00:00:00', '审核通过')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 数量, 销售价) VALUES ('XTE-DD', 'XTE-P', '订货件', 4, 2)");
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 数量, 价格, 合计) VALUES ('XTE-1', 'XTE-P', '退货件', 1, 2, 2)");
        var b = Guest(site, "Shop/SellXsThEdit.aspx?OrderNo=XTE-1");
        Assert.Contains("退货件", b.Html);
        var page = b.Html;
        b.Post("Shop/SellXsThEdit.aspx?OrderNo=XTE-1", new() { ["tbOrderNo"] = "XTE-DD", ["__EVENTTARGET"] = "LinkButton2" }); // 读取订货单
        Assert.Contains("订货件", b.Html);
        Assert.Contains("title=\"4\"", b.Html); // the ordered quantity
        b.Html = page;
        var edit = new Dictionary<string, string> { ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" };
        b.Post("Shop/SellXsThEdit.aspx?OrderNo=XTE-1", new(edit) { ["OrderList$ctl00$tbThsn"] = "9" });
        Assert.Contains("退货数量不能大于订货数量", b.Html);
        b.Post("Shop/SellXsThEdit.aspx?OrderNo=XTE-1", new(edit) { ["OrderList$ctl00$tbThsn"] = "0" });
        Assert.Contains("退货数量不能小于0", b.Html);
        b.Post("Shop/SellXsThEdit.aspx?OrderNo=XTE-1", new(edit) { ["OrderList$ctl00$tbThsn"] = "3" });
        Assert.Equal(6.0, site.Scalar("SELECT 合计 FROM S_销售退货_明细 WHERE 订单号='XTE-1'"));
        b.Post("Shop/SellXsThEdit.aspx?OrderNo=XTE-1", new() { ["tbDate"] = "2026-06-05", ["tbMemo"] = "改过", ["Button1"] = "保存" });
        Assert.Contains("parent.CloseReflesh()", b.Html);
        Assert.Equal("3.0|6.0|改过", site.Scalar("SELECT 数量 || '|' || 订单金额 || '|' || 备注 FROM S_销售退货 WHERE 订单号='XTE-1'"));
        Assert.Contains("已审核订单不允许修改", b.Get("Shop/SellXsThEdit.aspx?OrderNo=XTE-2"));
    }

    [Fact]
    public void QuickOrderKeepsToTheGoodsLimits()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 库存数, 起订量, 限购数量) VALUES ('ZR-1', '快订件', '个', '总仓', 4, 100, 2, 10)");
        var id = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='ZR-1'");
        var page = "Shop/PicShowZr.aspx?ID=" + id;
        var b = Guest(site, page);
        Assert.Contains("value=\"2\" name=\"tbSn\"", b.Html); // the minimum order quantity is offered
        var buy = new Dictionary<string, string> { ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" };
        b.Post(page, new(buy) { ["tbSn"] = "1" });
        Assert.Contains("该商品最低起订量2个", b.Html);
        b.Post(page, new(buy) { ["tbSn"] = "11" });
        Assert.Contains("该商品最大限购10个", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 产品ID=$1", id));
        b.Post(page, new(buy) { ["tbSn"] = "3" });
        Assert.Contains("产品已加入购物车", b.Html);
        Assert.Equal(12.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=1 AND 产品ID=$1", id));
    }

    [Fact]
    public void MemberTicksGoodsAndAddsThemToTheCart()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格) VALUES ('GC33-1', '购物挑选33', '只', '挑选仓33', 8)");
        var b = ShopMember.LogIn(site, "m33gc", out var id, out _);
        b.Get("Shop/GetComm.aspx?CK=" + Uri.EscapeDataString("挑选仓33"));
        Assert.Contains("购物挑选33", b.Html);
        var box = "GvData$ctl02$chkSelect";
        b.Post("Shop/GetComm.aspx", new() { [box] = "on", ["__EVENTTARGET"] = box });
        Assert.Contains("添加已选(1)", b.Html);
        b.Post("Shop/GetComm.aspx", new() { [box] = "on", ["Button4"] = "添加已选(1)" });
        Assert.Contains("parent.CloseReflesh()", b.Html);
        Assert.Equal(8.0, site.Scalar("SELECT 价格 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=(SELECT ID FROM S_商品库存 WHERE 商品编号='GC33-1')", id));
    }

    [Fact]
    public void TickingAGoodsWhoseIdEndsAnotherTickedIdAddsIt()
    {
        // ID 903302 ends the ticked ID 1903302: each ID is a selection entry of its own
        site.Exec("INSERT INTO S_商品库存 (ID, 商品编号, 商品名称, 仓库, 销售价格) VALUES (1903302, 'GC33-3', '长号33', '号尾仓33', 5), (903302, 'GC33-4', '短号33', '号尾仓33', 5)");
        var b = ShopMember.LogIn(site, "m33ids", out _, out _);
        b.Get("Shop/GetComm.aspx?CK=" + Uri.EscapeDataString("号尾仓33"));
        b.Post("Shop/GetComm.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["__EVENTTARGET"] = "GvData$ctl02$chkSelect" });
        b.Post("Shop/GetComm.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["__EVENTTARGET"] = "GvData$ctl03$chkSelect" });
        Assert.Contains("添加已选(2)", b.Html);
        b.Post("Shop/GetComm.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["__EVENTTARGET"] = "GvData$ctl03$chkSelect" }); // untick 903302
        Assert.Contains("添加已选(1)", b.Html);
        b.Post("Shop/GetComm.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["Button4"] = "添加已选(1)" });
        Assert.Equal("GC33-3", site.Scalar("SELECT group_concat(商品编号) FROM 购物车 JOIN S_商品库存 ON S_商品库存.ID=购物车.产品ID WHERE 商品编号 LIKE 'GC33-_' AND 仓库='号尾仓33'"));
    }

    // A goods' 添加 in the cart picker puts it into the member's cart; the answer's parent.CloseReflesh() (the site's
    // script, under node) shows the cart page that opened the picker again and closes the picker.
    [Fact]
    public void CartPickerAddsTheGoodsThenShowsTheCartAgainAndCloses()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 上架) VALUES ('GC33-2', '单个添加33', '只', '单加仓33', 6, 1)");
        var b = ShopMember.LogIn(site, "m33one", out var id, out _);
        b.Get("Shop/GetComm.aspx?CK=" + Uri.EscapeDataString("单加仓33"));
        b.Post("Shop/GetComm.aspx", new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        Assert.Equal(6.0, site.Scalar("SELECT 价格 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=(SELECT ID FROM S_商品库存 WHERE 商品编号='GC33-2')", id));
        var close = System.Text.RegularExpressions.Regex.Match(b.Html, "[\\w.]*CloseReflesh\\(\\);").Value; // the startup script's call
        var script = System.Text.Json.JsonSerializer.Serialize(b.Get("www.bravero.co_CSS/FunScript.js") + "\n" + close);
        var output = Part001Tests.Node("""
            var cart = { location: { reload() { this.reloaded = true; } } };
            var picker = { opener: cart, close() { this.closed = true; } };
            picker.window = picker.parent = picker;
            require("vm").runInNewContext(SCRIPT, picker);
            console.log(cart.location.reloaded + "|" + picker.closed);
            """.Replace("SCRIPT", script));
        Assert.Equal("true|true", output.Trim());
    }
}
