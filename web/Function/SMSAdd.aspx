<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SMSAdd" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>发送短信</title></head>
<body>
    <form id="form1" runat="server">
        客户名称：<asp:TextBox ID="tbCo" runat="server" /><br />
        联系人：<asp:TextBox ID="tbMan" runat="server" /><br />
        手机号码：<asp:TextBox ID="tbTel" runat="server" /><br />
        日期：<asp:TextBox ID="tbDate" runat="server" /><br />
        经手人：<asp:DropDownList ID="ddlUser" runat="server" /><br />
        常用短语：<asp:DropDownList ID="ddlDy" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDy_SelectedIndexChanged" /><br />
        短信内容：<asp:TextBox ID="tbText" runat="server" TextMode="MultiLine" /><br />
        <asp:Button ID="Button1" runat="server" Text=" 发 送 " OnClick="Button1_Click" />
    </form>
</body>
</html>
