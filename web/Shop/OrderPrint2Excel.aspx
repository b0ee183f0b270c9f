<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderPrint2Excel.aspx.cs" Inherits="Shop_OrderPrint2Excel" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<html><head runat="server"><title>合计订货汇总</title></head>
<body><form id="form1" runat="server">
<asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click1" AlternateText="导出" />
<asp:Button ID="Button1" runat="server" Text="打印" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="确认发货" OnClick="Button2_Click" />
<table width="100%" border="1" cellpadding="0" cellspacing="0">
  <tr><td>序号</td><td>商品编号</td><td>商品名称</td><td>规格</td><td>单位</td><td>供应商</td><td>仓库</td><td>库存数</td><td>合计数量</td></tr>
  <%
      string[] OrderNo = (Request["OrderList"] ?? "").Split(',');
      float jehj = 0; int xh = 0;
      DataTable dt = Dal.SqlHelper.Query("SELECT 商品编号,仓库,Sum(数量) As 合计数量 From S_订购单_明细 Where 订单号 in (" + string.Join(",", Array.ConvertAll(OrderNo, x => "?")) + ") Group By 商品编号,仓库 Order By Sum(数量) Desc", OrderNo);
      foreach (DataRow drx in dt.Rows)
      {
          xh++;
          jehj += StrToFloat(drx["合计数量"].ToString(), 0);
          DataRow dr = Dal.SqlHelper.Query("Select * From S_商品库存 Where 商品编号=? And 仓库=?", drx["商品编号"], drx["仓库"]).Rows[0];
  %>
  <tr>
    <td><%= xh %></td>
    <td><%= Server.HtmlEncode(drx["商品编号"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["商品名称"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["规格"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["计量单位"].ToString()) %></td>
    <td><%= Server.HtmlEncode(dr["供应商"].ToString()) %></td>
    <td><%= Server.HtmlEncode(drx["仓库"].ToString()) %></td>
    <td><%= dr["库存数"] %></td>
    <td><%= drx["合计数量"] %></td>
  </tr>
  <% } %>
  <tr><td colspan="8" align="right"><strong>合计：</strong></td><td><strong><%= jehj %></strong></td></tr>
</table>
</form></body></html>
