<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellExcel2" EnableEventValidation="false" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售清单导出</title>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
</head>
<body>
<form id="form1" runat="server">
  <div>
    <div align="center"><asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="../Images/Excel.gif" AlternateText="导出为Excel文件" OnClick="ImageButton1_Click" /></div>
    <%
        DataTable dtSell = Dal.SqlHelper.Query("Select * From S_销售单 Where State=1 And 客户名称=? And 销售日期>=? And 销售日期<=? And (?='' Or 仓库=?) Order By 销售日期",
            Convert.ToString(Request["CoName"]), Convert.ToDateTime(Request["BegDate"]), Convert.ToDateTime(Request["EndDate"]), Convert.ToString(Request["Ck"]), Convert.ToString(Request["Ck"]));
    %>
    <table width="800" border="0">
      <tr><td height="60" align="center"><h1><%=Fun_CoTitle%>销售清单</h1></td></tr>
      <tr><td height="28">客户名称：<%=Server.HtmlEncode(Convert.ToString(Request["CoName"]))%>&nbsp;&nbsp;&nbsp;&nbsp;日期：<%=Server.HtmlEncode(Convert.ToString(Request["BegDate"]))%> 至 <%=Server.HtmlEncode(Convert.ToString(Request["EndDate"]))%></td></tr>
      <tr>
        <td><table width="100%" border="1" cellspacing="0" cellpadding="2">
          <tr>
            <td>销售单号</td><td>销售日期</td><td>仓库</td><td>商品编号</td><td>商品名称</td><td>规格</td>
            <td><div align="center">单位</div></td><td>数量</td><td>单价</td><td>金额</td>
          </tr>
          <%
              float totalAmount = 0f;
              float totalQuantity = 0f;
              foreach (DataRow order in dtSell.Rows)
              {
                  foreach (DataRow item in Dal.SqlHelper.Query("Select * From S_销售单_明细 Where 销售单号=? Order By ID", order["销售单号"].ToString()).Rows)
                  {
                      totalAmount += StrToFloat(item["合计"].ToString(), 0f);
                      totalQuantity += StrToFloat(item["数量"].ToString(), 0f);
          %>
          <tr>
            <td><%=Server.HtmlEncode(order["销售单号"].ToString())%></td>
            <td><%=StrToDate(order["销售日期"].ToString())%></td>
            <td><%=Server.HtmlEncode(item["仓库"].ToString())%></td>
            <td><%=Server.HtmlEncode(item["商品编号"].ToString())%></td>
            <td><%=Server.HtmlEncode(item["商品名称"].ToString())%></td>
            <td><%=Server.HtmlEncode(item["规格"].ToString())%>&nbsp;</td>
            <td><div align="center"><%=Server.HtmlEncode(item["单位"].ToString())%>&nbsp;</div></td>
            <td><%=item["数量"].ToString()%></td>
            <td><%=(StrToFloat(item["销售价"].ToString(), 0f) * StrToFloat(item["折扣"].ToString(), 0f)).ToString("F2")%></td>
            <td><%=StrToFloat(item["合计"].ToString(), 0f).ToString("F2")%></td>
          </tr>
          <%
                  }
              }
          %>
          <tr>
            <td colspan="10"><div align="right">合计数量：<strong><%=totalQuantity.ToString()%></strong>&nbsp;&nbsp;&nbsp;合计金额：<strong><%=totalAmount.ToString("F2")%></strong>&nbsp;</div></td>
          </tr>
        </table></td>
      </tr>
    </table>
  </div>
</form>
</body>
</html>
