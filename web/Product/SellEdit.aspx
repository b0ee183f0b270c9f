<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellEdit" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" />
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound"></asp:Repeater>
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:HiddenField ID="hfOrderPrice" runat="server" />
<asp:Label ID="lbOrderCount" runat="server" />
<asp:Label ID="lbOrderIndex" runat="server" />
<asp:Label ID="lbOrderPrice" runat="server" />
<asp:TextBox ID="tbAddr" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:TextBox ID="tbFy" runat="server" />
<asp:TextBox ID="tbMan" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:TextBox ID="tbTel" runat="server" />
<asp:TextBox ID="tbYF" runat="server" />
<asp:TextBox ID="tbYhje" runat="server" />
<asp:ImageButton ID="ImageButton3" runat="server" OnClick="ImageButton3_Click" Text="ImageButton3" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" />
<asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" />
<asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" />
</form>
</body>
</html>
