<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QiTaCuKuPrint.aspx.cs" Inherits="Product_QiTaCuKuPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>其它出库单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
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
document.getElementById("MyPrint").style.display="none";
window.print(); 
}
</script>
<form id="form1" runat="server">
<%
    DataRow dr = RunDataRow("Select * From C_其它出库 Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
%>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="100%" height="80" align="center"> <h1> 
            <%=Fun_CoTitle%>出库单</h1>
        </td>
      </tr>
    </table>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr> 
        <td width="40%">出库日期： 
          <%=StrToDate(dr["日期"].ToString())%>
        </td>
        <td width="30%">出库仓库： 
          <%=Server.HtmlEncode(dr["仓库"].ToString())%>
        </td>
        <td width="30%">单据编号： 
          <%=Server.HtmlEncode(dr["订单号"].ToString())%>
        </td>
      </tr>
      <tr> 
        <td>出库类别： 
          <%=Server.HtmlEncode(dr["类别"].ToString())%>
        </td>
        <td>经手人： 
          <%=Server.HtmlEncode(dr["经手人"].ToString())%>
        </td>
        <td>制单人： 
          <%=Session["UserName"]%>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0" id="PrintTable">
      <tr height="25"> 
        <td width="42" class="L1"> <div align="center" class="t1">序号</div></td>
        <td width="100" class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] ?? "")%>&By=%C9%CC%C6%B7%B1%E0%BA%C5" title="排序">商品编号</a></div></td>
        <td width="233" class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] ?? "")%>&By=%C9%CC%C6%B7%C3%FB%B3%C6" title="排序">商品名称</a></div></td>
        <td class="L1"> 
          <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] ?? "")%>&By=%B9%E6%B8%F1" title="排序">商品规格</a></div></td>
        <td width="42" class="L1"> 
          <div align="center" class="t1"><a href="?OrderNo=&By=%B5%A5%CE%BB" title="排序">单位</a></div></td>
        <td width="69" class="L1"> 
          <div align="center" class="t1"><a href="?OrderNo=&By=%B5%A5%BC%DB" title="排序">单价</a></div></td>
        <td width="69" class="L1"> 
          <div align="center" class="t1"><a href="?OrderNo=&By=%CA%FD%C1%BF" title="排序">数量</a>
          </div></td>
        <td width="89" class="L2"> 
          <div align="center" class="t1"><a href="?OrderNo=&By=%BA%CF%BC%C6" title="排序">小计(单价*数量)</a></div></td>
      </tr>
      <%
        float HeJi = 0, CountTotal = 0;
        int j = 0;
        string By = "ID";
        if (Request["By"] != null)
        {
            By = Request["By"];
        }
        if (!System.Text.RegularExpressions.Regex.IsMatch(By, @"^\w+$"))
        {
            By = "ID";
        }
        //如果已经是倒序，则倒正
        if (Session["OrderDire"] == " DESC")
        {
            Session["OrderDire"] = " ASC";
        }
        else
        {
            Session["OrderDire"] = " DESC";
        }
        DataTable ldt_jD = RunDataTable("Select * From C_其它出库_明细 Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By " + By + Session["OrderDire"]);
        foreach (DataRow jdr in ldt_jD.Rows)
        {
            j++;

            HeJi = HeJi + StrToFloat(jdr["合计"].ToString(), 0);
            CountTotal = CountTotal + StrToFloat(jdr["数量"].ToString(), 0);
      %>
      <tr> 
        <td class="L1"><div align="center"> 
            <%=j%>
          </div></td>
        <td class="L1"> 
          <%=Server.HtmlEncode(jdr["商品编号"].ToString())%>
        </td>
        <td class="L1"> 
          <%=Server.HtmlEncode(jdr["商品名称"].ToString())%>
        </td>
        <td class="L1"> 
          <%=Server.HtmlEncode(jdr["规格"].ToString())%>
          &nbsp; </td>
        <td class="L1"> <div align="center"> 
            <%=Server.HtmlEncode(jdr["单位"].ToString())%>
          </div></td>
        <td class="L1"> 
          <%=(Convert.ToBoolean(Session["ShowCpjg"]) ? StrToFloat(jdr["价格"].ToString(), 0).ToString("F2") : "-")%>
        </td>
        <td class="L1"> 
          <%=Server.HtmlEncode(jdr["数量"].ToString())%>
        </td>
        <td class="L2"> 
          <%=(Convert.ToBoolean(Session["ShowCpjg"]) ? StrToFloat(jdr["合计"].ToString(), 0).ToString("F2") : "-")%>
          <div align="right"></div></td>
      </tr>
      <%
        }
        for (int i = j; i < 8; i++)
        {
      %>
      <tr>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L2">&nbsp;</td>
      </tr>
      <%
        }
      %>
      <tr> 
        <td colspan="6" class="L1"> <div align="right"><strong>合计：</strong></div>
          <strong><font color="#FF3300"> </font></strong></td>
        <td class="L1"><strong> 
          <%=CountTotal.ToString()%>
          </strong></td>
        <td class="L2"><strong> 
          <%=(Convert.ToBoolean(Session["ShowCpjg"]) ? HeJi.ToString("F2") : "-")%>
          </strong></td>
      </tr>
      <tr> 
        <td colspan="8" >备注： 
          <%=Server.HtmlEncode(dr["备注"].ToString())%>
        </td>
      </tr>
    </table>    
    <table width="100%" border="0" cellpadding="3" cellspacing="0">
      <tr> 
        <td width="46%" height="36">制单时间：<%=GetDate()%></td>
        <td width="30%"></td>
        <td width="24%">
         收货方(客户)：______
</form>
</body>
</html>
