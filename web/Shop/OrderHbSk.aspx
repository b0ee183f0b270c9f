<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderHbSk.aspx.cs" Inherits="Shop_OrderHbSk" EnableEventValidation="false" %>
<html>
<head runat="server"><title>订单合并收款</title></head>
<body>
<form id="form1" runat="server">
客户：<asp:TextBox ID="tbCo" runat="server" /> <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="选择客户" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="查询" />
预存款：<asp:Label ID="lbYck" runat="server" Text="0.00" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="true" OnCheckedChanged="chkSelect_CheckedChanged" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Convert.ToDouble(Eval("订单金额")) - Convert.ToDouble(Eval("已收款")) %>' /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单号" HeaderText="订单号" />
<asp:BoundField DataField="销售日期" HeaderText="日期" />
<asp:BoundField DataField="订单金额" HeaderText="订单金额" />
<asp:BoundField DataField="已收款" HeaderText="已收款" />
</Columns>
</asp:GridView>
<asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click1" Text="全选" />
合计未收款：<asp:Label ID="lbMoney" runat="server" Text="0.00" />
收款金额：<asp:TextBox ID="tbMoney" runat="server" />
<asp:CheckBox ID="cbYck" runat="server" AutoPostBack="true" OnCheckedChanged="cbYck_CheckedChanged" Text="预存款抵扣" />
银行：<asp:DropDownList ID="ddlBank" runat="server" />
经手人：<asp:DropDownList ID="ddlUser" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="合并收款" />
</form>
</body>
</html>
