<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellPrint2" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售单连续打印</title>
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
    <div align="center"><input type="button" name="MyPrint" id="MyPrint" value="打 印" onclick="preview();" /></div>
    <%
        foreach (string orderNo in Convert.ToString(Request["OrderList"]).Split(','))
        {
            DataRow dRow = Dal.SqlHelper.Query("Select * From S_销售单 Where 销售单号=?", orderNo).Rows[0];
    %>
    <div style="page-break-after:always">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr><td height="50" align="center"><h1><%=Fun_CoTitle%>销售单</h1></td></tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr>
        <td width="40%">销售日期：<%=StrToDate(dRow["销售日期"].ToString())%></td>
        <td width="30%">发货仓库：<%=Server.HtmlEncode(dRow["仓库"].ToString())%></td>
        <td width="30%">单据编号：<%=Server.HtmlEncode(dRow["销售单号"].ToString())%></td>
      </tr>
      <tr>
        <td>客户名称：<%=Server.HtmlEncode(dRow["客户名称"].ToString())%></td>
        <td>联系电话：<%=Server.HtmlEncode(dRow["客户电话"].ToString())%></td>
        <td>经手人：<%=Server.HtmlEncode(dRow["经手人"].ToString())%></td>
      </tr>
      <tr><td colspan="3">客户地址：<%=Server.HtmlEncode(dRow["交货地址"].ToString())%></td></tr>
    </table>
    <table width="100%" border="0" cellpadding="3" cellspacing="0">
      <tr>
        <td class="L1"><div align="center" class="t1">序号</div></td>
        <td class="L1"><div align="center" class="t1">商品编号</div></td>
        <td class="L1"><div align="center" class="t1">商品名称</div></td>
        <td class="L1"><div align="center" class="t1">规格</div></td>
        <td class="L1"><div align="center" class="t1">单位</div></td>
        <td class="L1"><div align="center" class="t1">数量</div></td>
        <td class="L1"><div align="center" class="t1">销售价</div></td>
        <td class="L2"><div align="center" class="t1">合计</div></td>
      </tr>
      <%
            int iOrderNo = 0;
            float iSJG = 0;
            foreach (DataRow myRow in Dal.SqlHelper.Query("Select * From S_销售单_明细 Where 销售单号=? Order By ID", orderNo).Rows)
            {
                iOrderNo++;
                iSJG += StrToFloat(myRow["数量"].ToString(), 0f);
      %>
      <tr>
        <td class="L1"><div align="center"><%=iOrderNo%></div></td>
        <td class="L1"><%=Server.HtmlEncode(myRow["商品编号"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(myRow["商品名称"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(myRow["规格"].ToString())%>&nbsp;</td>
        <td class="L1"><div align="center"><%=Server.HtmlEncode(myRow["单位"].ToString())%></div></td>
        <td class="L1"><%=Server.HtmlEncode(myRow["数量"].ToString())%></td>
        <td class="L1"><%=Convert.ToBoolean(Session["ShowXsjg"]) ? (StrToFloat(myRow["销售价"].ToString(), 0f) * StrToFloat(myRow["折扣"].ToString(), 0f)).ToString("F2") : "--"%></td>
        <td class="L2"><%=Convert.ToBoolean(Session["ShowXsjg"]) ? StrToFloat(myRow["合计"].ToString(), 0f).ToString("F2") : "--"%></td>
      </tr>
      <% } %>
      <tr>
        <td colspan="8" class="L2"><div align="right">合计数量：<%=iSJG.ToString()%>
          &nbsp;&nbsp;&nbsp;优惠金额：<%=Convert.ToBoolean(Session["ShowXsjg"]) ? StrToFloat(dRow["优惠金额"].ToString(), 0f).ToString("F2") : "--"%>
          &nbsp;&nbsp;&nbsp;合计金额：<strong><%=Convert.ToBoolean(Session["ShowXsjg"]) ? StrToFloat(dRow["订单金额"].ToString(), 0f).ToString("F2") : "--"%></strong>
          &nbsp;<%=MoneyToUpper(dRow["订单金额"].ToString())%></div></td>
      </tr>
      <tr><td colspan="8">备注：<%=Server.HtmlEncode(dRow["备注"].ToString())%></td></tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr><td height="30">制单人：<%=Server.HtmlEncode(Convert.ToString(Session["UserName"]))%></td></tr>
    </table>
    </div>
    <% } %>
</form>
</body>
</html>
