<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Demo.aspx.cs" Inherits="Demo" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>
    </title>
    <meta name="Author" content="Northwind软件 www.northwind.example"/>
</head>

<body>
    <form id="form1" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <asp:TextBox ID="TextBox1" runat="server" Height="260px" TextMode="MultiLine" 
            Width="710px"></asp:TextBox>
        <br />
        <asp:Button ID="Button1" runat="server" Height="25px" Text="新授权" 
            Width="105px" onclick="Button1_Click" />
    </asp:Panel>
    </form>
</body>

</html>
