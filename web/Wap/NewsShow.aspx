<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NewsShow.aspx.cs" Inherits="Wap_NewsShow" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>详细内容</title>
    <meta charset="utf-8" />
    <meta name="format-detection" content="telephone=no" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta name="apple-mobile-web-app-capable" content="yes" />
    <meta name="apple-mobile-web-app-status-bar-style" content="black" />
    <link href="www.shop.example/base.css" rel="stylesheet" type="text/css" />
    <link href="www.shop.example/index.css" rel="stylesheet" type="text/css" />
    <script src="www.shop.example/jquery-1.11.1.min.js" type="text/javascript"></script>

    <script type="text/javascript" src="../www.shop.example_CSS/FunScript.js"></script>
</head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbTitle" runat="server" Font-Bold="True" ForeColor="#0033CC"></asp:Label>
            </p>
          </div></td>
      </tr>
      <tr> 
        <td height="132" valign="top" class="L-Up" style="PADDING-top:8px;"> <asp:Label ID="lbText" runat="server"></asp:Label>
<uc1:foot ID="End1" runat="server" />
</form>
</body>
</html>
