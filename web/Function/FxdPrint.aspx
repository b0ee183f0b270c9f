<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_FxdPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>
<html>
<head runat="server"><title>维修单打印</title>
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
    <% DataRow myRow = Dal.SqlHelper.Query("Select * From S_维修单 Where 订单号=?", Request["OrderNo"] ?? "").Rows[0]; %>
    <h1 align="center"><%= Fun_CoTitle %>维修单</h1>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr>
        <td width="40%">客户名称：<%= Server.HtmlEncode(myRow["客户名称"].ToString()) %> (<%= Server.HtmlEncode(myRow["联系人"].ToString()) %>)</td>
        <td width="30%">电话：<%= Server.HtmlEncode(myRow["电话"].ToString()) %></td>
        <td width="30%">单据编号：<%= Server.HtmlEncode(myRow["订单号"].ToString()) %></td>
      </tr>
      <tr>
        <td colspan="2">地址：<%= Server.HtmlEncode(myRow["地址"].ToString()) %></td>
        <td>仓库：<%= Server.HtmlEncode(myRow["仓库"].ToString()) %></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="2" cellspacing="0">
      <tr>
        <td class="L1">商品：<%= Server.HtmlEncode(myRow["商品编号"].ToString()) %> <%= Server.HtmlEncode(myRow["商品名称"].ToString()) %></td>
        <td class="L1">销售日期：<%= StrToDate(myRow["销售日期"].ToString()) %></td>
        <td class="L2">返修日期：<%= StrToDate(myRow["返修日期"].ToString()) %></td>
      </tr>
      <tr><td colspan="3" class="L2">返修原因：<%= Server.HtmlEncode(myRow["返修原因"].ToString()) %></td></tr>
      <tr><td colspan="3" class="L2">处理结果：<%= Server.HtmlEncode(myRow["处理结果"].ToString()) %></td></tr>
      <tr>
        <td class="L1">状态：<%= Server.HtmlEncode(myRow["状态"].ToString()) %></td>
        <td class="L1">维修费用：<%= StrToFloat(myRow["维修费用"].ToString(), 0).ToString("F2") %></td>
        <td class="L2">快递费用：<%= StrToFloat(myRow["快递费用"].ToString(), 0).ToString("F2") %></td>
      </tr>
      <tr>
        <td class="L1">快递公司：<%= Server.HtmlEncode(myRow["快递公司"].ToString()) %></td>
        <td class="L1">快递单号：<%= Server.HtmlEncode(myRow["快递单号"].ToString()) %></td>
        <td class="L2">经手人：<%= Server.HtmlEncode(myRow["经手人"].ToString()) %></td>
      </tr>
    </table>
    <%= Session["打印显示"] %>
    </form>
</body>
</html>
