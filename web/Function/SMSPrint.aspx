<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_SMSPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>短信打印</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
