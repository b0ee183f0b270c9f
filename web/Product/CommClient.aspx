<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Product_CommClient.aspx.cs" Inherits="Product_CommClient" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>客户指定价</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbCommMc" runat="server" /><br />
客户：<asp:TextBox ID="tbCo" runat="server" /> 价格：<asp:TextBox ID="tbPrice" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="添加" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvData_RowDataBound" EmptyDataText="没有数据！">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="CoName" HeaderText="客户" />
<asp:BoundField DataField="Price" HeaderText="指定价" DataFormatString="{0:F2}" />
<asp:BoundField DataField="ClientID" HeaderText="客户编号" />
<asp:TemplateField HeaderText="修改"><ItemTemplate><asp:TextBox ID="tbZrSn" runat="server" Text='<%# Eval("Price") %>' />
<asp:ImageButton ID="buttEdit" runat="server" OnClick="buttEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Container.DataItemIndex %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="删除"><ItemTemplate><asp:ImageButton ID="buttDel" runat="server" OnClick="buttDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="10" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="关闭" />
</form>
</body>
</html>
