<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_GetKcPdComm" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
<asp:Label ID="lbChck" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" />
<asp:GridView ID="GvData" AutoGenerateColumns="False" runat="server" OnSorting="GvData_Sorting" AllowSorting="true" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:TemplateField><ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="true" OnCheckedChanged="chkSelect_CheckedChanged" CssClass='<%# Eval("ID") %>' /> <asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("ID") %>' OnClick="buttState_Click" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" SortExpression="商品名称" />
<asp:BoundField DataField="规格" HeaderText="规格" SortExpression="规格" />
<asp:BoundField DataField="计量单位" HeaderText="计量单位" SortExpression="计量单位" />
<asp:BoundField DataField="销售价格" HeaderText="销售价格" SortExpression="销售价格" />
<asp:BoundField DataField="成本价格" HeaderText="成本价格" SortExpression="成本价格" />
<asp:BoundField DataField="库存数" HeaderText="库存数" SortExpression="库存数" />
<asp:BoundField DataField="ID" HeaderText="ID" SortExpression="ID" />
<asp:BoundField DataField="仓库" HeaderText="仓库" SortExpression="仓库" />
<asp:BoundField DataField="规格" HeaderText="规格" SortExpression="规格" />
<asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号" />
</Columns>
</asp:GridView>
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" />
<asp:Label ID="lbError" runat="server" />
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:HiddenField ID="lbDw" runat="server" />
<asp:HiddenField ID="lbCbjg" runat="server" />
<asp:HiddenField ID="lbXh" runat="server" />
<asp:HiddenField ID="txBh" runat="server" />
<asp:HiddenField ID="txName" runat="server" />
<asp:HiddenField ID="txCk" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" />
</form>
</body>
</html>
