<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuyPrint.aspx.cs" Inherits="Product_BuyPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>


<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>采购单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>
<body>
<script language=javascript>
function preview() {
    document.getElementById("MyPrint").style.display = "none";
    document.getElementById("MyWord").style.display = "none";
window.print(); 
}
</script>
<form id="form1" runat="server">
  <div>
    <div align="center"> 
      <% if (UserAuthorizedBool("采购订单打印")) { %>
      <input type="button" name="MyPrint" id="MyPrint" value="打印" onclick="preview();" />
      <a href="BuyPrintXls.aspx?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>" target="_blank"><img src="../Images/Excel.gif" name="MyWord" width="33" height="32" border="0" align="absmiddle" id="MyWord" alt="导出为Excel文件"></a> 
      <% } %>
    </div>
     <% DataRow myRow = RunDataRow("Select * From S_进货单 Where 进货单号='" + SqlText(Request["OrderNo"]) + "'"); %>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="100%" height="50" align="center"> 
          <h1> 
            <%= Fun_CoTitle %>采购单</h1>
        </td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr> 
        <td width="40%">采购日期： 
          <%= StrToDate(myRow["进货日期"].ToString()) %>
        </td>
        <td width="30%">入货仓库： 
          <%= Server.HtmlEncode(myRow["仓库"].ToString()) %>
        </td>
        <td width="30%">单据编号：
          <%= Server.HtmlEncode(myRow["进货单号"].ToString()) %>
        </td>
      </tr>
      <tr> 
        <td>供应商： 
          <%= Server.HtmlEncode(myRow["供应商"].ToString()) %>
          <% if (myRow["联系人"].ToString().Trim() != "") { Response.Write(" (" + Server.HtmlEncode(myRow["联系人"].ToString()) + ")"); } %>
        </td>
        <td>联系电话：
          <%= Server.HtmlEncode(myRow["联系电话"].ToString()) %>
        </td>
        <td>&nbsp;</td>
      </tr>
      <tr> 
        <td>进货地址： 
          <%= Server.HtmlEncode(myRow["进货地址"].ToString()) %>
        </td>
        <td>经手人：
          <%= Server.HtmlEncode(myRow["经手人"].ToString()) %>
        </td>
        <td>制单人：
          <%= Session["UserName"] %>
        </td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="40" class="L1"><div align="center" class="t1">序号</div></td>
        <td class="L1"><div align="center" class="t1"><a href="?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>&By=%C9%CC%C6%B7%B1%E0%BA%C5" title="排序">商品编号</a></div></td>
        <td width="233" class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>&By=%C9%CC%C6%B7%C3%FB%B3%C6" title="排序">商品名称</a></div></td>
        <td class="L1"> 
          <div align="center" class="t1"><a href="?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>&By=%B9%E6%B8%F1" title="排序">商品规格</a></div>
        </td>
        <td class="L1"><div align="center" class="t1">单位</div></td>
        <td class="L1"><div align="center" class="t1">单价</div></td>
        <td class="L1"><div align="center" class="t1">数量</div></td>
        <td class="L2"><div align="center" class="t1">金额</div></td>
      </tr>
      <%
          float TotalPrice = 0; float TotalSn = 0;
          int n = 0;
          string SortStr = "商品名称";
          if (Request["By"] == "商品编号" || Request["By"] == "商品名称" || Request["By"] == "规格") { SortStr = Request["By"]; }
          if (Session["OrderDire"] == (object)" DESC") { Session["OrderDire"] = " ASC"; } else { Session["OrderDire"] = " DESC"; }
          DataTable mTable = RunDataTable("Select * From S_进货单_明细 Where 进货单号='" + SqlText(Request["OrderNo"]) + "' Order By " + SortStr + Session["OrderDire"]);
          foreach (DataRow myRow2 in mTable.Rows)
          {
              n++;
              TotalPrice += StrToFloat(myRow2["合计"].ToString(), 0);
              TotalSn += StrToFloat(myRow2["数量"].ToString(), 0);
      %>
      <tr> 
        <td class="L1"><div align="center"> 
            <%= n %>
          </div></td>
        <td class="L1"> 
          <%= Server.HtmlEncode(myRow2["商品编号"].ToString()) %>
        </td>
        <td class="L1"> 
          <%= Server.HtmlEncode(myRow2["商品名称"].ToString()) %>
        </td>
        <td class="L1"> 
          <%= Server.HtmlEncode(myRow2["规格"].ToString()) %>
          &nbsp; </td>
        <td class="L1"> <div align="center"> 
            <%= Server.HtmlEncode(myRow2["单位"].ToString()) %>
          </div></td>
        <td class="L1"> 
          <%= Convert.ToBoolean(Session["ShowCpjg"]) ? StrToFloat(myRow2["进货价"].ToString(), 0).ToString("F2") : "***" %>
        </td>
        <td class="L1"> 
          <%= Server.HtmlEncode(myRow2["数量"].ToString()) %>
        </td>
        <td class="L2"> 
          <%= Convert.ToBoolean(Session["ShowCpjg"]) ? StrToFloat(myRow2["合计"].ToString(), 0).ToString("F2") : "***" %>
          <div align="right"></div></td>
      </tr>
      <% } %>
      <% for (int i = n; i < 8; i++) { %>
      <tr>
        <td height="25" class="L1">&nbsp;</td>
        <td class="L1">&nbsp; </td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L2">&nbsp;</td>
      </tr>
      <% } %>
      <tr> 
        <td colspan="6" class="L1"> <div align="right"><strong>合计：</strong></div>
          <strong><font color="#FF3300"> </font></strong></td>
        <td class="L1"><strong> 
          <%= TotalSn.ToString() %>
          </strong></td>
        <td class="L2"><strong> 
          <%= Convert.ToBoolean(Session["ShowCpjg"]) ? TotalPrice.ToString("F2") : "***" %>
          </strong></td>
      </tr>
      <tr> 
        <td colspan="8" >备注： 
          <%= Server.HtmlEncode(myRow["备注"].ToString()) %>
        </td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr>
        <td>
          <%= Session["打印显示"] %>
        </td>
      </tr>
    </table>
  </div>
</form>
</body>
</html>
