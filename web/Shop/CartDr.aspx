<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CartDr.aspx.cs" Inherits="Shop_CartDr" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html><head runat="server"><title>客户已选购商品</title></head>
<body><form id="form1" runat="server">
<asp:TextBox ID="tbCo" runat="server" /> <asp:ImageButton ID="ImageButton2" runat="server" OnClick="ibUpdata_Click" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="搜索" /> <asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="false" AllowSorting="true" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting">
<Columns>
<asp:BoundField DataField="客户" HeaderText="客户" SortExpression="客户ID" />
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" />
<asp:BoundField DataField="颜色" HeaderText="颜色" />
<asp:BoundField DataField="尺码" HeaderText="尺码" />
<asp:BoundField DataField="数量" HeaderText="数量" />
<asp:TemplateField HeaderText="删除"><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" />
<asp:Button ID="Button4" runat="server" Text="删除" OnClick="Button4_Click" />
</form></body></html>
