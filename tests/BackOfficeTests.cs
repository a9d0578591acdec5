/*
 * Walks the news back office as the default admin, through several areas. It covers the login
 * frameset and the left menu for each admin class, then logout. It also covers categories on
 * admin_class.aspx and admin_classEdit.aspx, articles on the add, list and edit pages, and moving
 * articles between categories. All state is built through the pages themselves. AddCategory
 * creates a category and reads its classId, and CategoryRow pages through the category grid. Count
 * and AdminCount read the category and admin article counts, so that tests can compare them before
 * and after a change. The SiteFixture supplies the repository root, under which uploaded files are
 * looked for in web/upfiles.
 */
using AngleSharp.Dom;
using Xunit;

namespace Enterprise.Tests;

/// <summary>The news back office (admin/): login, home, menu, logout, categories, articles and moving them.</summary>
[Collection("site")]
public class BackOfficeTests(SiteFixture site)
{

    static async Task<Browser> Admin()
    {
        // Unlike LoggedIn in BackOffice2Tests, the landing page is not asserted here, so a failed
        // login only shows later as a missing element or message.
        var browser = new Browser();
        await browser.AdminLogin();
        return browser;
    }

    /// <summary>Adds a category on admin_class.aspx and returns its classId (the newest row, on the last page).</summary>
    static async Task<string> AddCategory(Browser b, string name, string state = "0")
    {
        // LinkButton3 jumps to the last page, where the newest category is listed.
        var page = await b.PostBack(await Make.Category(b, name, "p" + name, state), "LinkButton3");
        // Single throws unless exactly one link carries the name. The classId is the text between
        // the first and second '=' of that link's href.
        return page.Doc.QuerySelectorAll("a").Single(a => a.TextContent == name).GetAttribute("href")!.Split('=')[1];
    }

    /// <summary>The category's row on admin_class.aspx, walking its pages with the next link.</summary>
    static async Task<IElement?> CategoryRow(Browser b, string classId)
    {
        var page = await b.Get("admin/admin_class.aspx");
        while (true)
        {
            var row = page.Doc.QuerySelectorAll("#MyDataGrid tr").FirstOrDefault(r => r.Children.FirstOrDefault()?.TextContent.Trim() == classId);
            if (row != null) return row;
            var index = page.Find("#lblCurrentIndex")!.TextContent;
            page = await b.PostBack(page, "LinkButton1");
            // On the last page, LinkButton1 leaves the page label unchanged. That ends the walk
            // with null, so a deleted category gives null rather than an endless loop.
            if (page.Find("#lblCurrentIndex")!.TextContent == index) return null;
        }
    }

    /// <summary>
    /// Column 5 of the category row is its article count. The ! lets a missing category throw here.
    /// </summary>
    static async Task<string> Count(Browser b, string classId) => (await CategoryRow(b, classId))!.Children[5].TextContent.Trim();

    static async Task<int> AdminCount(Browser b)
    {
        var html = (await b.Get("admin/admin_main.aspx")).Doc.QuerySelector("#myDL")!.TextContent;
        // myDL lists each admin as name(n)篇. The \b before admin keeps it from matching inside a
        // longer name, and with no match int.Parse gets an empty string and throws.
        var m = System.Text.RegularExpressions.Regex.Match(html, @"\badmin\s*\(\s*(\d+)\s*\)篇");
        return int.Parse(m.Groups[1].Value);
    }

    /// <summary>
    /// The body is "content of " plus the title, which the content search depends on, and the file
    /// part holds the bytes of "file data".
    /// </summary>
    static async Task<WebPage> AddArticle(Browser b, string classId, string title, string fileName = "a.txt") =>
        await b.Click(await b.Get($"admin/admin_articleAdd.aspx?classId={classId}"), "Submit", new Dictionary<string, string>
        { ["Title"] = title, ["FreeTextBox1"] = "content of " + title, ["Author"] = "writer", ["yuan"] = "source" },
        ("Upload", fileName, "file data"u8.ToArray()));

    /// <summary>
    /// A validator counts as shown when its span exists, has text, and has a style without
    /// display:none. Spaces are removed first, so "display: none" is caught too, and a missing span
    /// gives false.
    /// </summary>
    static bool Shown(WebPage page, string validator) =>
        page.Find("#" + validator) is { } span && span.TextContent.Trim() != "" && !(span.GetAttribute("style") ?? "").Replace(" ", "").Contains("display:none");

