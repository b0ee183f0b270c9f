<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Shop_JiFenMx.aspx.cs" Inherits="Shop_JiFenMx" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title>积分明细</title></head>
<body>
<form id="form1" runat="server">
客户名称：<asp:TextBox ID="tbCo" runat="server"></asp:TextBox>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">搜索</asp:LinkButton>
<asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click">刷新</asp:LinkButton>
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">导出</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" EmptyDataText="没有积分明细">
  <Columns>
    <asp:BoundField DataField="日期" HeaderText="日期" DataFormatString="{0:yyyy-MM-dd}" />
    <asp:BoundField DataField="客户名称" HeaderText="客户名称" />
    <asp:BoundField DataField="积分" HeaderText="积分" />
    <asp:TemplateField HeaderText="备注">
      <ItemTemplate><asp:TextBox ID="tbMemo" runat="server" Text='<%# Eval("备注") %>'></asp:TextBox></ItemTemplate>
    </asp:TemplateField>
    <asp:TemplateField HeaderText="保存">
      <ItemTemplate><asp:ImageButton ID="ibSave" runat="server" CommandArgument='<%# Eval("ID") %>' OnClick="ibSave_Click" /></ItemTemplate>
    </asp:TemplateField>
    <asp:BoundField DataField="类别" HeaderText="类别" />
    <asp:BoundField DataField="订单号" HeaderText="订单号" />
    <asp:BoundField DataField="商品名称" HeaderText="商品名称" />
    <asp:TemplateField HeaderText="兑换">
      <ItemTemplate><asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" /></ItemTemplate>
    </asp:TemplateField>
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
