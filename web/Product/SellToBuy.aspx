<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellToBuy.aspx.cs" Inherits="Product_SellToBuy" EnableEventValidation="false" %>
<html>
<head runat="server"><title>销售转采购</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbOrderIndex" runat="server" /><br />
<asp:TextBox ID="tbCo" runat="server" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" AlternateText="ImageButton2" /><br />
<asp:TextBox ID="tbMan" runat="server" /><br />
<asp:TextBox ID="tbTel" runat="server" /><br />
<asp:TextBox ID="tbDate" runat="server" /><br />
<asp:TextBox ID="tbFy" runat="server" /><br />
<asp:TextBox ID="tbAddr" runat="server" /><br />
<asp:DropDownList ID="ddlCk" runat="server" /><br />
<asp:DropDownList ID="ddlUser" runat="server" /><br />
<asp:TextBox ID="tbMemo" runat="server" /><br />
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound" /><br />
<asp:ImageButton ID="ibUpdata" runat="server" AlternateText="ibUpdata" /><br />
<asp:Label ID="lbOrderCount" runat="server" /><br />
<asp:Label ID="lbOrderPrice" runat="server" /><br />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" /><br />
<asp:HiddenField ID="hfOrderPrice" runat="server" /><br />
</form>
</body>
</html>
