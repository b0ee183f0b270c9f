<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellExcel.aspx.cs" Inherits="Product_SellExcel" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>
<body>
    <form id="form1" runat="server">
  <div> 
    <%
        string orderNo = (Request["OrderNo"] ?? "").Replace("'", "''");
        DataRow order = RunDataRow("Select * From S_销售单 Where 销售单号='" + orderNo + "'");
    %>
    <table width="800" border="0">
      <tr> 
        <td width="794"  height="68" align="center" > 
          <h1><%= Fun_CoTitle %>销售单</h1></td>
      </tr>
      <tr> 
        <td height="28"> <div align="right">订单号：<%: order["销售单号"].ToString() %> 
            &nbsp;&nbsp;&nbsp;&nbsp;订单日期：<%: FunClass.StrToDate(order["销售日期"].ToString()) %> 
            &nbsp;&nbsp;&nbsp;&nbsp;经手人：<%: order["经手人"].ToString() %></div></td>
      </tr>
      <tr> 
        <td><table width="100%" border="1" cellspacing="0" cellpadding="2">
            <tr> 
              <td><div align="center">序号</div></td>
              <td><div align="center">图片</div></td>
              <td>商品编号</td>
              <td>商品名称</td>
              <td>规格</td>
              <td><div align="center">单位</div></td>
              <td>数量</td>
              <td>单价</td>
              <td>金额</td>
            </tr>
            <%
                float totalAmount = 0f;
                float totalQuantity = 0f;
                int index = 0;
                DataTable items = RunDataTable("Select *,(Select 缩略图 From S_商品库存 Where 仓库=S_销售单_明细.仓库 And 商品编号=S_销售单_明细.商品编号) As 图片 From S_销售单_明细 Where 销售单号='" + orderNo + "' Order By 商品名称 Desc");
                foreach (DataRow item in items.Rows)
                {
                    index++;
                    totalAmount += FunClass.StrToFloat(item["合计"].ToString(), 0f);
                    totalQuantity += FunClass.StrToFloat(item["数量"].ToString(), 0f);
            %>
            <tr> 
              <td class="L1"><div align="center"> <%= index %> </div></td>
              <td height="65" class="L1"><div align="center"><img src="<%: "http://" + Request.Url.Host + "/" + item["图片"].ToString() %>" width="60" height="60" alt=""></div></td>
              <td> <%: item["商品编号"].ToString() %> </td>
              <td> <%: item["商品名称"].ToString() %> </td>
              <td> <%: item["规格"].ToString() %>&nbsp; </td>
              <td> <div align="center"> <%: item["单位"].ToString() %>&nbsp; </div></td>
              <td> <%: item["数量"].ToString() %>&nbsp;</td>
              <td> <%= (FunClass.StrToFloat(item["销售价"].ToString(), 0f) * FunClass.StrToFloat(item["折扣"].ToString(), 0f)).ToString("F2") %>&nbsp;
              </td>
              <td class="L2"> <%= FunClass.StrToFloat(item["合计"].ToString(), 0f).ToString("F2") %>&nbsp; 
              </td>
            </tr>
            <%
                }
            %>
            <tr> 
              <td colspan="9"><div align="right">合计数量：<strong><font color="#FF3300"> 
                  <%= totalQuantity.ToString() %></font></strong>&nbsp;&nbsp;&nbsp;合计金额：<strong><font color="#FF3300"> 
                  <%= totalAmount.ToString("F2") %></font></strong>&nbsp;</div></td>
            </tr>
          </table></td>
      </tr>
      <tr> 
        <td height="28">客户名称：<%: order["客户名称"].ToString() %> &nbsp;&nbsp;联系电话：<%: order["客户电话"].ToString() %> 
          <%
              if (order["联系人"].ToString().Trim() != "")
              {
                  Response.Write(" (" + HttpUtility.HtmlEncode(order["联系人"].ToString()) + ")");
              }
          %>
          &nbsp;&nbsp;地址：<%: order["交货地址"].ToString() %> </td>
      </tr>
      <tr> 
        <td height="28">备注：<%: order["备注"].ToString() %> </td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
<%
    Response.Buffer = true;
    Response.Charset = "gb2312";
    Response.ContentType = "application/vnd.ms-excel";
    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售订单", System.Text.Encoding.UTF8) + Request["OrderNo"] + ".xls");
%>
