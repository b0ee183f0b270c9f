<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellExcel3.aspx.cs" Inherits="Shop_SellExcel3" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<html><head runat="server"><title>客户订货单导出</title></head>
<body><form id="form1" runat="server">
<table width="700" border="1" cellpadding="0" cellspacing="0">
  <tr><td>序号</td><td>订单号</td><td>日期</td><td>数量</td><td>订单金额</td><td>已收款</td><td>经手人</td><td>状态</td><td>快递公司</td><td>快递单号</td><td>备注</td></tr>
  <%
      int rowNo = 0;
      foreach (DataRow dr in RunDataTable(Session["SqlExcel"].ToString()).Rows)
      {
          rowNo++;
  %>
  <tr>
    <td><%= rowNo %></td>
    <td><%= Server.HtmlEncode(dr["订单号"].ToString()) %></td>
    <td><%= StrToDate(dr["销售日期"].ToString()) %></td>
    <td><%= dr["数量"] %></td>
    <td><%= StrToFloat(dr["订单金额"].ToString(), 0).ToString("F2") %></td>
    <td><%= StrToFloat(dr["已收款"].ToString(), 0).ToString("F2") %></td>
    <td><%= Server.HtmlEncode(dr["经手人"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["状态"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["快递公司"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["快递单号"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["备注"].ToString()) %></td>
  </tr>
  <% foreach (DataRow dr2 in Dal.SqlHelper.Query("Select * From S_订购单_明细 Where 订单号=? Order By ID", dr["订单号"]).Rows) { %>
  <tr>
    <td>&nbsp;</td>
    <td><%= Server.HtmlEncode(dr2["商品编号"].ToString()) %></td>
    <td colspan="2"><%= Server.HtmlEncode(dr2["商品名称"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr2["规格"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr2["单位"].ToString()) %></td>
    <td><%= dr2["数量"] %></td>
    <td><%= (StrToFloat(dr2["销售价"].ToString(), 0) * StrToFloat(dr2["折扣"].ToString(), 1)).ToString("F2") %></td>
    <td colspan="3"><%= StrToFloat(dr2["合计"].ToString(), 0).ToString("F2") %></td>
  </tr>
  <% } } %>
</table>
</form></body></html>
<%
    Response.Buffer = true;
    Response.Charset = "gb2312";
    Response.ContentType = "application/vnd.ms-excel";
    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("订货清单", System.Text.Encoding.UTF8) + ".xls");
%>
