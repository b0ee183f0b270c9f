<%@ Page Language="C#" Debug="true" AutoEventWireup="true" CodeBehind="OrderPrint3.aspx.cs" Inherits="Shop_OrderPrint3" ValidateRequest="False" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>连续打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>

    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <link href="../www.bravero.co_CSS/Print.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache">
    <meta http-equiv="cache-control" content="no-cache">
    <meta http-equiv="expires" content="0">
    <base target="_self">
</head>

<body>
    <form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
  <div> 
    <div align="center">  
        <asp:ImageButton ImageUrl="../images/print.jpg" ID="ImageButton1" OnClick="ImageButton1_Click"  runat="server" />
&nbsp;</div>
    <%
        string OrderList = Request["OrderList"].ToString();

        String[] stringOrderList = OrderList.Split(Convert.ToChar(","));

        int r = 0;
        
        foreach (string str in stringOrderList)
        {
            r++;
            DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + str.Replace("'", "''") + "'");
            %>
    <table width="100%" height="110" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td height="62" colspan="2" align="center"> <h1><%=Session["CoTitle"] %>销售单<br>
          </h1></td>
      </tr>
      <tr> 
        <td width="56%" height="48">
<table border="0" cellpadding="3" cellspacing="0">
            <%
                       if (dr["客户名称"].ToString().Trim() != "")
                       {%>
            <tr> 
              <td>客户名称：<%=dr["客户名称"].ToString()%> &nbsp;&nbsp;&nbsp;电话：<%=dr["客户电话"].ToString()%> 
                <%
                           if (dr["联系人"].ToString().Trim() != "")
                           { Response.Write(" (" + dr["联系人"].ToString() + ")"); }
                %>
              </td>
            </tr>
            <%}%>
            <%if (dr["交货地址"].ToString().Trim() != "")
              {%>
            <tr> 
              <td> 收货地址：<%=dr["交货地址"].ToString()%> </td>
            </tr>
            <%}%>
          </table></td>
        <td width="44%" valign="bottom" style="PADDING-bottom:3px;"> 
          <div align="right"> 订单号：<%=dr["订单号"].ToString()%> &nbsp;&nbsp;日期：<%=StrToDate(dr["销售日期"].ToString())%>
      </div></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr class="All"> 

        <td width="5%" height="20"> 
          <div align="center">序号</div></td>
        <td width="21%"> 
          商品编号</td>
        <td width="14%"> 
          商品名称</td>
        <td width="14%">规格&nbsp;</td>
        <td width="8%" align="right"> 
          单价&nbsp;</td>
        <td width="7%">数量</td>
        <td width="21%">&nbsp;金额&nbsp;</td>
      </tr>
      <% float jehj = 0;
                   float numhj = 0;
            
                   int j = 0;
                   if (Request["By"] != null)
                   {
                       string by = Request["By"];
                   }
                   if (Session["OrderDire"] == " DESC")
                   {
                       Session["OrderDire"] = " ASC";
                   }
                   else
                   {
                       Session["OrderDire"] = " DESC";
                   }
            
                   DataTable dt2 = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + str.Replace("'", "''") + "' Order By 商品名称");

                   foreach (DataRow dr2 in dt2.Rows)
                   {
                       j = j + 1; jehj = jehj + StrToFloat(dr2["合计"].ToString()); numhj = numhj + StrToFloat(dr2["数量"].ToString());
            %>
      <tr> 
        <td class="L1"><div align="center"><%=j%></div></td>
        <td class="L1"> <%=dr2["商品编号"].ToString()%> </td>
        <td class="L1"> <%=dr2["商品名称"].ToString() + " " + ((dr2["库存状态"].ToString() == "缺货") ? "<font color='#FF0000'>(缺货)</font>" : "")%></td>
        <td class="L1"> <%=dr2["规格"].ToString()%>&nbsp;</td>
        <td class="L1"> <%=(Convert.ToBoolean(Session["ShowXsjg"]))? (StrToFloat(dr2["销售价"].ToString())*StrToFloat(dr2["折扣"].ToString())).ToString("F2"):"--"%></td>
        <td class="L1"><%=dr2["数量"].ToString()%> </td>
        <td class="L2"><%=(Convert.ToBoolean(Session["ShowXsjg"]))? StrToFloat(dr2["合计"].ToString()).ToString("F2"):"--"%>
        </td>
      </tr>
      <%} %>

      <%for (int i = j; i < 5; i++)
        { %>
      <tr> 
        <td class="L1" height="20">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L2">&nbsp;</td>
      </tr>
      <%} %>
      <tr> 
        <td colspan="5" class="L3"> <div align="right"><strong>合计：</strong></div></td>
        <td class="L3"><strong><%=numhj.ToString()%></strong></td>
        <td><strong><%=(Convert.ToBoolean(Session["ShowXsjg"]))?jehj.ToString("F2"):"--"%></strong></td>
      </tr>
    </table>
    <table width="100%" height="32" border="0" cellpadding="3" cellspacing="0" class="All" style="margin-top:8px;<%=(Convert.ToBoolean(Session["ShowXsjg"]))?"":"DISPLAY:none" %>" >
      <tr> 
        <td width="72%">&nbsp;商品总金额：<%=jehj.ToString("F2")%>元 + 运费：<%=StrToFloat(dr["运费"].ToString()).ToString("F2")%>元 
          - 优惠：<%=StrToFloat(dr["优惠金额"].ToString()).ToString("F2").Replace("￥", "")%>元 
        </td>
        <td width="28%"><div align="right">订单合计金额：<font color="#FF0000"><strong><%=StrToFloat(dr["订单金额"].ToString()).ToString("F2").Replace("￥", "")%> 
            </strong></font>&nbsp;<br>
          </div></td>
      </tr>
    </table>
    <table width="100%" height="28" border="0" cellpadding="3" cellspacing="0">
      <tr> 
        <td>物流公司：<%=dr["快递公司"].ToString()%>&nbsp;&nbsp;&nbsp;快递单号：<%=(dr["快递单号"].ToString() == "") ? "无" : dr["快递单号"].ToString()%></td>
        <td><div align="right"><%=Session["打印显示"]%></div></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td height="25"> 
          <%
                       if (dr["备注"].ToString().Trim() != "")
                       { %>
          供应方备注：<%=dr["备注"].ToString() %>&nbsp;&nbsp;|&nbsp;&nbsp; 
          <%}
                       if (dr["订货方备注"].ToString().Trim() != "")
                       { %>
          订货方备注：<%=dr["订货方备注"].ToString() %> 
          <%} %>
          <div align="right"></div></td>
      </tr>
    </table>
    <%
    if (r < stringOrderList.Length)
    { %>
    <div class="NextPage"></div>
    <%}
        
        }
    %>
  </div>
</form>
</body>
</html>
