using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Xunit;

namespace Enterprise.Tests;

/// <summary>Starts the site with run.sh on a fresh database file and stops it at the end.</summary>
public sealed class SiteFixture : IDisposable
{
    public static readonly Uri Root = new("http://127.0.0.1:8080/");
    readonly Process process;
    readonly StringBuilder log = new();
    readonly string dataDir = Directory.CreateTempSubdirectory("newspd").FullName;

    public SiteFixture()
    {
        var repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "run.sh"))) repo = Path.GetDirectoryName(repo)!;
        RepoRoot = repo;
        if (PortInUse()) throw new InvalidOperationException("port 8080 is already in use: stop the site running there");
        var start = new ProcessStartInfo("bash", Path.Combine(repo, "run.sh")) { RedirectStandardOutput = true, RedirectStandardError = true };
        start.Environment["DB_FILE"] = Path.Combine(dataDir, "newspd.db");
        process = Process.Start(start)!;
        process.OutputDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
        process.ErrorDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        var deadline = DateTime.UtcNow.AddMinutes(3);
        while (true)
        {
            try
            {
                if (client.GetAsync(new Uri(Root, "uLogin.aspx")).Result.StatusCode == HttpStatusCode.OK) break;
            }
            catch (AggregateException) { }
            if (process.HasExited || DateTime.UtcNow > deadline) { Dispose(); throw new InvalidOperationException("the site did not start:\n" + log); }
            Thread.Sleep(500);
        }
    }

    public string RepoRoot { get; }

    static bool PortInUse()
    {
        try { using var probe = new System.Net.Sockets.TcpClient("127.0.0.1", Root.Port); return true; }
        catch (System.Net.Sockets.SocketException) { return false; }
    }

    public void Dispose()
    {
        if (!process.HasExited) { process.Kill(entireProcessTree: true); process.WaitForExit(10000); }
        Directory.Delete(dataDir, true);
    }
}

[CollectionDefinition("site")]
public sealed class SiteCollection : ICollectionFixture<SiteFixture> { }

/// <summary>A page as the browser got it: its address, its HTML and its parsed document.</summary>
public sealed record WebPage(Uri Url, HttpStatusCode Status, string Html, IDocument Doc)
{
    public IElement? Find(string selector) => Doc.QuerySelector(selector);
}

/// <summary>A browser-like client: one cookie jar, redirects followed, Web Forms postbacks.</summary>
public sealed class Browser
{
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true })
    { BaseAddress = SiteFixture.Root, Timeout = TimeSpan.FromSeconds(60) };

    public async Task<WebPage> Get(string url) => await Read(await client.GetAsync(url));

    /// <summary>Registers a teacher or student on Reg.aspx, which logs the new user in.</summary>
    public async Task<WebPage> Register(string name, string password, bool teacher) =>
        await Click(await Get("Reg.aspx"), "Button1", new Dictionary<string, string>
        { ["txtUserName"] = name, ["txtPsw"] = password, ["txtPsw1"] = password, ["1"] = teacher ? "RabC" : "RabP" });

    /// <summary>Logs a site user in on uLogin.aspx.</summary>
    public async Task<WebPage> Login(string name, string password, bool teacher) =>
        await Click(await Get("uLogin.aspx"), "Button1", new Dictionary<string, string>
        { ["tname"] = name, ["tpass"] = password, ["1"] = teacher ? "RabC" : "RabP" });

    /// <summary>Logs in to the back office on admin/admin_login.aspx (the seeded system administrator by default).</summary>
    public async Task<WebPage> AdminLogin(string name = "admin", string password = "admin") =>
        await Click(await Get("admin/admin_login.aspx"), "Submit", new Dictionary<string, string>
        { ["Username"] = name, ["Password"] = password });

    /// <summary>Posts the page's first form back with its current values, the given fields and a submit button.</summary>
    public Task<WebPage> Click(WebPage page, string button, IDictionary<string, string>? fields = null, (string Name, string FileName, byte[] Data)? file = null)
    {
        var values = FormValues(page);
        var input = page.Doc.QuerySelector($"form [name='{button}']");
        values.Add((button, input?.GetAttribute("value") ?? ""));
        return Post(page, values, fields, file);
    }

    /// <summary>Posts back as a link button or grid command does: __EVENTTARGET and __EVENTARGUMENT.</summary>
    public Task<WebPage> PostBack(WebPage page, string target, string argument = "", IDictionary<string, string>? fields = null)
    {
        var values = FormValues(page);
        values.RemoveAll(v => v.Name is "__EVENTTARGET" or "__EVENTARGUMENT");
        values.Add(("__EVENTTARGET", target));
        values.Add(("__EVENTARGUMENT", argument));
        return Post(page, values, fields, null);
    }

    async Task<WebPage> Post(WebPage page, List<(string Name, string Value)> values, IDictionary<string, string>? fields, (string Name, string FileName, byte[] Data)? file)
    {
        foreach (var (name, value) in fields ?? new Dictionary<string, string>())
        {
            values.RemoveAll(v => v.Name == name);
            values.Add((name, value));
        }
        var form = page.Doc.QuerySelector("form")!;
        var action = new Uri(page.Url, WebUtility.HtmlDecode(form.GetAttribute("action") ?? page.Url.ToString()));
        HttpContent content;
        if (file is { } f)
        {
            var multipart = new MultipartFormDataContent();
            foreach (var (name, value) in values) multipart.Add(new StringContent(value, Encoding.UTF8), name);
            multipart.Add(new ByteArrayContent(f.Data), f.Name, f.FileName);
            content = multipart;
        }
        else content = new FormUrlEncodedContent(values.Select(v => new KeyValuePair<string, string>(v.Name, v.Value)));
        return await Read(await client.PostAsync(action, content));
    }

    /// <summary>Every page of DataGrid1 (numeric pager), each reached by posting back its number's link.</summary>
    public async Task<List<WebPage>> GridPages(string url)
    {
        var pages = new List<WebPage> { await Get(url) };
        while (pages[^1].Doc.QuerySelectorAll("#DataGrid1 tr:last-child a").FirstOrDefault(a => a.TextContent.Trim() == (pages.Count + 1).ToString()) is { } link)
            pages.Add(await PostBack(pages[^1], Regex.Match(link.GetAttribute("href")!, @"__doPostBack\('([^']+)'").Groups[1].Value));
        return pages;
    }

    /// <summary>Asserts that a grid's second page shows rows that its first page does not.</summary>
    public static void SecondPageDiffers(List<WebPage> pages)
    {
        Assert.True(pages.Count >= 2);
        Assert.DoesNotContain(pages[1].Doc.QuerySelectorAll("#DataGrid1 tr")[1].TextContent, pages[0].Find("#DataGrid1")!.TextContent);
    }

    static List<(string Name, string Value)> FormValues(WebPage page)
    {
        var values = new List<(string, string)>();
        foreach (var e in page.Doc.QuerySelectorAll("form input[name], form select[name], form textarea[name]"))
        {
            var name = e.GetAttribute("name")!;
            switch (e.LocalName)
            {
                case "select":
                    var option = e.QuerySelector("option[selected]") ?? e.QuerySelector("option");
                    if (option != null) values.Add((name, option.GetAttribute("value") ?? option.TextContent));
                    break;
                case "textarea":
                    values.Add((name, e.TextContent));
                    break;
                default:
                    var type = (e.GetAttribute("type") ?? "text").ToLowerInvariant();
                    if (type is "submit" or "button" or "image" or "file" or "reset") break;
                    if (type is "radio" or "checkbox" && !e.HasAttribute("checked")) break;
                    values.Add((name, e.GetAttribute("value") ?? (type is "radio" or "checkbox" ? "on" : "")));
                    break;
            }
        }
        return values;
    }

    static async Task<WebPage> Read(HttpResponseMessage response)
    {
        var html = await response.Content.ReadAsStringAsync();
        var doc = new HtmlParser().ParseDocument(html);
        return new WebPage(response.RequestMessage!.RequestUri!, response.StatusCode, html, doc);
    }
}

