<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebNews.admin.admin_article" %>
<html>
<head>
    <title>信息管理</title>
    <link href="../style.css" type="text/css" rel="stylesheet">
</head>
<body>
    <form id="my" runat="server">
        <div align="center">
            <asp:Label ID="myLabel" runat="server" Width="100%" ForeColor="Red" /><br />
            课题：<asp:Label ID="Label1" runat="server" />&nbsp; 课题负责人：<asp:Label ID="Label2" runat="server" /><br />
            <asp:TextBox ID="keyword" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="keyword" ErrorMessage="*" Display="Dynamic" ValidationGroup="search" />
            <asp:DropDownList ID="search" runat="server">
                <asp:ListItem Value="title">在标题中查找</asp:ListItem>
                <asp:ListItem Value="content">在内容中查找</asp:ListItem>
            </asp:DropDownList>
            <asp:LinkButton ID="LinkButton1" runat="server" ValidationGroup="search" OnClick="LinkButton1_Click">搜索</asp:LinkButton>
            <asp:DataGrid ID="MyDataGrid" runat="server" AllowPaging="True" AutoGenerateColumns="False" DataKeyField="articleid"
                Width="680px" CellPadding="3" CssClass="border" HeaderStyle-CssClass="title" ItemStyle-CssClass="tdbg">
                <Columns>
                    <asp:BoundColumn DataField="articleid" HeaderText="ID" />
                    <asp:HyperLinkColumn DataNavigateUrlField="articleid" DataNavigateUrlFormatString="admin_articleEdit.aspx?articleid={0}" DataTextField="title" HeaderText="标题（点击修改）" />
                    <asp:BoundColumn DataField="classId" HeaderText="课题" />
                    <asp:BoundColumn DataField="dateandtime" HeaderText="时间" />
                    <asp:BoundColumn DataField="username" HeaderText="发布人" />
                    <asp:ButtonColumn CommandName="Delete" Text="删除" HeaderText="删除" />
                </Columns>
                <PagerStyle HorizontalAlign="Right" NextPageText="下一页" PrevPageText="上一页" PageButtonCount="5" />
            </asp:DataGrid>
            <table width="680" align="center">
                <tr>
                    <td>
                        <asp:LinkButton ID="btnFirst1" runat="server" CommandArgument="first" OnClick="PagerButtonClick">首页||</asp:LinkButton>
                        <asp:LinkButton ID="LinkButton2" runat="server" CommandArgument="prev" OnClick="PagerButtonClick">前页||</asp:LinkButton>
                        <asp:LinkButton ID="Linkbutton3" runat="server" CommandArgument="next" OnClick="PagerButtonClick">下页||</asp:LinkButton>
                        <asp:LinkButton ID="Linkbutton4" runat="server" CommandArgument="last" OnClick="PagerButtonClick">尾页</asp:LinkButton>
                    </td>
                    <td align="right">
                        <asp:Label ID="lblCurrentIndex" runat="server" />
                        <asp:Label ID="lblPageCount" runat="server" />
                        <asp:Button ID="Button3" runat="server" Text="Go" OnClick="Button3_Click" />
                        <asp:DropDownList ID="DropDownList2" runat="server" />
                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
