<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QiTaCuKuAdd.aspx.cs" Inherits="Product_QiTaCuKuAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>其它出库添加</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbOrderIndex" runat="server" /><br />
<asp:DropDownList ID="ddlCk" runat="server" /><br />
<asp:TextBox ID="tbDate" runat="server" /><br />
<asp:DropDownList ID="ddlType" runat="server" /><br />
<asp:DropDownList ID="ddlUser" runat="server" /><br />
<asp:TextBox ID="tbMemo" runat="server" /><br />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" /><br />
<asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" /><br />
<asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" /><br />
<asp:Repeater ID="OrderList" runat="server" /><br />
<asp:ImageButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" AlternateText="ibUpdata" /><br />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" /><br />
<asp:Label ID="lbOrderCount" runat="server" /><br />
<asp:Label ID="lbOrderPrice" runat="server" /><br />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" /><br />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Button2" /><br />
<asp:HiddenField ID="hfOrderPrice" runat="server" /><br />
</form>
</body>
</html>
