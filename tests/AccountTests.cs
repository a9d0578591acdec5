/*
 * Registers and logs in through Browser sessions, checking each page's message. Then, in the same
 * Browser, it loads showvote.aspx, whose logged-in text (the name followed by 已经登陆了) shows whether
 * the session really holds a user.
 */
using Xunit;

namespace Enterprise.Tests;

/// <summary>Register (Reg.aspx) and log in (uLogin.aspx); the navigation bar on showvote.aspx tells who is logged in.</summary>
[Collection("site")]
public class AccountTests
{
    [Fact]
    public async Task RegisterRefusesAnEmptyNameAndUnequalPasswords()
    {
        var browser = new Browser();
        var page = await browser.Register("", "pw1", true);
        Assert.Contains("用户名称未填写", page.Html);

        var form = await browser.Get("Reg.aspx");
        // Posting the form directly, field by field, lets the two password fields differ (pw1
        // against pw2).
        page = await browser.Click(form, "Button1", new Dictionary<string, string>
        { ["txtUserName"] = Make.Name("u"), ["txtPsw"] = "pw1", ["txtPsw1"] = "pw2" });
        Assert.Contains("二次密码输入不正确", page.Html);
        // Neither refused registration may leave this Browser logged in.
        Assert.DoesNotContain("已经登陆了", (await browser.Get("showvote.aspx")).Html);
    }

    [Fact]
    public async Task LoginTakesTheRightPasswordAndKindOnly()
    {
        var name = Make.Name("u");
        // Registered in a throwaway Browser, so the wrong and right logins below start from
        // sessions that hold no user.
        await new Browser().Register(name, "secret", false);

        var wrong = new Browser();
        var page = await wrong.Login(name, "nope", false);
        Assert.Contains("对不起，出错了", page.Html);
        Assert.DoesNotContain("已经登陆了", (await wrong.Get("showvote.aspx")).Html);

        var right = new Browser();
        page = await right.Login(name, "secret", false);
        Assert.Contains("parent.location.href='Default.aspx'", page.Html);
        Assert.DoesNotContain("对不起，出错了", page.Html);
        Assert.Contains(name + "已经登陆了", (await right.Get("showvote.aspx")).Html);
    }
}
