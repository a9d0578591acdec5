/*
 * Tests the public pages through a cookie-keeping Browser, asserting on element ids and the site's
 * own message text. Most tests share one front-page topic, which SharedTopic creates once in the
 * back office and hands out as a cached task. The other tests make their own users, categories,
 * news or classes with fresh Make.Name values, so they don't depend on each other's data.
 */
using System.Text;
using AngleSharp.Dom;
using Xunit;

namespace Enterprise.Tests;

/// <summary>Public site, issue 4 jobs 1-7: navigation bar, edit.aspx, Default.aspx, vote, so.aspx, show.aspx, list.aspx.</summary>
[Collection("site")]
public class PublicSiteTests
{

    /// <summary>A front-page topic made in the back office with 11 articles: the first one second(s)
    /// older than the rest, the last one newer, so that newest-first paging is certain.</summary>
    sealed record Topic(int ClassId, string Name, string Leader, string[] Titles, string Content, byte[] File);
    /// <summary>
    /// Null until the first SharedTopic call. It holds the task rather than its result, so every
    /// caller awaits the same creation, and a failed creation stays failed for each later test.
    /// </summary>
    static Task<Topic>? topic;
    static readonly object topicLock = new();
    /// <summary>
    /// The lock makes the null check and the assignment one step, so concurrent callers can't start
    /// MakeTopic twice.
    /// </summary>
    static Task<Topic> SharedTopic() { lock (topicLock) return topic ??= MakeTopic(); }

    static async Task<Topic> MakeTopic()
    {
        var admin = new Browser();
        await admin.AdminLogin();
        var id = Make.Name();
        var (name, leader) = ("t" + id, "p" + id);
        await Make.Category(admin, name, leader, "0");
        // The topic's link href has the form "show.aspx?classId=42", and splitting on '=' leaves
        // "42". If the link is missing, the null-forgiving access throws.
        var classId = int.Parse(TopicLink(await admin.Get("Default.aspx"), name)!.GetAttribute("href")!.Split('=')[1]);
        // With id "ab12cd34" this gives "a0xab12cd34" to "a10xab12cd34". The shared suffix ties
        // the titles to this run.
        var titles = Enumerable.Range(0, 11).Select(i => $"a{i}x{id}").ToArray();
        var file = Encoding.UTF8.GetBytes("courseware " + id);
        for (var i = 0; i < titles.Length; i++)
        {
            // Waiting over a second before article 1 and before article 10 gives distinct
            // timestamps even at one-second resolution. Article 0 is then strictly oldest and
            // article 10 strictly newest, so a newest-first list puts article 10 first and article
            // 0 alone on page two.
            if (i is 1 or 10) await Task.Delay(1100);
            var page = await admin.Click(await admin.Get($"admin/admin_articleadd.aspx?classId={classId}"), "Submit", new Dictionary<string, string>
            { ["Title"] = titles[i], ["FreeTextBox1"] = $"body {i} c{i}c{id}", ["Author"] = "w" + id, ["yuan"] = "y" + id }, ("Upload", $"f{i}.txt", file));
            Assert.Contains("发布成功", page.Html);
        }
        // Content is a format template: string.Format(t.Content, 7) gives "c7c" plus the id, which
        // only article 7's body contains. The trailing "c" keeps "c1c" from matching "c10c".
        return new Topic(classId, name, leader, titles, "c{0}c" + id, file);
    }

    /// <summary>
    /// Matches the link text exactly and returns null when the topic isn't listed, which is how
    /// hidden categories are checked.
    /// </summary>
    static IElement? TopicLink(WebPage home, string name) =>
        home.Doc.QuerySelectorAll("a[href^='show.aspx?classId=']").FirstOrDefault(a => a.TextContent == name);

    /// <summary>
    /// Reads only the topic page's first grid page, so it finds articles 1 to 10 but not article 0.
    /// The exception carries the page HTML for diagnosis.
    /// </summary>
    static async Task<int> ArticleId(Browser browser, Topic t, string title)
    {
        var page = await browser.Get($"show.aspx?classId={t.ClassId}");
        var a = page.Doc.QuerySelectorAll("#MyDataGrid a").FirstOrDefault(e => e.TextContent == title)
            ?? throw new Xunit.Sdk.XunitException("no link to " + title + " in " + page.Html);
        return int.Parse(a.GetAttribute("href")!.Split('=').Last());
    }

    /// <summary>
    /// Gives "" when the element or its value attribute is missing, so an empty field and an absent
    /// field compare the same.
    /// </summary>
    static string Value(WebPage page, string id) => page.Find("#" + id)?.GetAttribute("value") ?? "";
    /// <summary>
    /// Keeps only links to list.aspx, which leaves pager links out of the title list.
    /// </summary>
    static string[] GridTitles(WebPage page) => page.Doc.QuerySelectorAll("#MyDataGrid a[href^='list.aspx']").Select(a => a.TextContent).ToArray();

