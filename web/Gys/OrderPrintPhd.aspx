<%@ page language="C#" autoeventwireup="true" inherits="Gys_OrderPrintPhd" maintainscrollpositiononpostback="true" enableEventValidation="false" validaterequest="false" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>配货单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache" />
	<meta http-equiv="cache-control" content="no-cache"/>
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
  <div>
    <div align="center"> 
        &nbsp;&nbsp;&nbsp;&nbsp; 
        <asp:ImageButton ID="MyPrint" runat="server" ImageAlign="AbsBottom" ImageUrl="../images/print.jpg"
            ToolTip="点击打印" OnClick="MyPrint_Click" />
      <asp:CheckBox ID="cbPic" runat="server" Text="显示图片" Font-Bold="True" 
            ForeColor="Red" AutoPostBack="True" />
        &nbsp;</div>
      <% 
      DataRow DrUser = RunDataRow("Select * From S_订购单 Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
       %>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td height="56" colspan="4" align="center"> <h1> 
            <% Response.Write(Session["BraveroGysName"]); %>配货单
          </h1></td>
      </tr>
      <tr> 
        <td width="24%">供应商：<% Response.Write(Session["BraveroGysName"]); %>
        </td>
        <td width="32%" height="28">订单号：<% Response.Write(DrUser["订单号"].ToString()); %>
        </td>
        <td width="26%" valign="bottom" style="PADDING-bottom:3px;"> &nbsp;
        </td>
        <td width="18%" valign="bottom" style="PADDING-bottom:3px;"> 
          <div align="right">日期： 
            <% Response.Write(FunClass.StrToDate(DrUser["销售日期"].ToString())); %>
        </div></td>
      </tr>
      <tr> 
        <td height="28" class="L1"> <div align="center" class="t1">序号</div></td>
        <% if (Convert.ToBoolean(cbPic.Checked))
           { %>
        <td width="50" height="28" class="L1"> 
          <div align="center" class="t1">图片</div></td>
        <% } %>
        <td height="28" class="L1"> <div align="center" class="t1"><a href="?OrderNo=<% = HttpUtility.UrlEncode(Request["OrderNo"])%>&By=%C9%CC%C6%B7%B1%E0%BA%C5" title="排序">商品编号</a></div></td>
        <td class="L1"> <div align="center" class="t1"><a href="?OrderNo=<% = HttpUtility.UrlEncode(Request["OrderNo"])%>&By=%C9%CC%C6%B7%C3%FB%B3%C6" title="排序">商品名称</a></div></td>
        <td class="L1"> <div align="center" class="t1">规格</div></td>
        <td class="L1"> <div align="center" class="t1">单位</div></td>
        <td class="L1"> <div align="center" class="t1">仓库</div></td>
        <td class="L1"> <div align="center" class="t1">数量</div></td>
        <td class="L2"> <div align="center" class="t1">合计</div></td>
      </tr>
      <%
          float fzj = 0;
          float zsl = 0;  
          int i=0;
          string strOrder="ID";
          if (Request["By"] != null && Array.IndexOf(new string[] { "商品编号", "商品名称", "规格", "单位", "仓库", "数量", "合计" }, Request["By"]) >= 0)
          {
              strOrder = Request["By"];
          }
          if (Session["OrderDire"] == " DESC")
          {
              Session["OrderDire"] = " ASC";
          }
          else
          {
              Session["OrderDire"] = " DESC";
          }
          DataTable DtUser = RunDataTable("Select *,(Select 缩略图 From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As 图片 From S_订购单_明细 Where 订单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By 仓库 Asc," + strOrder + Session["OrderDire"]);
          foreach (DataRow DrUser1 in DtUser.Rows)
          {
              if (DrUser1["供应商"].ToString() == Session["BraveroGysName"].ToString())
              {
                  i++;
                  fzj += FunClass.StrToFloat(DrUser1["合计"].ToString());
                  zsl += FunClass.StrToFloat(DrUser1["数量"].ToString());
              
       %>
      <tr> 
        <td class="L1"><div align="center"> 
            <% Response.Write(i); %>
          </div></td>
        <% if (Convert.ToBoolean(cbPic.Checked))
           { %>
        <td align="center" class="L1"><img src="../<%=DrUser1["图片"].ToString()%>" width="60" height="50" alt=""></td>
        <% } %>
        <td class="L1"> 
          <% Response.Write(DrUser1["商品编号"].ToString()); %>
        </td>
        <td class="L1"> 
          <% Response.Write(DrUser1["商品名称"].ToString()); %>
          <% Response.Write(DrUser1["库存状态"].ToString() == "缺货"? "<font color='#FF0000'>(缺货)</font>" : ""); %>
        </td>
        <td class="L1"> 
          <% Response.Write(DrUser1["规格"].ToString()); %>
          &nbsp;</td>
        <td class="L1"> <div align="center"> 
            <% Response.Write(DrUser1["单位"].ToString()); %>
          </div></td>
        <td class="L1"> <div align="center"> 
            <% Response.Write(DrUser1["仓库"].ToString()); %>
          </div></td>
        <td class="L1"><div align="center"> <strong> 
            <% Response.Write(DrUser1["数量"].ToString()); %>
            </strong> </div></td>
         <td class="L2" align="center"> 
          <% Response.Write(FunClass.StrToFloat(DrUser1["合计"].ToString()).ToString("F2")); %>
          </td> 
      </tr>
      <%} } for (;i<5;i++)
        { %>
      <tr> 
        <td height="26" class="L1">&nbsp;</td>
        <% if (Convert.ToBoolean(cbPic.Checked))
           { %>
        <td class="L1">&nbsp;</td>
        <% } %>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
      </tr>
      <%} %>
      <tr> 
        <td height="26" colspan="<% =Convert.ToBoolean(cbPic.Checked)?"7":"6" %>" class="L3"> 
          <div align="right"><strong>合计数量：</strong></div></td>
        <td class="L3"><div align="center"> <strong> 
            <% Response.Write(zsl.ToString()); %>
            </strong> </div></td>
        <td align="center"><strong> 
          <% Response.Write(fzj.ToString("F2"));%>
        </strong> </td>
      </tr>
      <tr> 
        <td colspan="9"> 
          <table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr> 
              <td width="25%" height="25">制单人：</td>
              <td width="25%" height="25">审单人：</td>
              <td width="25%" height="25">拣货人：</td>
              <td width="25%" height="25">收货人：</td>
            </tr>
            <tr> 
              <td height="25" colspan="4"> 
                  <% if (DrUser["备注"].ToString().Trim() != "")
          { %>供应方备注：<% Response.Write(DrUser["备注"].ToString()); %>                <% } %>
              </td>
            </tr>
            <tr> 
              <td height="25"> 
                  <% if (DrUser["订货方备注"].ToString().Trim() != "")
          { %>订货方备注：<% Response.Write(DrUser["订货方备注"].ToString()); %>                <% } %>
              </td>
            </tr>
          </table>
          <div align="right"></div></td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
