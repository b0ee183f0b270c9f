<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_BuyJhThPrint" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>采购退货单打印</title>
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
  <div>
    <div align="center"><input type="button" name="MyPrint" id="MyPrint" value="打 印" onclick="preview();" /></div>
    <% DataRow myRow = Dal.SqlHelper.Query("Select * From S_进货退货 Where 订单号=?", Convert.ToString(Request["OrderNo"])).Rows[0]; %>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr><td height="50" align="center"><h1><%=Fun_CoTitle%>采购退货单</h1></td></tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr>
        <td width="40%">退货日期：<%=StrToDate(myRow["日期"].ToString())%></td>
        <td width="30%">退货仓库：<%=Server.HtmlEncode(myRow["仓库"].ToString())%></td>
        <td width="30%">单据编号：<%=Server.HtmlEncode(myRow["订单号"].ToString())%></td>
      </tr>
      <tr>
        <td>供应商：<%=Server.HtmlEncode(myRow["供应商"].ToString())%></td>
        <td>经手人：<%=Server.HtmlEncode(myRow["经手人"].ToString())%></td>
        <td>制单人：<%=Server.HtmlEncode(Convert.ToString(Session["UserName"]))%></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr>
        <td width="40" class="L1"><div align="center" class="t1">序号</div></td>
        <td class="L1"><div align="center" class="t1">商品编号</div></td>
        <td class="L1"><div align="center" class="t1">商品名称</div></td>
        <td class="L1"><div align="center" class="t1">商品规格</div></td>
        <td class="L1"><div align="center" class="t1">单位</div></td>
        <td class="L1"><div align="center" class="t1">单价</div></td>
        <td class="L1"><div align="center" class="t1">数量</div></td>
        <td class="L2"><div align="center" class="t1">金额</div></td>
      </tr>
      <%
          float TotalPrice = 0; float TotalSn = 0;
          int n = 0;
          foreach (DataRow myRow2 in Dal.SqlHelper.Query("Select * From S_进货退货_明细 Where 订单号=? Order By ID", Convert.ToString(Request["OrderNo"])).Rows)
          {
              n++;
              TotalPrice += StrToFloat(myRow2["合计"].ToString(), 0);
              TotalSn += StrToFloat(myRow2["数量"].ToString(), 0);
      %>
      <tr>
        <td class="L1"><div align="center"><%=n%></div></td>
        <td class="L1"><%=Server.HtmlEncode(myRow2["商品编号"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(myRow2["商品名称"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(myRow2["规格"].ToString())%>&nbsp;</td>
        <td class="L1"><div align="center"><%=Server.HtmlEncode(myRow2["单位"].ToString())%></div></td>
        <td class="L1"><%=Convert.ToBoolean(Session["ShowCpjg"]) ? StrToFloat(myRow2["价格"].ToString(), 0).ToString("F2") : "***"%></td>
        <td class="L1"><%=Server.HtmlEncode(myRow2["数量"].ToString())%></td>
        <td class="L2"><%=Convert.ToBoolean(Session["ShowCpjg"]) ? StrToFloat(myRow2["合计"].ToString(), 0).ToString("F2") : "***"%></td>
      </tr>
      <% } %>
      <tr>
        <td colspan="6" class="L1"><div align="right"><strong>合计：</strong></div></td>
        <td class="L1"><strong><%=TotalSn.ToString()%></strong></td>
        <td class="L2"><strong><%=Convert.ToBoolean(Session["ShowCpjg"]) ? TotalPrice.ToString("F2") : "***"%></strong></td>
      </tr>
      <tr><td colspan="8">备注：<%=Server.HtmlEncode(myRow["备注"].ToString())%></td></tr>
    </table>
  </div>
</form>
</body>
</html>
