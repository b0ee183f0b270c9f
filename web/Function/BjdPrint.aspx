<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_BjdPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>
<html>
<head runat="server"><title>报价单打印</title>
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
</head>
<body>
<script language="javascript">
function preview() {
    document.getElementById("MyPrint").style.display = "none";
    window.print();
}
</script>
    <form id="form1" runat="server">
    <div align="center"><input type="button" name="MyPrint" id="MyPrint" value="打印" onclick="preview();" /></div>
    <% DataRow myRow = Dal.SqlHelper.Query("Select * From S_报价单 Where 报价单号=?", Request["OrderNo"] ?? "").Rows[0]; %>
    <h1 align="center"><%= Fun_CoTitle %>报价单</h1>
    <table width="100%" border="0" cellspacing="0" cellpadding="2">
      <tr>
        <td width="40%">收件方：<%= Server.HtmlEncode(myRow["xTo"].ToString()) %> (<%= Server.HtmlEncode(myRow["To_Attn"].ToString()) %>)</td>
        <td width="30%">电话：<%= Server.HtmlEncode(myRow["To_Tel"].ToString()) %></td>
        <td width="30%">传真：<%= Server.HtmlEncode(myRow["To_Fax"].ToString()) %></td>
      </tr>
      <tr>
        <td>发件方：<%= Server.HtmlEncode(myRow["xFrom"].ToString()) %> (<%= Server.HtmlEncode(myRow["From_Attn"].ToString()) %>)</td>
        <td>电话：<%= Server.HtmlEncode(myRow["From_Tel"].ToString()) %></td>
        <td>传真：<%= Server.HtmlEncode(myRow["From_Fax"].ToString()) %></td>
      </tr>
      <tr>
        <td>报价日期：<%= StrToDate(myRow["日期"].ToString()) %></td>
        <td>经手人：<%= Server.HtmlEncode(myRow["经手人"].ToString()) %></td>
        <td>单据编号：<%= Server.HtmlEncode(myRow["报价单号"].ToString()) %></td>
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
        <td class="L1"><div align="center" class="t1">金额</div></td>
        <td class="L1"><div align="center" class="t1">交货期</div></td>
        <td class="L2"><div align="center" class="t1">备注</div></td>
      </tr>
      <%
          float TotalPrice = 0; float TotalSn = 0; int n = 0;
          foreach (DataRow myRow2 in Dal.SqlHelper.Query("Select * From S_报价单_明细 Where 报价单号=? Order By 商品编号", Request["OrderNo"] ?? "").Rows)
          {
              n++;
              TotalPrice += StrToFloat(myRow2["合计"].ToString(), 0);
              TotalSn += StrToFloat(myRow2["数量"].ToString(), 0);
      %>
      <tr>
        <td class="L1"><div align="center"><%= n %></div></td>
        <td class="L1"><%= Server.HtmlEncode(myRow2["商品编号"].ToString()) %></td>
        <td class="L1"><%= Server.HtmlEncode(myRow2["商品名称"].ToString()) %></td>
        <td class="L1"><%= Server.HtmlEncode(myRow2["规格"].ToString()) %>&nbsp;</td>
        <td class="L1"><div align="center"><%= Server.HtmlEncode(myRow2["单位"].ToString()) %></div></td>
        <td class="L1"><%= StrToFloat(myRow2["单价"].ToString(), 0).ToString("F2") %></td>
        <td class="L1"><%= Server.HtmlEncode(myRow2["数量"].ToString()) %></td>
        <td class="L1"><%= StrToFloat(myRow2["合计"].ToString(), 0).ToString("F2") %></td>
        <td class="L1"><%= Server.HtmlEncode(myRow2["交货期"].ToString()) %>&nbsp;</td>
        <td class="L2"><%= Server.HtmlEncode(myRow2["备注"].ToString()) %>&nbsp;</td>
      </tr>
      <% } %>
      <tr>
        <td colspan="6" class="L1"><div align="right"><strong>合计：</strong></div></td>
        <td class="L1"><strong><%= TotalSn.ToString() %></strong></td>
        <td colspan="3" class="L2"><strong><%= TotalPrice.ToString("F2") %></strong></td>
      </tr>
      <tr>
        <td colspan="10">备注：<%= Server.HtmlEncode(myRow["备注"].ToString()) %></td>
      </tr>
    </table>
    <%= Session["打印显示"] %>
    </form>
</body>
</html>
