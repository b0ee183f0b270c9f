<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SMSAdd2" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>多方发送</title></head>
<body>
    <form id="form1" runat="server">
        日期：<asp:TextBox ID="tbDate" runat="server" /><br />
        客户分组：<asp:DropDownList ID="ddlGroup" runat="server" />
        <asp:ImageButton ID="ImageButton5" runat="server" ImageUrl="~/Images/01/check.gif" ToolTip="导入分组客户的手机号码" OnClick="ImageButton5_Click" /><br />
        经手人：<asp:DropDownList ID="ddlUser" runat="server" /><br />
        常用短语：<asp:DropDownList ID="ddlDy" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDy_SelectedIndexChanged" /><br />
        手机号码：<asp:TextBox ID="tbTel" runat="server" TextMode="MultiLine" /><br />
        短信内容：<asp:TextBox ID="tbText" runat="server" TextMode="MultiLine" /><br />
        <asp:Button ID="Button1" runat="server" Text=" 发 送 " OnClick="Button1_Click" />
    </form>
</body>
</html>
