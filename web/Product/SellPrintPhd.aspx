<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellPrintPhd" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>配货单打印</title>
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
    <base target="_self">
</head>
<body>
<script language=javascript>
function preview() {
    document.getElementById("MyPrint").style.display = "none";
    window.print();
}
</script>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
  <div>
    <div align="center">
      <asp:ImageButton ID="MyPrint" runat="server" ImageAlign="AbsBottom" ImageUrl="../images/print.jpg" AlternateText="打印" ToolTip="点击打印" OnClick="MyPrint_Click" />
      <asp:CheckBox ID="cbPic" runat="server" Text="显示图片" AutoPostBack="True" />
    </div>
    <% DataRow dRow = Dal.SqlHelper.Query("Select * From S_销售单 Where 销售单号=?", Convert.ToString(Request["OrderNo"])).Rows[0]; %>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr><td height="56" colspan="3" align="center"><h1><%=Fun_CoTitle%>配货单</h1></td></tr>
      <tr>
        <td width="40%">客户名称：<%=Server.HtmlEncode(dRow["客户名称"].ToString())%></td>
        <td width="32%" height="28">订单号：<%=Server.HtmlEncode(dRow["销售单号"].ToString())%></td>
        <td width="28%"><div align="right">日期：<%=StrToDate(dRow["销售日期"].ToString())%></div></td>
      </tr>
      <tr>
        <td>联系电话：<%=Server.HtmlEncode(dRow["客户电话"].ToString())%></td>
        <td colspan="2">交货地址：<%=Server.HtmlEncode(dRow["交货地址"].ToString())%></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr>
        <td height="28" class="L1"><div align="center" class="t1">序号</div></td>
        <% if (cbPic.Checked) { %><td width="50" class="L1"><div align="center" class="t1">图片</div></td><% } %>
        <td class="L1"><div align="center" class="t1">商品编号</div></td>
        <td class="L1"><div align="center" class="t1">商品名称</div></td>
        <td class="L1"><div align="center" class="t1">规格</div></td>
        <td class="L1"><div align="center" class="t1">单位</div></td>
        <td class="L1"><div align="center" class="t1">仓库</div></td>
        <td class="L2"><div align="center" class="t1">数量</div></td>
      </tr>
      <%
          int i = 0;
          float zsl = 0;
          foreach (DataRow dr in Dal.SqlHelper.Query("Select *,(Select 缩略图 From S_商品库存 Where 仓库=S_销售单_明细.仓库 And 商品编号=S_销售单_明细.商品编号) As 图片 From S_销售单_明细 Where 销售单号=? Order By 仓库,ID", Convert.ToString(Request["OrderNo"])).Rows)
          {
              i++;
              zsl += StrToFloat(dr["数量"].ToString(), 0f);
      %>
      <tr>
        <td class="L1"><div align="center"><%=i%></div></td>
        <% if (cbPic.Checked) { %><td align="center" class="L1"><img src="../<%=dr["图片"].ToString()%>" width="60" height="50" alt=""></td><% } %>
        <td class="L1"><%=Server.HtmlEncode(dr["商品编号"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(dr["商品名称"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(dr["规格"].ToString())%>&nbsp;</td>
        <td class="L1"><div align="center"><%=Server.HtmlEncode(dr["单位"].ToString())%></div></td>
        <td class="L1"><div align="center"><%=Server.HtmlEncode(dr["仓库"].ToString())%></div></td>
        <td class="L2"><div align="center"><strong><%=dr["数量"].ToString()%></strong></div></td>
      </tr>
      <% } %>
      <tr>
        <td height="26" colspan="<%=cbPic.Checked ? "7" : "6"%>" class="L3"><div align="right"><strong>合计数量：</strong></div></td>
        <td class="L3"><div align="center"><strong><%=zsl.ToString()%></strong></div></td>
      </tr>
      <tr><td colspan="<%=cbPic.Checked ? "8" : "7"%>">备注：<%=Server.HtmlEncode(dRow["备注"].ToString())%></td></tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr><td height="30">经手人：<%=Server.HtmlEncode(dRow["经手人"].ToString())%>&nbsp;&nbsp;&nbsp;制单人：<%=Server.HtmlEncode(Convert.ToString(Session["UserName"]))%></td></tr>
    </table>
  </div>
</form>
</body>
</html>
