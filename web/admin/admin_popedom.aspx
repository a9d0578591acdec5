<%@ Page Language="C#" Inherits="WebNews.admin.admin_popedom" %>
<HTML>
	<HEAD>
		<LINK href="../style.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body>
		<form id="myForm" runat="server">
			<div align="center">
				<asp:Label id="myLabel" runat="server" Width="100%"></asp:Label>
			</div>
			<asp:Panel id="Panel1" runat="server">
				<div align="center">
					管理员：<asp:Label id="Username" runat="server"></asp:Label><br>
					<asp:CheckBox id="addnews" runat="server" Text="添加文章（需审核）"></asp:CheckBox><br>
					<asp:CheckBox id="addnchk" runat="server" Text="发布文章（无需审核）"></asp:CheckBox><br>
					<asp:CheckBox id="chgnews" runat="server" Text="修改、删除文章"></asp:CheckBox><br>
					<asp:CheckBox id="chknews" runat="server" Text="审核文章"></asp:CheckBox><br>
					<asp:CheckBox id="remark" runat="server" Text="管理评论"></asp:CheckBox><br>
					<asp:Button id="Submit" runat="server" Text="设 置" OnClick="Submit_Click"></asp:Button>
				</div>
			</asp:Panel>
		</form>
	</body>
</HTML>
