<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin_admin_classEdit" %>
<html>
<head>
    <title>修改课题</title>
    <link href="../style.css" type="text/css" rel="stylesheet">
</head>
<body>
    <form id="form1" runat="server">
        <table align="center" class="border">
            <tr><td align="right">课题名称：</td><td><asp:TextBox ID="ClassName" runat="server" /></td></tr>
            <tr><td align="right">课题负责人：</td><td><asp:TextBox ID="Pwriter" runat="server" /></td></tr>
            <tr><td align="right">是否完成：</td><td>
                <asp:DropDownList ID="ddlState" runat="server">
                    <asp:ListItem Value="0">在前台显示</asp:ListItem>
                    <asp:ListItem Value="1">在后台显示</asp:ListItem>
                </asp:DropDownList></td></tr>
            <tr><td align="right">开始时间：</td><td><asp:TextBox ID="startime" runat="server" /></td></tr>
            <tr><td align="right">结束时间：</td><td><asp:TextBox ID="finishtime" runat="server" /></td></tr>
            <tr><td colspan="2" align="center">
                <asp:Button ID="Submit" runat="server" Text="修 改" OnClick="Submit_Click" />
                <asp:Button ID="delect" runat="server" Text="删 除" OnClick="delect_Click" />
            </td></tr>
        </table>
        <div align="center"><asp:Label ID="MyLabel" runat="server" ForeColor="Red" /></div>
    </form>
</body>
</html>
