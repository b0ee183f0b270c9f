<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_SMSPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>
<html>
<head runat="server"><title>短信打印</title>
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
</head>
<body>
<script language="javascript">
function preview() {
    document.getElementById("MyPrint").style.display = "none";
    window.print();
}
</script>
    <form id="form1" runat="server">
    <div align="center"><input type="button" name="MyPrint" id="MyPrint" value="打印" onclick="preview();" /></div>
    <% DataRow myRow = Dal.SqlHelper.Query("Select * From 短信记录 Where 订单号=?", Request["OrderNo"] ?? "").Rows[0]; %>
    <h1 align="center"><%= Fun_CoTitle %>短信记录</h1>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr>
        <td width="40%">单据编号：<%= Server.HtmlEncode(myRow["订单号"].ToString()) %></td>
        <td width="30%">发送时间：<%= Server.HtmlEncode(myRow["日期"].ToString()) %></td>
        <td width="30%">经手人：<%= Server.HtmlEncode(myRow["经手人"].ToString()) %></td>
      </tr>
      <tr>
        <td>客户名称：<%= Server.HtmlEncode(myRow["客户名称"].ToString()) %></td>
        <td colspan="2">数量：<%= Server.HtmlEncode(myRow["数量"].ToString()) %></td>
      </tr>
      <tr><td colspan="3">手机号：<%= Server.HtmlEncode(myRow["手机号"].ToString()) %></td></tr>
      <tr><td colspan="3">短信内容：<%= Server.HtmlEncode(myRow["短信内容"].ToString()) %></td></tr>
    </table>
    </form>
</body>
</html>
