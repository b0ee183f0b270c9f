<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellXsThFk" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<asp:GridView ID="GvData" runat="server">
<Columns><asp:TemplateField><ItemTemplate>
<asp:ImageButton ID="ibDel" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("银行") %>' CssClass='<%# Eval("金额") %>' OnClick="ibDel_Click" />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<asp:CheckBox ID="cbFp" runat="server" />
<asp:DropDownList ID="ddlBank" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:Label ID="lbClient" runat="server" />
<asp:Label ID="lbEsk" runat="server" />
<asp:Label ID="lbOrderNo" runat="server" />
<asp:Label ID="lbWsk" runat="server" />
<asp:Label ID="lbZje" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:TextBox ID="tbFph" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:TextBox ID="tbMoney" runat="server" />
<asp:TextBox ID="tbType" runat="server" />
</form>
</body>
</html>
