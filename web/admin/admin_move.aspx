<%@ Page language="c#" AutoEventWireup="true" Inherits="WebNews.admin.admin_move" %>
<HTML>
	<HEAD>
		<LINK href="../style.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body>
		<div align="center"><asp:label id="myLabel" runat="server" Width="100%"></asp:label></div>
		<form id="MyForm" method="post" runat="server">
			<table class="border" cellSpacing="0" cellPadding="0" width="300" align="center" border="0">
				<tr align="center" height="25">
					<td class="title"><b>信息转移</b></td>
				</tr>
				<tr>
					<td class="tdbg" align="center">从分类：
						<asp:DropDownList id="ClassID" runat="server" AutoPostBack="True"></asp:DropDownList><asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="ClassID"
							ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator><br>
						<br>
						转移到：
						<asp:DropDownList id="ToClassID" runat="server" AutoPostBack="True"></asp:DropDownList><asp:RequiredFieldValidator id="RequiredFieldValidator3" runat="server" ControlToValidate="ToClassID" ErrorMessage="*" Display="Dynamic"></asp:RequiredFieldValidator><br>
						<br>
						<asp:Button id="Submit" onclick="Submit_Click" runat="server" Text="转 移"></asp:Button></td>
				</tr>
			</table>
		</form>
	</body>
</HTML>
