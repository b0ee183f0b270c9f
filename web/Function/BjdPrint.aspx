<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_BjdPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>报价单打印</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
