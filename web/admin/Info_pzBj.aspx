<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.admin.Info_pzBj" %>
<html>
<head>
    <title>Info_pzBj</title>
</head>
<body>
    <form id="Form1" method="post" runat="server">
        <table>
            <tr>
                <td>
                    <asp:DataGrid ID="DataGrid1" runat="server" BorderStyle="None" Width="662px" BorderColor="#CC9966"
                        BorderWidth="1px" BackColor="White" CellPadding="7" AutoGenerateColumns="False" AllowPaging="True">
                        <FooterStyle ForeColor="#330099" BackColor="#FFFFCC" />
                        <SelectedItemStyle Font-Bold="True" ForeColor="#663399" BackColor="#FFCC66" />
                        <ItemStyle ForeColor="#330099" BackColor="White" />
                        <HeaderStyle Font-Bold="True" ForeColor="#FFFFCC" BackColor="#FFFFCC" Font-Italic="False"
                            Font-Overline="False" Font-Strikeout="False" Font-Underline="False" />
                        <Columns>
                            <asp:HyperLinkColumn DataTextField="className" HeaderText="课件名称" />
                            <asp:HyperLinkColumn DataTextField="开课时间" HeaderText="开课时间" />
                            <asp:HyperLinkColumn DataTextField="授课教师" HeaderText="授课教师" />
                            <asp:HyperLinkColumn HeaderText="科目名称" DataTextField="名称" />
                            <asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="?EditID={0}"
                                HeaderText="编辑" Text="编辑" />
                            <asp:HyperLinkColumn Text="删除" DataNavigateUrlField="id" DataNavigateUrlFormatString="?Id={0}"
                                HeaderText="删除" />
                        </Columns>
                        <PagerStyle HorizontalAlign="Center" ForeColor="#330099" BackColor="#FFFFCC" Mode="NumericPages" />
                    </asp:DataGrid>
                    <asp:Label ID="lbl_noResult" runat="server" Visible="False" ForeColor="Red">没有任何记录</asp:Label></td>
            </tr>
            <tr>
                <td>
                    <font face="宋体">共有
                        <asp:Label ID="lbl_count" runat="server" ForeColor="Red">0</asp:Label></font>
                    <table>
                        <tr>
                            <td>课件</td>
                            <td>
                                <asp:DropDownList ID="dP" runat="server" Width="318px">
                                </asp:DropDownList></td>
                        </tr>
                        <tr>
                            <td>科目</td>
                            <td>
                                <asp:DropDownList ID="dL" runat="server" Width="318px">
                                </asp:DropDownList></td>
                        </tr>
                    </table>
                    <asp:Button ID="AddButton" runat="server" Text="增加" OnClick="AddButton_Click" />
                    <asp:Button ID="EditButton" runat="server" Text="编辑" Visible="False" OnClick="EditButton_Click" /></td>
            </tr>
        </table>
    </form>
</body>
</html>