    [Fact]
    public async Task NavigationBarShowsTheUsersLinksAndLogsOut()
    {
        var visitor = await new Browser().Get("showvote.aspx");
        Assert.DoesNotContain("已经登陆了", visitor.Html);
        Assert.Empty(visitor.Doc.QuerySelectorAll("a[href*='Uadmin_articleAdd'], a[href*='edit.aspx'], a[href*='Info_Xk'], #Adrot1_lB"));

        // Both roles are checked. A teacher gets the classId 14 add link and no Info_Xk link, a
        // student gets classId 13 and the Info_Xk link. Only the student goes on to log out.
        foreach (var teacher in new[] { true, false })
        {
            var browser = new Browser();
            var name = "n" + Make.Name();
            await browser.Register(name, "pw", teacher);
            var page = await browser.Get("showvote.aspx");
            Assert.Contains(name + "已经登陆了", page.Html);
            Assert.NotNull(page.Find($"a[href$='admin/Uadmin_articleAdd.aspx?classId={(teacher ? 14 : 13)}']"));
            Assert.NotNull(page.Find($"a[href='edit.aspx?id={name}']"));
            Assert.Equal(!teacher, page.Find($"a[href='Info_Xk.aspx?UserName={name}']") != null);
            if (teacher) continue;
            // The event target uses the control's '$'-separated name, the form Web Forms posts
            // back.
            var home = await browser.PostBack(page, "Adrot1$lB");
            Assert.Equal("/default.aspx", home.Url.AbsolutePath, ignoreCase: true);
            Assert.DoesNotContain("已经登陆了", (await browser.Get("showvote.aspx")).Html);
        }
    }

    [Fact]
    public async Task EditProfileFillsTheFormAndSavesAChange()
    {
        var browser = new Browser();
        var name = "e" + Make.Name();
        await browser.Register(name, "pw1", false);
        var form = await browser.Get("edit.aspx?id=" + name);
        Assert.Equal((name, "pw1"), (Value(form, "txtUserName"), Value(form, "txtPsw")));

        var saved = await browser.Click(form, "Button1", new Dictionary<string, string> { ["txtPsw"] = "pw2", ["t1"] = "real" + name, ["t7"] = "123" });
        Assert.Contains("修改成功", saved.Html);
        // Without an id the page is loaded for the logged-in user through the session cookie, so
        // matching values show the save persisted.
        form = await browser.Get("edit.aspx");
        Assert.Equal(("pw2", "real" + name, "123"), (Value(form, "txtPsw"), Value(form, "t1"), Value(form, "t7")));
    }

    [Fact]
    public async Task EditProfileRefusesAnEmptyPassword()
    {
        var browser = new Browser();
        await browser.Register("e" + Make.Name(), "pw1", true);
        var refused = await browser.Click(await browser.Get("edit.aspx"), "Button1", new Dictionary<string, string> { ["txtPsw"] = "", ["t1"] = "other" });
        Assert.Contains("密码未填写", refused.Html);
        var after = await browser.Get("edit.aspx");
        // The old password and an empty t1 show that the refused save changed nothing.
        Assert.Equal(("pw1", ""), (Value(after, "txtPsw"), Value(after, "t1")));
    }

