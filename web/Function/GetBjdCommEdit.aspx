<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_GetBjdCommEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>选择商品</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script><script type="text/javascript" src="../www.bravero.co_CSS/dtree.js"></script></head>
<body>
    <form id="form1" runat="server">
        <%= MyTree.ToString() %>
        仓库：<asp:Label ID="lbChck" runat="server" />
        <asp:TextBox ID="tbKey" runat="server" />
        <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">搜 索</asp:LinkButton>
        <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" AllowSorting="True"
            OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound">
            <Columns>
                <asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号" />
                <asp:BoundField DataField="商品名称" HeaderText="商品名称" SortExpression="商品名称" />
                <asp:BoundField DataField="库存数" HeaderText="库存数" NullDisplayText="0" />
                <asp:TemplateField HeaderText="规格">
                    <ItemTemplate><asp:DropDownList ID="ddlModel" runat="server" /></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="计量单位" HeaderText="单位" NullDisplayText=" " />
                <asp:BoundField DataField="销售价格" HeaderText="销售价格" DataFormatString="{0:F2}" NullDisplayText="0" />
                <asp:BoundField DataField="成本价格" HeaderText="成本价格" DataFormatString="{0:F2}" NullDisplayText="0" />
                <asp:TemplateField HeaderText="选择">
                    <ItemTemplate><asp:ImageButton ID="ibSetProd" runat="server" ImageUrl="~/Images/01/check.gif" ToolTip="选择商品" OnClick="ibSetProd_Click" /></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="成本价格" NullDisplayText="0" />
                <asp:BoundField DataField="仓库" NullDisplayText=" " />
                <asp:BoundField DataField="规格" />
                <asp:BoundField DataField="商品编号" />
                <asp:BoundField DataField="商品名称" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="lbError" runat="server" Text="没有数据！" Visible="false" />
        <uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
        商品编号：<asp:TextBox ID="lbBh" runat="server" /> 商品名称：<asp:TextBox ID="lbName" runat="server" />
        规格：<asp:TextBox ID="lbModel" runat="server" /><br />
        数量：<asp:TextBox ID="lbCount" runat="server" /> 单价：<asp:TextBox ID="lbPrice" runat="server" />
        折扣：<asp:TextBox ID="lbZq" runat="server" Text="1" />
        <asp:HiddenField ID="lbCk" runat="server" /><asp:HiddenField ID="lbCbjg" runat="server" /><asp:HiddenField ID="lbDw" runat="server" />
        <asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click">添加进单据</asp:LinkButton>
    </form>
</body>
</html>
