<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellHbSk" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server">
<Columns><asp:TemplateField><ItemTemplate>
<asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="true" OnCheckedChanged="chkSelect_CheckedChanged" CssClass='<%# Eval("销售单号") %>' ToolTip='<%# Eval("未收款") %>' ValidationGroup='<%# Eval("订单金额") %>' />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<asp:GridView ID="GvData0" runat="server">
<Columns><asp:TemplateField><ItemTemplate>
<asp:CheckBox ID="chkSelect0" runat="server" AutoPostBack="true" OnCheckedChanged="chkSelect0_CheckedChanged" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Eval("未付款") %>' ValidationGroup='<%# Eval("订单金额") %>' />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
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
<asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click1" Text="LinkButton3" />
</form>
</body>
</html>
