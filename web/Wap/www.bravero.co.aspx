<%@ Page Language="C#" AutoEventWireup="true" EnableSessionState="True" Inherits="Wap_www_bravero_co"
    CodeBehind="www.bravero.co.aspx.cs" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>退出系统</title>
    <link href="CSS/Style2.css" type="text/css" rel="stylesheet" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no">
</head>
<body>
    <form id="form1" runat="server">
    <div>
    
        正在退出系统...</div>
    </form>
</body>
</html>
