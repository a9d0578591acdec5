/*
 * Tests the news back office's review queue, rights page, account pages and uploaded-file list
 * with several Browser sessions at once. The default admin/admin session sets things up. A second
 * admin, made with AddAdmin and given rights with Grant, then acts with only those rights, often
 * posting forms that the first session loaded. FindRow and Command work on the MyDataGrid table:
 * FindRow pages forward until a predicate matches a cell, and Command posts back the __doPostBack
 * target of a link in that row. Most names come from Make.Name and are found again by exact cell
 * text.
 */
using System.Text;
using System.Text.RegularExpressions;
using AngleSharp.Dom;
using Xunit;

namespace Enterprise.Tests;

/// <summary>News back office, jobs 12-16: review, change account, admin accounts, add an admin, uploaded files.</summary>
[Collection("site")]
public class BackOffice2Tests
{

    /// <summary>
    /// Asserts the landing page is the admin_main.htm frameset, so a wrong name or password fails
    /// the test right here. Several tests call it alone as their proof that a name and password
    /// pair logs in.
    /// </summary>
    static async Task<Browser> LoggedIn(string name = "admin", string password = "admin")
    {
        var browser = new Browser();
        var page = await browser.AdminLogin(name, password);
        Assert.EndsWith("admin_main.htm", page.Url.AbsolutePath);
        return browser;
    }

    /// <summary>
    /// Both password fields carry the same value, and UserClass1 is 2, the class these tests give
    /// to admins that are not the system administrator. The resulting page is returned unchecked,
    /// so callers can assert a success or a refusal.
    /// </summary>
    static async Task<WebPage> AddAdmin(Browser sys, string name, string password, string remark = "") =>
        await sys.Click(await sys.Get("admin/admin_useradd.aspx"), "Submit", new Dictionary<string, string>
        { ["Username1"] = name, ["Password1"] = password, ["Password2"] = password, ["UserClass1"] = "2", ["Remarks"] = remark });

    /// <summary>Adds a category on admin_class.aspx and returns its classId (from its edit link).</summary>
    static async Task<string> AddCategory(Browser sys)
    {
        var name = Make.Name("c");
        var page = await Make.Category(sys, name, Make.Name("w"));
        var (_, row) = await FindRow(sys, page, "LinkButton1", td => td == name);
        // The row is matched by the exact category name while paging with LinkButton1. The classId
        // is the run of digits after classId= in the row's first link that contains it.
        return Regex.Match(row.QuerySelector("a[href*='classId=']")!.GetAttribute("href")!, @"classId=(\d+)").Groups[1].Value;
    }

    /// <summary>Checks more rights on admin_popedom.aspx, opened from the account's 等级 link on admin_user.aspx.</summary>
    static async Task Grant(Browser sys, string name, string right)
    {
        // The popedom link's href is relative to admin/, hence the prefix. Only the named checkbox
        // is posted as on, and the success message must appear.
        var (_, row) = await FindRow(sys, await sys.Get("admin/admin_user.aspx"), "LinkButton1", td => td == name);
        var form = await sys.Get("admin/" + row.QuerySelector("a[href^='admin_popedom.aspx']")!.GetAttribute("href"));
        Assert.Equal(name, form.Find("#Username")!.TextContent);
        Assert.Contains("设置权限成功", (await sys.Click(form, "Submit", new Dictionary<string, string> { [right] = "on" })).Html);
    }

    /// <summary>
    /// The uploaded part is named fileName and holds the UTF-8 text "file " plus the title. The
    /// body is "content " plus the title, which the content search below depends on.
    /// </summary>
    static Task<WebPage> PostArticle(Browser poster, WebPage form, string title, string fileName) =>
        poster.Click(form, "Submit", new Dictionary<string, string>
        { ["Title"] = title, ["FreeTextBox1"] = "content " + title, ["Author"] = "author", ["yuan"] = "source" },
        ("Upload", fileName, Encoding.UTF8.GetBytes("file " + title)));

    /// <summary>Pages through MyDataGrid with the given next-page link button until a row has a cell matching.</summary>
    static async Task<(WebPage Page, IElement Row)> FindRow(Browser browser, WebPage page, string next, Func<string, bool> cell)
    {
        // Stops after at most 100 pages. Each postback must change lblCurrentIndex, so reaching
        // the last page without a match fails on that assert rather than looping.
        for (var i = 0; i < 100; i++)
        {
            var row = Rows(page).FirstOrDefault(r => r.Children.Any(td => cell(td.TextContent.Trim())));
            if (row != null) return (page, row);
            var before = page.Find("#lblCurrentIndex")?.TextContent;
            page = await browser.PostBack(page, next);
            Assert.NotEqual(before, page.Find("#lblCurrentIndex")?.TextContent);
        }
        throw new InvalidOperationException("row not found");
    }

