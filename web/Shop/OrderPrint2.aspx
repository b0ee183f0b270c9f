<%@ Page Language="C#" Debug="true" AutoEventWireup="true" CodeBehind="OrderPrint2.aspx.cs"  Inherits="Shop_OrderPrint2" ValidateRequest="false" EnableEventValidation="false" ViewStateEncryptionMode="Never"%>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>合并打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>

    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache">
    <meta http-equiv="cache-control" content="no-cache">
    <meta http-equiv="expires" content="0"> 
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
<form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
  <div>
    <div align="center"> 
&nbsp;<asp:ImageButton ID="MyPrint" runat="server" ImageUrl="../images/print.jpg" OnClick="MyPrint_Click" ImageAlign="AbsBottom" ToolTip="点击打印" /><a href='OrderPrint2Excel.aspx?OrderList=<%=Server.UrlEncode(Request["OrderList"]) %>' id="MyWord">word</a> 
      </div>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td height="40" colspan="9" align="center"> <h1>备货单</h1>
          <div align="left"> 打印人：<%=Session["UserName"]%>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;日期：<%=FunClass.GetDate() %></div></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 

        <td width="5%" height="20" class="All">
          <div align="center">序号</div></td>
        <td width="20%" class="All" bgcolor="#CCCCCC"> 
          商品编号</td>
        <td width="30%" class="All" bgcolor="#CCCCCC"> 
          商品名称</td>
        <td width="10%" class="All">规格&nbsp;</td>
        <td width="5%" class="All"> 
          <div align="center">单位&nbsp;</div></td>
        <td width="5%" align="right" class="All">销售价&nbsp;</td>
        <td width="5%" align="right" class="All">进货价&nbsp;</td>
        <td width="10%" align="right" class="All">库存地&nbsp;</td>
        <td width="5%" align="right" class="All">库存数&nbsp;</td>
        <td width="5%" class="All">合计数量</td>
      </tr>
      <%
          float jehj = 0;
          int xh = 0;
          string[] OrderNo = Request["OrderList"].Split(Convert.ToChar(","));

          string OrderNo1="";
          for (int i = 0; i < OrderNo.Length; i++)
          {
              OrderNo1 += "'" + OrderNo[i].Replace("'", "''") + "',";
          }
          OrderNo1 = OrderNo1.Substring(0, OrderNo1.Length - 1);
          DataTable dt;
          dt = RunDataTable("SELECT 商品编号,仓库,Sum(数量) As 合计数量 From S_订购单_明细 Where 订单号 in (" + OrderNo1 + ") Group By 商品编号,仓库 Order By Sum(数量) Desc");

          DataRow dr;
          foreach (DataRow drx in dt.Rows)
          {
              xh++;
              jehj = jehj + StrToFloat(drx["合计数量"].ToString());
              dr = RunDataRow("Select * From S_商品库存 Where 商品编号='" + drx["商品编号"] + "' And 仓库='" + drx["仓库"] + "'");
      %>
      <tr> 
        <td class="L1"><div align="center"><%=xh%></div></td>
        <td class="L1"> <%=drx["商品编号"].ToString()%> </td>
        <td class="L1"> <%=dr["商品名称"] %> </td>
        <td class="L1"><%=dr["规格"].ToString()%>&nbsp;</td>
        <td class="L1"> <div align="center"><%=dr["计量单位"].ToString()%>&nbsp;</div></td>
        <td class="L1"><%=dr["供应商"].ToString()%></td>
        <td class="L1"><%=dr["仓库"].ToString()%> </td>
        <td class="L1"><%=dr["库存数"].ToString()%> </td>
        <td class="L2"><%=drx["合计数量"].ToString()%> </td>
      </tr>
      <%}%>
      <tr> 
        <td colspan="8" class="L3"> <div align="right"><strong>合计：</strong></div></td>
        <td class=""><strong><%=jehj.ToString()%></strong></td>
      </tr>
    </table>    
    
  </div>
    </form>
</body>
</html>
