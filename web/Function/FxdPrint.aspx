<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_FxdPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>维修单打印</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