    [Fact]
    public async Task AdminLoginOpensTheFramesetWithMenuAndHome()
    {
        var page = await new Browser().AdminLogin();
        Assert.EndsWith("admin/admin_main.htm", page.Url.AbsolutePath);
        Assert.NotNull(page.Find("frame[src='admin_left.aspx']"));
        Assert.NotNull(page.Find("frame[name=right][src='admin_main.aspx']"));
    }

    [Fact]
    public async Task AdminLoginRefusesAWrongPasswordAndAnEmptyName()
    {
        var page = await new Browser().AdminLogin("admin", "wrong");
        Assert.Contains("用户名或密码错误", page.Html);
        // An empty name is stopped by the required-field validator, leaving the browser on
        // admin_login.aspx.
        page = await new Browser().AdminLogin("", "admin");
        Assert.True(Shown(page, "RequiredFieldValidator"));
        Assert.EndsWith("admin_login.aspx", page.Url.AbsolutePath);
    }

    [Fact]
    public async Task HomeShowsTheWelcomeSysInfoAndTheAdminsArticleCounts()
    {
        var page = await (await Admin()).Get("admin/admin_main.aspx");
        Assert.Contains("admin", page.Find("#Label1")!.TextContent);
        Assert.Matches(@"admin\s*\(\s*\d+\s*\)篇", page.Find("#myDL")!.TextContent);
    }

    [Fact]
    public async Task MenuShowsEveryLinkToTheSystemAdministratorAndTheAddLinkToAnArticleAdmin()
    {
        var admin = await Admin();
        var links = (await admin.Get("admin/admin_left.aspx")).Doc.QuerySelectorAll("a").Select(a => a.GetAttribute("href")).ToList();
        // Subset requires each of these five hrefs among the menu links; the menu may hold others
        // too.
        Assert.Subset(links.ToHashSet(), new HashSet<string?> { "wharticle.aspx", "admin_move.aspx", "admin_class.aspx", "admin_change.aspx", "admin_upfiles.aspx" });

        var name = "e" + Make.Name();
        // UserClass1 2 makes an admin that is not the system administrator. Its menu has the add
        // link but neither the category page nor the topics overview.
        var added = await admin.Click(await admin.Get("admin/admin_useradd.aspx"), "Submit", new Dictionary<string, string>
        { ["Username1"] = name, ["Password1"] = "pw", ["Password2"] = "pw", ["UserClass1"] = "2" });
        Assert.Contains("添加管理员成功", added.Html);
        var editor = new Browser();
        await editor.AdminLogin(name, "pw");
        links = (await editor.Get("admin/admin_left.aspx")).Doc.QuerySelectorAll("a").Select(a => a.GetAttribute("href")).ToList();
        Assert.Contains("admin_articleAdd.aspx", links);
        Assert.DoesNotContain("admin_class.aspx", links);
        Assert.DoesNotContain("wharticle.aspx", links);
    }

