/*
 * Tests for the admin pages that manage subjects, training classes, courseware links, course
 * selections and messages, each driven through fresh Browser sessions. Each test builds its own
 * uniquely named records with Make, then reads them back through grid rows, grid counts or
 * dropdown options. It changes them by posting forms or by opening query-string links: Editid
 * loads an edit form, tjid marks a subject as recommended, and id deletes. The Row and LinkRow
 * helpers find a record's grid row by text. LinkRow scans every page of the link grid, because the
 * tests push it past one page.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Enterprise.Tests;

/// <summary>The course administration under admin/: subjects, training classes, courseware links, selections and messages.</summary>
[Collection("site")]
public class CourseAdminTests
{
    /// <summary>The grid row (tr) of DataGrid1 that holds the text.</summary>
    static AngleSharp.Dom.IElement? Row(WebPage page, string text) =>
        page.Doc.QuerySelectorAll("#DataGrid1 tr").FirstOrDefault(r => r.TextContent.Contains(text));

    /// <summary>The row of admin/Info_pzBj.aspx that holds the text, on any page of its grid.</summary>
    static async Task<AngleSharp.Dom.IElement?> LinkRow(Browser b, string text) =>
        (await b.GridPages("admin/Info_pzBj.aspx")).Select(p => Row(p, text)).FirstOrDefault(r => r != null);

    /// <summary>
    /// Reads the public recommended-subject page's lbl_count, so a test can see that marking or
    /// deleting a subject changes it by one.
    /// </summary>
    static async Task<int> RecommendedCount(Browser b) =>
        int.Parse((await b.Get("vInfo_Bm.aspx")).Find("#lbl_count")!.TextContent);

    /// <summary>
    /// Uses the id that Make.Subject returns to drive the edit, recommend and delete links. It
    /// compares the admin subject count and the public recommended count before and after each
    /// step.
    /// </summary>
    [Fact]
    public async Task SubjectIsAddedEditedRecommendedAndDeleted()
    {
        var b = new Browser();
        var name = Make.Name("s");
        var count = int.Parse((await b.Get("admin/Info_Bm.aspx")).Find("#lbl_count")!.TextContent);
        var id = await Make.Subject(b, name, "t1");
        Assert.Equal(count + 1, int.Parse((await b.Get("admin/Info_Bm.aspx")).Find("#lbl_count")!.TextContent));
        // Adds subjects until the grid has 11 rows, so it must have a second page. For example, if
        // count was 4, n runs from 5 to 10, which adds 6 more subjects to the 5.
        for (var n = count + 1; n < 11; n++) await Make.Subject(b, Make.Name("s"));
        Browser.SecondPageDiffers(await b.GridPages("admin/Info_Bm.aspx"));

        var edit = await b.Get($"admin/Info_Bm.aspx?Editid={id}");
        Assert.Equal(name, edit.Find("input[name=txtTitle]")!.GetAttribute("value"));
        Assert.Null(edit.Find("input[name=AddButton]"));
        await b.Click(edit, "EditButton", new Dictionary<string, string> { ["txtTeacher"] = "t2" });
        // The training-class page's subject dropdown lists each subject as its id, title, teacher
        // and a time field joined by hyphens, so the changed teacher shows up here.
        Assert.Equal($"{id}-{name}-t2-2026-09-01", Make.Option(await b.Get("admin/Info_Bj.aspx"), "dL", p => p[0] == id));

        var recommended = await RecommendedCount(b);
        await b.Get($"admin/Info_Bm.aspx?tjid={id}");
        Assert.Equal(recommended + 1, await RecommendedCount(b));

        // Deleting must remove the subject from the class page's dropdown and also take it off the
        // recommended count, which returns to the value read before tjid.
        await b.Get($"admin/Info_Bm.aspx?id={id}");
        Assert.Null(Make.Option(await b.Get("admin/Info_Bj.aspx"), "dL", p => p[0] == id));
        Assert.Equal(recommended, await RecommendedCount(b));
    }

    /// <summary>
    /// Each refusal must leave lbl_count unchanged, so the count read first is compared as plain
    /// text.
    /// </summary>
    [Fact]
    public async Task EmptySubjectOrClassFieldsAreRefused()
    {
        var b = new Browser();
        var count = (await b.Get("admin/Info_Bm.aspx")).Find("#lbl_count")!.TextContent;
        // One case leaves the title empty and one leaves the time empty; both must be refused.
        foreach (var (title, time) in new[] { ("", "2026-09-01"), (Make.Name("s"), "") })
        {
            var page = await b.Click(await b.Get("admin/Info_Bm.aspx"), "AddButton", new Dictionary<string, string>
            { ["txtTitle"] = title, ["txtRate"] = time, ["txtTeacher"] = "t" });
            Assert.Contains("请输入完整资料!", page.Html);
            Assert.Equal(count, page.Find("#lbl_count")!.TextContent);
        }

        var classes = await b.Get("admin/Info_Bj.aspx");
        var refused = await b.Click(classes, "AddButton", new Dictionary<string, string> { ["txtTitle"] = "" });
        Assert.Contains("请输入完整资料!", refused.Html);
        Assert.Equal(classes.Find("#lbl_count")!.TextContent, refused.Find("#lbl_count")!.TextContent);
    }

    [Fact]
    public async Task TrainingClassIsAddedEditedAndDeleted()
    {
        var b = new Browser();
        var subject = Make.Name("s");
        var subjectId = await Make.Subject(b, subject);
        var name = Make.Name("c");
        var id = await Make.TrainingClass(b, name, subjectId);
        Assert.Contains(subject, Row(await b.Get("admin/Info_Bj.aspx"), name)!.TextContent);

        var edit = await b.Get($"admin/Info_Bj.aspx?Editid={id}");
        Assert.Equal(name, edit.Find("input[name=txtTitle]")!.GetAttribute("value"));
        var renamed = Make.Name("c");
        var page = await b.Click(edit, "EditButton", new Dictionary<string, string>
        { ["txtTitle"] = renamed, ["dL"] = Make.Option(edit, "dL", p => p[0] == subjectId)! });
        Assert.NotNull(Row(page, renamed));
        // The selection page's class dropdown starts each option with the class id, so the renamed
        // class must keep its id.
        Assert.Equal(id, Make.Option(await b.Get("admin/Info_Xk.aspx"), "dL", p => p[1] == renamed)!.Split('-')[0]);

        await b.Get($"admin/Info_Bj.aspx?id={id}");
        Assert.Null(Make.Option(await b.Get("admin/Info_Xk.aspx"), "dL", p => p[0] == id));
    }

    /// <summary>
    /// Needs a category whose name is unique. Only the category is made by a logged-in admin
    /// session; the links themselves are added by a plain Browser.
    /// </summary>
    [Fact]
    public async Task CoursewareIsLinkedToASubjectEditedAndUnlinked()
    {
        var admin = new Browser();
        await admin.AdminLogin();
        var category = Make.Name("k");
        await Make.Category(admin, category, "w");

        var b = new Browser();
        var first = Make.Name("s");
        var second = Make.Name("s");
        var firstId = await Make.Subject(b, first);
        var secondId = await Make.Subject(b, second);
        var page = await b.Get("admin/Info_pzBj.aspx");
        // links of the seeded topic 13 until the grid has a second page
        for (var n = int.Parse(page.Find("#lbl_count")!.TextContent); n < 10; n++)
            page = await b.Click(page, "AddButton", new Dictionary<string, string>
            { ["dP"] = Make.Option(page, "dP", p => p[0] == "13")!, ["dL"] = Make.Option(page, "dL", p => p[0] == secondId)! });
        // Links the new category to the first subject. The eleventh row lands on the grid's second
        // page, which is why LinkRow scans all pages.
        page = await b.Click(page, "AddButton", new Dictionary<string, string>
        { ["dP"] = Make.Option(page, "dP", p => p[1] == category)!, ["dL"] = Make.Option(page, "dL", p => p[0] == firstId)! });
        Browser.SecondPageDiffers(await b.GridPages("admin/Info_pzBj.aspx"));
        Assert.Contains(first, (await LinkRow(b, category))!.TextContent);

        // Link rows carry their edit link as EditID=, so the id is read from the row's markup.
        var id = Regex.Match((await LinkRow(b, category))!.InnerHtml, @"EditID=(\d+)").Groups[1].Value;
        var edit = await b.Get($"admin/Info_pzBj.aspx?Editid={id}");
        Assert.Null(edit.Find("input[name=AddButton]"));
        // Relinks the same category to the second subject; the row must then name the second
        // subject.
        await b.Click(edit, "EditButton", new Dictionary<string, string>
        { ["dP"] = Make.Option(edit, "dP", p => p[1] == category)!, ["dL"] = Make.Option(edit, "dL", p => p[0] == secondId)! });
        Assert.Contains(second, (await LinkRow(b, category))!.TextContent);

        await b.Get($"admin/Info_pzBj.aspx?id={id}");
        Assert.Null(await LinkRow(b, category));
    }

    /// <summary>
    /// The user is registered in a separate session, while the admin page adds the selection by
    /// posting that user's name directly as dP.
    /// </summary>
    [Fact]
    public async Task SelectionIsAddedForAnyUserReviewedAndDeleted()
    {
        var user = Make.Name("u");
        await new Browser().Register(user, "pw", false);
        var b = new Browser();
        var className = Make.Name("c");
        var classId = await Make.TrainingClass(b, className, await Make.Subject(b, Make.Name("s")));

        var page = await b.Get("admin/Info_Xk.aspx");
        await b.Click(page, "AddButton", new Dictionary<string, string>
        { ["dP"] = user, ["dL"] = Make.Option(page, "dL", p => p[0] == classId)! });
        var row = Row(await b.Get("admin/Info_Xk.aspx"), user)!;
        Assert.Contains(className, row.TextContent);
        Assert.Contains("未审核", row.TextContent);

        var id = Regex.Match(row.InnerHtml, @"Editid=(\d+)").Groups[1].Value;
        await b.Get($"admin/Info_Xk.aspx?Editid={id}");
        row = Row(await b.Get("admin/Info_Xk.aspx"), user)!;
        // The reviewed marker's text is contained in the unreviewed marker's, so both assertions
        // are needed to show that the state changed.
        Assert.Contains("审核", row.TextContent);
        Assert.DoesNotContain("未审核", row.TextContent);

        await b.Get($"admin/Info_Xk.aspx?id={id}");
        Assert.Null(Row(await b.Get("admin/Info_Xk.aspx"), user));
    }

    /// <summary>Logs in a new user and a new addressee, and sends a message from the first to the second on guest.aspx.</summary>
    static async Task<(Browser Sender, Browser Receiver, string Title, WebPage List)> SendMessage()
    {
        // The receiver is registered with true and the sender with false. The message goes to the
        // receiver's name through the toUser query.
        var (sender, receiver) = (new Browser(), new Browser());
        var to = Make.Name("u");
        await sender.Register(Make.Name("u"), "pw", false);
        await receiver.Register(to, "pw", true);
        var title = Make.Name("m");
        var list = await sender.Click(await sender.Get($"guest.aspx?toUser={to}"), "Button3", new Dictionary<string, string>
        { ["tbname"] = "n", ["tbtitle"] = title, ["tbly"] = "question" + title });
        // Returns both sessions so callers can check the message from either side, along with the
        // list page that the send lands on.
        return (sender, receiver, title, list);
    }

    [Fact]
    public async Task MessagesAreListedForSenderAndReceiverAndDeletedAfterTheConfirm()
    {
        var (sender, receiver, title, list) = await SendMessage();
        // After sending, the sender is taken to the admin message list.
        Assert.EndsWith("admin/admin_guest.aspx", list.Url.AbsolutePath);
        var row = Row(list, title)!;
        Assert.Contains("question" + title, row.TextContent);
        Assert.NotNull(row.QuerySelector("a[href^='admin_re.aspx?id=']"));
        Assert.NotNull(row.QuerySelector("a[href^='admin_v_re.aspx?id=']"));

        // A third user who is neither sender nor receiver must not see the message.
        var other = new Browser();
        await other.Register(Make.Name("u"), "pw", false);
        Assert.Null(Row(await other.Get("admin/admin_guest.aspx"), title));

        var received = await receiver.Get("admin/admin_guest.aspx");
        // The sixth cell holds the delete link, which asks for confirmation before the postback.
        var delete = Row(received, title)!.QuerySelectorAll("td")[5].QuerySelector("a")!;
        Assert.Equal("return confirm('真得要删除吗？')", delete.GetAttribute("onclick"));
        // The href calls __doPostBack. Its first argument is the control name that PostBack
        // replays as the event target.
        var target = Regex.Match(delete.GetAttribute("href")!, @"__doPostBack\('([^']+)'").Groups[1].Value;
        Assert.Null(Row(await receiver.PostBack(received, target), title));
        // Deleting on the receiver's side also removes the message from the sender's list.
        Assert.Null(Row(await sender.Get("admin/admin_guest.aspx"), title));
    }

    [Fact]
    public async Task ReplyIsSavedAndShownReadOnly()
    {
        var (_, receiver, title, _) = await SendMessage();
        var link = Row(await receiver.Get("admin/admin_guest.aspx"), title)!.QuerySelector("a[href^='admin_re.aspx?id=']")!;
        // The message id is everything after the single = in admin_re.aspx?id=.
        var id = link.GetAttribute("href")!.Split('=')[1];

        var form = await receiver.Get($"admin/admin_re.aspx?id={id}");
        Assert.Contains(title, form.Find("#lbtitle")!.TextContent);
        Assert.Equal("question" + title, form.Find("textarea[name=tbly]")!.TextContent.Trim());
        var refused = await receiver.Click(form, "Button1", new Dictionary<string, string> { ["tbre"] = "" });
        Assert.Contains("对不起留言或者回复不能为空", refused.Html);

        // Posts from the same form page as the refused empty reply, so the refusal left nothing
        // behind that this post depends on.
        var list = await receiver.Click(form, "Button1", new Dictionary<string, string> { ["tbre"] = "answer" + title });
        Assert.EndsWith("admin/admin_guest.aspx", list.Url.AbsolutePath);
        Assert.Contains("answer" + title, Row(list, title)!.TextContent);

        var view = await receiver.Get($"admin/admin_v_re.aspx?id={id}");
        Assert.Equal(title, view.Find("#lbtitle")!.TextContent);
        Assert.Equal("question" + title, view.Find("#tbly")!.TextContent);
        Assert.Equal("answer" + title, view.Find("#tbre")!.TextContent);
        // The view page shows the question and the reply only as text, with no textarea or text
        // input.
        Assert.Null(view.Find("textarea, input[type=text]"));
    }
}
