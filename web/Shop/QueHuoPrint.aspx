<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="shop_product_quehuoprint.aspx.cs" Inherits="Product_QueHuoPrint" %>
<%@ Import Namespace="System.Data" %>
<html><head runat="server"><title>缺货打印</title>
<link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
</head>
<body><form id="form1" runat="server">
<div align="center"><input type="button" id="MyPrint" value="打印" onclick="this.style.display='none';window.print();" /></div>
<% DataRow Dr = Dal.SqlHelper.Query("Select * From 预定物资 Where 订单号=?", Request["OrderNo"] ?? "").Rows[0]; %>
<h1 align="center"><%= Session["CoTitle"] %>缺货登记</h1>
<table width="100%" border="0" cellpadding="2" cellspacing="0">
  <tr>
    <td>客户名称：<%= Server.HtmlEncode(Dr["客户名称"].ToString()) %> <%= Server.HtmlEncode(Dr["部门"].ToString()) %></td>
    <td>联系人：<%= Server.HtmlEncode(Dr["联系人"].ToString()) %> 电话：<%= Server.HtmlEncode(Dr["电话"].ToString()) %></td>
    <td align="right">单号：<%= Server.HtmlEncode(Dr["订单号"].ToString()) %> 日期：<%= StrToDate(Dr["日期"].ToString()) %></td>
  </tr>
  <tr><td colspan="2">地址：<%= Server.HtmlEncode(Dr["地址"].ToString()) %></td><td align="right">状态：<%= Server.HtmlEncode(Dr["状态"].ToString()) %></td></tr>
</table>
<table width="100%" border="0" cellpadding="0" cellspacing="0">
  <tr><td class="L1">序号</td><td class="L1">物资名称</td><td class="L1">单位</td><td class="L1">数量</td><td class="L1">单价</td><td class="L1">到货时间</td><td class="L2">备注</td></tr>
  <% int i = 0; foreach (DataRow Dr1 in Dal.SqlHelper.Query("Select * From 预定物资_明细 Where 订单号=? Order By ID", Request["OrderNo"] ?? "").Rows) { i++; %>
  <tr>
    <td class="L1"><%= i %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["物资名称"].ToString()) %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["单位"].ToString()) %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["数量"].ToString()) %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["单价"].ToString()) %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["到货时间"].ToString()) %></td>
    <td class="L2"><%= Server.HtmlEncode(Dr1["备注"].ToString()) %>&nbsp;</td>
  </tr>
  <% } %>
</table>
<p>备注：<%= Server.HtmlEncode(Dr["备注"].ToString()) %></p>
</form></body></html>
