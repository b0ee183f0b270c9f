using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part041Tests
{
    readonly SiteFixture site;
    public Part041Tests(SiteFixture site) { this.site = site; }

    /// <summary>
    /// The 32-character MD5 of "123456", the form in which the staff table keeps passwords.
    /// </summary>
    const string Hash123456 = "e10adc3949ba59abbe56e057f20f883e";

    Browser Staff(string user = "管理员", string pass = "123456")
    {
        var b = new Browser(site).Staff(user, pass);
        // Empties the markup read at login, so a test's first Post sends only its own fields and
        // not the login page's form.
        b.Html = "";
        return b;
    }

    [Fact]
    public void StaffAddNeedsADepartmentAndAUniqueName()
    {
        // Gives the department list an entry to pick once the empty choice has been refused.
        site.Exec("INSERT INTO A_部门 (部门) VALUES ('研发部')");
        var b = Staff();
        b.Get("System/UserAdd.aspx");
        var form = new Dictionary<string, string> { ["tbBH"] = "E100", ["tbName"] = "新员工", ["tbPass"] = "123456", ["ddlBm"] = "", ["收款"] = "on", ["Button1"] = "Button1" };
        b.Post("System/UserAdd.aspx", form);
        Assert.Contains("未选择员工部门", b.Html);
        form["ddlBm"] = "研发部";
        b.Post("System/UserAdd.aspx", form);
        Assert.Equal(Hash123456, site.Scalar("SELECT 密码 FROM A_人事 WHERE 姓名='新员工'"));
        Assert.Equal("研发部", site.Scalar("SELECT 部门 FROM A_人事 WHERE 姓名='新员工'"));
        // 收款 was posted as "on" and 付款 was left out, so the boxes are stored as 1 and 0.
        Assert.Equal(1L, site.Scalar("SELECT 收款 FROM A_人事 WHERE 姓名='新员工'"));
        Assert.Equal(0L, site.Scalar("SELECT 付款 FROM A_人事 WHERE 姓名='新员工'"));
        form["tbBH"] = "E101";
        // Reads the form again before posting the same name under a new number, which must be
        // refused as a duplicate.
        b.Get("System/UserAdd.aspx");
        b.Post("System/UserAdd.aspx", form);
        Assert.Contains("员工姓名有重复", b.Html);
        // the new staff member logs in with the rights given
        var staff = Staff("新员工");
        staff.Get("Client/HuiYuanCz.aspx");
        Assert.DoesNotContain("没有使用权限", staff.Html);
        // With only 收款 ticked, HuiYuanCz opens and the reconciliation page stays closed.
        Assert.Contains("没有使用权限", staff.Get("Money/FenXiDuiZhangYj.aspx"));
    }

    [Fact]
    public void StaffEditChangesNameAndRights()
    {
        site.Exec("INSERT INTO A_人事 (姓名, 密码, 收款) VALUES ('待改员工', $1, 1)", Hash123456);
        var id = site.Scalar("SELECT ID FROM A_人事 WHERE 姓名='待改员工'");
        var b = Staff();
        // Renaming to a name another staff member already has is refused.
        b.Post("System/UserEdit.aspx?ID=" + id, new() { ["tbName"] = "管理员", ["Button1"] = "Button1" });
        Assert.Contains("员工姓名不能有重复", b.Html);
        // An empty tbPass keeps the stored hash, and 收款, left out of this post, is cleared.
        b.Post("System/UserEdit.aspx?ID=" + id, new() { ["tbName"] = "已改员工", ["tbPass"] = "", ["付款"] = "on", ["Button1"] = "Button1" });
        Assert.Equal(Hash123456, site.Scalar("SELECT 密码 FROM A_人事 WHERE ID=$1", id));
        Assert.Equal(0L, site.Scalar("SELECT 收款 FROM A_人事 WHERE ID=$1", id));
        Assert.Contains("没有使用权限", Staff("已改员工").Get("Client/HuiYuanCz.aspx"));
    }

    [Fact]
    public void PasswordChangeChecksTheOldOneAndTheRepeat()
    {
        site.Exec("INSERT INTO A_人事 (姓名, 密码) VALUES ('改密员工', $1)", Hash123456);
        var b = Staff("改密员工");
        b.Post("System/EditPass.aspx", new() { ["原密码"] = "123456", ["新密码"] = "654321", ["新密码2"] = "654322", ["Button1"] = "Button1" });
        Assert.Contains("两次输入的新密码不一致", b.Html);
        b.Post("System/EditPass.aspx", new() { ["原密码"] = "000000", ["新密码"] = "654321", ["新密码2"] = "654321", ["Button1"] = "Button1" });
        Assert.Contains("原密码错误", b.Html);
        b.Post("System/EditPass.aspx", new() { ["原密码"] = "123456", ["新密码"] = "654321", ["新密码2"] = "654321", ["Button1"] = "Button1" });
        Assert.Contains("密码修改成功", b.Html);
        Assert.Equal("c33367701511b4f6020ec61ded352059", site.Scalar("SELECT 密码 FROM A_人事 WHERE 姓名='改密员工'")); // md5("654321")
        // Logging in with the new password works. The cookie is compared in lower case, so either
        // case of the percent escapes matches.
        Assert.Equal("%e6%94%b9%e5%af%86%e5%91%98%e5%b7%a5", Staff("改密员工", "654321").Cookie("LoginUser").ToLower());
    }

    [Fact]
    public void MailSetupSavesAndChecksTheTestAddress()
    {
        var b = Staff();
        b.Get("System/MailSetup.aspx");
        b.Post("System/MailSetup.aspx", new() { ["tbSmtp"] = "127.0.0.1", ["tbMail"] = "shop@example.test", ["tbMailPass"] = "pw", ["tbMailForm"] = "订货系统", ["Button1"] = "Button1" });
        Assert.Contains("保存成功", b.Html);
        Assert.Equal("shop@example.test", site.Scalar("SELECT 邮件地址 FROM A_邮件设置 WHERE ID=1"));
        // An address like "a@b" gets the prompt for a test recipient address.
        b.Post("System/MailSetup.aspx", new() { ["tbMailTo"] = "a@b", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("请填写测试收件地址", b.Html);
    }

    [Fact]
    public void ClientGroupTreeAddsRootAndChild()
    {
        var b = Staff();
        b.Get("System/ClientTree.aspx");
        b.Post("System/ClientTree.aspx", new() { ["tbTree1Name"] = "", ["Button1"] = "Button1" });
        Assert.Contains("根目录名称不能为空", b.Html);
        b.Post("System/ClientTree.aspx", new() { ["tbTree1Name"] = "批发客户", ["tbTree1Order"] = "1", ["Button1"] = "Button1" });
        var code = (string)site.Scalar("SELECT 编号 FROM A_客户分组 WHERE 类别名称='批发客户'");
        // A root group's code is two characters, and each level below adds two more.
        Assert.Equal(2, code.Length);
        // select the new group in the tree, then add a group under it
        var arg = System.Text.RegularExpressions.Regex.Match(b.Html, "__doPostBack\\(&#39;tvTree&#39;,&#39;([^&]*)&#39;\\)[^>]*>批发客户<").Groups[1].Value;
        Assert.NotEqual("", arg);
        b.Post("System/ClientTree.aspx", new() { ["__EVENTTARGET"] = "tvTree", ["__EVENTARGUMENT"] = arg });
        b.Post("System/ClientTree.aspx", new() { ["tbTree2Name"] = "华东批发", ["tbTree2Order"] = "1", ["Button2"] = "Button2" });
        Assert.Equal(code + "01", site.Scalar("SELECT 编号 FROM A_客户分组 WHERE 类别名称='华东批发'"));
        // the next child gets the next code (left(编号,2) compared with the parent's code as text)
        b.Post("System/ClientTree.aspx", new() { ["tbTree2Name"] = "华南批发", ["tbTree2Order"] = "2", ["Button2"] = "Button2" });
        Assert.Equal(code + "02", site.Scalar("SELECT 编号 FROM A_客户分组 WHERE 类别名称='华南批发'"));
    }

    [Fact]
    public void BrandsOpenWithoutRowsThenAreAddedAndSaved()
    {
        var b = Staff();
        b.Get("System/Brand.aspx");
        Assert.Equal(System.Net.HttpStatusCode.OK, b.Response.StatusCode);
        // LinkButton3 adds an empty row. ctl02 is the grid's first data row.
        b.Post("System/Brand.aspx", new() { ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Contains("GvData$ctl02$tbColor", b.Html);
        // An image button posts its click point as .x and .y.
        b.Post("System/Brand.aspx", new() { ["GvData$ctl02$tbColor"] = "Brand41", ["GvData$ctl02$tbOrderBy"] = "3", ["GvData$ctl02$ibSave.x"] = "1", ["GvData$ctl02$ibSave.y"] = "1" });
        Assert.Contains("修改成功", b.Html);
        Assert.Equal(3L, site.Scalar("SELECT 排序 FROM A_品牌 WHERE 品牌='Brand41'"));
    }

    [Fact]
    public void ProductCategoryTreeAddsARoot()
    {
        var b = Staff();
        b.Get("System/ProductTree.aspx");
        b.Post("System/ProductTree.aspx", new() { ["tbTree1Name"] = "饮料", ["tbTree1Order"] = "1", ["Button1"] = "添加根目录" });
        Assert.Equal(2, ((string)site.Scalar("SELECT 编号 FROM A_商品类别 WHERE 类别名称='饮料'")).Length);
        Assert.Contains("饮料", b.Html);
        }

    // refreshing the tree (排序刷新) drops its selection: adding under or deleting the group the
    // labels still name asks for it to be chosen again, and writes nothing
    [Theory]
    [InlineData("System/ProductTree.aspx", "A_商品类别", "刷新茶叶", "刷新红茶")]
    [InlineData("System/ClientTree.aspx", "A_客户分组", "刷新客户", "刷新华东")]
    public void TreeAsksForTheGroupAgainAfterARefresh(string page, string table, string group, string child)
    {
        var b = Staff();
        b.Get(page);
        b.Post(page, new() { ["tbTree1Name"] = group, ["tbTree1Order"] = "1", ["Button1"] = "Button1" });
        var arg = System.Text.RegularExpressions.Regex.Match(b.Html, "__doPostBack\\(&#39;tvTree&#39;,&#39;([^&]*)&#39;\\)[^>]*>" + group + "<").Groups[1].Value;
        Assert.NotEqual("", arg);
        b.Post(page, new() { ["__EVENTTARGET"] = "tvTree", ["__EVENTARGUMENT"] = arg });
        // Button5 is the 排序刷新 refresh that drops the tree's selection.
        b.Post(page, new() { ["Button5"] = "Button5" });
        b.Post(page, new() { ["tbTree2Name"] = child, ["tbTree2Order"] = "1", ["Button2"] = "Button2" });
        Assert.Contains("请在左侧选择上级目录", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM " + table + " WHERE 类别名称=$1", child));
        b.Post(page, new() { ["Button4"] = "Button4" });
        Assert.Contains("请先选择分类目录，再删除", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM " + table + " WHERE 类别名称=$1", group));
    }

    // System/Bank.aspx keeps the program's bank accounts (A_银行), which the payment pages read.
    [Fact]
    public void BankAccountsAddEditToggleAndDelete()
    {
        var b = Staff();
        b.Get("System/Bank.aspx");
        b.Post("System/Bank.aspx", new() { ["tbBank"] = "测试银行", ["tbZh"] = "6222001", ["tbJq"] = "1000", ["btnAdd"] = "添 加" });
        Assert.Contains("6222001", b.Html);
        Assert.Equal(1000.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 帐号='6222001'"));
        // Finds the bank's row by account number. Its controls carry a generated row prefix, which
        // is read from their names.
        var row = b.Html.Split("<tr").First(r => r.Contains(">6222001<"));
        string Name(string control) => System.Text.RegularExpressions.Regex.Match(row, "name=\"([^\"]*\\$" + control + ")\"").Groups[1].Value;
        var state = Name("buttState"); var edit = Name("buttEdit"); var del = Name("buttDel");
        b.Post("System/Bank.aspx", new() { [state + ".x"] = "1", [state + ".y"] = "1" });
        // 状态 is text, and the toggle sets the new account to "0".
        Assert.Equal("0", site.Scalar("SELECT 状态 FROM A_银行 WHERE 帐号='6222001'"));
        b.Post("System/Bank.aspx", new() { [edit + ".x"] = "1", [edit + ".y"] = "1" });
        Assert.Contains("value=\"测试银行\"", b.Html);
        // After buttEdit, the same add button updates the row instead of inserting a second one.
        b.Post("System/Bank.aspx", new() { ["tbBank"] = "测试银行", ["tbZh"] = "6222001", ["tbJq"] = "750", ["btnAdd"] = "添 加" });
        Assert.Equal(750.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 帐号='6222001'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM A_银行 WHERE 帐号='6222001'"));
        b.Post("System/Bank.aspx", new() { [del + ".x"] = "1", [del + ".y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM A_银行 WHERE 帐号='6222001'"));
    }
}
