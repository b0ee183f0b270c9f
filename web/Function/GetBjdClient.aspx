<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_GetBjdClient" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>选择客户</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script><script type="text/javascript" src="../www.bravero.co_CSS/dtree.js"></script></head>
<body>
    <form id="form1" runat="server">
        <%= MyClientTree.ToString() %>
        <asp:TextBox ID="tbSo" runat="server" />
        <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">搜 索</asp:LinkButton>
        <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound">
            <Columns>
                <asp:BoundField DataField="公司" HeaderText="公司" />
                <asp:BoundField DataField="姓名" HeaderText="姓名" />
                <asp:BoundField DataField="电话" HeaderText="电话" />
                <asp:BoundField DataField="传真" HeaderText="传真" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="lbError" runat="server" Text="没有数据！" Visible="false" />
        <uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
    </form>
</body>
</html>
