<%@ Page Language="C#" AutoEventWireup="true" Inherits="Gys_BuyMsg" EnableEventValidation="false" %>
<html>
<head runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>订单处理</title></head>
<body>
<form id="form1" runat="server">
状态：<asp:DropDownList ID="ddlState" runat="server"></asp:DropDownList><br />
物流公司：<asp:TextBox ID="物流公司" runat="server"></asp:TextBox><br />
物流单号：<asp:TextBox ID="物流单号" runat="server"></asp:TextBox><br />
发货日期：<asp:TextBox ID="tbDate" runat="server"></asp:TextBox><br />
备注：<asp:TextBox ID="备注" runat="server"></asp:TextBox><br />
<asp:Button ID="Button1" runat="server" Text=" 保 存 " OnClick="Button1_Click" />
</form>
</body>
</html>
