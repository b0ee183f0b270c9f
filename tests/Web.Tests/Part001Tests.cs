using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

// Part 001: the page base (startup scripts on pages without a ScriptManager) and the site's own scripts that the
// pages load (www.bravero.co_CSS/FunScript.js under each folder name the pages give it, the dtree.js stand-in).
[Collection("site")]
public class Part001Tests
{
    readonly SiteFixture site;
    public Part001Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void PagesGetTheSitesScript()
    {
        var b = new Browser(site).Staff();
        Assert.Contains("src=\"../www.bravero.co_CSS/FunScript.js\"", b.Get("Product/CommUpTree.aspx"));
        Assert.Contains("function openwin(url, width, height)", b.Get("www.bravero.co_CSS/FunScript.js"));
        Assert.Contains("src=\"../talrinia_CSS/FunScript.js\"", b.Get("System/ProductTree.aspx"));
        Assert.Contains("function checknull(form)", b.Get("talrinia_CSS/FunScript.js"));
    }

    [Fact]
    public void CategoryTreesGetTheTreeScript()
    {
        var b = new Browser(site).Staff();
        var html = b.Get("Product/CommUpTree.aspx");
        Assert.Contains("src=\"../www.bravero.co_CSS/dtree.js\"", html);
        Assert.Contains("d = new dTree('d');", html);
        Assert.Contains("dTree.prototype.add = function (id, pid, name, url)", b.Get("www.bravero.co_CSS/dtree.js"));
    }

    // The pages of a category tree load the tree script and write the tree (not inside another script), its links
    // filtering the page by category. A session keeps the first tree it builds (Session["MyTree"]) for the others.
    [Fact]
    public void CategoryTreesDrawTheirLinks()
    {
        var staff = new Browser(site).Staff();
        staff.Get("System/ProductTree.aspx");
        staff.Post("System/ProductTree.aspx", new() { ["tbTree1Name"] = "树类001", ["tbTree1Order"] = "1", ["Button1"] = "添加根目录" });
        staff.Get("System/ClientTree.aspx");
        staff.Post("System/ClientTree.aspx", new() { ["tbTree1Name"] = "树组001", ["tbTree1Order"] = "1", ["Button1"] = "Button1" });
        staff.SetCookie("Bravero_CoName", "x");
        staff.Get("BraveroLoginPage.aspx"); // writes UploadFiles/ProdTree.xml
        // Links carry the code the site gave the new category, not its name, so the code is read
        // back here.
        var code = (string)site.Scalar("SELECT 编号 FROM A_商品类别 WHERE 类别名称='树类001'");
        var group = (string)site.Scalar("SELECT 编号 FROM A_客户分组 WHERE 类别名称='树组001'");
        site.Exec("INSERT INTO 供应商 (公司, 用户名, 密码, 状态, 仓库) VALUES ('供应商树', 'gys001t', $1, '0', 'W002')", ShopMember.Hash123456);
        var gys = new Browser(site);
        // An image button's click reaches ASP.NET as its .x and .y coordinates; without them the
        // click is not raised.
        gys.Post("MallGysLogin.aspx", new() { ["tbUserName"] = "gys001t", ["tbPassWord"] = "123456", ["tbCode"] = gys.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        var shop = ShopMember.LogIn(site, "m001t", out _, out _);
        // Each page with the login it asks for and the link its tree writes: GetBjdClient's tree
        // holds customer groups, and NewsList links to Product.aspx.
        foreach (var (b, page, link) in new[] { (gys, "Gys/Index.aspx", "?Code=" + code), (gys, "Gys/CommSellStat.aspx", "?Code=" + code),
            (new Browser(site).Staff(), "Function/GetBjdClient.aspx", "?Code=" + group), (new Browser(site).Staff(), "Product/KcBj2.aspx", "?Code=" + code),
            (new Browser(site).Staff(), "Stat/CommDhStat.aspx", "?Code=" + code), (new Browser(site).Staff(), "Function/GetBjdCommEdit.aspx?CK=W001&OrderNo=T1", "?Code=" + code),
            (shop, "Mall/NewsList.aspx", "Product.aspx?Code=" + code), (shop, "Shop/Product2.aspx", "?Code=" + code) })
        {
            var html = b.Get(page);
            Assert.Matches("src=\"[^\"]*dtree\\.js\"", html);
            // The constructor must open a script block of its own, not sit inside another script.
            Assert.Matches("<script[^>]*>d = new dTree\\('d'\\);", html);
            Assert.Contains(link, html);
        }
    }

    // A category name with an ampersand is written escaped into UploadFiles/ProdTree.xml, which stays readable XML.
    [Fact]
    public void CategoryTreeFileKeepsANameWithAnAmpersand()
    {
        var staff = new Browser(site).Staff();
        staff.SetCookie("Bravero_CoName", "x");
        try
        {
            staff.Get("System/ProductTree.aspx"); // drops the tree file
            staff.Post("System/ProductTree.aspx", new() { ["tbTree1Name"] = "工具&配件001", ["tbTree1Order"] = "1", ["Button1"] = "添加根目录" });
            staff.Get("BraveroLoginPage.aspx"); // writes it again
            // Loading fails on malformed XML, so the load itself checks the escaping.
            var tree = System.Xml.Linq.XDocument.Load(Path.Combine(site.Site, "UploadFiles", "ProdTree.xml"));
            Assert.Contains(tree.Root!.Elements("Item"), e => (string?)e.Attribute("Text") == "工具&配件001");
        }
        finally
        {
            // Removes the category and rebuilds the tree file, so later tests see the tree without
            // it.
            site.Exec("DELETE FROM A_商品类别 WHERE 类别名称='工具&配件001'");
            staff.Get("System/ProductTree.aspx");
            staff.Get("BraveroLoginPage.aspx");
        }
    }

    [Fact]
    public void PrintButtonWritesItsStartupScript()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 快递公司) VALUES ('DD-0011', '顺丰速运')");
        var b = new Browser(site).Staff();
        b.Get("Function/KdPrint.aspx?OrderNo=DD-0011"); // a page without a ScriptManager
        b.Post("Function/KdPrint.aspx?OrderNo=DD-0011", new() { ["ddlType"] = "sf.jpg", ["Button2"] = " 打 印 " });
        Assert.Contains("preview();//]]></script>", b.Html);
    }

