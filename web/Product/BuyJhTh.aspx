<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Web_1qirlq5n.cs" Inherits="Product_BuyJhTh" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title>采购退货</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<a href="BuyJhThAdd.aspx">新增退货</a>
<asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
开始日期：<asp:TextBox ID="tbBeginDate" runat="server" /> 结束日期：<asp:TextBox ID="tbEndDate" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" /> 关键字：<asp:TextBox ID="tbCo" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="查询" />
<asp:LinkButton ID="LinkButton4" runat="server" Text="打印" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="导出" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" Text="导出明细" />
<asp:LinkButton ID="lbToTxt" runat="server" OnClick="lbToTxt_Click" Text="导出单据" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvData_RowDataBound" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound" EmptyDataText="没有数据！">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单号" HeaderText="订单号" />
<asp:BoundField DataField="日期" HeaderText="退货日期" DataFormatString="{0:d}" />
<asp:BoundField DataField="供应商" HeaderText="供应商" />
<asp:BoundField DataField="数量" HeaderText="数量" />
<asp:TemplateField HeaderText="结算"><ItemTemplate><asp:ImageButton ID="buttState" runat="server" OnClick="buttState_Click" AlternateText="结算" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单金额" HeaderText="订单金额" DataFormatString="{0:F2}" />
<asp:BoundField DataField="仓库" HeaderText="仓库" />
<asp:BoundField DataField="经手人" HeaderText="经手人" />
<asp:TemplateField HeaderText="编辑"><ItemTemplate><a href='BuyJhThEdit.aspx?OrderNo=<%# Eval("订单号") %>'>编辑</a></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="选择"><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Eval("State") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
数量：<asp:Label ID="lbCount" runat="server" /> 金额：<asp:Label ID="lbMoney" runat="server" /> <asp:Label ID="lbError" runat="server" />
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="删除所选" />
</form>
</body>
</html>
