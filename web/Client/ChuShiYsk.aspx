<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChuShiYsk.aspx.cs" Inherits="Client_ChuShiYsk" EnableEventValidation="false" %>
<html><head runat="server"><title>期初应收应付款</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged"><asp:ListItem Selected="True">客户应收款</asp:ListItem><asp:ListItem>供应商应付款</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="tbCo" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:TextBox ID="tbMan" runat="server" />
<asp:TextBox ID="tbPrice" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:HiddenField ID="tbTel" runat="server" />
<asp:HiddenField ID="tbAddr" runat="server" />
</form>
</body>
</html>
