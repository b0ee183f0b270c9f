using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Web.Tests;

// Starts the built site (web/, with web/bin) from a fresh copy, with a fresh database, on a free
// loopback port through scripts/serve.sh; stops it at the end. Builds nothing.
public sealed class SiteFixture : IDisposable
{
    public static readonly string Root = FindRoot();
    public readonly string Site;
    public readonly int Port;
    readonly Process server;

    public SiteFixture()
    {
        Site = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        CopyDir(Path.Combine(Root, "web"), Site);
        foreach (var f in new[] { "App_Data", "UploadFiles" })
        {
            if (Directory.Exists(Path.Combine(Site, f))) Directory.Delete(Path.Combine(Site, f), true);
            Directory.CreateDirectory(Path.Combine(Site, f));
        }
        foreach (var d in Directory.GetDirectories(Path.Combine(Root, "web", "UploadFiles"))) Directory.CreateDirectory(Path.Combine(Site, "UploadFiles", Path.GetFileName(d)));
        File.Delete(Path.Combine(Site, "ErrorLog.txt"));
        var listener = new TcpListener(IPAddress.Loopback, 0); listener.Start(); Port = ((IPEndPoint)listener.LocalEndpoint).Port; listener.Stop();
        var psi = new ProcessStartInfo("setsid", $"bash {Root}/scripts/serve.sh {Site} {Port}") { RedirectStandardOutput = true, RedirectStandardError = true };
        server = Process.Start(psi);
        server.OutputDataReceived += (_, _) => { }; server.ErrorDataReceived += (_, _) => { };
        server.BeginOutputReadLine(); server.BeginErrorReadLine();
        using var c = new HttpClient { Timeout = TimeSpan.FromSeconds(120) };
        for (var i = 0; i < 600; i++)
        {
            try { if ((int)c.GetAsync(Url("GetImageCode.aspx")).Result.StatusCode == 200) return; } catch { }
            Thread.Sleep(200);
        }
        throw new Exception("site did not start");
    }

    public string Url(string path) => $"http://127.0.0.1:{Port}/{path}";
    public string Db => Path.Combine(Site, "App_Data", "#www.vendor.example_Data#.mdb");

    public SqliteConnection Open()
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Db, Pooling = false }.ToString());
        c.Open();
        return c;
    }

    public object Scalar(string sql, params object[] args)
    {
        using var c = Open(); using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        for (var i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + (i + 1), args[i]);
        return cmd.ExecuteScalar();
    }

    public void Exec(string sql, params object[] args) => Scalar(sql, args);

    public void Dispose()
    {
        try { Process.Start("kill", $"-TERM -- -{server.Id}").WaitForExit(); server.WaitForExit(5000); } catch { }
        try { Directory.Delete(Site, true); } catch { }
    }

    static string FindRoot()
    {
        var d = AppContext.BaseDirectory;
        while (d != null && !File.Exists(Path.Combine(d, "Web.csproj"))) d = Path.GetDirectoryName(d);
        return d ?? throw new Exception("Web.csproj not found");
    }

    static void CopyDir(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (var d in Directory.GetDirectories(from)) CopyDir(d, Path.Combine(to, Path.GetFileName(d)));
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFixture> { }

// A browser: keeps cookies, reads a page's form and posts it back with its hidden fields.
public sealed class Browser
{
    readonly SiteFixture site;
    public readonly CookieContainer Cookies = new();
    readonly HttpClient http;
    public string Html = "";
    public HttpResponseMessage Response;

    public Browser(SiteFixture site)
    {
        this.site = site;
        http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(120) };
    }

    public string Get(string path)
    {
        Response = http.GetAsync(site.Url(path)).Result;
        return Html = Response.Content.ReadAsStringAsync().Result;
    }

    public string Location => Response.Headers.Location?.ToString() ?? "";

    public void SetCookie(string name, string value) => Cookies.Add(new Cookie(name, value, "/", "127.0.0.1"));

    public string Cookie(string name) => Cookies.GetCookies(new Uri(site.Url(""))).Cast<Cookie>().FirstOrDefault(c => c.Name == name)?.Value;

    // The check code of GetImageCode.aspx, as the picture shows it (kept in its cookie).
    public string CheckCode() { Get("GetImageCode.aspx"); return Cookie("CheckCode"); }

    // Logs a staff member in by posting the login form back with the check code (the licence check
    // stops the login page's first GET only).
    public Browser Staff(string user = "管理员", string pass = "123456")
    {
        Post("Login.aspx", new() { ["tbUserName"] = user, ["tbPassWord"] = pass, ["tbCode"] = CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        return this;
    }

    // Adds, as the administrator this browser is, a department and a staff member of it with the given
    // rights, through System/Bm.aspx and System/UserAdd.aspx.
    public void AddStaff(string department, string no, string name, params string[] rights)
    {
        Get("System/Bm.aspx");
        Post("System/Bm.aspx", new() { ["tbJndw"] = department, ["btnAdd"] = " 添加 " });
        Get("System/UserAdd.aspx");
        var form = new Dictionary<string, string> { ["tbBH"] = no, ["tbName"] = name, ["tbPass"] = "123456", ["ddlBm"] = department };
        foreach (var right in rights) form[right] = "on";
        form["Button1"] = "Button1";
        Post("System/UserAdd.aspx", form);
    }

    // Posts the form of the page last read back to path. A page that stopped its first GET (the
    // licence check) showed no form: a bare postback gets it first, as the check runs on GET only.
    public string Post(string path, Dictionary<string, string> fields)
    {
        if (!Html.Contains("__VIEWSTATE"))
            Html = http.PostAsync(site.Url(path), new FormUrlEncodedContent(new Dictionary<string, string> { ["__VIEWSTATE"] = "" })).Result.Content.ReadAsStringAsync().Result;
        var form = new Dictionary<string, string> { ["__VIEWSTATE"] = "", ["__EVENTTARGET"] = "", ["__EVENTARGUMENT"] = "" };
        foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"hidden\"[^>]*>"))
        {
            var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
            var value = Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
            if (name != "") form[name] = WebUtility.HtmlDecode(value);
        }
        foreach (var kv in fields) form[kv.Key] = kv.Value;
        Response = http.PostAsync(site.Url(path), new FormUrlEncodedContent(form)).Result;
        return Html = Response.Content.ReadAsStringAsync().Result;
    }
}
