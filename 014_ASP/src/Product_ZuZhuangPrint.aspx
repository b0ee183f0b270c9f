<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Product_ZuZhuangPrint.aspx.cs" Inherits="Product_ZuZhuangPrint" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>组装单管理窗口</title>
</head>
<body>
    <form id="form1" runat="server">
    <div> 采购打印      
    </div>
    </form>
</body>
</html>