    // Runs a script under node; what it prints.
    public static string Node(string js)
    {
        // A fresh file name for each call, so scripts run at the same time do not overwrite each
        // other.
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".js");
        File.WriteAllText(file, js);
        using var p = Process.Start(new ProcessStartInfo("node", file) { RedirectStandardOutput = true, RedirectStandardError = true })!;
        // Errors follow the output, so a script that throws fails the caller's comparison with its
        // message.
        var output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
        p.WaitForExit();
        File.Delete(file);
        return output;
    }

    // A document of elements by id (or name) for the site's script under node.
    public const string Dom = """
        var els = {};
        function E(id, name) { return els[id || name] = { id: id, name: name, value: "", style: {}, rows: [], children: [], appendChild(c) { this.children.push(c); c.parentNode = this; }, removeChild(c) { this.children.splice(this.children.indexOf(c), 1); } }; }
        function text(e) { return (e.text || "") + (e.value || "") + (e.children || []).map(text).join(""); }
        var document = { body: E("body"), getElementById: id => els[id] && els[id].id == id ? els[id] : null, getElementsByName: n => [els[n]].filter(e => e && e.name == n), createElement: t => E(), createTextNode: t => ({ text: t }) };
        var window = { opener: { document: document }, close() { this.closed = true; } };

        """;

    // Every page that answers calls only functions that it defines or that the scripts it loads define: the site's
    // script (www.bravero.co_CSS/FunScript.js under any folder name) and the tree script (dtree.js).
    [Fact]
    public void PagesLoadTheScriptsWhoseFunctionsTheyCall()
    {
        var staff = new Browser(site).Staff();
        site.Exec("INSERT INTO 供应商 (公司, 用户名, 密码, 状态, 仓库) VALUES ('供应商001', 'gys001', $1, '0', 'W002')", ShopMember.Hash123456);
        var gys = new Browser(site);
        gys.Post("MallGysLogin.aspx", new() { ["tbUserName"] = "gys001", ["tbPassWord"] = "123456", ["tbCode"] = gys.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        var shop = ShopMember.LogIn(site, "m001js", out _, out _);
        var wap = Wap.Member(site, "w001js");
        // Only declarations at the start of a line count as the site script's functions.
        var functions = Regex.Matches(staff.Get("www.bravero.co_CSS/FunScript.js"), @"^function (\w+)", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToList();
        var web = Path.Combine(SiteFixture.Root, "web"); // the shipped pages (other tests add pages to the site)
        // Besides the files on disk, pages that web.config maps to a handler path are read too.
        var pages = Directory.GetFiles(web, "*.aspx", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(web, f).Replace('\\', '/'))
            .Concat(Regex.Matches(File.ReadAllText(Path.Combine(web, "web.config")), "path=\"/([^\"]+\\.aspx)\" type=\"ASP").Select(m => m.Groups[1].Value))
            .Where(p => !p.Contains("Exit")).Distinct();
        var wrong = new List<string>();
        foreach (var page in pages)
        {
            // Each folder's pages are read with the login they ask for; all others as staff.
            var b = page.StartsWith("Gys/") ? gys : page.StartsWith("Wap/") ? wap : Regex.IsMatch(page, "^(Mall|Shop)/") ? shop : staff;
            var html = b.Get(page);
            // Pages that do not answer 200 are skipped, not counted as wrong.
            if ((int)b.Response.StatusCode != 200) continue;
            // A function the page defines itself needs no script, even if the site script has one
            // of the same name.
            var own = Regex.Matches(html, @"function\s+(\w+)").Select(m => m.Groups[1].Value);
            // A call matches only when no word character, '.' or '$' precedes the name and it is
            // not a declaration: "openwin(" counts, "x.openwin(" and "function openwin(" do not.
            var calls = functions.Except(own).Where(f => Regex.IsMatch(html, @"(?<![\w.$])(?<!function\s+)" + f + @"\s*\("));
            // The script may come from any folder; only the file name is checked.
            if (calls.Any() && !Regex.IsMatch(html, "src=\"[^\"]*FunScript\\.js\"")) wrong.Add(page + ": " + string.Join(",", calls));
            if (html.Contains("new dTree(") && !Regex.IsMatch(html, "src=\"[^\"]*dtree\\.js\"")) wrong.Add(page + ": dTree");
        }
        Assert.Empty(wrong);
    }

    // The functions that the program's code calls and no script defined: the grid's stripes, the waiting message,
    // the goods picker's hand-back, an element by name, the phone shop's message box, the start page's colours.
    [Fact]
    public void SitesScriptDefinesTheFunctionsThePagesCall()
    {
        var output = Node(Dom + new Browser(site).Get("www.bravero.co_CSS/FunScript.js") + """

            var grid = E("GvData"); grid.rows = [E(), E(), E()];
            senfe("GvData", "#F7F7F7", "#FFFFFF", "#FFF2EE");
            grid.rows[1].onmouseover.call(grid.rows[1]);
            E("tbCommBh"); E("tbCommMc"); E("tbCommDw");
            SetComm("C-01", "螺丝", "个");
            WaitOpen("正在处理,请等候.....");
            initAlert({ title: "提示", content: "商品已添加", buttons: [{ text: "确 定" }] });
            var box = E(null, "search_goods");
            console.log([grid.rows[1].style.backgroundColor, grid.rows[2].style.backgroundColor, els.tbCommBh.value, els.tbCommMc.value,
                els.tbCommDw.value, window.closed, Asp("search_goods") == box, text(document.body), ColorHex2Dec("#FFFFFF", "#006699", "#CC66FF")[2]].join("|"));
            """);
        // Logged in order: row 1 after the mouse-over, row 2's stripe, the three boxes SetComm
        // fills, the closed window, the element by name, the body's text, and the third entry of
        // ColorHex2Dec's result.
        Assert.Equal("#FFF2EE|#FFFFFF|C-01|螺丝|个|true|true|正在处理,请等候.....提示商品已添加确 定|#CC66FF", output.Trim());
    }
}
