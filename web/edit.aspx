<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.edit" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>修改资料</title>
</head>
<body>
    <form id="form1" runat="server">
        <table>
            <tr><td>教师(学生)名称</td><td><asp:TextBox ID="txtUserName" runat="server" /></td></tr>
            <tr><td>密码</td><td><asp:TextBox ID="txtPsw" runat="server" /></td></tr>
            <tr><td>真实姓名</td><td><asp:TextBox ID="t1" runat="server" /></td></tr>
            <tr><td>性别</td><td><asp:TextBox ID="t2" runat="server" /></td></tr>
            <tr><td>出生年月</td><td><asp:TextBox ID="t3" runat="server" /></td></tr>
            <tr><td>身份证号码</td><td><asp:TextBox ID="t4" runat="server" /></td></tr>
            <tr><td>住址</td><td><asp:TextBox ID="t5" runat="server" /></td></tr>
            <tr><td>邮件</td><td><asp:TextBox ID="t6" runat="server" /></td></tr>
            <tr><td>联系电话</td><td><asp:TextBox ID="t7" runat="server" /></td></tr>
            <tr><td>备注</td><td><asp:TextBox ID="txtNode" runat="server" TextMode="MultiLine" /><br />
                <asp:Button ID="Button1" runat="server" Text="修改" OnClick="Button1_Click" /></td></tr>
        </table>
    </form>
</body>
</html>
