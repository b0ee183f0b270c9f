<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ShopJiFenEdit.aspx.cs" Inherits="Shop_JiFenEdit" EnableEventValidation="false" %>
<html><head runat="server"><title>积分兑换</title></head>
<body><form id="form1" runat="server">
客户：<asp:Label ID="lbCo" runat="server" /><asp:TextBox ID="tbCo" runat="server" Visible="false" /><br />
日期：<asp:TextBox ID="tbDate" runat="server" /> 数量：<asp:TextBox ID="数量" runat="server" /> 积分：<asp:TextBox ID="积分" runat="server" /><br />
商品：<asp:TextBox ID="tbCommBh" runat="server" /><asp:TextBox ID="tbCommMc" runat="server" /><asp:HiddenField ID="tbCommDw" runat="server" /> 仓库：<asp:TextBox ID="仓库" runat="server" /><br />
联系人：<asp:TextBox ID="tbMan" runat="server" /> 电话：<asp:TextBox ID="tbTel" runat="server" /> 地址：<asp:TextBox ID="tbAddr" runat="server" OnTextChanged="tbAddr_TextChanged" /><br />
经手人：<asp:DropDownList ID="ddlUser" runat="server" />
状态：<asp:DropDownList ID="ddlState" runat="server"><asp:ListItem>待处理</asp:ListItem><asp:ListItem>处理中</asp:ListItem><asp:ListItem>已发货</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList><br />
备注：<asp:TextBox ID="备注" runat="server" />
<asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
</form></body></html>
