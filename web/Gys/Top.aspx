<%@ Page Language="C#" AutoEventWireup="true" Inherits="Gys_Top" %>
<html>
<head runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>供应商管理后台</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<%=Session["BraveroGysName"] %>
<asp:HyperLink ID="hlAbout" runat="server" Text="关于" />
<a href="../Exit.aspx" target="_top">退出</a>
</form>
</body>
</html>
