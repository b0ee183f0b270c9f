<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderPrint.aspx.cs" Inherits="Shop_OrderPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>销售单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <link href="../www.braleren_CSS/Print.css" rel="stylesheet" type="text/css" />

    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>
<body>
    <script language="javascript" type="text/javascript">
        function preview() {
            window.print();
        }
    </script>
    <form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
  <div>
    <div align="center"> 
        &nbsp;&nbsp;&nbsp; 
        <asp:ImageButton ID="MyPrint" runat="server" ImageAlign="AbsBottom" ImageUrl="../images/print.jpg" ToolTip="点击打印" OnClick="MyPrint_Click" /><a href='SellExcel.aspx?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] ?? "") %>' 
            target="_blank"><img id="MyWord" align="absmiddle" alt="导出为Excel文件" border="0" height="32" 
            name="MyWord" src="../Images/Excel.gif" width="33" /></a><asp:CheckBox ID="cbPic" runat="server" 
            Font-Bold="True" ForeColor="Red" Text="显示图片" AutoPostBack="True" />
        </div>
      <% 
          string OrderNo = (Request["OrderNo"] ?? "").Replace("'", "''");
          DataRow Dr = RunDataRow("Select * From S_订购单 Where 订单号='" + OrderNo + "'");
          %>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td height="56" colspan="2" align="center"> 
          <h1>
            <%=Session["CoTitle"] %><%=Dr["状态"].ToString() == "待处理" || Dr["状态"].ToString() == "配货中" || Dr["状态"].ToString() == "配货完成" ? "订单" : "销售单"%>
            <br>
          </h1>
          </td>
      </tr>
        <tr> 
        <td width="59%" height="28"><table border="0" cellpadding="2" cellspacing="0">
<%if(Dr["客户名称"].ToString().Trim()!=""){%>
            <tr> 
              <td>客户名称：<%=Server.HtmlEncode(Dr["客户名称"].ToString()) %> &nbsp;&nbsp;&nbsp;电话：<%=Server.HtmlEncode(Dr["客户电话"].ToString())%> <% if (Dr["联系人"].ToString().Trim() != "") Response.Write(" (" + Server.HtmlEncode(Dr["联系人"].ToString()) + ")"); %>
              </td>
            </tr>
            <%} %>
            <%if(Dr["交货地址"].ToString().Trim()!=""){%>
            <tr> 
              <td> 收货地址：<%=Server.HtmlEncode(Dr["交货地址"].ToString()) %> </td>
            </tr>
            <%}%> 
          </table> </td>
        <td width="41%" valign="bottom" style="PADDING-bottom:3px;">
