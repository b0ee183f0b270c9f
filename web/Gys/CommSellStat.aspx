<%@ Page Language="C#" AutoEventWireup="true" Inherits="Gys_CommSellStat" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>商品销售统计</title><script type="text/javascript" src="../www.bravero.co_CSS/dtree.js"></script></head>
<body>
<form id="form1" runat="server">
<%=MyTree %>
开始日期：<asp:TextBox ID="tbBeginDate" runat="server"></asp:TextBox>
结束日期：<asp:TextBox ID="tbEndDate" runat="server"></asp:TextBox>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">查 询</asp:LinkButton>
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">导出Excel</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" OnRowCreated="GvData_RowCreated">
<Columns>
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" />
<asp:BoundField DataField="规格" HeaderText="规格" />
<asp:BoundField DataField="合计数量" HeaderText="合计数量" />
<asp:BoundField DataField="平均售价" HeaderText="平均售价" DataFormatString="{0:F2}" />
<asp:BoundField DataField="销售总额" HeaderText="销售总额" DataFormatString="{0:F2}" />
<asp:BoundField DataField="利润" HeaderText="利润" DataFormatString="{0:F2}" />
<asp:BoundField DataField="成本总额" HeaderText="成本总额" DataFormatString="{0:F2}" />
<asp:BoundField HeaderText="成本率" />
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
</form>
</body>
</html>
