<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellPrintPhd" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="MyPrint" runat="server" OnClick="MyPrint_Click" />
<asp:CheckBox ID="cbPic" runat="server" />
</form>
</body>
</html>
