<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_ChaiFenPrint" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>商品拆分明细</title>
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
<div style="width:96%; text-align:center;">
    <div align="center"><input type="button" name="MyPrint" id="MyPrint" value="打 印" onclick="preview();" /></div>
    <% DataRow dr = Dal.SqlHelper.Query("Select * From C_商品拆分 Where 订单号=?", Convert.ToString(Request["OrderNo"])).Rows[0]; %>
    <table width="96%" border="1" align="center">
      <tr><td height="24"><div align="center"><font size="4">商品拆分</font></div></td></tr>
      <tr>
        <td height="24">
          <table width="98%" border="0" align="center">
            <tr>
              <td>拆分编号：<%=Server.HtmlEncode(dr["订单号"].ToString())%></td>
              <td width="45%">拆分仓库：<%=Server.HtmlEncode(dr["仓库"].ToString())%></td>
            </tr>
            <tr>
              <td>商品名称：<strong><%=Server.HtmlEncode(dr["商品名称"].ToString())%></strong></td>
              <td>经手人：<%=Server.HtmlEncode(dr["经手人"].ToString())%></td>
            </tr>
            <tr>
              <td>被拆分数量：<strong><%=dr["数量"].ToString()%></strong> <%=Server.HtmlEncode(dr["单位"].ToString())%></td>
              <td>日期：<%=StrToDate(dr["日期"].ToString())%></td>
            </tr>
          </table>
        </td>
      </tr>
    </table>
    <table width="95%" border="0" cellpadding="0" cellspacing="0" align="center">
      <tr>
        <td width="4%" class="L1"><div align="center" class="t1">序号</div></td>
        <td class="L1"><div align="center" class="t1">子件编号</div></td>
        <td class="L1"><div align="center" class="t1">子件名称</div></td>
        <td class="L1"><div align="center" class="t1">规格型号</div></td>
        <td class="L1"><div align="center" class="t1">计量单位</div></td>
        <td class="L1" align="center">数量</td>
        <td class="L1" align="center">总数</td>
        <td class="L1" align="center">结算单价</td>
        <td class="L2" align="center">合计金额</td>
      </tr>
      <%
          int n = 0;
          float sl = 0, zs = 0, je = 0;
          foreach (DataRow r in Dal.SqlHelper.Query("Select * From C_商品拆分_明细 Where 订单号=? Order By ID", Convert.ToString(Request["OrderNo"])).Rows)
          {
              n++;
              sl += StrToFloat(r["数量"].ToString(), 0);
              zs += StrToFloat(r["总数"].ToString(), 0);
              je += StrToFloat(r["合计"].ToString(), 0);
      %>
      <tr>
        <td class="L1"><div align="center"><%=n%></div></td>
        <td class="L1"><%=Server.HtmlEncode(r["商品编号"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(r["商品名称"].ToString())%></td>
        <td class="L1"><%=Server.HtmlEncode(r["规格"].ToString())%>&nbsp;</td>
        <td class="L1"><div align="center"><%=Server.HtmlEncode(r["单位"].ToString())%></div></td>
        <td class="L1" align="center"><%=r["数量"].ToString()%></td>
        <td class="L1" align="center"><%=r["总数"].ToString()%></td>
        <td class="L1"><%=StrToFloat(r["价格"].ToString(), 0).ToString("F2")%></td>
        <td class="L2"><%=StrToFloat(r["合计"].ToString(), 0).ToString("F2")%></td>
      </tr>
      <% } %>
      <tr>
        <td colspan="5" class="L3"><div align="right"><strong>合计：</strong></div></td>
        <td class="L3" align="center"><%=sl%></td>
        <td class="L3" align="center"><%=zs%></td>
        <td class="L3">&nbsp;</td>
        <td><%=je.ToString("F2")%></td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr><td height="31">备注：<%=Server.HtmlEncode(dr["备注"].ToString())%></td></tr>
    </table>
</div>
</form>
</body>
</html>
