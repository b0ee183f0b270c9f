<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="KcdbPrint.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Never" Inherits="Product_SellPrint" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>调拨单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>

    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <link href="../www.shop.example_CSS/Print.css" rel="stylesheet" type="text/css" />
    <meta HTTP-EQUIV="pragram" CONTENT="no-cache">
    <meta HTTP-EQUIV="cache-control" CONTENT="no-cache">
    <meta HTTP-EQUIV="expires" CONTENT="0"> 
    <base target="_self">
</head>

<body>
<script language=javascript>
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';

function preview() {
    document.getElementById("MyPrint").style.display = "none";
    window.print(); 
}
</script>
<form id="form1" runat="server">
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr>
        <td width="50%">
          <%
              DataRow dr1 = RunDataRow("Select * From S_调拨单 Where 订单号='" + (Request["OrderNo"] + "").Replace("'", "''") + "'");
              %>
订单号：<%=dr1["订单号"].ToString()%> &nbsp;&nbsp; 
          调出仓库：<strong><%=dr1["调出仓库"].ToString()%></strong>&nbsp;&nbsp; &nbsp;调入仓库：<strong><%=dr1["调入仓库"].ToString()%></strong>&nbsp;&nbsp; 
          &nbsp;</td>
        <td width="35%" valign="bottom" style="PADDING-bottom:3px;">
<div align="right">&nbsp;经手人：<%=dr1["经手人"].ToString()%>&nbsp;&nbsp; &nbsp;日期：<%=StrToDate(dr1["日期"].ToString())%>
</div>
        <div id="MyPrint" style="display:'';"><input type="button" name="Submit2" class="button" value="打 印" onclick="preview();"></div></td>
      </tr>
    </table> 
    <table width="100%" border="0" cellpadding="0" cellspacing="0" bordercolorlight="#000000" bordercolordark="#FFFFFF">
      <tr> 
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] + "")%>&By=%C9%CC%C6%B7%B1%E0%BA%C5">商品编号</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] + "")%>&By=%C9%CC%C6%B7%C3%FB%B3%C6">商品名称</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] + "")%>&By=%B9%E6%B8%F1">规格/型号</a></div></td>
        <td class="L1"> <div align="center" class="t1">单位</div></td>
        <td class="L2"> <div align="center" class="t1">调拨数量</div></td>
      </tr>
      <%
          float SumCount = 0;

          int ibt = 0;

           string MyBy = "ID";
           if (Request["By"] == "商品编号" || Request["By"] == "商品名称" || Request["By"] == "规格") { MyBy = Request["By"]; }

           if (Session["OrderDire"] == " DESC")
           {
               Session["OrderDire"] = " ASC";
           }
           else
           {
               Session["OrderDire"] = " DESC";
           }

          DataTable dtSell = RunDataTable("Select * From S_调拨单_明细 Where 订单号='" + (Request["OrderNo"] + "").Replace("'", "''") + "' Order By " + MyBy + Session["OrderDire"]);
          foreach (DataRow dr in dtSell.Rows)
          {
              ibt += 1;
              SumCount += StrToFloat(dr["数量"].ToString(), 0);
              %>
      <tr> 
        <td class="L1"><div align="center"><%=ibt%></div></td>
        <td class="L1"> <%=dr["商品编号"].ToString()%> </td>
        <td class="L1"> <%=dr["商品名称"].ToString()%> </td>
        <td class="L1"> <%=dr["规格"].ToString()%>&nbsp; </td>
        <td class="L1"> <div align="center"> <%=dr["单位"].ToString()%></div></td>
        <td class="L2"> <div align="center"><%=dr["数量"].ToString()%></div></td>
      </tr>
      <%
              
          }
         for (int i = ibt; i < 8; i++)
         { %>
      <tr> 
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L2">&nbsp;</td>
      </tr>
      <%}%>
      <tr> 
        <td colspan="5" class="L1"><div align="right"><strong>合计：</strong></div></td>
        <td class="L2"><div align="center"><strong><font color="#000000"><%=SumCount.ToString() %></font></strong></div></td>
      </tr>
      <tr> 
        <td colspan="6" >备　注：<%=dr1["备注"].ToString()%></td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr> 
        <td height="30">制单人：<%=Session["UserName"]%></td>
      </tr>
    </table>
</form>
</body>
</html>
