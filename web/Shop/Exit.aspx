<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Exit.aspx.cs" Inherits="Shop_Exit" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>退出系统</title>
    <link href="www.braleren_CSS/Style2.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
    
        正在退出系统...</div>
    </form>
</body>
</html>
