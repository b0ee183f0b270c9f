<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Shop_JiFen.aspx.cs" Inherits="Shop_JiFen" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title>积分兑换</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click">刷新</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" EmptyDataText="没有积分兑换">
  <Columns>
    <asp:BoundField DataField="日期" HeaderText="日期" DataFormatString="{0:yyyy-MM-dd}" />
    <asp:BoundField DataField="客户名称" HeaderText="客户名称" />
    <asp:BoundField DataField="商品编号" HeaderText="商品编号" />
    <asp:BoundField DataField="商品名称" HeaderText="兑换礼品" />
    <asp:BoundField DataField="数量" HeaderText="数量" />
    <asp:TemplateField HeaderText="审核">
      <ItemTemplate><asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" /></ItemTemplate>
    </asp:TemplateField>
    <asp:BoundField DataField="积分" HeaderText="积分" />
    <asp:BoundField DataField="仓库" HeaderText="仓库" />
    <asp:BoundField DataField="备注" HeaderText="备注" />
    <asp:TemplateField HeaderText="选择">
      <ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' /></ItemTemplate>
    </asp:TemplateField>
  </Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:Button ID="Button4" runat="server" Text="删除" OnClick="Button4_Click" />
</form>
</body>
</html>
