<%@ Page Language="C#" AutoEventWireup="true" Inherits="list" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>课件</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>课题：<asp:Label ID="className" runat="server" /> 负责人：<asp:Label ID="Pwriter" runat="server" /></p>
        <h3><asp:Label ID="title" runat="server" /></h3>
        <p>作者：<asp:Label ID="writer" runat="server" /> 时间：<asp:Label ID="dataandtime" runat="server" /> 点击：<asp:Label ID="lable" runat="server" /></p>
        <p><asp:Label ID="BodyLabel" runat="server" /></p>
        <p>来源：<asp:Label ID="yuan" runat="server" /></p>
        <p>
            <asp:HyperLink ID="hlkSendEmail" runat="server" Text="给作者留言" />
            <asp:Button ID="Button1" runat="server" Text="下载" OnClick="Button1_Click" />
            <asp:Label ID="Label2" runat="server" />
        </p>
    </form>
</body>
</html>
