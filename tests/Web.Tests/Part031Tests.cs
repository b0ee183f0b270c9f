using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part031Tests
{
    readonly SiteFixture site;
    public Part031Tests(SiteFixture site) { this.site = site; }

    /// <summary>
    /// Html starts empty, so PostFile, which copies hidden inputs from b.Html, sees nothing left
    /// over from the login. A test that needs a page's fields reads the page first.
    /// </summary>
    Browser Staff(string user = "管理员")
    {
        var b = new Browser(site).Staff(user);
        b.Html = "";
        return b;
    }

    [Fact]
    public void WarehouseAddRefusesADuplicateName()
    {
        var b = Staff();
        // A successful save answers with a script that closes the dialog.
        b.Post("System/CkAdd.aspx", new() { ["仓库名称"] = "北仓", ["仓库地址"] = "北路1号", ["仓管员"] = "张三", ["电话"] = "123", ["备注"] = "B1", ["Button1"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("北路1号", site.Scalar("SELECT 仓库地址 FROM A_仓库 WHERE 仓库名称='北仓'"));
        // A second add with the same name and no other fields must be refused before anything is
        // written, so the count stays at 1.
        b.Post("System/CkAdd.aspx", new() { ["仓库名称"] = "北仓", ["Button1"] = " 保 存 " });
        Assert.Contains("仓库名称不能有重复", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM A_仓库 WHERE 仓库名称='北仓'"));
    }

    // The name of a control in the grid row that shows text.
    static string InRow(string html, string text, string control) =>
        html.Split("<tr").Where(r => r.Contains(">" + text + "<")).Select(r => System.Text.RegularExpressions.Regex.Match(r, "name=\"([^\"]*\\$" + control + ")\"").Groups[1].Value).First();

    [Fact]
    public void WarehouseDeleteKeepsTheSystemWarehouse()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('南仓')");
        var b = Staff();
        // Image buttons post as name.x and name.y. The ibUpdata postback reloads the grid, so the
        // warehouse inserted above gets a row.
        b.Post("System/Ck.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        Assert.Contains("南仓", b.Html);
        // A cell whose text is exactly "1" marks the row with ID 1, the system warehouse. InRow
        // matches ">1<", so rows like 11 do not match.
        var first = InRow(b.Html, "1", "buttDel");
        var south = InRow(b.Html, "南仓", "buttDel");
        b.Post("System/Ck.aspx", new() { [first + ".x"] = "1", [first + ".y"] = "1" });
        Assert.Contains("默认系统仓库不能删除", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM A_仓库 WHERE ID=1"));
        // Once the system row's refusal is shown, an ordinary warehouse's delete still goes
        // through.
        b.Post("System/Ck.aspx", new() { [south + ".x"] = "1", [south + ".y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM A_仓库 WHERE 仓库名称='南仓'"));
    }

    [Fact]
    public void MemberLevelAddChecksTheDiscount()
    {
        var b = Staff();
        // 1.5 is refused as a discount, while 0.85 is stored exactly as typed.
        b.Post("System/Hydj.aspx", new() { ["tbTitle"] = "金卡", ["tbZq"] = "1.5", ["btnAdd"] = " 添加 " });
        Assert.Contains("销售折扣错误", b.Html);
        b.Post("System/Hydj.aspx", new() { ["tbTitle"] = "金卡", ["tbZq"] = "0.85", ["btnAdd"] = " 添加 " });
        Assert.Equal(0.85, site.Scalar("SELECT 折扣 FROM A_会员等级 WHERE 名称='金卡'"));
    }

    [Fact]
    public void OpeningReceivableNeedsAKnownCustomer()
    {
        site.Exec("INSERT INTO Client (公司, 姓名) VALUES ('期初公司', '李四')");
        var b = Staff();
        // The customer is looked up by 公司, and the name here matches no row.
        b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "无此公司", ["tbMan"] = "李四", ["tbPrice"] = "100", ["tbDate"] = "2026-12-01", ["Button1"] = "Button1" });
        Assert.Contains("该客户不存在", b.Html);
        // An amount of 0 is refused as well, not only a negative one.
        b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "期初公司", ["tbMan"] = "李四", ["tbPrice"] = "0", ["tbDate"] = "2026-12-01", ["Button1"] = "Button1" });
        Assert.Contains("客户初始欠款金额不能小于0", b.Html);
        // A successful opening entry is written as a sale row for the company, carrying the
        // amount.
        b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "期初公司", ["tbMan"] = "李四", ["tbPrice"] = "250", ["tbDate"] = "2026-12-01", ["Button1"] = "Button1" });
        Assert.Contains("期初建帐完成", b.Html);
        Assert.Equal(250.0, site.Scalar("SELECT 订单金额 FROM S_销售单 WHERE 客户名称='期初公司'"));
    }

    [Fact]
    public void DataBackupCopiesTheDatabase()
    {
        var b = Staff();
        // The page is read first, as a browser would, before its button is posted.
        b.Get("System/DataBak.aspx");
        b.Post("System/DataBak.aspx", new() { ["Button1"] = "新建备份" });
        Assert.Contains("备份成功", b.Html);
        Assert.Contains("备份数据", b.Html);
        // The fixture is shared across the "site" collection, so the folder may already hold other
        // tests' backups. Only "not empty" is checked.
        Assert.NotEmpty(Directory.GetFiles(Path.Combine(site.Site, "www.bravero.co_DataBak")));
    }

    [Fact]
    public void DepartmentAddAndRenameCarriesToStaff()
    {
        var b = Staff();
        b.Get("System/Bm.aspx");
        b.Post("System/Bm.aspx", new() { ["tbJndw"] = "销售部", ["btnAdd"] = " 添加 " });
        Assert.Contains("销售部", b.Html);
        // The ID is kept so the rename is checked on the same row.
        var id = site.Scalar("SELECT ID FROM A_部门 WHERE 部门='销售部'");
        // A staff row in the department, which the rename must carry along.
        site.Exec("INSERT INTO A_人事 (姓名, 部门) VALUES ('销售员甲', '销售部')");
        var edit = InRow(b.Html, "销售部", "buttEdit");
        // The row's edit fills tbJndw with the current name. btnAdd, now captioned " 修改 ", then
        // posts the rename.
        b.Post("System/Bm.aspx", new() { [edit + ".x"] = "1", [edit + ".y"] = "1" });
        Assert.Contains("value=\"销售部\"", b.Html);
        b.Post("System/Bm.aspx", new() { ["tbJndw"] = "营销部", ["btnAdd"] = " 修改 " });
        Assert.Equal("营销部", site.Scalar("SELECT 部门 FROM A_部门 WHERE ID=$1", id));
        Assert.Equal("营销部", site.Scalar("SELECT 部门 FROM A_人事 WHERE 姓名='销售员甲'"));
    }

    [Fact]
    public void UnitAdd()
    {
        var b = Staff();
        b.Post("System/Dw.aspx", new() { ["tbJndw"] = "箱", ["btnAdd"] = " 添加 " });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM A_计量单位 WHERE 计量单位='箱'"));
        Assert.Contains("箱", b.Html);
    }

    [Fact]
    public void SupplierGroupTree()
    {
        var b = Staff();
        b.Get("System/GysTree.aspx");
        b.Post("System/GysTree.aspx", new() { ["tbTree1Name"] = "", ["Button1"] = "Button1" });
        Assert.Contains("根目录名称不能为空", b.Html);
        b.Post("System/GysTree.aspx", new() { ["tbTree1Name"] = "原料供应", ["tbTree1Order"] = "1", ["Button1"] = "Button1" });
        var code = (string)site.Scalar("SELECT 编号 FROM A_供应商分组 WHERE 类别名称='原料供应'");
        // A root group gets a two-character code.
        Assert.Equal(2, code.Length);
        Assert.Contains("原料供应", b.Html);
    }

    [Fact]
    public void SupplierGroupDeletedAfterTheTreeIsRefreshed()
    {
        var b = Staff();
        b.Get("System/GysTree.aspx");
        b.Post("System/GysTree.aspx", new() { ["tbTree1Name"] = "辅料供应", ["tbTree1Order"] = "2", ["Button1"] = "Button1" });
        var code = (string)site.Scalar("SELECT 编号 FROM A_供应商分组 WHERE 类别名称='辅料供应'");
        // The tree's link posts back through 'tvTree' with the node's argument. The HTML is
        // decoded before matching, so the quotes can be found.
        var node = System.Text.RegularExpressions.Regex.Match(System.Net.WebUtility.HtmlDecode(b.Html), @"'tvTree','([^']*)'\)"">辅料供应<").Groups[1].Value;
        b.Post("System/GysTree.aspx", new() { ["__EVENTTARGET"] = "tvTree", ["__EVENTARGUMENT"] = node });
        // Selecting the node loads its code into tbEditCode.
        Assert.Equal(code, System.Text.RegularExpressions.Regex.Match(b.Html, "name=\"tbEditCode\" value=\"([^\"]*)\"").Groups[1].Value);
        // Button5 goes first. The Button4 delete that follows must neither throw nor leave the
        // code.
        b.Post("System/GysTree.aspx", new() { ["Button5"] = "Button5" });
        b.Post("System/GysTree.aspx", new() { ["Button4"] = "Button4" });
        Assert.DoesNotContain("Exception", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM A_供应商分组 WHERE 编号=$1", code));
    }

    [Fact]
    public void YearCloseRemovesOldPaymentsOnlyForTheSuperAdmin()
    {
        // OLD-1 is before the cut date and NEW-1 after it. PAY-OLD-ORDER is dated after the cut
        // but belongs to an order before it, so it must go with that order.
        site.Exec("INSERT INTO M_收付款 (流水账号, 日期, 金额) VALUES ('OLD-1', '1999-05-01 00:00:00', 1), ('NEW-1', '2026-05-01 00:00:00', 1)");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期) VALUES ('OLD-ORDER', '1999-06-01 00:00:00')");
        site.Exec("INSERT INTO M_收付款 (流水账号, 订单号, 日期, 金额) VALUES ('PAY-OLD-ORDER', 'OLD-ORDER', '2026-01-01 00:00:00', 1)");
        site.Exec("INSERT INTO A_人事 (姓名, 密码) VALUES ('普通员工', 'e10adc3949ba59abbe56e057f20f883e')");
        // Any staff but the super admin is refused the page.
        Assert.Contains("只有超级管理才有权限操作", Staff("普通员工").Get("System/DataClose.aspx"));
        var b = Staff();
        b.Get("System/DataClose.aspx");
        // Items 2 and 4 of ddlType choose what is cleared. Only rows before tbDate go.
        b.Post("System/DataClose.aspx", new() { ["ddlType$2"] = "销售订单", ["ddlType$4"] = "财务记录", ["tbDate"] = "2000-01-01", ["Button1"] = "Button1" });
        Assert.Contains("数据清空完成", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 流水账号 IN ('OLD-1', 'PAY-OLD-ORDER')"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号='OLD-ORDER'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 流水账号='NEW-1'"));
    }

    // Posts the page's form back as multipart, with a file in the field upflie.
    static string PostFile(SiteFixture site, Browser b, string path, string button, string fileName, byte[] data)
    {
        // Hidden inputs carry the page's postback state, so they are sent back HTML-decoded.
        // b.Html must already hold the page.
        var form = new MultipartFormDataContent();
        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(b.Html, "<input[^>]*type=\"hidden\"[^>]*>"))
        {
            var name = System.Text.RegularExpressions.Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
            var value = System.Text.RegularExpressions.Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
            if (name != "") form.Add(new StringContent(System.Net.WebUtility.HtmlDecode(value)), name);
        }
        // The clicked button is sent with its name as its value.
        form.Add(new StringContent(button), button);
        form.Add(new ByteArrayContent(data), "upflie", fileName);
        // Sharing the Browser's cookies keeps the same logged-in session.
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        // The answer replaces b.Html, so the next PostFile sends the new page's state.
        return b.Html = http.PostAsync(site.Url(path), form).Result.Content.ReadAsStringAsync().Result;
    }

    [Fact]
    public void LogoUploadChecksTypeAndSize()
    {
        var b = Staff();
        // An empty postback loads the page into b.Html for PostFile.
        b.Post("System/Config.aspx", new());
        Assert.Contains("上传Logo图片格式错误", PostFile(site, b, "System/Config.aspx", "Button2", "logo.txt", new byte[10]));
        // 40 KB is over the 30 KB limit, while a GIF-named file of a few bytes is accepted.
        Assert.Contains("超过30KB", PostFile(site, b, "System/Config.aspx", "Button2", "logo.gif", new byte[40 * 1024]));
        Assert.Contains("上传成功", PostFile(site, b, "System/Config.aspx", "Button2", "logo.gif", new byte[] { 71, 73, 70, 56, 57, 97 }));
        // Whatever name is uploaded, the logo is stored as UploadFiles/Logo.gif.
        Assert.Equal("UploadFiles/Logo.gif", site.Scalar("SELECT Logo FROM A_企业信息 WHERE ID=1"));
        Assert.True(File.Exists(Path.Combine(site.Site, "UploadFiles", "Logo.gif")));
        // Button3 both empties the column and deletes the file.
        b.Post("System/Config.aspx", new() { ["Button3"] = "Button3" });
        Assert.Contains("已删除自定义Logo", b.Html);
        Assert.Equal("", site.Scalar("SELECT Logo FROM A_企业信息 WHERE ID=1"));
        Assert.False(File.Exists(Path.Combine(site.Site, "UploadFiles", "Logo.gif")));
    }

    [Fact]
    public void WarehouseEditRenamesAcrossCustomers()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('东仓')");
        site.Exec("INSERT INTO Client (公司, 仓库) VALUES ('东仓客户', '东仓')");
        var id = site.Scalar("SELECT ID FROM A_仓库 WHERE 仓库名称='东仓'");
        var b = Staff();
        b.Get("System/CkEdit.aspx?ID=" + id);
        Assert.Contains("value=\"东仓\"", b.Html);
        // 总仓 is already another warehouse's name.
        b.Post("System/CkEdit.aspx?ID=" + id, new() { ["仓库名称"] = "总仓", ["Button1"] = " 保 存 " });
        Assert.Contains("仓库名称不能有重复", b.Html);
        b.Post("System/CkEdit.aspx?ID=" + id, new() { ["仓库名称"] = "东二仓", ["仓库地址"] = "东路2号", ["Button1"] = " 保 存 " });
        Assert.Equal("东路2号", site.Scalar("SELECT 仓库地址 FROM A_仓库 WHERE ID=$1", id));
        // The new name must carry to customers that referred to the old one.
        Assert.Equal("东二仓", site.Scalar("SELECT 仓库 FROM Client WHERE 公司='东仓客户'"));
    }

    [Fact]
    public void WarehouseEditStoresTheTrimmedNameItCascades()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('西仓')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 仓库) VALUES ('CK31-1', '西仓')");
        var id = site.Scalar("SELECT ID FROM A_仓库 WHERE 仓库名称='西仓'");
        var b = Staff();
        b.Get("System/CkEdit.aspx?ID=" + id);
        // With a trailing space, the stored name and the name cascaded to stock must both be
        // trimmed, or stock rows stop matching the warehouse.
        b.Post("System/CkEdit.aspx?ID=" + id, new() { ["仓库名称"] = "西二仓 ", ["Button1"] = " 保 存 " });
        Assert.Equal("西二仓", site.Scalar("SELECT 仓库名称 FROM A_仓库 WHERE ID=$1", id));
        Assert.Equal("西二仓", site.Scalar("SELECT 仓库 FROM S_商品库存 WHERE 商品编号='CK31-1'"));
    }
}
