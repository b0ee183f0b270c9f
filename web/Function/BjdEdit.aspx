<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_BjdEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>编辑报价单</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
    <form id="form1" runat="server">
        报价单号：<asp:Label ID="lbOrderIndex" runat="server" /><br />
        To：<asp:TextBox ID="tbCo" runat="server" />
        <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/01/check.gif" ToolTip="选择客户" OnClientClick="openwin('GetBjdClient.aspx','600','450');return false;" />
        From：<asp:TextBox ID="From" runat="server" /><br />
        To Attn：<asp:TextBox ID="tbMan" runat="server" /> From Attn：<asp:TextBox ID="From_Attn" runat="server" /><br />
        To Tel：<asp:TextBox ID="tbTel" runat="server" /> From Tel：<asp:TextBox ID="From_Tel" runat="server" /><br />
        To Fax：<asp:TextBox ID="tbFax" runat="server" /> From Fax：<asp:TextBox ID="From_Fax" runat="server" /><br />
        经手人：<asp:DropDownList ID="ddlUser" runat="server" />
        日期：<asp:TextBox ID="tbDate" runat="server" />
        合同编号：<asp:TextBox ID="合同编号" runat="server" /><br />
        备注：<asp:TextBox ID="tbMemo" runat="server" /><br />
        仓库：<asp:DropDownList ID="ddlCk" runat="server" />
        <asp:ImageButton ID="ibUpdata" runat="server" ImageUrl="~/Images/Refresh.gif" ToolTip="刷新" OnClick="ImageButton3_Click" />
        <input type="button" value="添加商品" onclick="openwin('GetBjdCommEdit.aspx?CK=' + encodeURIComponent(document.getElementById('ddlCk').value) + '&OrderNo=' + encodeURIComponent('<%= HttpUtility.JavaScriptStringEncode(Request["OrderNo"]) %>'), '780', '460');" />
        <table>
            <asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound">
                <ItemTemplate>
                    <tr>
                        <td><%# Eval("商品编号") %> <%# Eval("商品名称") %> <%# Eval("规格") %> <%# Eval("单位") %></td>
                        <td><asp:ImageButton ID="ibDel" runat="server" ImageUrl="~/Images/01/delete.gif" ToolTip="删除" CommandName='<%# Eval("ID") %>' OnClick="ibDel_Click" /></td>
                        <td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td>
                        <td><asp:TextBox ID="tbPrice" runat="server" Text='<%# Eval("单价") %>' /></td>
                        <td><asp:TextBox ID="tbJhq" runat="server" Text='<%# Eval("交货期") %>' /></td>
                        <td><asp:TextBox ID="tbBz" runat="server" Text='<%# Eval("备注") %>' /></td>
                        <td><asp:ImageButton ID="ibEdit" runat="server" ImageUrl="~/Images/01/save.gif" ToolTip="保存" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" /></td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
        </table>
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">保存修改</asp:LinkButton>
        合计数量：<asp:Label ID="lbOrderCount" runat="server" />
        合计金额：<asp:Label ID="lbOrderPrice" runat="server" />
        <asp:HiddenField ID="hfOrderPrice" runat="server" />
        <asp:Button ID="Button1" runat="server" Text=" 保 存 " OnClick="Button1_Click" />
    </form>
</body>
</html>
