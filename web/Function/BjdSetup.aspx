<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_BjdSetup" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Namespace="Onfly.Editor" TagPrefix="onfly" Assembly="Web" %>
<html>
<head runat="server"><title>报价内容设置</title></head>
<body>
    <form id="form1" runat="server">
        公司名称：<asp:TextBox ID="tbCo" runat="server" /><br />
        联系人：<asp:TextBox ID="tbMan" runat="server" /><br />
        电话：<asp:TextBox ID="tbTel" runat="server" /><br />
        传真：<asp:TextBox ID="tbFax" runat="server" /><br />
        条款：<onfly:Editor ID="Editor1" runat="server" /><br />
        <asp:Button ID="Button1" runat="server" Text=" 保 存 " OnClick="Button1_Click" />
    </form>
</body>
</html>
