<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetXsComm.aspx.cs" Inherits="Shop_GetXsComm" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>选择商品</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdCo" runat="server" />
<asp:HiddenField ID="lbDw" runat="server" /><asp:HiddenField ID="lbCbjg" runat="server" /><asp:HiddenField ID="lbXh" runat="server" />
<asp:HiddenField ID="txBh" runat="server" /><asp:HiddenField ID="txName" runat="server" /><asp:HiddenField ID="txCk" runat="server" />
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged"></asp:TreeView>
仓库：<asp:Label ID="lbChck" runat="server"></asp:Label>
<asp:TextBox ID="tbKey" runat="server"></asp:TextBox>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">搜索</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" AllowSorting="True">
  <Columns>
    <asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号" />
    <asp:BoundField DataField="ID" HeaderText="ID" />
    <asp:BoundField DataField="商品名称" HeaderText="商品名称" SortExpression="商品名称" />
    <asp:BoundField DataField="规格" HeaderText="规格" />
    <asp:BoundField DataField="计量单位" HeaderText="单位" />
    <asp:BoundField DataField="库存数" HeaderText="库存数" />
    <asp:BoundField DataField="销售价格" HeaderText="销售价格" />
    <asp:TemplateField HeaderText="选择">
      <ItemTemplate><asp:ImageButton ID="buttState" runat="server" AlternateText="选择" CommandName='<%# Eval("ID") %>' OnClick="buttState_Click" /></ItemTemplate>
    </asp:TemplateField>
    <asp:BoundField DataField="成本价格" HeaderText="成本价格" />
    <asp:BoundField DataField="仓库" HeaderText="仓库" />
    <asp:BoundField DataField="商品类别" HeaderText="商品类别" />
    <asp:BoundField DataField="品牌" HeaderText="品牌" />
  </Columns>
</asp:GridView>
<asp:Label ID="lbError" runat="server" Text="没有商品"></asp:Label>
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
</form>
</body>
</html>
<script language="javascript">
    var k = window.dialogArguments;
    document.getElementById("hdCo").value = k.document.getElementById("tbCo").value;
</script>
