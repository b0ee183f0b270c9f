<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellHbSk" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" />
<asp:GridView ID="GvData0" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:CheckBox ID="cbYck" runat="server" OnCheckedChanged="cbYck_CheckedChanged" AutoPostBack="true" />
<asp:DropDownList ID="ddlBank" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<asp:Label ID="lbTkMoney" runat="server" />
<asp:Label ID="lbXsMoney" runat="server" />
<asp:Label ID="lbYck" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbMoney" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="LinkButton4" />
</form>
</body>
</html>
