<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_KcPdDrComm" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbDr" runat="server" Height="228px" TextMode="MultiLine" Width="349px" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
</form>
</body>
</html>
