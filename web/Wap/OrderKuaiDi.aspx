<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderKuaiDi.aspx.cs" Inherits="Wap_OrderKuaiDi" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>物流查询</title>
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <link rel="stylesheet" type="text/css" href="Images/style.css">
</head>
<body>

<form id="form1" runat="server">

     <div align="center">
      <table height="65" border="0" cellpadding="0" cellspacing="0" id="Table1">
        <tr> 
          <td height="30" colspan="3" align="center">
           &nbsp;&nbsp;&nbsp;&nbsp;快递公司：<asp:Label id="快递公司" 
                    runat="server" Font-Bold="True" ForeColor="#E80000">空</asp:Label> &nbsp;&nbsp;&nbsp;&nbsp;快递单号：
          <asp:Label id="快递单号" runat="server" Font-Bold="True" 
                    ForeColor="#E80000">空</asp:Label></td>
	</tr>
        <tr> 
          <td colspan="3" height="1">
          <iframe src="http://api.kuaidi100.com/iframe-showpoll.jsp?com=<%=快递公司.Text%>&postid=<%=快递单号.Text.Replace("空","")%>#result" width="100%" height="800px" marginwidth="0" marginheight="0" hspace="0" vspace="0" frameborder="0" ></iframe></td>
      </tr>
    </table>
  </div>
</form>
</body>
</html>
