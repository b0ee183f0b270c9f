<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellPrint.aspx.cs" Inherits="Product_SellPrint"  ValidateRequest="false"  EnableEventValidation="false"  ResponseEncoding="utf-8" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售单打印　</title>
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />    
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
<base target="_self">
<style type="text/css">
<!--
.F18 {
	font-family: "微软雅黑";
	font-size: 22px;
	font-weight: bold;
}
-->
</style>
</head>
<body>
<form id="form1" runat="server">
  <div>
    <div align="center"> 
      <% if (UserAuthorizedBool("销售订单打印")) { %>
      <img src="../images/print.jpg" alt="打印设置：选择IE文件菜单>页面设置，将页边距全部设置为１０；页眉页脚内容删除。" name="MyPrint" align="absmiddle" id="MyPrint" style="cursor:hand;" onClick="preview();window.close()"><a href="SellExcel.aspx?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>" target="_blank"><img src="../Images/Excel.gif" name="MyWord" width="32" height="33" border="0" align="absmiddle" id="MyWord" alt="导出为Excel文件"></a> 
      <% } %>
    </div>
     
    <% System.Data.DataRow dRow = RunDataRow("Select * From S_销售单 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");%>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="100%" height="60" align="center"> 
          <h1> 
            <%=Fun_CoTitle%>销售单<br>
          </h1>
          </td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr> 
        <td width="40%">销售日期：<%=StrToDate(dRow["销售日期"].ToString())%>
          </td>
        <td width="30%">发货仓库：<%=Server.HtmlEncode(dRow["仓库"].ToString())%>
        </td>
        <td width="30%">单据编号：<%=Server.HtmlEncode(dRow["销售单号"].ToString())%>
        </td>
      </tr>
      <tr> 
        <td>客户名称：<%=Server.HtmlEncode(dRow["客户名称"].ToString())%><% if (dRow["联系人"].ToString().Trim() != "") {Response.Write(" (" + Server.HtmlEncode(dRow["联系人"].ToString()) + ")");}%>
        </td>
        <td>联系电话：<%=Server.HtmlEncode(dRow["客户电话"].ToString())%>
        </td>
        <td>&nbsp;</td>
      </tr>
      <tr> 
        <td>客户地址：<%=Server.HtmlEncode(dRow["交货地址"].ToString())%>
        </td>
        <td>经手人：<%=Server.HtmlEncode(dRow["经手人"].ToString())%>
        </td>
        <td>制单人：<%=Server.HtmlEncode(Convert.ToString(Session["UserName"]))%>
        </td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="3" cellspacing="0">
      <tr > 
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%C9%CC%C6%B7%C3%FB%B3%C6" title="排序">商品名称</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%B9%E6%B8%F1" title="排序">规格</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%B2%CE%CA%FD" title="排序">参数</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%B5%A5%CE%BB" title="排序">单位</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%B2%D6%BF%E2" title="排序">仓库</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%CA%FD%C1%BF" title="排序">数量</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%B5%A5%BC%DB" title="排序">销售价</a></div></td>
        <td class="L2"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.HtmlEncode(Request["OrderNo"])%>&By=%BA%CF%BC%C6" title="排序">合计</a></div></td>
      </tr>
      <%
          float iSJJ = 0;
          float iSJG = 0;
          int iOrderNo = 0;
          string SOrderBy = "商品名称";
          if (Request["By"] != null && System.Text.RegularExpressions.Regex.IsMatch(Request["By"], @"^\w+$")) { SOrderBy = Request["By"]; }
          if (Session["OrderDire"] == (object)" DESC") { Session["OrderDire"] = " ASC"; } else { Session["OrderDire"] = " DESC"; }
          System.Data.DataTable myDataTable = RunDataTable("Select *,(Select 备注 From S_商品库存 Where 仓库=S_销售单_明细.仓库 And 商品编号=S_销售单_明细.商品编号) As 参数 From S_销售单_明细 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By " + SOrderBy + Session["OrderDire"]);
          foreach (System.Data.DataRow myRow in myDataTable.Rows) {
          iOrderNo = iOrderNo + 1;
          iSJJ = iSJJ + StrToFloat(myRow["合计"].ToString(),0f);
          iSJG = iSJG + StrToFloat(myRow["数量"].ToString(),0f);
            %>
      <tr> 
        <td class="L1"><div align="center"> 
            <%=iOrderNo%>
          </div></td>
        <td class="L1"> 
          <%=Server.HtmlEncode(myRow["商品名称"].ToString())%>
        </td>
        <td class="L1"> 
          <%=(myRow["规格"].ToString() == "") ? "&nbsp;" : Server.HtmlEncode(myRow["规格"].ToString())%>
        </td>
        <td class="L1"> 
          <%=(myRow["参数"].ToString() == "") ? "&nbsp;" : Server.HtmlEncode(myRow["参数"].ToString())%>
        </td>
        <td class="L1"> <div align="center"> 
            <%=Server.HtmlEncode(myRow["单位"].ToString())%>
          </div></td>
        <td class="L1">
          <%=Server.HtmlEncode(myRow["仓库"].ToString())%>
        </td>
        <td class="L1"> 
          <%=Server.HtmlEncode(myRow["数量"].ToString())%>
        </td>
        <td class="L1"> 
          <%=(Convert.ToBoolean(Session["ShowXsjg"]) == true)?(StrToFloat(myRow["销售价"].ToString(),0f) * StrToFloat(myRow["折扣"].ToString(),0f)).ToString("F2"):"--"%>
        </td>
        <td class="L2"> 
          <%=(Convert.ToBoolean(Session["ShowXsjg"]) == true)?StrToFloat(myRow["合计"].ToString(),0f).ToString("F2"):"--"%>
        </td>
      </tr>
      <%}%>
      <tr> 
        <td height="32" colspan="9" class="L2"> <div align="right">合计数量： 
            <%=Server.HtmlEncode(dRow["数量"].ToString())%>
            &nbsp;&nbsp;&nbsp;优惠金额： 
            <%=(Convert.ToBoolean(Session["ShowXsjg"]) == true)?StrToFloat(dRow["优惠金额"].ToString(),0f).ToString("F2"):"--"%>
            &nbsp;&nbsp;&nbsp;合计金额：<strong> 
            <%=(Convert.ToBoolean(Session["ShowXsjg"])== true)?StrToFloat(dRow["订单金额"].ToString(),0f).ToString("F2"):"--"%>
            </strong>&nbsp; 
            <%=MoneyToUpper(dRow["订单金额"].ToString())%>
          </div></td>
      </tr>
      <tr> 
        <td colspan="9" class="">备注： 
          <%=Server.HtmlEncode(dRow["备注"].ToString())%>
          <%=(StrToFloat(dRow["运费"].ToString(),0f) > 0) ? " 包含运费：" + StrToFloat(dRow["运费"].ToString(),0f).ToString("F2") : ""%>
        </td>
      </tr>
    </table>
  </div>
</form>
</body>
</html>
