<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Product_GetComm.aspx.cs" Inherits="Shop_GetComm" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>选择商品</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
    <asp:Label ID="lbChck" runat="server" />
    <asp:TextBox ID="tbKey" runat="server" />
    <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">搜 索</asp:LinkButton>
    <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" AllowSorting="True"
        OnRowCreated="GvData_RowCreated" OnRowDataBound="GvData_RowDataBound" OnDataBound="GvData_DataBound" OnSorting="GvData_Sorting">
        <Columns>
            <asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号" />
            <asp:TemplateField HeaderText="选择">
                <ItemTemplate>
                    <asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="True" OnCheckedChanged="chkSelect_CheckedChanged" CssClass='<%# Eval("ID") %>' />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="商品名称" HeaderText="商品名称" SortExpression="商品名称" />
            <asp:BoundField DataField="计量单位" HeaderText="单位" />
            <asp:BoundField DataField="规格" HeaderText="规格/型号" />
            <asp:BoundField DataField="库存数" />
            <asp:BoundField DataField="仓库" />
            <asp:TemplateField HeaderText="添加">
                <ItemTemplate>
                    <asp:ImageButton ID="ibSetProd" runat="server" AlternateText="添加" CommandArgument='<%# Eval("ID") %>' OnClick="ibSetProd_Click" />
                </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="成本价格" />
            <asp:BoundField DataField="销售价格" />
            <asp:BoundField DataField="商品编号" />
            <asp:BoundField DataField="商品名称" />
        </Columns>
    </asp:GridView>
    <asp:Label ID="lbError" runat="server" Text="没有数据！" Visible="False" />
    <uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="0" />
    <asp:Button ID="Button4" runat="server" Text="添加已选" OnClick="Button4_Click" />
    </form>
</body>
</html>
