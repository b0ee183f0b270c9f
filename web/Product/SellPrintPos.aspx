<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellPrintPos.aspx.cs" Inherits="Product_SellPrintPos"  ValidateRequest="false"  EnableEventValidation="false"  ResponseEncoding="utf-8" %>


<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>小票打印单　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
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
.L22 {

	border-bottom-width: 1px;
	border-bottom-style: dotted;
	border-bottom-color: #333333;
}
-->
</style>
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
  <div>
    <div align="center"> 
      <% if (UserAuthorizedBool("销售订单打印")) { %>
      <img src="../images/print.jpg" alt="打印设置：选择IE文件菜单>页面设置，将页边距全部设置为１０；页眉页脚内容删除。" name="MyPrint" align="absmiddle" id="MyPrint" style="cursor:hand;" onClick="preview();window.close()"> 
      <% } %>
    </div>
     
    <% System.Data.DataRow dRow = RunDataRow("Select * From S_销售单 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");%>
    <table width="100%" height="41" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="100%" height="41" align="center"> 
          <h3> 
            <%=Fun_CoTitle%>销售单<br>
          </h3>
          </td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr> 
        <td width="100%">单号：
          <%=Server.HtmlEncode(dRow["销售单号"].ToString())%>
        </td>
      </tr>
      <tr> 
        <td>客户：<%=Server.HtmlEncode(dRow["客户名称"].ToString())%>
        <%
            float iSJJ = 0;
            float iSJG = 0;
            int iOrderNo = 0;
            string SOrderBy = "ID";
            if (Request["By"] != null && System.Text.RegularExpressions.Regex.IsMatch(Request["By"], @"^\w+$"))
            {
                SOrderBy = Request["By"];
            }
            if (Session["OrderDire"] == (object)" DESC")
            {
                Session["OrderDire"] = " ASC";
            }
            else
            {
                Session["OrderDire"] = " DESC";
            }
            System.Data.DataTable myDataTable = RunDataTable("Select * From S_销售单_明细 Where 销售单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By " + SOrderBy + Session["OrderDire"]);
            foreach (System.Data.DataRow myRow in myDataTable.Rows)
            {
                iOrderNo = iOrderNo + 1;
                iSJJ = iSJJ + StrToFloat(myRow["合计"].ToString(),0f);
                iSJG = iSJG + StrToFloat(myRow["数量"].ToString(),0f);
        %>
      <tr valign="bottom" style="PADDING-top:3px;"> 
        <td colspan="3"> 
          <%=Server.HtmlEncode(myRow["商品名称"].ToString())%>
          <%=(myRow["规格"].ToString() == "") ? "" : "(" + Server.HtmlEncode(myRow["规格"].ToString()) + ")"%>
        </td>
      </tr>
      <tr valign="top"> 
        <td class="L22" > 
          <div align="right"></div>
          &nbsp;</td>
        <td class="L22" > 
          <div align="center"> 
            <%=Server.HtmlEncode(myRow["数量"].ToString())%>
          </div></td>
        <td class="L22" > 
          <div align="center"> 
            <%=StrToFloat(myRow["合计"].ToString(), 0).ToString("F2")%>
          </div></td>
      </tr>
      <%}%>
    </table>    
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr> 
        <td width="100%" height="32" class="L2"> 
          <div align="right">合计：<strong><%=Server.HtmlEncode(dRow["数量"].ToString())%>
            </strong> &nbsp;|&nbsp; 金额：<strong><%=StrToFloat(dRow["订单金额"].ToString(),0).ToString("F2")%>
            </strong> &nbsp;</div></td>
      </tr>
      <tr> 
        <td>日期： 
          <%=GetDateTime()%>
          <br>
          经手人：<%=Server.HtmlEncode(dRow["经手人"].ToString())%>
        </td>
      </tr>
    </table>
    
    
    <table width="100%" border="0" cellpadding="3" cellspacing="0">
      <tr >
        <td>请保留电脑小票作为退换货及售后服务凭证。</td>
      </tr>
      <tr > 
        <td> 
          <%=Session["打印显示"]%>
        </td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
