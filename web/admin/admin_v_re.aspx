<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.admin_v_re" %>
<html>
<head>
    <title>admin_v_re</title>
</head>
<body>
    <form id="Form1" method="post" runat="server">
        <table>
            <tr>
                <td>对象：</td>
                <td><asp:Label ID="lbtitle" runat="server" /><asp:Label ID="Lbid" runat="server" Visible="False" /></td>
            </tr>
            <tr>
                <td>留言：</td>
                <td><asp:Label ID="tbly" runat="server" /></td>
            </tr>
            <tr>
                <td>回复：</td>
                <td><asp:Label ID="tbre" runat="server" /></td>
            </tr>
        </table>
    </form>
</body>
</html>