    [Fact]
    public async Task LogoutClearsTheSessionAndItsRightsAndGoesToTheLoginPage()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "l" + Make.Name());
        var title = "t" + Make.Name();
        await AddArticle(browser, classId, title);
        var edit = $"admin/admin_articleEdit.aspx?articleid={await Make.ArticleId(browser, classId, title)}";
        // The edit URL was built before logout. The same Browser then loses the home label, the
        // edit form and the review page.
        var page = await browser.Get("admin/admin_logout.aspx");
        Assert.EndsWith("admin/admin_login.aspx", page.Url.AbsolutePath);
        Assert.Null((await browser.Get("admin/admin_main.aspx")).Find("#Label1"));
        Assert.Null((await browser.Get(edit)).Find("input[name=Title]"));
        Assert.Contains("你无权审核文章", (await browser.Get("admin/admin_check.aspx")).Html);
    }

    [Fact]
    public async Task TopicsOverviewLinksEachCategoryToItsArticlesAndToAddingOne()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "w" + Make.Name());
        // Linkbutton4 is the last-page link on wharticle.aspx, where the newly added category is
        // listed.
        var page = await browser.PostBack(await browser.Get("admin/wharticle.aspx"), "Linkbutton4");
        Assert.NotNull(page.Find($"a[href='admin_article.aspx?classId={classId}']"));
        Assert.NotNull(page.Find($"a[href='admin_articleAdd.aspx?classId={classId}']"));

        // Categories are added until the page dropdown has at least two options. Button3 then
        // jumps to the page named by the chosen option text, here 第2页.
        while ((page = await browser.Get("admin/wharticle.aspx")).Doc.QuerySelectorAll("select[name=DropDownList2] option").Length < 2)
            await AddCategory(browser, "w" + Make.Name());
        page = await browser.Click(page, "Button3", new Dictionary<string, string> { ["DropDownList2"] = "第2页" });
        Assert.Equal("第2页", page.Find("#lblCurrentIndex")!.TextContent);
    }

    [Fact]
    public async Task CategoriesAreAddedAndListedPageByPageWithTheirState()
    {
        var browser = await Admin();
        // Eleven categories are added, only the last with state 1. The last one must not show on
        // the first page, which forces a second page.
        var names = Enumerable.Range(0, 11).Select(_ => "c" + Make.Name()).ToList();
        string classId = "";
        foreach (var name in names) classId = await AddCategory(browser, name, name == names[^1] ? "1" : "0");

        var page = await browser.Get("admin/admin_class.aspx");
        Assert.DoesNotContain(names[^1], page.Html);
        page = await browser.PostBack(page, "LinkButton3");
        var row = page.Doc.QuerySelectorAll("#MyDataGrid tr").Single(r => r.Children[0].TextContent.Trim() == classId);
        Assert.Equal(names[^1], row.Children[1].TextContent.Trim());
        // A new category counts 0 articles, and its row's state dropdown has the state it was
        // added with selected.
        Assert.Equal("0", row.Children[5].TextContent.Trim());
        Assert.Equal("1", row.QuerySelector("select option[selected]")!.GetAttribute("value"));
    }

    [Fact]
    public async Task CategoryNamesThatAreEmptyOrHoldAQuoteOrSpaceAreRefused()
    {
        var browser = await Admin();
        // Each case pairs a name with the validator that must show. An empty name trips the
        // required-field validator, while a quote or a space trips the regular-expression one.
        foreach (var (name, validator) in new[] { ("", "RequiredFieldValidator2"), ("q'" + Make.Name(), "RegularExpressionValidator2"), ("s " + Make.Name(), "RegularExpressionValidator2") })
        {
            var page = await browser.Click(await browser.Get("admin/admin_class.aspx"), "Submit", new Dictionary<string, string>
            { ["Classname"] = name, ["Pwriter"] = "p" });
            Assert.True(Shown(page, validator), name);
            Assert.DoesNotContain("添加分类成功", page.Html);
        }
    }

    [Fact]
    public async Task CategoryEditLoadsSavesAndDeletesAnEmptyCategory()
    {
        var browser = await Admin();
        var name = "k" + Make.Name();
        var classId = await AddCategory(browser, name, "1");
        var page = await browser.Get($"admin/admin_classEdit.aspx?classId={classId}");
        Assert.Equal(name, page.Find("input[name=ClassName]")!.GetAttribute("value"));
        Assert.Equal("p" + name, page.Find("input[name=Pwriter]")!.GetAttribute("value"));
        Assert.Equal("1", page.Find("select[name=ddlState] option[selected]")!.GetAttribute("value"));
        // The start and finish dates are read back as a pair and compared in one assertion.
        Assert.Equal(("2024-01-01", "2024-12-31"), (page.Find("input[name=startime]")!.GetAttribute("value"), page.Find("input[name=finishtime]")!.GetAttribute("value")));
        // A visitor posting the form changes nothing.
        await new Browser().Click(page, "Submit", new Dictionary<string, string> { ["Pwriter"] = "visitor" });
        Assert.Equal("p" + name, (await CategoryRow(browser, classId))!.Children[2].TextContent.Trim());

        // Only Pwriter is overridden, so the row afterwards must still carry both dates unchanged.
        page = await browser.Click(page, "Submit", new Dictionary<string, string> { ["Pwriter"] = "new" + name });
        Assert.Contains("修改成功!", page.Html);
        var row = (await CategoryRow(browser, classId))!;
        Assert.Equal("new" + name, row.Children[2].TextContent.Trim());
        Assert.Equal(("2024-01-01", "2024-12-31"), (row.Children[3].TextContent.Trim(), row.Children[4].TextContent.Trim()));

        // delect is the delete button on the edit form. An empty category is deleted and the
        // browser lands on admin_class.aspx, after which the edit page reports it missing.
        page = await browser.Click(await browser.Get($"admin/admin_classEdit.aspx?classId={classId}"), "delect");
        Assert.EndsWith("admin/admin_class.aspx", page.Url.AbsolutePath);
        Assert.Contains("对不起，没有该课题信息信息", (await browser.Get($"admin/admin_classEdit.aspx?classId={classId}")).Html);
    }

    [Fact]
    public async Task CategoryEditRefusesToDeleteACategoryWithArticles()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "d" + Make.Name());
        await AddArticle(browser, classId, "t" + Make.Name());
        var page = await browser.Click(await browser.Get($"admin/admin_classEdit.aspx?classId={classId}"), "delect");
        Assert.Contains("你不能删除有文章数的分类!", page.Html);
        Assert.NotNull(await CategoryRow(browser, classId));
    }

    [Fact]
    public async Task ArticlesOfACategoryAreListedNewestFirstPageByPageSearchedAndDeleted()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "a" + Make.Name());
        var oldest = "o" + Make.Name();
        await AddArticle(browser, classId, oldest);
        // A pause of over a second separates the oldest article from the ten newer ones. Their add
        // times can be kept to the whole second, and the newest-first order needs times that
        // differ.
        await Task.Delay(1100);
        var titles = Enumerable.Range(0, 10).Select(_ => "n" + Make.Name()).ToList();
        foreach (var title in titles) await AddArticle(browser, classId, title);

        var page = await browser.Get($"admin/admin_article.aspx?classId={classId}");
        // The first data row must be one of the ten new titles and the oldest must not be on page
        // 1. Linkbutton3 then moves to page 2, where the oldest appears.
        Assert.Contains(page.Doc.QuerySelectorAll("#MyDataGrid tr")[1].Children[1].TextContent, titles);
        Assert.DoesNotContain(oldest, page.Html);
        page = await browser.PostBack(page, "Linkbutton3");
        Assert.Contains(oldest, page.Html);
        Assert.Equal("第2页", page.Find("#lblCurrentIndex")!.TextContent);

        foreach (var (mode, keyword) in new[] { ("title", titles[3]), ("content", "content of " + titles[3]) })
        {
            page = await browser.PostBack(await browser.Get($"admin/admin_article.aspx?classId={classId}"), "LinkButton1",
                fields: new Dictionary<string, string> { ["keyword"] = keyword, ["search"] = mode });
            // Each search starts from a fresh list page. The keyword must find titles[3] and leave
            // out titles[4].
            Assert.Contains(titles[3], page.Html);
            Assert.DoesNotContain(titles[4], page.Html);
        }

        var before = await AdminCount(browser);
        page = await browser.Get($"admin/admin_article.aspx?classId={classId}");
        var deleted = page.Doc.QuerySelectorAll("#MyDataGrid tr")[1].Children[1].TextContent;
        // Controls of the first data row are named MyDataGrid$ctl02$…, and the quote before the
        // target may be raw or encoded as &#39;. The first such target is the row's delete
        // command.
        var target = System.Text.RegularExpressions.Regex.Match(page.Html, @"__doPostBack\((?:'|&#39;)(MyDataGrid\$ctl02\$[^'&]+)").Groups[1].Value;
        Assert.Contains("删除成功！", (await browser.PostBack(page, target)).Html);
        Assert.Null(await Make.ArticleId(browser, classId, deleted));
        // Eleven articles less the deleted one leaves 10 in the category count, and the default
        // admin's total drops by one.
        Assert.Equal("10", await Count(browser, classId));
        Assert.Equal(before - 1, await AdminCount(browser));
    }

    [Fact]
    public async Task AddingAnArticleSavesItsFileAndRaisesTheCounts()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "b" + Make.Name());
        var before = await AdminCount(browser);
        var title = "t" + Make.Name();
        var file = "f" + Make.Name() + ".txt";
        Assert.Contains("添加信息成功", (await AddArticle(browser, classId, title, file)).Html);

        Assert.NotNull(await Make.ArticleId(browser, classId, title));
        // The saved file is found by its ending, since the stored name may carry text before the
        // posted file name.
        Assert.Single(Directory.GetFiles(Path.Combine(site.RepoRoot, "web", "upfiles"), "*" + file));
        Assert.Equal("1", await Count(browser, classId));
        Assert.Equal(before + 1, await AdminCount(browser));
    }

    [Fact]
    public async Task AddingAnArticleRefusesAnExeOrAPageFile()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "e" + Make.Name());
        foreach (var file in new[] { "run.exe", "page.aspx", "page.html" })
        {
            // Each refused extension must leave no article behind, so the category count stays 0
            // after all three attempts.
            var title = "t" + Make.Name();
            Assert.Contains("您选的类型错误", (await AddArticle(browser, classId, title, file)).Html);
            Assert.Null(await Make.ArticleId(browser, classId, title));
        }
        Assert.Equal("0", await Count(browser, classId));
    }

    [Fact]
    public async Task EditingAnArticleLoadsItsFieldsAndSavesWithOrWithoutAFile()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "m" + Make.Name());
        var title = "t" + Make.Name();
        await AddArticle(browser, classId, title);
        var url = $"admin/admin_articleEdit.aspx?articleid={await Make.ArticleId(browser, classId, title)}";
        var page = await browser.Get(url);
        Assert.Equal(title, page.Find("input[name=Title]")!.GetAttribute("value"));
        Assert.Equal("content of " + title, page.Find("textarea[name=FreeTextBox1]")!.TextContent);
        Assert.Equal("writer", page.Find("input[name=Author]")!.GetAttribute("value"));
        Assert.Equal("source", page.Find("input[name=yuan]")!.GetAttribute("value"));

        // A browser posts an empty file part when no file is chosen; an empty file takes the same no-file path.
        page = await browser.Click(page, "xiugai", new Dictionary<string, string> { ["Title"] = title + "x" }, ("Upload", "none.txt", []));
        Assert.Contains("修改信息成功", page.Html);
        var file = "g" + Make.Name() + ".txt";
        // A non-empty file on edit is saved under web/upfiles like one on add, and the title
        // change is stored too.
        page = await browser.Click(await browser.Get(url), "xiugai", new Dictionary<string, string> { ["Title"] = title + "y" }, ("Upload", file, "new"u8.ToArray()));
        Assert.Contains("修改信息成功", page.Html);
        Assert.Single(Directory.GetFiles(Path.Combine(site.RepoRoot, "web", "upfiles"), "*" + file));
        Assert.NotNull(await Make.ArticleId(browser, classId, title + "y"));
    }

    [Fact]
    public async Task EditingAnArticleRefusesABatFile()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "r" + Make.Name());
        var title = "t" + Make.Name();
        await AddArticle(browser, classId, title);
        var page = await browser.Get($"admin/admin_articleEdit.aspx?articleid={await Make.ArticleId(browser, classId, title)}");
        // The bat file is refused, and the article keeps its old title.
        page = await browser.Click(page, "xiugai", new Dictionary<string, string> { ["Title"] = title + "z" }, ("Upload", "x.bat", "echo"u8.ToArray()));
        Assert.Contains("您选的类型错误", page.Html);
        Assert.NotNull(await Make.ArticleId(browser, classId, title));
    }

    [Fact]
    public async Task MovingCarriesAllArticlesAndTheCountToTheOtherCategory()
    {
        var browser = await Admin();
        var from = await AddCategory(browser, "f" + Make.Name());
        var to = await AddCategory(browser, "g" + Make.Name());
        var title = "t" + Make.Name();
        await AddArticle(browser, from, title);

        // ClassID is the source category and ToClassID the target. After the move, the source
        // counts 0 articles and the target counts 1.
        var page = await browser.Click(await browser.Get("admin/admin_move.aspx"), "Submit", new Dictionary<string, string> { ["ClassID"] = from, ["ToClassID"] = to });
        Assert.Contains("转移成功", page.Html);
        Assert.NotNull(await Make.ArticleId(browser, to, title));
        Assert.Equal("0", await Count(browser, from));
        Assert.Equal("1", await Count(browser, to));
    }

    [Fact]
    public async Task MovingToTheSameCategoryIsRefused()
    {
        var browser = await Admin();
        var classId = await AddCategory(browser, "s" + Make.Name());
        // Posting the same category as both source and target gets the refusal message.
        var page = await browser.Click(await browser.Get("admin/admin_move.aspx"), "Submit", new Dictionary<string, string> { ["ClassID"] = classId, ["ToClassID"] = classId });
        Assert.Contains("所选源和目的分类一样，没必要转移!!!", page.Html);
    }
}
