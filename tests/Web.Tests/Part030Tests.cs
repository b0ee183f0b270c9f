using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part030Tests
{
    readonly SiteFixture site;
    public Part030Tests(SiteFixture site) { this.site = site; }

    Browser Staff()
    {
        var b = new Browser(site).Staff();
        b.Html = "";
        return b;
    }

    // A page that names a charset .NET does not read (gb2312): its bytes, as the site wrote them (UTF-8).
    static string GetBytes(Browser b, SiteFixture site, string path)
    {
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        return System.Text.Encoding.UTF8.GetString(http.GetByteArrayAsync(site.Url(path)).Result);
    }

    static string Alert(string html) => Regex.Match(html, @"alert\('([^']*)'").Groups[1].Value;

    // Runs SQL on the stand-in of the SMS vendor's account database.
    void SmsExec(string sql, params object[] args)
    {
        using var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(site.Site, "App_Data", "app_db.sqlite") + ";Pooling=False");
        c.Open();
        var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + (i + 1), args[i]);
        cmd.ExecuteNonQuery();
    }

    [Fact]
    public void QuotationAddRefusesAnEmptyClientThenSavesTheDraftLines()
    {
        var b = Staff();
        b.Get("Function/BjdAdd.aspx");
        var no = Regex.Match(b.Html, "id=\"lbOrderIndex\">([^<]*)<").Groups[1].Value;
        Assert.StartsWith("BJ", no);
        Assert.Contains("openwin('BjDrComm.aspx?CK=' + encodeURIComponent(document.getElementById('ddlCk').value)", b.Html);
        site.Exec("INSERT INTO T_销售明细 (商品编号, 商品名称, 规格, 单位, 仓库, 数量, 销售价, 合计, 成本价, 经手人) VALUES ('P3001', '商品三零', '红', '个', '总仓', 3, 10, 30, 6, '管理员')");
        b.Post("Function/BjdAdd.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1", ["ddlUser"] = "管理员", ["ddlCk"] = "总仓" });
        Assert.Contains("id=\"lbOrderCount\">3<", b.Html);
        var form = new Dictionary<string, string> { ["tbCo"] = "", ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbDate"] = "2026-12-10", ["Button1"] = " 保 存 " };
        b.Post("Function/BjdAdd.aspx", form);
        Assert.Equal("报价客户不能为空！", Alert(b.Html));
        form["tbCo"] = "报价新客户"; form["tbMan"] = "周九"; form["tbTel"] = "789";
        b.Post("Function/BjdAdd.aspx", form);
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(30.0, site.Scalar("SELECT 订单金额 FROM S_报价单 WHERE 报价单号=$1", no));
        Assert.Equal(10.0, site.Scalar("SELECT 单价 FROM S_报价单_明细 WHERE 报价单号=$1 AND 商品编号='P3001'", no));
        Assert.Equal("周九", site.Scalar("SELECT 姓名 FROM Client WHERE 公司='报价新客户'"));
        var print = b.Get("Function/BjdPrint.aspx?OrderNo=" + no);
        Assert.Contains("报价新客户", print);
        Assert.Contains("商品三零", print);
        Assert.Contains("30.00", print);
    }

    [Fact]
    public void QuotationAddNeedsTheQuotationRight()
    {
        site.Exec("INSERT INTO A_人事 (姓名, 密码) VALUES ('P030无报价', 'e10adc3949ba59abbe56e057f20f883e')");
        site.Exec("UPDATE A_人事 SET 报价单=0 WHERE 姓名='P030无报价'");
        Assert.Contains("没有使用权限", new Browser(site).Staff("P030无报价").Get("Function/BjdAdd.aspx"));
        Assert.DoesNotContain("没有使用权限", Staff().Get("Function/BjdAdd.aspx"));
    }

    [Fact]
    public void QuotationGoodsPickerAddsALineOnce()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 规格, 计量单位, 库存数, 销售价格, 成本价格) VALUES ('总仓', 'P3002', '商品三二', '大', '箱', 10, 100, 60)");
        var page = "Function/GetBjdCommEdit.aspx?CK=总仓&OrderNo=BJ-3002";
        var b = Staff();
        b.Get(page);
        b.Post(page, new() { ["tbKey"] = "P3002", ["__EVENTTARGET"] = "LinkButton2" });
        var pick = Regex.Match(b.Html, "name=\"([^\"]*\\$ibSetProd)\"").Groups[1].Value;
        b.Post(page, new() { [pick + ".x"] = "1", [pick + ".y"] = "1" });
        Assert.Contains("value=\"P3002\"", b.Html);
        b.Post(page, new() { ["lbCount"] = "0", ["lbPrice"] = "100", ["lbZq"] = "1", ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Equal("商品销售数量不能为0", Alert(b.Html));
        b.Post(page, new() { ["lbCount"] = "4", ["lbPrice"] = "100", ["lbZq"] = "1", ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(400.0, site.Scalar("SELECT 合计 FROM S_报价单_明细 WHERE 报价单号='BJ-3002' AND 商品编号='P3002'"));
        Assert.Equal(60.0, site.Scalar("SELECT 成本价 FROM S_报价单_明细 WHERE 报价单号='BJ-3002' AND 商品编号='P3002'"));
        b.Post(page, new() { ["lbCount"] = "4", ["lbPrice"] = "100", ["lbZq"] = "1", ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Equal("该型号商品已添加过", Alert(b.Html));
        // a warehouse whose name holds markup is shown as text, and its goods still list
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称) VALUES ('<i>标记仓30</i>', 'P30-M', '标记品三十')");
        var html = b.Get("Function/GetBjdCommEdit.aspx?CK=" + Uri.EscapeDataString("<i>标记仓30</i>") + "&OrderNo=BJ-3002");
        Assert.Contains("&lt;i&gt;标记仓30&lt;/i&gt;", html);
        Assert.DoesNotContain("<i>标记仓30</i>", html);
        Assert.Contains("P30-M", html);
    }

    [Fact]
    public void QuotationSettingsAreSaved()
    {
        var b = Staff();
        b.Get("Function/BjdSetup.aspx");
        b.Post("Function/BjdSetup.aspx", new() { ["tbCo"] = "星河科技", ["tbMan"] = "赵六", ["tbTel"] = "010-1", ["tbFax"] = "010-2", ["Editor1"] = "<p>价格含税</p>", ["Button1"] = " 保 存 " });
        Assert.Equal("报价默认内容设置成功！", Alert(b.Html));
        Assert.Equal("<p>价格含税</p>", site.Scalar("SELECT 条款 FROM A_报价条款 WHERE ID=1"));
        b.Get("Function/BjdlHtSetup.aspx");
        b.Post("Function/BjdlHtSetup.aspx", new() { ["tbCo"] = "星河科技", ["tbZh"] = "6222", ["tbKheh"] = "工行", ["Editor1"] = "<p>合同条款</p>", ["Button1"] = "保存" });
        Assert.Equal("销售合同条款内容设置成功！", Alert(b.Html));
        Assert.Equal("工行", site.Scalar("SELECT 开户银行 FROM A_报价条款 WHERE ID=3"));
        Assert.Equal("<p>合同条款</p>", site.Scalar("SELECT 销售合同条款 FROM A_报价条款 WHERE ID=3"));
    }

    [Fact]
    public void QuotationContractOpens()
    {
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, xTo, To_Attn) VALUES ('BJ-3003', '2026-12-05 10:00:00', '合同公司', '吴十')");
        site.Exec("INSERT INTO S_报价单_明细 (报价单号, 商品编号, 商品名称, 数量, 单价, 合计) VALUES ('BJ-3003', 'P3003', '合同商品', 3, 10, 30)");
        var b = Staff();
        var html = GetBytes(b, site, "Function/BjdHtExcel.aspx?OrderNo=BJ-3003");
        Assert.Contains("合同公司", html);
        Assert.Contains("合同商品", html);
    }

    [Fact]
    public void RepairOrderAddWantsAHandler()
    {
        var b = Staff();
        b.Get("Function/FxdAdd.aspx");
        var form = new Dictionary<string, string> { ["ddlUser"] = "", ["ddlCk"] = "总仓", ["tbCo"] = "新修理公司", ["tbDate0"] = "2026-12-07", ["tbDate"] = "2026-11-01", ["tbMoney"] = "12", ["ddlState"] = "待处理", ["Button1"] = " 保 存 " };
        b.Post("Function/FxdAdd.aspx", form);
        Assert.Equal("请选择经手人", Alert(b.Html));
        form["ddlUser"] = "管理员";
        b.Post("Function/FxdAdd.aspx", form);
        Assert.Contains("window.close()", b.Html);
        Assert.StartsWith("WX", (string)site.Scalar("SELECT 订单号 FROM S_维修单 WHERE 客户名称='新修理公司'"));
        Assert.Equal(12.0, site.Scalar("SELECT 维修费用 FROM S_维修单 WHERE 客户名称='新修理公司'"));
        Assert.Equal(0L, site.Scalar("SELECT State FROM S_维修单 WHERE 客户名称='新修理公司'"));
    }

    [Fact]
    public void RepairOrderEditSavesTheOrder()
    {
        site.Exec("INSERT INTO S_维修单 (订单号, 客户名称, 经手人, 仓库, 状态, 返修日期, 销售日期) VALUES ('WX-3001', '修理公司', '管理员', '总仓', '待处理', '2026-12-05 00:00:00', '2026-11-01 00:00:00')");
        var id = site.Scalar("SELECT ID FROM S_维修单 WHERE 订单号='WX-3001'");
        var b = Staff();
        Assert.Contains("修理公司", b.Get("Function/FxdEdit.aspx?ID=" + id));
        b.Post("Function/FxdEdit.aspx?ID=" + id, new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbCo"] = "修理公司", ["tbDate0"] = "2026-12-07", ["tbDate"] = "2026-11-01", ["tbMoney"] = "45", ["tbjg"] = "换电池", ["ddlState"] = "已完成", ["快递费用"] = "8", ["Button1"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(45.0, site.Scalar("SELECT 维修费用 FROM S_维修单 WHERE 订单号='WX-3001'"));
        Assert.Equal("已完成", site.Scalar("SELECT 状态 FROM S_维修单 WHERE 订单号='WX-3001'"));
        Assert.Equal("换电池", site.Scalar("SELECT 处理结果 FROM S_维修单 WHERE 订单号='WX-3001'"));
    }

    [Fact]
    public void BulkPurchaseEditSavesTheOffer()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称) VALUES ('总仓', 'LC30', '量采三零')");
        site.Exec("INSERT INTO F_量采 (商品编号, 仓库, 标题, 状态, 经手人) VALUES ('LC30', '总仓', '旧标题', '下线', '管理员')");
        var id = site.Scalar("SELECT ID FROM F_量采 WHERE 商品编号='LC30'");
        var b = Staff();
        Assert.Contains("旧标题", b.Get("Function/LiangCaiEdit.aspx?ID=" + id));
        b.Post("Function/LiangCaiEdit.aspx?ID=" + id, new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "LC30", ["tbCommMc"] = "量采三零", ["标题"] = "二十件起批", ["发布日期"] = "2026-12-10", ["成团数量"] = "20", ["Button1"] = " 保 存 " });
        Assert.Equal("修改成功！", Alert(b.Html));
        Assert.Equal("二十件起批", site.Scalar("SELECT 标题 FROM F_量采 WHERE ID=$1", id));
        Assert.Equal("正常", site.Scalar("SELECT 状态 FROM F_量采 WHERE ID=$1", id));
        Assert.Equal(20.0, site.Scalar("SELECT 成团数量 FROM F_量采 WHERE ID=$1", id));
    }

    [Fact]
    public void BulkPurchaseEditWithoutAStockRowTellsAndKeepsTheOffer()
    {
        site.Exec("INSERT INTO F_量采 (商品编号, 仓库, 标题, 状态, 经手人) VALUES ('LC31', '总仓', '无库存标题', '下线', '管理员')");
        var id = site.Scalar("SELECT ID FROM F_量采 WHERE 商品编号='LC31'");
        var b = Staff();
        b.Get("Function/LiangCaiEdit.aspx?ID=" + id);
        b.Post("Function/LiangCaiEdit.aspx?ID=" + id, new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "LC31", ["标题"] = "新标题", ["Button1"] = " 保 存 " });
        Assert.Contains("所选仓库中没有该商品的库存记录", b.Html);
        Assert.Equal("无库存标题", site.Scalar("SELECT 标题 FROM F_量采 WHERE ID=$1", id));
    }

    [Fact]
    public void ExpressLabelPicksTheCarrierAndSavesSenderAndMarks()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 快递公司) VALUES ('DD-3001', '顺丰速运')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品名称, 数量) VALUES ('DD-3001', '快递商品', 2)");
        var b = Staff();
        var html = b.Get("Function/KdPrint.aspx?OrderNo=DD-3001");
        Assert.Contains("selected=\"selected\" value=\"sf.jpg\"", html);
        Assert.Contains("快递商品&nbsp;2", html);
        b.Post("Function/KdPrint.aspx?OrderNo=DD-3001", new() { ["ddlType"] = "sf.jpg", ["寄件人"] = "赵六", ["单位名称"] = "星河科技", ["寄件地址"] = "北京", ["联系电话"] = "010", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Equal("保存寄件人资料成功！", Alert(b.Html));
        Assert.Equal("赵六", site.Scalar("SELECT 寄件人 FROM A_企业信息 WHERE ID=1"));
        b.Post("Function/KdPrint.aspx?OrderNo=DD-3001", new() { ["ddlType"] = "sf.jpg", ["jjrX"] = "10", ["jjrY"] = "20", ["Button1"] = "保存打印坐标" });
        Assert.Equal("10|20", site.Scalar("SELECT jjr FROM A_快递打印 WHERE 物流公司='顺丰快递'"));
        b.Post("Function/KdPrint.aspx?OrderNo=DD-3001", new() { ["ddlType"] = "sf.jpg", ["Button2"] = " 打 印 " });
        Assert.Equal(1L, site.Scalar("SELECT 快递打印 FROM S_订购单 WHERE 订单号='DD-3001'"));
    }

    [Fact]
    public void ExpressLabelSavesMarksForACarrierWithoutLayout()
    {
        site.Exec("DELETE FROM A_快递打印 WHERE 物流公司='快捷快递'");
        site.Exec("INSERT INTO S_订购单 (订单号, 快递公司) VALUES ('DD-3009', '快捷快递')");
        var b = Staff();
        Assert.Contains("selected=\"selected\" value=\"kjkd.jpg\"", b.Get("Function/KdPrint.aspx?OrderNo=DD-3009"));
        b.Post("Function/KdPrint.aspx?OrderNo=DD-3009", new() { ["ddlType"] = "kjkd.jpg", ["jjrX"] = "30", ["jjrY"] = "40", ["Button1"] = "保存打印坐标" });
        Assert.Equal("保存打印坐标成功！", Alert(b.Html));
        Assert.Equal("30|40", site.Scalar("SELECT jjr FROM A_快递打印 WHERE 物流公司='快捷快递'"));
    }

    [Fact]
    public void ExpressLabelHoldsTheReceiverAndPrints()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 快递公司, 客户名称, 联系人, 客户电话, 交货地址) VALUES ('XS-3002', '申通', '收件公司三零', '收件人三零', '13900003002', '收件地址三零')");
        var html = Staff().Get("Function/KdPrint.aspx?OrderNo=XS-3002");
        foreach (var s in new[] { ">收件人三零<", ">收件公司三零<", ">13900003002<", ">收件地址三零<", "function preview()" }) Assert.Contains(s, html);
    }

    [Fact]
    public void SmsSetupChecksTheKeyAndBulkSendChecksNumbersAndBalance()
    {
        SmsExec("INSERT INTO SmsUser (KeyCode, SmsCount) VALUES ('SMSKEY0000003001', 3)");
        var b = Staff();
        try
        {
            b.Get("Function/SMSSetup.aspx");
            b.Post("Function/SMSSetup.aspx", new() { ["tbCode"] = "SHORT", ["Button1"] = "验证" });
            Assert.Equal("注册码(Key)错误！", Alert(b.Html));
            b.Post("Function/SMSSetup.aspx", new() { ["tbCode"] = "NOSUCHKEY0003001", ["Button1"] = "验证" });
            Assert.Equal("注册码(Key)不存在！", Alert(b.Html));
            b.Post("Function/SMSSetup.aspx", new() { ["tbCode"] = "SMSKEY0000003001", ["Button1"] = "验证" });
            Assert.Equal("已通过验证，可以使用短信功能！", Alert(b.Html));
            Assert.Equal("SMSKEY0000003001", site.Scalar("SELECT 短信Key FROM A_企业信息 WHERE ID=1"));

            b.Get("Function/SMSAdd2.aspx");
            var send = new Dictionary<string, string> { ["ddlUser"] = "管理员", ["tbTel"] = "13800003001", ["tbText"] = "你好", ["Button1"] = " 发 送 " };
            b.Post("Function/SMSAdd2.aspx", send);
            Assert.Contains("短信内容后面必须加上签名", Alert(b.Html));
            send["tbText"] = "你好【星河】"; send["tbTel"] = "1380000\n13900003001";
            b.Post("Function/SMSAdd2.aspx", send);
            Assert.Contains("第1行手机号码位数错误", Alert(b.Html));
            send["tbTel"] = "13800003001\n13900003001\n13700003001\n13600003001";
            b.Post("Function/SMSAdd2.aspx", send);
            Assert.Equal("您的短信可发送余额数量不足(-1)", Alert(b.Html));
            send["tbTel"] = "13800003001\n13900003001";
            b.Post("Function/SMSAdd2.aspx", send);
            Assert.Equal("已成功群发(2)条短信！", Alert(b.Html));
            Assert.Equal(2L, site.Scalar("SELECT 数量 FROM 短信记录 WHERE 手机号 LIKE '13800003001%'"));
            var print = b.Get("Function/SMSPrint.aspx?OrderNo=" + site.Scalar("SELECT 订单号 FROM 短信记录 WHERE 手机号 LIKE '13800003001%'"));
            Assert.Contains("13900003001", print);
            Assert.Contains("你好【星河】", print);
        }
        finally { site.Exec("UPDATE A_企业信息 SET 短信Key=''"); }
    }
}
