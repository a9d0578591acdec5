<%@ Page Language="c#" Inherits="WebNews.admin.wharticle" Debug="true" Culture="auto" UICulture="auto"%>
<%@ Import Namespace=System.Data.SqlClient %>
<%@ Import Namespace=System.Data %>
<%@ Import Namespace="System.Data.SqlTypes" %>
<%@ Import Namespace="System.Data.OleDb" %>
<%@ Import Namespace="System.Data.Odbc" %>
<%@ Import Namespace="System.Data.Common" %>
<HTML>
	<HEAD>
	</HEAD>
	<body>
		<form id="MyForm" runat="server">
		<div align="center" >
      <asp:Label id="myLabel" runat="server" Width="100%" ForeColor="Red"></asp:Label>
              <br />
    <asp:DataGrid id="MyDataGrid" runat="server" AllowPaging="True" Width="673px" Align="center" CellPadding="3"  AutoGenerateColumns="False" DataKeyField="articleid"
				CssClass="border" HeaderStyle-CssClass="title" ItemStyle-CssClass="tdbg">
				<EditItemStyle HorizontalAlign="Center" VerticalAlign="Middle"></EditItemStyle>
				<ItemStyle HorizontalAlign="Left" CssClass="tdbg" VerticalAlign="Middle"></ItemStyle>
				<HeaderStyle HorizontalAlign="Center" CssClass="title" VerticalAlign="Middle"></HeaderStyle>
                
				<Columns >
                <asp:HyperLinkColumn  DataNavigateUrlField="classId" DataNavigateUrlFormatString="admin_article.aspx?classId={0}"
DataTextField="className" HeaderText="课题名称（点击进行修改）" ></asp:HyperLinkColumn>
                <asp:BoundColumn DataField="Pwriter" HeaderText="课题负责人" />
                    <asp:TemplateColumn HeaderText="按课题增加资料">
                     <ItemTemplate>
                                         <a href='<%# "admin_articleAdd.aspx?classId="+ Server.UrlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "classId"))) %>' target="_blank">
											增加资料</a> <FONT face="宋体"></FONT>
									</ItemTemplate>
                    </asp:TemplateColumn>
				</Columns>
				<PagerStyle HorizontalAlign="Right" NextPageText="下一页" PrevPageText="上一页" PageButtonCount="5"></PagerStyle>
			</asp:DataGrid>
            <table width="680" align="center">
					<tr>
						<td width="157" style="height: 41px">
							<div align="left">
                                <asp:LinkButton ID="btnFirst" runat="server" CommandArgument="first" OnClick="PagerButtonClick" ForeColor="HotTrack"
                                    Font-Bold="True">首页||</asp:LinkButton>
                                <asp:LinkButton ID="LinkButton2" runat="server" CommandArgument="prev" OnClick="PagerButtonClick" ForeColor="HotTrack"
                                    Font-Bold="True">前页||</asp:LinkButton>
                                <asp:LinkButton ID="Linkbutton3" runat="server" CommandArgument="next" OnClick="PagerButtonClick" ForeColor="HotTrack"
                                    Font-Bold="True">下页||</asp:LinkButton>
                                <asp:LinkButton ID="Linkbutton4" runat="server" CommandArgument="last" OnClick="PagerButtonClick" ForeColor="HotTrack"
                                    Font-Bold="True">尾页</asp:LinkButton></div>
                                    </td>
						<td width="239" style="height: 41px">
							<DIV align="right">
                                <asp:Label ID="lblCurrentIndex" runat="server" ForeColor="HotTrack" Font-Bold="True"></asp:Label>
                                <asp:Label ID="lblPageCount" runat="server" ForeColor="HotTrack" Font-Bold="True"></asp:Label>
                                                <asp:Button ID="Button3" runat="server" Text="Go" OnClick="Button3_Click" />
                                                <asp:DropDownList ID="DropDownList2" runat="server" Width="41px">
                                                </asp:DropDownList></DIV>
                                    </td>
					</tr>
				</table>
					</FONT>
				</TD>
			</TR>
			<TR>
				<TD></TD>
			</TR>
		</TABLE>
		</form>
	</body>
</HTML>
