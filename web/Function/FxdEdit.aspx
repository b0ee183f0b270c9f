<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_FxdEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>编辑维修单</title></head>
<body>
    <form id="form1" runat="server">
        单号：<asp:Label ID="lbOrderIndex" runat="server" />
        经手人：<asp:DropDownList ID="ddlUser" runat="server" /> 仓库：<asp:DropDownList ID="ddlCk" runat="server" /><br />
        客户名称：<asp:TextBox ID="tbCo" runat="server" /><asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/01/check.gif" ToolTip="选择客户" /><br />
        联系人：<asp:TextBox ID="tbMan" runat="server" /> 电话：<asp:TextBox ID="tbTel" runat="server" /> 地址：<asp:TextBox ID="tbAddr" runat="server" /><br />
        商品编号：<asp:TextBox ID="tbCommBh" runat="server" /><asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/Images/01/check.gif" ToolTip="选择商品" />
        商品名称：<asp:TextBox ID="tbCommMc" runat="server" /><asp:HiddenField ID="tbCommDw" runat="server" /><br />
        销售日期：<asp:TextBox ID="tbDate" runat="server" /> 返修日期：<asp:TextBox ID="tbDate0" runat="server" /><br />
        返修原因：<asp:TextBox ID="tbif" runat="server" /> 处理结果：<asp:TextBox ID="tbjg" runat="server" /><br />
        快递公司：<asp:TextBox ID="快递公司" runat="server" /> 快递费用：<asp:TextBox ID="快递费用" runat="server" /> 快递单号：<asp:TextBox ID="快递单号" runat="server" /><br />
        状态：<asp:DropDownList ID="ddlState" runat="server"><asp:ListItem>待处理</asp:ListItem><asp:ListItem>已受理</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList>
        维修费用：<asp:TextBox ID="tbMoney" runat="server" /><br />
        <asp:Button ID="Button1" runat="server" Text=" 保 存 " OnClick="Button1_Click" />
    </form>
</body>
</html>