    [Fact]
    public async Task HomeListsFrontTopicsTheirArticlesNewsAndTheLoginLink()
    {
        var t = await SharedTopic();
        var admin = new Browser();
        await admin.AdminLogin();
        var hidden = "h" + Make.Name();
        // Shows "1" marks a back-office category, which must not appear on the home page.
        await Make.Category(admin, hidden, "p", "1");
        var news = "news" + Make.Name();
        var newsForm = await admin.Get("New_InfoView.aspx");
        // An image button posts its click coordinates as .x and .y fields, which Click adds along
        // with the name it was given.
        await admin.Click(newsForm, "ImageButton1.x", new Dictionary<string, string> { ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1", ["tbx_pgId"] = news, ["tbx_pgName"] = "text" });

        var visitor = new Browser();
        var home = await visitor.Get("Default.aspx");
        Assert.Equal($"show.aspx?classId={t.ClassId}", TopicLink(home, t.Name)?.GetAttribute("href"));
        Assert.Null(TopicLink(home, hidden));
        Assert.NotNull(home.Find("#MyDataGrid a[href^='show.aspx?classId=']"));
        // [^9..] is "x" plus the 8-character id, which all 11 titles share. The home page lists 10
        // of them.
        Assert.Equal(10, home.Doc.QuerySelectorAll("a[href^='list.aspx?articleid=']").Count(a => a.TextContent.Contains(t.Titles[0][^9..])));
        Assert.Matches(@"^shownew\.aspx\?id=\d+$", home.Doc.QuerySelectorAll("a").First(a => a.TextContent == news).GetAttribute("href"));
        Assert.NotNull(home.Find("a[href='uLogin.aspx']"));

        var paged = await visitor.PostBack(home, "btnNext");
        Assert.NotNull(TopicLink(paged, t.Name));
        Assert.Contains(news, paged.Html);
    }

    [Fact]
    public async Task VotingCountsTheChoiceAndResultsShowWithoutVoting()
    {
        var browser = new Browser();
        // Count reads the third cell of the row labelled with that option. Total reads the second
        // cell of row 1, the first data row after the header.
        static int Count(WebPage page) => int.Parse(page.Doc.QuerySelectorAll("#GridView1 tr").First(r => r.TextContent.Contains("一般")).QuerySelectorAll("td")[2].TextContent);
        static int Total(WebPage page) => int.Parse(page.Doc.QuerySelectorAll("#GridView2 tr")[1].QuerySelectorAll("td")[1].TextContent);
        var results = await browser.Click(await browser.Get("Default.aspx"), "Button3");
        Assert.EndsWith("/showvote.aspx", results.Url.AbsolutePath);
        var (before, total) = (Count(results), Total(results));

        var home = await browser.Get("Default.aspx");
        // The label's for attribute names the radio input, whose value attribute is the choice
        // that gets posted.
        var option = Value(home, home.Doc.QuerySelectorAll("label").First(l => l.TextContent == "一般").GetAttribute("for")!);
        var voted = await browser.Click(home, "Button2", new Dictionary<string, string> { ["RadioButtonList1"] = option });
        Assert.EndsWith("/showvote.aspx", voted.Url.AbsolutePath);
        Assert.Equal(before + 1, Count(voted));
        Assert.Equal(total + 1, Total(voted));
        // Reopening the results without voting shows the count still raised by exactly one.
        Assert.Equal(before + 1, Count(await browser.Click(await browser.Get("Default.aspx"), "Button3")));
    }

    [Fact]
    public async Task SearchFromHomeShowsMatchingArticlesOnSo()
    {
        var t = await SharedTopic();
        var browser = new Browser();
        var found = await browser.Click(await browser.Get("Default.aspx"), "Button1", new Dictionary<string, string> { ["TextBox1"] = t.Titles[3] });
        Assert.EndsWith("/so.aspx", found.Url.AbsolutePath);
        Assert.Equal(t.Titles[3], found.Find("#name")?.TextContent);
        // Skip(1) drops the header row, and the unique title leaves exactly one data row.
        var rows = found.Doc.QuerySelectorAll("#GridView1 tr").Skip(1).ToArray();
        Assert.Single(rows);
        Assert.Equal(t.Titles[3], rows[0].QuerySelector("td")!.TextContent);
        Assert.StartsWith("list.aspx?articleid=", rows[0].QuerySelector("a")!.GetAttribute("href"));

        var unsearched = await new Browser().Get("so.aspx");
        Assert.Equal(System.Net.HttpStatusCode.OK, unsearched.Status);
        Assert.NotNull(unsearched.Find("#GridView1, #name"));
    }

    [Fact]
    public async Task TopicPageShowsArticlesNewestFirstPagesAndSearches()
    {
        var t = await SharedTopic();
        var browser = new Browser();
        var page = await browser.Get($"show.aspx?classId={t.ClassId}");
        Assert.Equal((t.Name, t.Leader), (page.Find("#Label1")?.TextContent, page.Find("#Label2")?.TextContent));
        var first = GridTitles(page);
        Assert.Equal(10, first.Length);
        Assert.Equal(t.Titles[10], first[0]);
        // The two labels are joined. 11 articles at 10 per page give 2 pages.
        Assert.Equal("第1页/共2页", page.Find("#lblCurrentIndex")?.TextContent + page.Find("#lblPageCount")?.TextContent);

        page = await browser.PostBack(page, "Linkbutton3");
        // The next page holds only the oldest article, as arranged by the delays in MakeTopic.
        Assert.Equal(new[] { t.Titles[0] }, GridTitles(page));
        Assert.Equal(2, page.Doc.QuerySelectorAll("select[name=DropDownList2] option").Length);
        Assert.Equal("第2页", page.Find("#lblCurrentIndex")?.TextContent);
        // A search from the second page shows its one page of results.
        var found = await browser.PostBack(page, "LinkButton1", "", new Dictionary<string, string> { ["keyword"] = t.Titles[5], ["search"] = "按标题" });
        Assert.Equal(new[] { t.Titles[5] }, GridTitles(found));

        // The page is chosen through DropDownList2's option text and submitted with Button3.
        page = await browser.Click(page, "Button3", new Dictionary<string, string> { ["DropDownList2"] = "第1页" });
        Assert.Equal(first, GridTitles(page));
        // The grid's ">" link href is a __doPostBack call. Splitting on the single quote puts its
        // target at index 1.
        var gridNext = page.Doc.QuerySelectorAll("#MyDataGrid a").Single(a => a.TextContent == ">").GetAttribute("href")!.Split('\'')[1];
        Assert.Equal(new[] { t.Titles[0] }, GridTitles(await browser.PostBack(page, gridNext)));

        // The content search uses the template filled with 7, which only article 7's body
        // contains.
        page = await browser.PostBack(page, "LinkButton1", "", new Dictionary<string, string> { ["keyword"] = string.Format(t.Content, 7), ["search"] = "按内容" });
        Assert.Equal(new[] { t.Titles[7] }, GridTitles(page));
    }

    [Fact]
    public async Task TopicPageRefusesAnUnknownClassId() =>
        Assert.Contains("对不起 没有该课题信息", (await new Browser().Get("show.aspx?classId=987654")).Html);

    [Fact]
    public async Task ArticlePageShowsTheArticleCountsHitsAndGivesTheFileToAUserWithAccess()
    {
        var t = await SharedTopic();
        var browser = new Browser();
        var articleId = await ArticleId(browser, t, t.Titles[2]);
        var page = await browser.Get($"list.aspx?articleid={articleId}");
        // Name[1..] drops the leading "t" to recover the id, so the expected author is "w" plus
        // the id and the source is "y" plus the id.
        Assert.Equal((t.Titles[2], t.Name, "w" + t.Name[1..], "y" + t.Name[1..]),
            (page.Find("#title")?.TextContent, page.Find("#className")?.TextContent, page.Find("#writer")?.TextContent, page.Find("#yuan")?.TextContent));
        Assert.Contains(string.Format(t.Content, 2), page.Find("#BodyLabel")?.TextContent);
        Assert.NotEmpty(page.Find("#dataandtime")!.TextContent);
        // The hit counter is read, and the next view must raise it by exactly one.
        var hits = int.Parse(page.Find("#lable")!.TextContent);
        page = await browser.Get($"list.aspx?articleid={articleId}");
        Assert.Equal(hits + 1, int.Parse(page.Find("#lable")!.TextContent));

        // access: a subject, a training class of it, the topic linked to the subject, the student's selection of the class
        var admin = new Browser();
        var subjectId = await Make.Subject(admin, Make.Name("sub"));
        var classId = await Make.TrainingClass(admin, Make.Name("cls"), subjectId);
        var pz = await admin.Get("admin/Info_pzBj.aspx");
        // Links the topic to the subject. dP takes "classId-name", and dL takes the option whose
        // first '-' part is the subject id.
        await admin.Click(pz, "AddButton", new Dictionary<string, string> { ["dP"] = $"{t.ClassId}-{t.Name}", ["dL"] = Make.Option(pz, "dL", p => p[0] == subjectId)! });
        var student = "s" + Make.Name();
        // Registering in the same browser logs the student in for the download below.
        await browser.Register(student, "pw", false);
        var xk = await browser.Get("Info_Xk.aspx?UserName=" + student);
        // The student selects the training class, completing the chain that grants access to the
        // topic's file.
        await browser.Click(xk, "AddButton", new Dictionary<string, string> { ["dL"] = Make.Option(xk, "dL", p => p[0] == classId)!, ["dP"] = student });

        page = await browser.Get($"list.aspx?articleid={articleId}");
        var file = await browser.Click(page, "Button1");
        Assert.Contains("/upfiles/", file.Url.AbsolutePath);
        // The downloaded body must equal the uploaded bytes read as UTF-8 text.
        Assert.Equal(Encoding.UTF8.GetString(t.File), file.Html);
    }

    [Fact]
    public async Task ArticleDownloadRefusesVisitorsAndUsersWithoutAccess()
    {
        var t = await SharedTopic();
        var browser = new Browser();
        var url = $"list.aspx?articleid={await ArticleId(browser, t, t.Titles[4])}";
        // The first attempt has no login. The second is by a student with no class selection
        // linked to this topic.
        Assert.Contains("未登陆禁止下载", (await browser.Click(await browser.Get(url), "Button1")).Html);
        await browser.Register("s" + Make.Name(), "pw", false);
        Assert.Contains("您选的课不和这个类别课件关联", (await browser.Click(await browser.Get(url), "Button1")).Html);
    }
}