    /// <summary>
    /// Skip(1) drops the grid's header row, so a grid without data rows yields an empty sequence.
    /// </summary>
    static IEnumerable<IElement> Rows(WebPage page) => page.Doc.QuerySelectorAll("table#MyDataGrid tr").Skip(1);

    /// <summary>Posts back the grid command link with the given text in the row.</summary>
    static Task<WebPage> Command(Browser browser, WebPage page, IElement row, string text)
    {
        // First throws when the row has no link with exactly this text. The event target is the
        // first quoted argument of the href's __doPostBack call.
        var link = row.QuerySelectorAll("a").First(a => a.TextContent.Trim() == text);
        return browser.PostBack(page, Regex.Match(link.GetAttribute("href")!, @"__doPostBack\('([^']+)'").Groups[1].Value);
    }

    [Fact]
    public async Task RightsSetOnThePopedomPageLetArticlesWaitForReviewWhichPassesDeletesSearchesAndPages()
    {
        var sys = await LoggedIn();
        var classId = await AddCategory(sys);
        // An article admin with the add right alone (addnews, not addnchk) posts articles that wait for review (checkup 0).
        var writer = "w" + Make.Name();
        await AddAdmin(sys, writer, "pw");
        await Grant(sys, writer, "addnews");
        var author = await LoggedIn(writer, "pw");
        var form = await author.Get("admin/admin_articleAdd.aspx?classId=" + classId);
        var id = Make.Name();
        // Eleven articles are posted: P is passed later, D is deleted, and the nine F titles pad
        // the queue so it spans at least two pages, as asserted below.
        foreach (var title in new[] { "P" + id, "D" + id }.Concat(Enumerable.Range(0, 9).Select(n => "F" + id + n)))
            Assert.Contains("添加信息成功", (await PostArticle(author, form, title, title + ".txt")).Html);
        // While all eleven wait for review, the category's article count is still 0.
        Assert.Equal(0, await Make.ArticleCount(classId));

        // Without the review right, paging the review list shows none of them.
        Assert.Empty(Rows(await author.PostBack(await author.Get("admin/admin_check.aspx"), "btnFirst")));
        var page = await sys.Get("admin/admin_check.aspx");
        // The page count is the first run of digits in lblPageCount. Linkbutton4 then jumps to the
        // last page, whose label must show that same number, as in 第3页 for three pages.
        var pages = int.Parse(Regex.Match(page.Find("#lblPageCount")!.TextContent, @"\d+").Value);
        Assert.True(pages >= 2);
        page = await sys.PostBack(page, "Linkbutton4");
        Assert.Equal($"第{pages}页", page.Find("#lblCurrentIndex")!.TextContent);

        page = await sys.PostBack(page, "LinkButton1", "", new Dictionary<string, string> { ["keyword"] = "P" + id, ["search"] = "标题" });
        var row = Assert.Single(Rows(page));
        Assert.Contains("P" + id, row.TextContent);
        page = await Command(sys, page, row, "通过");
        Assert.Contains("审核通过！", page.Html);
        Assert.Empty(Rows(page));
        Assert.Equal(1, await Make.ArticleCount(classId));

        // The keyword is the body text that PostArticle wrote for the D article, so this search
        // goes through article content rather than titles.
        page = await sys.PostBack(page, "LinkButton1", "", new Dictionary<string, string> { ["keyword"] = "content D" + id, ["search"] = "内容" });
        page = await Command(sys, page, Assert.Single(Rows(page)), "删除");
        Assert.Contains("删除成功！", page.Html);
        Assert.Empty(Rows(page));

        // The passed article counts for its admin, as a directly published one does.
        var (_, adminRow) = await FindRow(sys, await sys.Get("admin/admin_user.aspx"), "LinkButton1", td => td == writer);
        // Column 4 of the accounts grid holds the admin's article count. It must read 1, for the
        // passed P article alone.
        Assert.Equal("1", adminRow.Children[4].TextContent.Trim());

        // The edit right opens the edit form at the next login; rights are the system administrator's to set.
        var edit = "admin/admin_articleEdit.aspx?articleid=" + await Make.ArticleId(sys, classId, "P" + id);
        Assert.Null((await author.Get(edit)).Find("input[name=Title]"));
        await Grant(sys, writer, "chgnews");
        Assert.NotNull((await (await LoggedIn(writer, "pw")).Get(edit)).Find("input[name=Title]"));
        // Even for its own account, the article admin gets the refusal and no Submit button. For
        // an unknown name, the system administrator gets the not-found message and likewise no
        // button.
        page = await author.Get("admin/admin_popedom.aspx?username=" + writer);
        Assert.Contains("你无权管理管理员", page.Html);
        Assert.Null(page.Find("input[name=Submit]"));
        page = await sys.Get("admin/admin_popedom.aspx?username=none" + id);
        Assert.Contains("对不起，没有该管理员信息", page.Html);
        Assert.Null(page.Find("input[name=Submit]"));
    }

