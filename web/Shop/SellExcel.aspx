<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellExcel.aspx.cs" Inherits="Shop_SellPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html>
<head runat="server">
<title>订货单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<meta http-equiv="Content-Type" content="text/html; charset=gb2312">
</head>

<body>
<form id="form1" runat="server">
  <div> 
    <%string OrderNo=(Request["OrderNo"] ?? "").Replace("'","''");
    DataRow Dr=RunDataRow("Select * From S_订购单 Where 订单号='"+OrderNo+"'");%>
    <table width="800" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="800" height="62" align="center"> 
          <h1><%=Session["CoTitle"]%>订货单
          </h1></td>
      </tr>
      <tr> 
        <td height="28">客户名称： <%=HttpUtility.HtmlEncode(Dr["客户名称"].ToString())%> &nbsp;&nbsp;&nbsp;电话： 
          <%=HttpUtility.HtmlEncode(Dr["客户电话"].ToString())%> 
          <%if(Dr["联系人"].ToString().Trim()!=""){Response.Write(" ("+HttpUtility.HtmlEncode(Dr["联系人"].ToString())+")");}%>
          &nbsp;&nbsp;&nbsp;收货地址： <%=HttpUtility.HtmlEncode(Dr["交货地址"].ToString())%> </td>
      </tr>
      <tr> 
        <td height="28"> <div align="right">订单号： <%=HttpUtility.HtmlEncode(Dr["订单号"].ToString())%> 
            &nbsp;&nbsp;日期： <%=StrToDate(Dr["销售日期"].ToString())%>
            &nbsp;</div></td>
      </tr>
      <tr> 
        <td>
          <style type="text/css">
          <!--
          .L1 {
          	border-right-width: 1px;
          	border-bottom-width: 1px;
          	border-right-style: solid;
          	border-bottom-style: solid;
          	border-right-color:#000000;
          	border-bottom-color:#000000;
          	vnd.ms-excel.numberformat:@;
          	text-align:center;
          }
          .L2 {
          	border-right-width: 1px;
          	border-bottom-width: 1px;
          	border-right-style: solid;
          	border-bottom-style: solid;
          	border-right-color:#000000;
          	border-bottom-color:#000000;
          	vnd.ms-excel.numberformat:#,##0.00;
          	text-align:center;
          }
          .L3 {
          	border-right-width: 1px;
          	border-bottom-width: 1px;
          	border-right-style: solid;
          	border-bottom-style: solid;
          	border-right-color:#000000;
          	border-bottom-color:#000000;
          	text-align:center;
          }
          -->
          </style>
          <table width="800" border="0" cellpadding="1" cellspacing="1" bgcolor="#000000">
            <tr> 
              <td class="L3">序号</td>
              <td class="L3">图片</td>
              <td class="L3">商品编号</td>
              <td class="L3">商品名称</td>
              <td class="L3">规格</td>
              <td class="L3">单位</td>
              <td class="L3">单价</td>
              <td class="L3">数量</td>
              <td class="L3">金额</td>
            </tr>
            <%
            float MoneyNum=0;
            float Numbers=0;
            int k=0;
            string OrderBy="ID";if(Request["By"]!=null){OrderBy=Request["By"];}
            if(!Regex.IsMatch(OrderBy,@"^\w+$")){OrderBy="ID";}
            if(Session["OrderDire"]==" DESC"){Session["OrderDire"]=" ASC";}else{Session["OrderDire"]=" DESC";}
            DataTable Dtb2=RunDataTable("Select *,(Select 缩略图 From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As 图片 From S_订购单_明细 Where 订单号='"+OrderNo+"' Order By "+ OrderBy + Session["OrderDire"]);
            foreach(DataRow Dr2 in Dtb2.Rows)
            { k++;
              MoneyNum+=StrToFloat(Dr2["合计"].ToString(),0);
              Numbers+=StrToFloat(Dr2["数量"].ToString(),0);
              %>
            <tr> 
              <td class="L1"><div align="center"> <%=k%> </div></td>
              <td height="65" class="L1"><div align="center"><img src="<%=HttpUtility.HtmlAttributeEncode("http://"+Request.Url.Host+"/"+Dr2["图片"].ToString())%>" width="60" height="60" alt=""></div></td>
              <td class="L1"> <%=HttpUtility.HtmlEncode(Dr2["商品编号"].ToString())%> &nbsp;</td>
              <td class="L1"> <%=HttpUtility.HtmlEncode(Dr2["商品名称"].ToString())%> <%=Dr2["库存状态"].ToString()=="缺货"?"<font color='#FF0000'>(缺货)</font>":""%> 
                &nbsp; </td>
              <td class="L1"> <%=HttpUtility.HtmlEncode(Dr2["规格"].ToString())%>&nbsp;</td>
              <td class="L1"><div align="center"><%=HttpUtility.HtmlEncode(Dr2["单位"].ToString())%></div></td>
              <td class="L1"> <%=(StrToFloat(Dr2["销售价"].ToString(),0)*StrToFloat(Dr2["折扣"].ToString(),0)).ToString("F2")%>&nbsp;</td>
              <td class="L1"> <%=HttpUtility.HtmlEncode(Dr2["数量"].ToString())%>&nbsp;</td>
              <td class="L2"> <%=StrToFloat(Dr2["合计"].ToString(),0).ToString("F2")%>&nbsp;</td>
            </tr>
            <%}%>
            <%
            for(int i=k;i<5;i++)
            {%>
            <tr> 
              <td class="L1">&nbsp;</td>
              <td height="65" class="L1">&nbsp;</td>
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
              <td colspan="7" class="L3"> <div align="right"><strong>合计：</strong></div></td>
              <td class="L3"><strong> <%=Numbers.ToString()%> &nbsp;</strong></td>
              <td><strong> <%=MoneyNum.ToString("F2")%> &nbsp;</strong></td>
            </tr>
          </table></td>
      </tr>
      <tr> 
        <td height="28"> 
          <div align="right">商品总金额： <%=MoneyNum.ToString("F2")%> 元 + 运费：<%=StrToFloat(Dr["运费"].ToString(),0).ToString("F2")%> 
            元 - 优惠： <%=StrToFloat(Dr["优惠金额"].ToString(),0).ToString("F2")%> 
            元，订单合计金额：<font color="#FF0000"><strong><%=StrToFloat(Dr["订单金额"].ToString(),0).ToString("F2")%> 
            </strong></font>&nbsp;</div></td>
      </tr>
      <tr> 
        <td height="28">物流公司： <%=HttpUtility.HtmlEncode(Dr["快递公司"].ToString())%> &nbsp;&nbsp;&nbsp;快递单号： 
          <%=Dr["快递单号"].ToString()==""?"无":HttpUtility.HtmlEncode(Dr["快递单号"].ToString())%> 
        </td>
      </tr>
      <tr> 
        <td height="28"> 
          <%if(Dr["备注"].ToString().Trim()!=""){%>
          供应方备注： <%=HttpUtility.HtmlEncode(Dr["备注"].ToString())%> 
          <%}%>
        </td>
      </tr>
      <tr> 
        <td height="28"> 
          <%if(Dr["订货方备注"].ToString().Trim()!=""){%>
          订货方备注： <%=HttpUtility.HtmlEncode(Dr["订货方备注"].ToString())%> 
          <%}%>
        </td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
<%
Response.Buffer=true;
Response.Charset = "gb2312";
//设置Http的MIME类型为excel类型(MIME类型，让客户端得知即将接受的数据的类型)
Response.ContentType="application/vnd.ms-excel";
//设置放回客户端浏览器的显示方式：客户端浏览器下载并以附件的方式打开或保存
Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("订货单", Encoding.UTF8) + Request["OrderNo"] + ".xls");
%>
