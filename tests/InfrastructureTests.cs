using Xunit;

namespace Enterprise.Tests;

[Collection("site")]
public class InfrastructureTests
{
    [Fact]
    public async Task UploadedFilesPageRefusesAVisitor()
    {
        var page = await new Browser().Get("admin/admin_upfiles.aspx");
        Assert.Contains("你无权管理文件", page.Html);
    }
}
