<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.admin_guest" %>
<html>
<head>
    <title>admin_guest</title>
</head>
<body>
    <form id="Form1" method="post" runat="server">
        <asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False" AllowPaging="True">
            <Columns>
                <asp:BoundColumn DataField="id" HeaderText="编号" />
                <asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="admin_v_re.aspx?id={0}" DataTextField="title" HeaderText="标题" />
                <asp:BoundColumn DataField="ly" HeaderText="留言" />
                <asp:BoundColumn DataField="re" HeaderText="回复" />
                <asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="admin_re.aspx?id={0}" HeaderText="回复" Text="回复" />
                <asp:ButtonColumn CommandName="Delete" HeaderText="删除" Text="删除" />
            </Columns>
        </asp:DataGrid>
    </form>
</body>
</html>
