<%@ Register TagPrefix="cc1" Namespace="FreeTextBoxControls" Assembly="FreeTextBox" %>
<%@ Page language="c#" AutoEventWireup="true" Inherits="WebNews.admin.Uadmin_articleAdd" Debug="true" %>
<HTML>
	<HEAD>
		<LINK href="../style.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body runat="server">
		<div align="center">
		<asp:Label id="myLabel" runat="server" Height="8px" Width="100%"></asp:Label></div>
		<form id="myForm" name="myForm" enctype="multipart/form-data" runat="server">
			<table cellspacing="1" cellpadding="1" width="100%" bgcolor="#cccccc" border="0">
				<tr>
					<td align="center" colSpan="2" height="25">
						<strong>新 闻 信 息 发 布</strong></TD></TR>
				<tr>
					<td width="100%" bgcolor="#ffffff"><br>
						<blockquine>
							<P style="COLOR: red"><FONT style="BACKGROUND-COLOR: #ffffff">课题组分类信息: 
									<asp:Label id="Label1" runat="server" Width="152px" ForeColor="#FF8080"></asp:Label>&nbsp; 
									课题负责人：
									<asp:Label id="Label2" runat="server" Width="168px" ForeColor="#FF8080"></asp:Label></FONT>&nbsp;<br>
								信息标题： <INPUT id="Title" style="WIDTH: 473px" name="Title" type="text" maxLength="100" runat="server">
								<asp:RequiredFieldValidator id="Requiredfieldvalidator3" runat="server" ControlToValidate="Title" ErrorMessage="*请输入信息标题"
									NAME="Requiredfieldvalidator3" Display="Dynamic"></asp:RequiredFieldValidator><br>
								信息内容：&nbsp; &nbsp; 
								&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
								<cc1:FreeTextBox id="FreeTextBox1" runat="server" HelperFilesPath="../HelperScripts/" ImageGalleryPath="upfiles"
									ButtonPath="../images/ftb/office2003/" AutoConfigure="office2003" Width="600px" Height="340px"></cc1:FreeTextBox>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
								<br>
								作&nbsp;&nbsp;&nbsp;&nbsp; 者： <INPUT id="Author" maxLength="100" size="60" type="text" runat="server">
								← <A href="javascript:setAuthor('未知')">未知</A>,<A href="javascript:setAuthor('佚名')">佚名</A>&nbsp;&nbsp;
								<br>
								<br>
                                来 &nbsp; &nbsp; 源：
                                <INPUT id="yuan" maxLength="100" size="60" type="text" runat="server">
								<br>
								<br>
								
                                &nbsp; &nbsp; 
                            </P>
                            <p>
                                <asp:FileUpload id="Upload" runat="server"></asp:FileUpload>&nbsp;</p>
                            <p>
                                <asp:Button id="Submit" runat="server" Text="添 加" OnClick="Submit_Click"></asp:Button>
         
                                <font face="宋体"></font>
                            </p>
						</blockquote>
					</td>
				</tr>
			</table>
		</form>
	</body>
</HTML>
