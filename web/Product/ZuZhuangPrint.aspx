<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ZuZhuangPrint.aspx.cs" Inherits="Product_ZuZhuangPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>商品组装明细　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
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
<div style="width:96%; text-align:center;">
      <table width="96%" border="1" align="center">
        <tr> 
        <td height="24" colspan="2"><div align="center"><font size="4">商品组装</font><font size="1"><br>
            </font></div>
        </td>
        </tr>
<%
    string orderNo = (Request["OrderNo"] ?? "").Replace("'", "''");
    DataRow dr = RunDataRow("Select * From C_商品组装 Where 订单号='" + orderNo + "'");
%>
        <tr> 
          <td height="24" colspan="2"> 
    <table width="98%" border="0" align="center">
      <tr> 
        <td>组装编号：<%= dr["商品编号"].ToString() %></td>
        <td width="45%">组装仓库：<%= dr["仓库"].ToString() %></td>
      </tr>
      <tr> 
        <td>商品名称：<strong><%= dr["商品名称"].ToString() %></strong></td>
        <td>经手人：<%= dr["经手人"].ToString() %>&nbsp;&nbsp;</td>
      </tr>
      <tr> 
        <td>被组装数量：<strong><%= dr["数量"].ToString() %></strong> <%= dr["单位"].ToString() %></td>
        <td>日期：<%= FunClass.StrToDate(dr["日期"].ToString()) %></td>
      </tr>
    </table>
          </td>
        </tr>
      </table>
    <table width="95%" border="0" cellpadding="0" cellspacing="0" align="center">
      <tr > 
        <td width="4%" height="11"></td>
        <td width="121" bgcolor="#FFFFFF"><div align="center" class="t1"><a href="?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>&By=%C9%CC%C6%B7%B1%E0%BA%C5">子件编号</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>&By=%C9%CC%C6%B7%C3%FB%B3%C6">子件名称</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%= Server.UrlEncode(Request["OrderNo"]) %>&by=规格写入">规格型号</a></div></td>
        <td width="49" class="L1"> <div align="center" class="t1 1"><a href="?OrderNo=&By=单位">计量单位</a></div></td>
        <td width="48" class="L1" align="center"><a >数量</a></td>
        <td width="64" class="L1" align="center"><a >总数</a></td>
        <td width="62" class="L1" align="center"><span class="t1"><a href="?OrderNo=&By=价格">结算单价</a></span></td>
        <td width="73" class="L2" align="center"><a href="?OrderNo=&By=总数">合计金额</a></td>
      </tr>
<%
    int n = 0;
    string By = "ID";
    if (Request["By"] != null)
    {
        By = Request["By"];
    }
    foreach (char c in By)
    {
        if (!char.IsLetterOrDigit(c) && c != '_')
        {
            By = "ID";
            break;
        }
    }
    if (Session["OrderDire"] == " DESC")
    {
        Session["OrderDire"] = " ASC"; //ASC | DESC
    }
    else
    {
        Session["OrderDire"] = " DESC";
    }
    float sl = 0, zs = 0, je = 0;

    DataTable dt = RunDataTable("Select * From C_商品组装_明细 Where 订单号='" + orderNo + "' Order By " + By + Session["OrderDire"]);
    foreach (DataRow r in dt.Rows)
    {
        n = n + 1;

        sl = sl + FunClass.StrToFloat(r["数量"], 0);
        zs = zs + FunClass.StrToFloat(r["总数"], 0);
        je = je + FunClass.StrToFloat(r["合计"], 0);
%>
      <tr> 
        <td class="L1"><div align="center"><%= n %></div></td>
        <td class="L1"> <%= r["商品编号"].ToString() %> </td>
        <td class="L1"> <%= r["商品名称"].ToString() %> </td>
        <td class="L1"> <%= r["规格"].ToString() %>&nbsp; </td>
        <td class="L1"> <div align="center"> <%= r["单位"].ToString() %></div></td>
        <td class="L1" align="center"><%= r["数量"].ToString() %></td>
        <td class="L1" align="center"><%= r["总数"].ToString() %></td>
        <td class="L1"><%= FunClass.StrToFloat(r["价格"].ToString(), 0).ToString("F2") %>&nbsp;</td>
        <td class="L2"><%= FunClass.StrToFloat(r["合计"].ToString(), 0).ToString("F2") %></td>
      </tr>
      <%
    }
%>
      <tr> 
        <td colspan="5" class="L3"><div align="right"><strong>合计：</strong></div></td>
        <td class="L3" align="center"><%= sl %></td>
        <td class="L3" align="center"><%= zs %></td>
        <td align="center" class="L3">&nbsp;</td>
        <td class=""><%= je.ToString("F2") %></td>
      </tr>
    </table>    
    
    <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr> 
        <td height="31">备注：<%= dr["备注"].ToString() %> 
        </td>
      </tr>
      <tr > 
        <td height="8"></td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
