<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BraveroLoginPage.aspx.cs" Inherits="BraveroLoginPage" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title><%=Session["SiteTitle"] %></title><link rel="icon" href="images/favicon.ico" type="image/x-icon" runat="server" /><link rel="Shortcut Icon" href="images/favicon.ico" type="image/x-icon" runat="server" /><meta name="Author" content="示例软件 www.software.example" runat="server" /></head>

<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
