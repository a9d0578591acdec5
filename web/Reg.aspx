<%@ Page Language="C#" AutoEventWireup="true" Inherits="person.Reg" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
      <table>
        <tr>
          <td>&nbsp;</td>
          <td>
              <asp:RadioButton ID="RabC" runat="server" Text="教师用户" Checked="True" ValidationGroup="1" GroupName="1" />
              <asp:RadioButton ID="RabP" runat="server" Text="学生用户" ValidationGroup="1" GroupName="1" /></td>
        </tr>
        <tr>
          <td>&nbsp;教师(学生)名称</td>
          <td>&nbsp;<asp:TextBox ID="txtUserName" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td>&nbsp;密码</td>
          <td>&nbsp;<asp:TextBox ID="txtPsw" runat="server" TextMode="Password"></asp:TextBox></td>
        </tr>
        <tr>
          <td>
              第二次输入密码</td>
          <td>
              <asp:TextBox ID="txtPsw1" runat="server" TextMode="Password"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">真实姓名</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t1" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">性别</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t2" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">出生年月</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t3" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">身份证号码</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t4" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">住址</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t5" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">邮件</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t6" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">联系电话</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="t7" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
          <td style="height: 21px">&nbsp;备注</td>
          <td style="height: 21px">&nbsp;<asp:TextBox ID="txtNode" runat="server" Height="111px" TextMode="MultiLine" Width="257px"></asp:TextBox>
              <br />
              <br />
              <asp:Button ID="Button1" runat="server" Text="注册" OnClick="Button1_Click" /></td>
        </tr>
      </table>
    </div>
        &nbsp;
    </form>
</body>
</html>
