<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TongZhi.aspx.cs" Inherits="Shop_TongZhi" EnableEventValidation="false" %>
<html>
<head runat="server"><title>订单通知</title></head>
<body>
<form id="form1" runat="server">
订单号：<asp:TextBox ID="tbOrderNo" runat="server" /> 客户：<asp:TextBox ID="tbCo" runat="server" /> 联系人：<asp:TextBox ID="tbMan" runat="server" /><br />
状态：<asp:DropDownList ID="ddlState" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlState_SelectedIndexChanged">
<asp:ListItem>订单提交</asp:ListItem><asp:ListItem>备货中</asp:ListItem><asp:ListItem>已发货</asp:ListItem><asp:ListItem>取消订单</asp:ListItem>
</asp:DropDownList><br />
手机：<asp:TextBox ID="tbTel" runat="server" /><br />
<asp:TextBox ID="tbSmsText" runat="server" TextMode="MultiLine" /><br />
邮件：<asp:TextBox ID="tbMail" runat="server" /><br />
<asp:TextBox ID="tbMailText" runat="server" TextMode="MultiLine" /><br />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="发送邮件和短信" />
<asp:Button ID="Button3" runat="server" OnClick="Button3_Click" Text="发送邮件" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="发送短信" />
</form>
</body>
</html>
