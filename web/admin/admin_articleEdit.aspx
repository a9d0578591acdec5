<%@ Register TagPrefix="cc1" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebNews.admin.admin_articleEdit" %>
<html>
<head>
    <title>修改信息</title>
    <link href="../style.css" type="text/css" rel="stylesheet">
</head>
<body>
    <div align="center"><asp:Label ID="myLabel" runat="server" Width="100%" ForeColor="Red" /></div>
    <form id="myForm" enctype="multipart/form-data" runat="server">
        <table align="center">
            <tr><td>信息标题：</td><td><asp:TextBox ID="Title" runat="server" Width="473px" MaxLength="100" /></td></tr>
            <tr><td>信息内容：</td><td><cc1:FreeTextBox ID="FreeTextBox1" runat="server" Width="600px" Height="340px" /></td></tr>
            <tr><td>作&nbsp;&nbsp;&nbsp;&nbsp;者：</td><td><asp:TextBox ID="Author" runat="server" MaxLength="100" /></td></tr>
            <tr><td>来&nbsp;&nbsp;&nbsp;&nbsp;源：</td><td><asp:TextBox ID="yuan" runat="server" MaxLength="100" /></td></tr>
            <tr><td>附&nbsp;&nbsp;&nbsp;&nbsp;件：</td><td><asp:FileUpload ID="Upload" runat="server" /></td></tr>
            <tr><td colspan="2" align="center"><asp:Button ID="xiugai" runat="server" Text="修 改" OnClick="xiugai_Click" /></td></tr>
        </table>
    </form>
</body>
</html>
