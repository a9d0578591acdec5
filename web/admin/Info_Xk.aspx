<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.admin_Info_Xk" %>
<html>
<head>
    <title>Info_Xk</title>
</head>
<body>
    <form id="Form1" method="post" runat="server">
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False">
            <Columns>
                <asp:BoundColumn DataField="UserName" HeaderText="用户名" />
                <asp:BoundColumn DataField="培训班名字" HeaderText="培训班名字" />
                <asp:BoundColumn DataField="科目名称" HeaderText="科目名称" />
                <asp:BoundColumn DataField="授课教师" HeaderText="授课教师" />
                <asp:BoundColumn DataField="开课时间" HeaderText="开课时间" />
                <asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="?Editid={0}" DataTextField="ac" HeaderText="审核" />
                <asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="?id={0}" HeaderText="删除" Text="删除" />
            </Columns>
        </asp:DataGrid>
        共有 <asp:Label ID="lbl_count" runat="server">0</asp:Label>
        <table>
            <tr>
                <td>用户</td>
                <td><asp:DropDownList ID="dP" runat="server" /></td>
            </tr>
            <tr>
                <td>培训班</td>
                <td><asp:DropDownList ID="dL" runat="server" /></td>
            </tr>
        </table>
        <asp:Button ID="AddButton" runat="server" Text="增加" OnClick="AddButton_Click" />
        <asp:Button ID="EditButton" runat="server" Text="编辑" Visible="False" OnClick="EditButton_Click" />
    </form>
</body>
</html>
