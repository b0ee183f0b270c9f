<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CzTk.aspx.cs" Inherits="Client_CzTk" EnableEventValidation="false" %>
<html><head runat="server"><title>预存款退款</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbCo" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:TextBox ID="tbMan" runat="server" />
<asp:TextBox ID="tbPrice" runat="server" />
<asp:DropDownList ID="ddlBank" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:HiddenField ID="tbTel" runat="server" />
<asp:HiddenField ID="tbAddr" runat="server" />
</form>
</body>
</html>
