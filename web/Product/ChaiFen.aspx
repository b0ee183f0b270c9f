<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChaiFen.aspx.cs" Inherits="Product_ChaiFen" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title>商品拆分</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<a href="ChaiFenAdd.aspx">新增拆分</a>
<asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
开始日期：<asp:TextBox ID="tbBeginDate" runat="server" /> 结束日期：<asp:TextBox ID="tbEndDate" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="查询" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="导出" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvData_RowDataBound" EmptyDataText="没有数据！">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单号" HeaderText="订单号" />
<asp:BoundField DataField="日期" HeaderText="拆分日期" DataFormatString="{0:d}" />
<asp:BoundField DataField="数量" HeaderText="数量" />
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="被拆分商品" />
<asp:BoundField DataField="单位" HeaderText="单位" />
<asp:BoundField DataField="仓库" HeaderText="仓库" />
<asp:BoundField DataField="经手人" HeaderText="经手人" />
<asp:TemplateField HeaderText="删除"><ItemTemplate><asp:ImageButton ID="buttDel" runat="server" OnClick="buttDel_Click" AlternateText="删除" CommandName='<%# Eval("订单号") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
</form>
</body>
</html>
