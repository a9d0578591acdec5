<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Default" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>首页</title>
</head>
<body>
    <form id="form1" runat="server">
        <a href="uLogin.aspx">登陆</a> <a href="Reg.aspx">注册</a>
        <embed src="<%= str %>" type="application/x-shockwave-flash" />
        <table>
            <tr><td><b>新闻</b><%= strNews %></td></tr>
            <%= strLists %>
        </table>
        <asp:DataGrid ID="MyDataGrid" runat="server" AutoGenerateColumns="False" AllowPaging="True">
            <Columns>
                <asp:HyperLinkColumn HeaderText="课题" DataTextField="className" DataNavigateUrlField="classId" DataNavigateUrlFormatString="show.aspx?classId={0}" />
                <asp:BoundColumn HeaderText="负责人" DataField="Pwriter" />
                <asp:BoundColumn HeaderText="课件数" DataField="ArticleNums" />
            </Columns>
        </asp:DataGrid>
        <asp:LinkButton ID="btnFirst" runat="server" CommandArgument="first" OnClick="PagerButtonClick" Text="首页" />
        <asp:LinkButton ID="btnPrev" runat="server" CommandArgument="prev" OnClick="PagerButtonClick" Text="上一页" />
        <asp:LinkButton ID="btnNext" runat="server" CommandArgument="next" OnClick="PagerButtonClick" Text="下一页" />
        <asp:LinkButton ID="btnLast" runat="server" CommandArgument="last" OnClick="PagerButtonClick" Text="尾页" />
        <p>
            <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
            <asp:Button ID="Button2" runat="server" Text="投票" OnClick="Button2_Click" />
            <asp:Button ID="Button3" runat="server" Text="查看结果" OnClick="Button3_Click" />
        </p>
        <p>
            <asp:TextBox ID="TextBox1" runat="server" />
            <asp:Button ID="Button1" runat="server" Text="搜索" OnClick="Button1_Click" />
        </p>
    </form>
</body>
</html>
