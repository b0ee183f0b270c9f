<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FuKuan.aspx.cs" Inherits="Money_FuKuan" EnableEventValidation="false" %>
<html><head runat="server"><title>付款</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbOrderNo" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:DropDownList ID="ddlMType" runat="server" />
<asp:TextBox ID="tbMoney" runat="server" />
<asp:DropDownList ID="ddlBank" runat="server" />
<asp:CheckBox ID="cbFp" runat="server" />
<asp:TextBox ID="tbFph" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
</form>
</body>
</html>
