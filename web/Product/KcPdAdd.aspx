<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="KcPdAdd.aspx.cs" Inherits="Product_KcPdAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>盘点单添加</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbOrderIndex" runat="server" /><br />
<asp:DropDownList ID="ddlCk" runat="server" /><br />
<asp:DropDownList ID="ddlUser" runat="server" /><br />
<asp:TextBox ID="tbDate" runat="server" /><br />
<asp:TextBox ID="tbMemo" runat="server" /><br />
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound" /><br />
<asp:ImageButton ID="ibUpdata" runat="server" AlternateText="ibUpdata" /><br />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" /><br />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" /><br />
<asp:HiddenField ID="hfOrderPrice" runat="server" /><br />
<asp:HiddenField ID="hdOrderNo" runat="server" /><br />
</form>
</body>
</html>
