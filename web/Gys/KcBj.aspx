<%@ Page Language="C#" AutoEventWireup="true" Inherits="Gys_KcBj" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>库存预警</title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlGroup" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlGroup_SelectedIndexChanged"></asp:DropDownList>
<asp:DropDownList ID="ddlPp" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlPp_SelectedIndexChanged"></asp:DropDownList>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">查 询</asp:LinkButton>
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">导出Excel</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:BoundField DataField="ID" HeaderText="ID" />
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" />
<asp:BoundField DataField="规格" HeaderText="规格" />
<asp:BoundField DataField="计量单位" HeaderText="单位" />
<asp:BoundField DataField="库存数" HeaderText="库存数" />
<asp:BoundField DataField="库存上限" HeaderText="库存上限" />
<asp:BoundField DataField="库存下限" HeaderText="库存下限" />
<asp:BoundField DataField="仓库" HeaderText="仓库" />
<asp:BoundField HeaderText="待出库" />
<asp:BoundField HeaderText="预警" />
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
</form>
</body>
</html>