/// <summary>Names and rows that the tests make through the site's own pages.</summary>
public static class Make
{
    public static string Name(string prefix = "") => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>Adds a category on admin/admin_class.aspx (shows 0: front, 1: back) as the logged-in system administrator.</summary>
    public static async Task<WebPage> Category(Browser admin, string name, string leader, string shows = "0", WebPage? form = null)
    {
        var page = await admin.Click(form ?? await admin.Get("admin/admin_class.aspx"), "Submit", new Dictionary<string, string>
        { ["Classname"] = name, ["Pwriter"] = leader, ["ddlState"] = shows, ["startime"] = "2024-01-01", ["finishtime"] = "2024-12-31" });
        Assert.Contains("添加分类成功", page.Html);
        return page;
    }

    /// <summary>The article count (as the system administrator) of the category on admin/admin_class.aspx, paging with its next link.</summary>
    public static async Task<int> ArticleCount(string classId)
    {
        var sys = new Browser();
        await sys.AdminLogin();
        var page = await sys.Get("admin/admin_class.aspx");
        for (var i = 0; i < 50; i++)
        {
            var row = page.Doc.QuerySelectorAll("#MyDataGrid tr").FirstOrDefault(r => r.Children[0].TextContent.Trim() == classId);
            if (row != null) return int.Parse(row.Children[5].TextContent.Trim());
            page = await sys.PostBack(page, "LinkButton1");
        }
        throw new InvalidOperationException($"category {classId} not listed");
    }

    /// <summary>The id of the category's article with the title, from its link on admin/admin_article.aspx.</summary>
    public static async Task<string?> ArticleId(Browser b, string classId, string title) =>
        (await b.Get($"admin/admin_article.aspx?classId={classId}")).Doc.QuerySelectorAll("a")
        .FirstOrDefault(a => a.TextContent == title)?.GetAttribute("href")!.Split('=')[1];

    /// <summary>The value of the first option of a drop-down whose '-'-separated parts match.</summary>
    public static string? Option(WebPage page, string select, Func<string[], bool> match) =>
        page.Doc.QuerySelectorAll($"select[name={select}] option").Select(o => o.GetAttribute("value")!)
            .FirstOrDefault(v => match(v.Split('-')));

    /// <summary>Adds a subject on admin/Info_Bm.aspx; its id is read from the subject drop-down of admin/Info_Bj.aspx.</summary>
    public static async Task<string> Subject(Browser b, string name, string teacher = "teacher")
    {
        await b.Click(await b.Get("admin/Info_Bm.aspx"), "AddButton", new Dictionary<string, string>
        { ["txtTitle"] = name, ["txtRate"] = "2026-09-01", ["txtTeacher"] = teacher });
        return Option(await b.Get("admin/Info_Bj.aspx"), "dL", p => p[1] == name)!.Split('-')[0];
    }

    /// <summary>Adds a training class on admin/Info_Bj.aspx; its id is read from the class drop-down of admin/Info_Xk.aspx.</summary>
    public static async Task<string> TrainingClass(Browser b, string name, string subjectId)
    {
        var page = await b.Get("admin/Info_Bj.aspx");
        await b.Click(page, "AddButton", new Dictionary<string, string>
        { ["txtTitle"] = name, ["dL"] = Option(page, "dL", p => p[0] == subjectId)! });
        return Option(await b.Get("admin/Info_Xk.aspx"), "dL", p => p[1] == name)!.Split('-')[0];
    }
}
