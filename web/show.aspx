<%@ Page Language="C#" AutoEventWireup="true" Inherits="show" %>
<%@ Register TagPrefix="uc1" Namespace="ASP" Assembly="Enterprise" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>课题</title>
</head>
<body>
    <form id="form1" runat="server">
        <uc1:adrot_ascx ID="Adrot1" runat="server" OnLoad="Adrot1_Load" />
        <p>课题：<asp:Label ID="Label1" runat="server" /> 负责人：<asp:Label ID="Label2" runat="server" /></p>
        <p>
            <asp:TextBox ID="keyword" runat="server" />
            <asp:DropDownList ID="search" runat="server">
                <asp:ListItem>按标题</asp:ListItem>
                <asp:ListItem>按内容</asp:ListItem>
            </asp:DropDownList>
            <asp:LinkButton ID="LinkButton1" runat="server" Text="搜索" OnClick="LinkButton1_Click" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="keyword" ErrorMessage="请输入关键字" />
            <asp:Label ID="Label3" runat="server" Visible="False" />
        </p>
        <asp:DataGrid ID="MyDataGrid" runat="server" AutoGenerateColumns="False" AllowPaging="True" OnItemDataBound="MyDataGrid_ItemDataBound">
            <Columns>
                <asp:HyperLinkColumn HeaderText="课件名称" DataTextField="title" DataNavigateUrlField="articleid" DataNavigateUrlFormatString="list.aspx?articleid={0}" />
                <asp:BoundColumn HeaderText="作者" DataField="writer" />
                <asp:BoundColumn HeaderText="上传时间" DataField="dateandtime" />
                <asp:BoundColumn HeaderText="点击" DataField="hints" />
            </Columns>
        </asp:DataGrid>
        <p>
            <asp:LinkButton ID="btnFirst" runat="server" CommandArgument="first" OnClick="PagerButtonClick" CausesValidation="False" Text="首页" />
            <asp:LinkButton ID="LinkButton2" runat="server" CommandArgument="prev" OnClick="PagerButtonClick" CausesValidation="False" Text="上一页" />
            <asp:LinkButton ID="Linkbutton3" runat="server" CommandArgument="next" OnClick="PagerButtonClick" CausesValidation="False" Text="下一页" />
            <asp:LinkButton ID="Linkbutton4" runat="server" CommandArgument="last" OnClick="PagerButtonClick" CausesValidation="False" Text="尾页" />
            <asp:Label ID="lblCurrentIndex" runat="server" /><asp:Label ID="lblPageCount" runat="server" />
            <asp:DropDownList ID="DropDownList2" runat="server" />
            <asp:Button ID="Button3" runat="server" Text="转到" OnClick="Button3_Click" CausesValidation="False" />
        </p>
    </form>
</body>
</html>
