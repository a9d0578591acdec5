<%@ Page Language="C#" Inherits="WebNews.admin.admin_useradd" %>
<HTML>
	<HEAD>
		<LINK href="../style.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body>
		<form id="Form1" runat="server">
			<div align="center">
				<asp:Label id="myLabel" runat="server" Width="100%"></asp:Label>
			</div>
			<div align="center">
				用&nbsp;户&nbsp;名：
				<asp:TextBox id="Username1" runat="server" MaxLength="15" Columns="10"></asp:TextBox>
				<asp:RequiredFieldValidator id="RequiredFieldValidator" runat="server" ControlToValidate="Username1" ErrorMessage="*请输入用户名！" Display="Dynamic"></asp:RequiredFieldValidator>
				<asp:RegularExpressionValidator id="RegularExpressionValidator" runat="server" ControlToValidate="Username1" ErrorMessage="不能使用'和空格" Display="Dynamic" ValidationExpression="[^' ]+"></asp:RegularExpressionValidator><br>
				密&nbsp;&nbsp;&nbsp;&nbsp;码：
				<asp:TextBox id="Password1" runat="server" MaxLength="15" Columns="10" TextMode="Password"></asp:TextBox>
				<asp:RequiredFieldValidator id="Requiredfieldvalidator4" runat="server" ControlToValidate="Password1" ErrorMessage="*请输入密码！" Display="Dynamic"></asp:RequiredFieldValidator>
				<asp:RequiredFieldValidator id="RequiredFieldValidator3" runat="server" ControlToValidate="Password1" ErrorMessage="*请输入确认密码！" Display="Dynamic"></asp:RequiredFieldValidator>
				<asp:RegularExpressionValidator id="RegularExpressionValidator1" runat="server" ControlToValidate="Password1" ErrorMessage="不能使用'和空格" Display="Dynamic" ValidationExpression="[^' ]+"></asp:RegularExpressionValidator><br>
				密码确认：
				<asp:TextBox id="Password2" runat="server" MaxLength="15" Columns="10" TextMode="Password"></asp:TextBox>
				<asp:RegularExpressionValidator id="RegularExpressionValidator2" runat="server" ControlToValidate="Password2" ErrorMessage="不能使用'和空格" Display="Dynamic" ValidationExpression="[^' ]+"></asp:RegularExpressionValidator>
				<asp:RequiredFieldValidator id="Requiredfieldvalidator5" runat="server" ControlToValidate="Password2" ErrorMessage="*请输入确认密码！" Display="Dynamic"></asp:RequiredFieldValidator>
				<asp:CompareValidator id="CompareValidator1" runat="server" ControlToValidate="Password2" ControlToCompare="Password1" ErrorMessage="用户密码与确认密码不同" Display="Dynamic"></asp:CompareValidator><br>
				管理等级：
				<asp:DropDownList id="UserClass1" runat="server">
					<asp:ListItem Value="2">文章管理员</asp:ListItem>
					<asp:ListItem Value="1">系统管理员</asp:ListItem>
				</asp:DropDownList><br>
				备&nbsp;&nbsp;&nbsp;&nbsp;注：
				<asp:TextBox id="Remarks" runat="server" MaxLength="100" Columns="15"></asp:TextBox><br>
				<asp:Button id="Submit" runat="server" Text="添 加" OnClick="Submit_Click"></asp:Button>
			</div>
		</form>
	</body>
</HTML>
