<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Shop_OrderPrintPhd.aspx.cs" Inherits="Shop_OrderPrintPhd" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>
<html><head runat="server"><title>配货单打印</title>
<link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
</head>
<body>
<script language="javascript">
function preview() {
    document.getElementById("MyPrint").style.display = "none";
    window.print();
}
</script>
<form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
<div align="center">
<asp:ImageButton ID="MyPrint" runat="server" ImageUrl="../images/print.jpg" OnClick="MyPrint_Click" AlternateText="打印" />
<asp:CheckBox ID="cbPic" runat="server" Text="显示图片" AutoPostBack="True" />
</div>
<% DataRow Dr = Dal.SqlHelper.Query("Select * From S_订购单 Where 订单号=?", Request["OrderNo"] ?? "").Rows[0]; %>
<h1 align="center"><%= Session["CoTitle"] %>配货单</h1>
<table width="100%" border="0" cellpadding="2" cellspacing="0">
  <tr>
    <td>客户名称：<%= Server.HtmlEncode(Dr["客户名称"].ToString()) %> (<%= Server.HtmlEncode(Dr["联系人"].ToString()) %>) 电话：<%= Server.HtmlEncode(Dr["客户电话"].ToString()) %></td>
    <td align="right">订单号：<%= Server.HtmlEncode(Dr["订单号"].ToString()) %> 日期：<%= StrToDate(Dr["销售日期"].ToString()) %></td>
  </tr>
  <tr><td colspan="2">收货地址：<%= Server.HtmlEncode(Dr["交货地址"].ToString()) %></td></tr>
</table>
<table width="100%" border="0" cellpadding="0" cellspacing="0">
  <tr>
    <td class="L1">序号</td>
    <% if (cbPic.Checked) { %><td class="L1">图片</td><% } %>
    <td class="L1">商品编号</td><td class="L1">商品名称</td><td class="L1">规格</td><td class="L1">单位</td><td class="L1">仓库</td><td class="L1">数量</td><td class="L2">合计</td>
  </tr>
  <%
      float fzj = 0, zsl = 0; int i = 0;
      foreach (DataRow Dr1 in Dal.SqlHelper.Query("Select *,(Select 缩略图 From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As 图片 From S_订购单_明细 Where 订单号=? Order By 仓库,ID", Request["OrderNo"] ?? "").Rows)
      {
          i++;
          fzj += StrToFloat(Dr1["合计"].ToString(), 0);
          zsl += StrToFloat(Dr1["数量"].ToString(), 0);
  %>
  <tr>
    <td class="L1"><%= i %></td>
    <% if (cbPic.Checked) { %><td class="L1"><img src="../<%= Dr1["图片"] %>" width="60" height="50" alt="" /></td><% } %>
    <td class="L1"><%= Server.HtmlEncode(Dr1["商品编号"].ToString()) %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["商品名称"].ToString()) %><%= Dr1["库存状态"].ToString() == "缺货" ? "<font color='#FF0000'>(缺货)</font>" : "" %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["规格"].ToString()) %>&nbsp;</td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["单位"].ToString()) %></td>
    <td class="L1"><%= Server.HtmlEncode(Dr1["仓库"].ToString()) %></td>
    <td class="L1"><strong><%= Dr1["数量"] %></strong></td>
    <td class="L2"><%= StrToFloat(Dr1["合计"].ToString(), 0).ToString("F2") %></td>
  </tr>
  <% } %>
  <tr>
    <td colspan="<%= cbPic.Checked ? 7 : 6 %>" class="L3" align="right"><strong>合计数量：</strong></td>
    <td class="L3"><strong><%= zsl %></strong></td>
    <td><strong><%= fzj.ToString("F2") %></strong></td>
  </tr>
</table>
<table width="100%" border="0" cellpadding="0" cellspacing="0">
  <tr><td width="25%" height="25">制单人：</td><td width="25%">审单人：</td><td width="25%">拣货人：</td><td width="25%">收货人：</td></tr>
  <tr><td colspan="4">供应方备注：<%= Server.HtmlEncode(Dr["备注"].ToString()) %></td></tr>
  <tr><td colspan="4">订货方备注：<%= Server.HtmlEncode(Dr["订货方备注"].ToString()) %></td></tr>
</table>
</form></body></html>
