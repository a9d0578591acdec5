/*
 * Tests for the public pages: leaving messages, news, the recommended-subject list, the
 * training-class list, a student's own course selection, and publishing courseware with an
 * uploaded file. Each test creates unique records through Make and fresh Browser sessions, then
 * checks grid rows, lbl_count values and page text. Publishing also reads the upload folder under
 * the repository root that SiteFixture supplies, to show which files reached the disk.
 */
using System.Text;
using AngleSharp.Dom;
using Xunit;

namespace Enterprise.Tests;

/// <summary>Public site, jobs 8-13: messages, news, recommended subjects, training classes, course selection, publishing courseware.</summary>
[Collection("site")]
public class PublicSite2Tests(SiteFixture site)
{
    /// <summary>The grid row (tr) of the grid that holds the text.</summary>
    static IElement? Row(WebPage page, string text, string grid = "DataGrid1") =>
        page.Doc.QuerySelectorAll($"#{grid} tr").FirstOrDefault(r => r.TextContent.Contains(text));

    [Fact]
    public async Task LoggedInUserLeavesAMessageAndLandsOnTheMessageList()
    {
        var (sender, receiver, to) = (new Browser(), new Browser(), Make.Name("u"));
        await sender.Register(Make.Name("u"), "pw", false);
        await receiver.Register(to, "pw", true);
        var form = await sender.Get($"guest.aspx?toUser={to}");
        // The message form fills tbtime with the current date.
        Assert.Equal(DateTime.Now.Date, DateTime.Parse(form.Find("input[name=tbtime]")!.GetAttribute("value")!).Date);
        var title = Make.Name("m");
        var list = await sender.Click(form, "Button3", new Dictionary<string, string>
        { ["tbname"] = "name", ["tbtitle"] = title, ["tbly"] = "text" + title });
        Assert.EndsWith("admin/admin_guest.aspx", list.Url.AbsolutePath);
        Assert.Contains("text" + title, Row(list, title)!.TextContent);
        Assert.NotNull(Row(await receiver.Get("admin/admin_guest.aspx"), title));
    }

    [Fact]
    public async Task VisitorCannotLeaveAMessage()
    {
        // Without logging in, the page shows a refusal and has no send button.
        var page = await new Browser().Get("guest.aspx?toUser=someone");
        Assert.Contains("不登陆 无法发送信息", page.Html);
        Assert.Null(page.Find("input[name=Button3]"));
    }

    /// <summary>
    /// An image button posts its click point as name.x and name.y, so those fields are what make
    /// the page treat the post as a click of ImageButton1.
    /// </summary>
    static Task<WebPage> AddNews(Browser b, WebPage page, string title, string content) =>
        b.Click(page, "ImageButton1", new Dictionary<string, string>
        { ["tbx_pgId"] = title, ["tbx_pgName"] = content, ["ImageButton1.x"] = "3", ["ImageButton1.y"] = "3" });

    [Fact]
    public async Task NewsIsAddedCountedListedShownAndDeleted()
    {
        var b = new Browser();
        var before = int.Parse((await b.Get("New_InfoView.aspx")).Find("#lbl_count")!.TextContent);
        // The body contains entity text and a bare ampersand. When TextContent equals it exactly,
        // the page has shown those characters literally rather than as markup.
        var (title, body) = (Make.Name("n"), "write &lt;b&gt; for bold & more");
        var page = await AddNews(b, await b.Get("New_InfoView.aspx"), title, body);
        Assert.Equal(before + 1, int.Parse(page.Find("#lbl_count")!.TextContent));
        Assert.Contains(body, Row(page, title)!.TextContent);

        // The title opens the news; only the delete link deletes it, and only for the back office.
        string Link(string text) => new Uri(page.Url, Row(page, title)!.QuerySelectorAll("a").Single(a => a.TextContent == text).GetAttribute("href")!).ToString();
        // Resolves the row's relative href against the list page's URL, so the same absolute
        // delete link can later be opened from another session.
        var shown = await b.Get(Link(title));
        Assert.Equal(title, shown.Find("#Label1")!.TextContent);
        Assert.Equal(body, shown.Find("#Label2")!.TextContent);
        // A visitor following the delete link gets a refusal and the row stays. The admin session
        // then uses the very same link.
        var delete = Link("删除");
        page = await b.Get(delete);
        Assert.Contains("你无权删除此新闻", page.Html);
        Assert.NotNull(Row(page, title));

        var admin = new Browser();
        await admin.AdminLogin();
        page = await admin.Get(delete);
        Assert.Null(Row(page, title));
        // After the admin deletes the news, lbl_count returns to the value read before the news
        // was added.
        Assert.Equal(before, int.Parse(page.Find("#lbl_count")!.TextContent));
    }

    [Fact]
    public async Task NewsWithAnEmptyFieldIsRefused()
    {
        var b = new Browser();
        var form = await b.Get("New_InfoView.aspx");
        // The second case posts a single space as content, so content made only of whitespace also
        // counts as empty.
        foreach (var (title, content) in new[] { ("", "body"), (Make.Name("n"), " ") })
        {
            var page = await AddNews(b, form, title, content);
            Assert.Contains("请输入完整资料!", page.Html);
            Assert.Equal(form.Find("#lbl_count")!.TextContent, page.Find("#lbl_count")!.TextContent);
        }
    }

