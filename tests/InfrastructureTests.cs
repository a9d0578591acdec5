using Xunit;

namespace Enterprise.Tests;

[Collection("site")]
public class InfrastructureTests
{
    [Fact]
    public async Task BackOfficePagesRefuseAVisitor()
    {
        var visitor = new Browser();
        Assert.Contains("你无权管理文件", (await visitor.Get("admin/admin_upfiles.aspx")).Html);
        // The menu and the seeded topic 13's edit form show nothing; its article list opens.
        foreach (var url in new[] { "admin/admin_left.aspx", "admin/admin_classEdit.aspx?classId=13" })
        {
            var page = await visitor.Get(url);
            Assert.Equal(System.Net.HttpStatusCode.OK, page.Status);
            Assert.Null(page.Find("form"));
        }
        Assert.Equal(System.Net.HttpStatusCode.OK, (await visitor.Get("admin/admin_article.aspx?classId=13")).Status);
    }
}
