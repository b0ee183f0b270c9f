<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_QiTaRuKu" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单号" HeaderText="订单号" />
<asp:TemplateField HeaderText="入库"><ItemTemplate>
<asp:ImageButton ID="buttState" runat="server" AlternateText="入库" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="日期" HeaderText="入库日期" DataFormatString="{0:d}" />
<asp:BoundField DataField="合计数量" HeaderText="合计数量" />
<asp:BoundField DataField="合计金额" HeaderText="合计金额" DataFormatString="{0:c}" />
<asp:BoundField DataField="仓库" HeaderText="仓库" />
<asp:BoundField DataField="类别" HeaderText="业务类别" />
<asp:BoundField DataField="经手人" HeaderText="经手人" />
<asp:BoundField DataField="备注" HeaderText="备注" />
<asp:TemplateField HeaderText="打印"><ItemTemplate>
<asp:HyperLink ID="HyperLink4" runat="server" Text="打印" NavigateUrl='<%# "javascript:openwin2(\u0027QiTaRuKuPrint.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="编辑"><ItemTemplate>
<asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" NavigateUrl='<%# "javascript:openwin(\u0027QiTaRuKuEdit.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027820\u0027,\u0027500\u0027)" %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="删除"><ItemTemplate>
<asp:ImageButton ID="buttDel" runat="server" AlternateText="删除" OnClientClick="if(!confirm('确认删除入库单吗？')) return false;" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttDel_Click" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:Label ID="lbOrderCount" runat="server" />
<asp:Label ID="lbOrderMoney" runat="server" />
<asp:Label ID="lbOrderSn" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="查询" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="LinkButton4" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="按产品搜索" />
</form>
</body>
</html>