    [Fact]
    public async Task PostsFromAnAdminWithoutTheRightChangeAndListNothing()
    {
        var sys = await LoggedIn();
        var classId = await AddCategory(sys);
        var title = "t" + Make.Name();
        var addForm = await sys.Get("admin/admin_articleAdd.aspx?classId=" + classId);
        Assert.Contains("添加信息成功", (await PostArticle(sys, addForm, title, title + ".txt")).Html);
        var writer = "w" + Make.Name();
        await AddAdmin(sys, writer, "pw");
        var other = await LoggedIn(writer, "pw");

        // The add and edit forms, posted by an admin with neither right, store nothing.
        Assert.DoesNotContain("添加信息成功", (await PostArticle(other, addForm, "x" + title, "x.txt")).Html);
        Assert.Null(await Make.ArticleId(sys, classId, "x" + title));
        var editForm = await sys.Get("admin/admin_articleEdit.aspx?articleid=" + await Make.ArticleId(sys, classId, title));
        // An Upload part with an empty body stands for a browser that chose no file.
        var edited = await other.Click(editForm, "xiugai", new Dictionary<string, string> { ["Title"] = "y" + title }, ("Upload", "none.txt", []));
        Assert.DoesNotContain("修改信息成功", edited.Html);
        Assert.NotNull(await Make.ArticleId(sys, classId, title));

        // The article list opens, empty, and searching it finds nothing; paging the files or the accounts lists none of them.
        var list = await other.Get("admin/admin_article.aspx?classId=" + classId);
        // The list must still load with status 200 for an admin lacking the right, only without
        // the article.
        Assert.Equal(System.Net.HttpStatusCode.OK, list.Status);
        Assert.DoesNotContain(title, list.Find("table#MyDataGrid")!.TextContent);
        var searched = await other.PostBack(list, "LinkButton1", "", new Dictionary<string, string> { ["keyword"] = title, ["search"] = "title" });
        Assert.DoesNotContain(title, searched.Find("table#MyDataGrid")!.TextContent);
        var files = await other.Get("admin/admin_upfiles.aspx");
        Assert.Contains("你无权管理文件", files.Html);
        Assert.Empty(Rows(await other.PostBack(files, "btnFirst")));
        Assert.Empty(Rows(await other.PostBack(await other.Get("admin/admin_user.aspx"), "btnFirst")));

        // Only the system administrator adds or deletes accounts, sets rights and adds categories.
        foreach (var browser in new[] { other, new Browser() })
        {
            // The second Browser never logged in at all. Both it and the admin without the right
            // are refused, and the name must then fail to log in.
            var name = "n" + Make.Name();
            Assert.Contains("你无权管理管理员", (await AddAdmin(browser, name, "pw")).Html);
            Assert.Contains("用户名或密码错误", (await new Browser().AdminLogin(name, "pw")).Html);
        }
        var (users, row) = await FindRow(sys, await sys.Get("admin/admin_user.aspx"), "LinkButton1", td => td == writer);
        // The delete command is posted from the unprivileged session, on a page that sys loaded.
        // The account must still log in afterwards.
        await Command(other, users, row, "删除");
        await LoggedIn(writer, "pw");
        // The rights form loaded by sys is submitted by the unprivileged admin. Afterwards, the
        // addnews box on a fresh load must still be unchecked.
        await other.Click(await sys.Get("admin/admin_popedom.aspx?username=" + writer), "Submit", new Dictionary<string, string> { ["addnews"] = "on" });
        Assert.False((await sys.Get("admin/admin_popedom.aspx?username=" + writer)).Find("input[name=addnews]")!.HasAttribute("checked"));
        var category = Make.Name("c");
        // Every field of the category form is filled, so only the lack of the right can keep the
        // name off the public Default.aspx.
        await other.Click(await sys.Get("admin/admin_class.aspx"), "Submit", new Dictionary<string, string>
        { ["Classname"] = category, ["Pwriter"] = "p", ["ddlState"] = "0", ["startime"] = "2024-01-01", ["finishtime"] = "2024-12-31" });
        Assert.DoesNotContain(category, (await new Browser().Get("Default.aspx")).Html);
    }

