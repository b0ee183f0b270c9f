<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_KcdbAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="OrderList" runat="server"></asp:Repeater>
<asp:DropDownList ID="ddlDcCk" runat="server" />
<asp:DropDownList ID="ddlDrCk" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:Label ID="lbOrderCount" runat="server" />
<asp:Label ID="lbOrderIndex" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" />
<asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" />
<asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
</form>
</body>
</html>
