<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_QueHuo" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title>缺货登记</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
    <form id="form1" runat="server">
        开始日期：<asp:TextBox ID="tbBeginDate" runat="server" />
        结束日期：<asp:TextBox ID="tbEndDate" runat="server" />
        <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">查 询</asp:LinkButton>
        <asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click">刷新</asp:LinkButton>
        <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" EmptyDataText="没有数据！" OnRowDataBound="GvData_RowDataBound">
            <Columns>
                <asp:BoundField DataField="日期" HeaderText="日期" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:BoundField DataField="订单号" HeaderText="单号" />
                <asp:TemplateField HeaderText="状态">
                    <ItemTemplate>
                        <asp:DropDownList ID="ddlState" runat="server" CssClass='<%# Eval("状态") %>'>
                            <asp:ListItem>待处理</asp:ListItem>
                            <asp:ListItem>已处理</asp:ListItem>
                        </asp:DropDownList>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="备注">
                    <ItemTemplate>
                        <asp:TextBox ID="tbMemo" runat="server" Text='<%# Eval("备注") %>' />
                        <asp:ImageButton ID="ibSave" runat="server" ImageUrl="~/Images/01/save.gif" ToolTip="保存" CommandName='<%# Container.DisplayIndex %>' CommandArgument='<%# Eval("ID") %>' OnClick="ibSave_Click" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="客户名称" HeaderText="客户名称" />
                <asp:BoundField DataField="联系人" HeaderText="联系人" />
                <asp:BoundField DataField="电话" HeaderText="电话" />
                <asp:TemplateField HeaderText="选择">
                    <ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("订单号") %>' /></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
        <asp:Button ID="Button4" runat="server" Text=" 删 除 " OnClick="Button4_Click" />
    </form>
</body>
</html>
