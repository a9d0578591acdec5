<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebNews.admin.admin_login" %>
<html>
<head>
    <title>管理员登录</title>
    <link href="../style.css" type="text/css" rel="stylesheet">
</head>
<body>
    <form id="form1" method="post" runat="server">
        <table align="center">
            <tr>
                <td>用户名：</td>
                <td>
                    <asp:TextBox ID="Username" runat="server" MaxLength="50" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator" runat="server" ControlToValidate="Username" ErrorMessage="*请输入用户名" Display="Dynamic" />
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="Username" ErrorMessage="不能使用'和空格" ValidationExpression="[^' ]+" Display="Dynamic" />
                </td>
            </tr>
            <tr>
                <td>密&nbsp;&nbsp;码：</td>
                <td>
                    <asp:TextBox ID="Password" runat="server" TextMode="Password" MaxLength="50" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="Password" ErrorMessage="*请输入密码" Display="Dynamic" />
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="Password" ErrorMessage="不能使用'和空格" ValidationExpression="[^' ]+" Display="Dynamic" />
                </td>
            </tr>
            <tr>
                <td colspan="2" align="center">
                    <asp:Button ID="Submit" runat="server" Text="登 录" OnClick="Submit_Click" />
                </td>
            </tr>
        </table>
        <div align="center">
            <asp:Label ID="Label1" runat="server" ForeColor="Red" />
            <asp:Label ID="Label2" runat="server" ForeColor="Red" />
        </div>
    </form>
</body>
</html>