    [Fact]
    public async Task RecommendedSubjectsListsOnlyThoseMarked()
    {
        var b = new Browser();
        var (marked, plain) = (Make.Name("s"), Make.Name("s"));
        await b.Get($"admin/Info_Bm.aspx?tjid={await Make.Subject(b, marked, "teacher" + marked)}");
        await Make.Subject(b, plain);
        // Keeps adding recommended subjects until at least 11 are listed, which forces a second
        // grid page.
        while (int.Parse((await b.Get("vInfo_Bm.aspx")).Find("#lbl_count")!.TextContent) < 11)
            await b.Get($"admin/Info_Bm.aspx?tjid={await Make.Subject(b, Make.Name("s"))}");
        var pages = await b.GridPages("vInfo_Bm.aspx");
        Browser.SecondPageDiffers(pages);
        // The header's text does not take its background's colour.
        var header = pages[0].Find("#DataGrid1 tr")!.GetAttribute("style")!.Replace(" ", "");
        // The (?:^|;) anchor keeps color from matching the tail of background-color.
        string Colour(string property) => System.Text.RegularExpressions.Regex.Match(header, $"(?:^|;){property}:([^;]+)").Groups[1].Value;
        Assert.NotEqual(Colour("background-color"), Colour("color"));
        Assert.Contains("teacher" + marked, pages.Select(p => Row(p, marked)).First(r => r != null)!.TextContent);
        // The subject that was never marked appears on no page of the recommended list.
        Assert.All(pages, p => Assert.Null(Row(p, plain)));
    }

    [Fact]
    public async Task TrainingClassesAreListedWithTheirCount()
    {
        var b = new Browser();
        var (subject, name) = (Make.Name("s"), Make.Name("c"));
        await Make.TrainingClass(b, name, await Make.Subject(b, subject));
        var page = await b.Get("vInfo_Bj.aspx");
        Assert.Contains(subject, Row(page, name)!.TextContent);
        // lbl_count equals the grid's rows minus the header row, so every class is listed on this
        // one page.
        Assert.Equal(page.Doc.QuerySelectorAll("#DataGrid1 tr").Length - 1, int.Parse(page.Find("#lbl_count")!.TextContent));
    }

    [Fact]
    public async Task StudentSelectsAClassForThemselves()
    {
        var admin = new Browser();
        var (user, className) = (Make.Name("u"), Make.Name("c"));
        await Make.TrainingClass(admin, className, await Make.Subject(admin, Make.Name("s")));
        var b = new Browser();
        await b.Register(user, "pw", false);

        var page = await b.Get("Info_Xk.aspx");
        // A student's user dropdown holds exactly one option, their own name, so only the class is
        // posted.
        Assert.Equal(user, Assert.Single(page.Doc.QuerySelectorAll("select[name=dP] option")).GetAttribute("value"));
        var option = page.Doc.QuerySelectorAll("select[name=dL] option").Select(o => o.GetAttribute("value")!)
            .First(v => v.Split('-')[1] == className);
        page = await b.Click(page, "AddButton", new Dictionary<string, string> { ["dL"] = option });
        var row = Row(page, className)!;
        Assert.Contains(user, row.TextContent);
        Assert.Contains("未审核", row.TextContent);
    }

    /// <summary>The publishing form of a category the bar's links name: 13 (students) or 14 (teachers), seeded.</summary>
    static async Task<WebPage> PublishForm(Browser user, int classId)
    {
        var form = await user.Get($"admin/Uadmin_articleAdd.aspx?classId={classId}");
        Assert.DoesNotContain("对不起 没有该课题信息", form.Html);
        return form;
    }

    static Task<WebPage> Publish(Browser b, WebPage form, string title, string fileName) =>
        b.Click(form, "Submit", new Dictionary<string, string>
        { ["Title"] = title, ["FreeTextBox1"] = "content " + title, ["Author"] = "author", ["yuan"] = "source" },
        ("Upload", fileName, Encoding.UTF8.GetBytes("file " + title)));

    /// <summary>
    /// Matches any stored name ending with the uploaded file's name.
    /// </summary>
    string[] Uploaded(string fileName) => Directory.GetFiles(Path.Combine(site.RepoRoot, "web", "upfiles"), "*" + fileName);

    [Fact]
    public async Task TeacherPublishesCoursewareWithAFile()
    {
        var b = new Browser();
        await b.Register(Make.Name("t"), "pw", true);
        var form = await PublishForm(b, 14);
        // The article count is read before publishing and then compared after the file is saved.
        var count = await Make.ArticleCount("14");
        var title = Make.Name("a");
        var page = await Publish(b, form, title, title + ".txt");
        Assert.Contains("发布成功", page.Html);

        Assert.Contains(title, (await b.Get("show.aspx?classId=14")).Html);
        // Exactly one stored file must exist, holding the uploaded bytes.
        Assert.Equal("file " + title, File.ReadAllText(Assert.Single(Uploaded(title + ".txt"))));
        Assert.Equal(count + 1, await Make.ArticleCount("14"));
    }

    [Fact]
    public async Task PublishingRefusesABlockedFileTypeAndAnUnknownCategory()
    {
        var b = new Browser();
        await b.Register(Make.Name("s"), "pw", false);
        var form = await PublishForm(b, 13);
        var count = await Make.ArticleCount("13");
        // A server page, and a page a browser shows on this site's address.
        foreach (var type in new[] { ".aspx", ".html" })
        {
            var title = Make.Name("a");
            var page = await Publish(b, form, title, title + type);
            Assert.Contains("您选的类型错误", page.Find("#myLabel")!.TextContent);
            Assert.DoesNotContain(title, (await b.Get("show.aspx?classId=13")).Html);
            Assert.Empty(Uploaded(title + type));
        }
        // The count is checked once after both refusals, so neither of them added an article.
        Assert.Equal(count, await Make.ArticleCount("13"));

        // A category id that does not exist gets the no-topic message on the publishing form.
        Assert.Contains("对不起 没有该课题信息", (await b.Get("admin/Uadmin_articleAdd.aspx?classId=999999")).Html);
    }
}
