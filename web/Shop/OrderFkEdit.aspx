<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderFkEdit.aspx.cs" Inherits="Shop_OrderFkEdit" EnableEventValidation="false" %>
<html>
<head runat="server"><title>付款修改</title></head>
<body>
<form id="form1" runat="server">
流水账号：<asp:Label ID="lbMoneyNo" runat="server"></asp:Label>
订单号：<asp:Label ID="lbOrderNo" runat="server"></asp:Label><br />
日期：<asp:TextBox ID="tbDate" runat="server"></asp:TextBox>
类别：<asp:TextBox ID="tbType" runat="server" ReadOnly="true"></asp:TextBox>
金额：<asp:TextBox ID="tbMoney" runat="server" ReadOnly="true"></asp:TextBox><br />
付款到：<asp:DropDownList ID="ddlBank" runat="server"></asp:DropDownList>
<asp:CheckBox ID="cbFp" runat="server" Text="已开发票" />
发票号：<asp:TextBox ID="tbFph" runat="server"></asp:TextBox><br />
备注：<asp:TextBox ID="tbMemo" runat="server"></asp:TextBox>
<asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
</form>
</body>
</html>
