<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellXsTh" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="订单号" HeaderText="订单号" />
<asp:TemplateField HeaderText="财审"><ItemTemplate>
<asp:ImageButton ID="buttCwState" runat="server" AlternateText="财审" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("财审") %>' OnClick="buttCwState_Click" />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="日期" HeaderText="退货日期" DataFormatString="{0:d}" />
<asp:BoundField DataField="客户名称" HeaderText="客户名称" />
<asp:TemplateField HeaderText="结算"><ItemTemplate>
<asp:ImageButton ID="buttState" runat="server" AlternateText="结算" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="数量" HeaderText="数量" />
<asp:BoundField DataField="订单金额" HeaderText="订单金额" DataFormatString="{0:C}" />
<asp:BoundField DataField="经手人" HeaderText="经手人" />
<asp:TemplateField HeaderText="操作"><ItemTemplate>
<asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" NavigateUrl='<%# "javascript:openwin(\u0027SellXsThEdit.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027823\u0027,\u0027480\u0027)" %>' />
<asp:HyperLink ID="HyperLink5" runat="server" Text="退款" NavigateUrl='<%# "javascript:openwin(\u0027SellXsThFk.aspx?OrderNo=" + Eval("订单号") + "&Client=" + Eval("客户名称") + "&Money=" + Eval("订单金额") + "\u0027,\u0027680\u0027,\u0027468\u0027)" %>' />
<asp:HyperLink ID="HyperLink4" runat="server" Text="打印" NavigateUrl='<%# "javascript:openwin2(\u0027SellXsThPrint.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="选择"><ItemTemplate>
<asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Eval("State") %>' />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbError" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" Text="LinkButton7" />
<asp:LinkButton ID="LinkButton8" runat="server" OnClick="LinkButton8_Click" Text="LinkButton8" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="LinkButton10" />
</form>
</body>
</html>
