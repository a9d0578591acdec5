using Xunit;

namespace Enterprise.Tests;

[Collection("site")]
public class InfrastructureTests
{
    [Fact]
    public async Task LoginPageRendersItsForm()
    {
        var page = await new Browser().Get("uLogin.aspx");
        Assert.NotNull(page.Find("input[name=tname]"));
        Assert.NotNull(page.Find("input[name=tpass][type=password]"));
        Assert.NotNull(page.Find("input#RabC[type=radio]"));
        Assert.NotNull(page.Find("input#RabP[type=radio]"));
        Assert.NotNull(page.Find("input[name=Button1][type=submit]"));
    }

    [Fact]
    public async Task UploadedFilesPageRefusesAVisitor()
    {
        var page = await new Browser().Get("admin/admin_upfiles.aspx");
        Assert.Contains("你无权管理文件", page.Html);
    }
}