    [Fact]
    public async Task ChangeAccountRenamesAndRepasswordsTheLoggedInAdmin()
    {
        var sys = await LoggedIn();
        string name = "a" + Make.Name(), renamed = "b" + Make.Name();
        await AddAdmin(sys, name, "old");
        var me = await LoggedIn(name, "old");
        var page = await me.Get("admin/admin_change.aspx");
        // The change form comes prefilled with the logged-in name. After the post, the new pair
        // must log in and the old pair must be refused.
        Assert.Equal(name, page.Find("input[name=Username]")!.GetAttribute("value"));
        page = await me.Click(page, "Submit", new Dictionary<string, string>
        { ["Username"] = renamed, ["Password"] = "new", ["oldPassword"] = "old" });
        Assert.Contains("修改成功！", page.Html);
        await LoggedIn(renamed, "new");
        Assert.Contains("用户名或密码错误", (await new Browser().AdminLogin(name, "old")).Html);
    }

    [Fact]
    public async Task ChangeAccountRefusesAWrongOldPassword()
    {
        var me = await LoggedIn();
        var page = await me.Click(await me.Get("admin/admin_change.aspx"), "Submit", new Dictionary<string, string>
        { ["Username"] = "x" + Make.Name(), ["Password"] = "new", ["oldPassword"] = "wrong" });
        Assert.Contains("旧密码错误，不能修改！", page.Html);
        // After the refusal, admin/admin still logs in, so neither the name nor the password
        // changed.
        await LoggedIn();
    }

    [Fact]
    public async Task AdminAccountsAreListedEditedSavedAndDeleted()
    {
        var sys = await LoggedIn();
        string name = "e" + Make.Name(), renamed = "f" + Make.Name();
        await AddAdmin(sys, name, "pw" + name, "note" + name);
        var (page, row) = await FindRow(sys, await sys.Get("admin/admin_user.aspx"), "LinkButton1", td => td == name);
        // Passwords are not shown.
        Assert.DoesNotContain("密码", page.Find("table#MyDataGrid tr")!.TextContent);
        Assert.DoesNotContain(row.Children, td => td.TextContent.Trim() == "pw" + name);
        page = await Command(sys, page, row, "编辑");
        Assert.Equal(name, page.Find("input[name=Username1]")!.GetAttribute("value"));
        Assert.Equal("note" + name, page.Find("input[name=Remarks1]")!.GetAttribute("value"));

        page = await sys.Click(page, "Submit", new Dictionary<string, string>
        { ["Username1"] = renamed, ["Password1"] = "pw2", ["Password2"] = "pw2", ["UserClass1"] = "2", ["Remarks1"] = "r" });
        Assert.Contains("修改成功！", page.Html);
        await LoggedIn(renamed, "pw2");

        // The save returns the accounts list itself. The renamed row is found on that page by
        // column 1 without paging, and Single throws if it is absent or listed twice.
        row = Rows(page).Single(r => r.Children[1].TextContent.Trim() == renamed);
        page = await Command(sys, page, row, "删除");
        Assert.Contains("删除成功！", page.Html);
        Assert.DoesNotContain(Rows(page), r => r.Children[1].TextContent.Trim() == renamed);
        Assert.Contains("用户名或密码错误", (await new Browser().AdminLogin(renamed, "pw2")).Html);
    }

    [Fact]
    public async Task AddAdminRefusesAnExistingName()
    {
        var sys = await LoggedIn();
        // admin is the account that LoggedIn uses by default, so it always exists.
        Assert.Contains("已有此管理员，请重新输入姓名！！", (await AddAdmin(sys, "admin", "pw")).Html);
    }

    [Fact]
    public async Task UploadedFilesArePagedAndDeleted()
    {
        var sys = await LoggedIn();
        var form = await sys.Get("admin/admin_articleAdd.aspx?classId=" + await AddCategory(sys));
        var file = "up" + Make.Name() + ".txt";
        await PostArticle(sys, form, "t" + Make.Name(), file);

        // The listed file name may carry text before the posted name, so the cell is matched by
        // its ending.
        var (page, row) = await FindRow(sys, await sys.Get("admin/admin_upfiles.aspx"), "LinkButton1", td => td.EndsWith(file));
        page = await Command(sys, page, row, "删除");
        Assert.Contains("删除文件成功", page.Html);
        Assert.DoesNotContain(file, page.Html);
    }
}
