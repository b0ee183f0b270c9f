<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_Kcdb" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<a href="javascript:openwin('KcdbAdd.aspx','820','500')">新增调拨单</a>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单号" HeaderText="订单号" />
<asp:BoundField DataField="日期" HeaderText="调拨日期" DataFormatString="{0:d}" />
<asp:BoundField DataField="调出仓库" HeaderText="调出仓库" />
<asp:BoundField DataField="调入仓库" HeaderText="调入仓库" />
<asp:TemplateField HeaderText="调拨"><ItemTemplate>
<asp:ImageButton ID="buttState" runat="server" AlternateText="调拨" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="数量" HeaderText="数量" />
<asp:BoundField DataField="经手人" HeaderText="经手人" />
<asp:BoundField DataField="备注" HeaderText="备注" />
<asp:TemplateField HeaderText="操作"><ItemTemplate>
<asp:HyperLink ID="HyperLink4" runat="server" Text="打印" NavigateUrl='<%# "javascript:openwin2(\u0027KcdbPrint.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>' />
<asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" NavigateUrl='<%# "javascript:openwin(\u0027KcdbEdit.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027820\u0027,\u0027500\u0027)" %>' />
<asp:ImageButton ID="buttExcel" runat="server" AlternateText="导出" CommandName='<%# Eval("订单号") %>' OnClick="buttExcel_Click" />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="选择"><ItemTemplate>
<asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Eval("State") %>' />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCkDc" runat="server" />
<asp:DropDownList ID="ddlCkDr" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="删除" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="查询" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="导出调拨记录" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="按商品搜索" />
</form>
</body>
</html>