<div align="right">订单号：<%=Server.HtmlEncode(Dr["订单号"].ToString())%> &nbsp;&nbsp;日期：<%=StrToDate(Dr["销售日期"].ToString())%>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;  </div></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td class="L1"> <div align="center" class="t1">序号</div></td>
        <% if (Convert.ToBoolean(cbPic.Checked))
           {%>
        <td width="3%" height="28" class="L1"> 
          <div align="center" class="t1">图片</div></td>
        <%}%>
        <td width="12%" height="28" class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] ?? "") %>&By=%C9%CC%C6%B7%B1%E0%BA%C5" title="排序">商品编号</a></div></td>
        <td width="31%" class="L1"> <div align="center" class="t1"><a href="?OrderNo=<%=Server.UrlEncode(Request["OrderNo"] ?? "") %>&By=%C9%CC%C6%B7%C3%FB%B3%C6" title="排序">商品名称</a></div></td>
        <td width="13%" class="L1"> <div align="center" class="t1">规格</div></td>
        <td width="4%" class="L1"> <div align="center" class="t1">单位</div></td>
        <td width="6%" class="L1"> 
          <div align="center" class="t1"> 
            <div align="center">价格</div>
          </div></td>
        <td width="10%" class="L1"> 
          <div align="center" class="t1"> 
            <div align="center">数量</div>
          </div></td>
        <td width="8%" class="L2"> 
          <div align="center" class="t1"> 
            <div align="center">合计</div>
          </div></td>
      </tr>
      <% 
          float Total, DjTotal;
          int i = 0;
          Total = 0; DjTotal=0;
          String By = "商品名称";
          if (Request["By"] == "商品编号" || Request["By"] == "商品名称") By = Request["By"];
          if(Session["OrderDire"]==" DESC") Session["OrderDire"]=" ASC";
          else Session["OrderDire"]=" DESC";
          DataTable dt = RunDataTable("Select *,(Select 缩略图 From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As 图片 From S_订购单_明细 Where 订单号='" + OrderNo + "' Order By " + By +Session["OrderDire"]); 
          foreach (DataRow Row in dt.Rows)
          {
              i = i + 1;
              Total = Total + StrToFloat(Row["合计"].ToString());
              DjTotal = DjTotal + StrToFloat(Row["数量"].ToString());
               %>
      <tr> 
        <td class="L1"><div align="center"> 
            <%=i %>
          </div></td>
        <% if(Convert.ToBoolean(cbPic.Checked)){%>
        <td class="L1" align="center"><img src="../<%=Server.HtmlEncode(Row["图片"].ToString()) %>" width="60" height="50" alt=""></td>
        <%}%>
        <td class="L1"> 
          <%=Server.HtmlEncode(Row["商品编号"].ToString()) %>
        </td>
        <td class="L1"> 
		<%=Server.HtmlEncode(Row["商品名称"].ToString())%>
		<%=Row["库存状态"].ToString() == "缺货" ? "<font color='#FF0000'>(缺货)</font>" : ""%>
        </td>
        <td class="L1"> 
          <%=Server.HtmlEncode(Row["规格"].ToString()) %>
          &nbsp; </td>
        <td class="L1" align="center"> <div align="center"> 
            <%=Server.HtmlEncode(Row["单位"].ToString()) %>
          </div></td>
        <td class="L1"> 
          <div align="center"></div>
          <div align="center">
            <%=(StrToFloat(Row["销售价"].ToString()) * StrToFloat(Row["折扣"].ToString())).ToString("F2").Replace("¥", "") 
%>
          </div></td>
        <td class="L1"> 
          <div align="center"></div>
          <div align="center">
            <%=Server.HtmlEncode(Row["数量"].ToString()) 
%>
          </div></td>
        <td class="L2"> 
          <div align="center"></div>
          <div align="center">
            <%=StrToFloat(Row["合计"].ToString()).ToString("F2").Replace("¥", "") 
%>
          </div></td>
      </tr>
      <%}%>
      <%for(int k= i;k<5;k++){%>
      <tr> 
        <td class="L1">&nbsp;</td>
        <% if(Convert.ToBoolean(cbPic.Checked)){%>
        <td class="L1">&nbsp;</td>
        <%}%>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L1">&nbsp;</td>
        <td class="L2">&nbsp;</td>
      </tr>
      <%}%>
      <tr> 
          <td colspan="<%=Convert.ToBoolean(cbPic.Checked) ? "7": "6"%>" class="L3"> 
          <div align="right"><strong>合计：</strong></div></td>
          <td class="L3" align="center"><strong> 
          <%=DjTotal.ToString() 
%>
          </strong></td>
        <td align="center"><strong> 
          <%=Total.ToString("F2")
%>
          </strong></td>
      </tr>
    </table>    
    <table width="100%" height="32" border="0" cellpadding="3" cellspacing="0" class="All" style="margin-top:8px;" >
      <tr> 
        <td width="72%">&nbsp;商品总金额：<%=Total.ToString("F2")%>元 
          + 运费：<%=StrToFloat(Dr["运费"].ToString()).ToString("F2") %>元 - 优惠：<%=StrToFloat(Dr["优惠金额"].ToString()).ToString("F2").Replace("¥", "")%>元 
        </td>
        <td width="28%"><div align="right">订单合计金额：<font color="#FF0000"><strong><%=StrToFloat(Dr["订单金额"].ToString()).ToString("F2").Replace("¥", "")%>
            </strong></font>&nbsp;<br>
          </div></td>
      </tr>
    </table>
    <table width="100%" height="28" border="0" cellpadding="3" cellspacing="0">
      <tr> 
        <td width="44%">物流公司：<%=Server.HtmlEncode(Dr["快递公司"].ToString())%>&nbsp;&nbsp;&nbsp;快递单号：<%=Dr["快递单号"].ToString()==""?"无":Server.HtmlEncode(Dr["快递单号"].ToString())%></td>
        <td width="56%"><div align="right"><%=Session["打印显示"]%></div></td>
      </tr>
      <tr> 
        <td colspan="2"><table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr> 
              <td height="25"> 
                  <%if(Dr["备注"].ToString().Trim()!=""){%>供应方备注：<%=Server.HtmlEncode(Dr["备注"].ToString())%> <%}%>
              </td>
            </tr>
            <tr> 
              <td height="25"> 
                  <%if(Dr["订货方备注"].ToString().Trim()!=""){%>订货方备注：<%=Server.HtmlEncode(Dr["订货方备注"].ToString())%> <%}%>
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
