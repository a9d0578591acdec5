<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.vInfo_Bj" %>
<%@ Register TagPrefix="uc1" Namespace="ASP" Assembly="Enterprise" %>
<html>
<head>
    <title>vInfo_Bj</title>
</head>
<body>
    <form id="Form1" method="post" runat="server">
        <uc1:adrot_ascx ID="Adrot1" runat="server" />
        <table>
            <tr>
                <td>
                    <asp:DataGrid ID="DataGrid1" runat="server" />
                    <asp:Label ID="lbl_noResult" runat="server" Visible="False" ForeColor="Red">没有任何记录</asp:Label></td>
            </tr>
            <tr>
                <td>共有 <asp:Label ID="lbl_count" runat="server" ForeColor="Red">0</asp:Label> 条记录</td>
            </tr>
        </table>
    </form>
</body>
</html>
