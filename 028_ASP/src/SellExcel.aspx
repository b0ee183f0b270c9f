<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellExcel.aspx.cs" Inherits="Shop_SellPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" Debug="true" %>
<%@ Import Namespace="System.Data" %>

<html>
<head runat="server">
<title>订货单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
</head>

<body>
<form id="form1" runat="server">
  <div> 
    <% DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + Convert.ToString(Request["OrderNo"]).Replace("'", "''") + "'"); %>
    <table width="700" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="1345" height="62" align="center"> 
          <h1> 订 货 单<br>
          </h1></td>
      </tr>
      <tr> 
        <td height="28">客户名称： <%= HttpUtility.HtmlEncode(dr["客户名称"].ToString()) %> &nbsp;&nbsp;&nbsp;电话： 
          <%= HttpUtility.HtmlEncode(dr["客户电话"].ToString()) %> 
          <% if (dr["联系人"].ToString().Trim() != "") Response.Write(" (" + HttpUtility.HtmlEncode(dr["联系人"].ToString()) + ")"); %>
          &nbsp;&nbsp;&nbsp;收货地址： <%= HttpUtility.HtmlEncode(dr["交货地址"].ToString()) %> </td>
      </tr>
      <tr> 
        <td height="28"> <div align="right">订单号： <%= HttpUtility.HtmlEncode(dr["订单号"].ToString()) %> 
            &nbsp;&nbsp;日期： <%= FunClass.StrToDate(dr["销售日期"].ToString()) %> </div></td>
      </tr>
      <tr> 
        <td> <table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr> 
              <td class="L1"><div align="center">序号</div></td>
              <td class="L1"><div align="center">商品编号</div></td>
              <td class="L1"><div align="center">商品名称</div></td>
              <td class="L1"><div align="center">规格</div></td>
              <td class="L1"><div align="center">单位</div></td>
              <td class="L1"><div align="center">单价</div></td>
              <td class="L1"><div align="center">数量</div></td>
              <td class="L2"><div align="center">合计</div></td>
            </tr>
            <%
                float amountTotal = 0f;
                float qtyTotal = 0f;
                int rowNo = 0;
                string by = "ID";
                if (Request["By"] != null && System.Text.RegularExpressions.Regex.IsMatch(Request["By"], @"^\w+$"))
                {
                    by = Request["By"];
                }
                if ((Session["OrderDire"] as string) == " DESC")
                {
                    Session["OrderDire"] = " ASC";
                }
                else
                {
                    Session["OrderDire"] = " DESC";
                }
                DataTable dt = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + Convert.ToString(Request["OrderNo"]).Replace("'", "''") + "' Order By " + by + Session["OrderDire"]);
                foreach (DataRow row in dt.Rows)
                {
                    rowNo++;
                    amountTotal += FunClass.StrToFloat(row["合计"].ToString(), 0f);
                    qtyTotal += FunClass.StrToFloat(row["数量"].ToString(), 0f);
            %>
            <tr> 
              <td class="L1"><div align="center"> <%= rowNo %> </div></td>
              <td class="L1"> <%= HttpUtility.HtmlEncode(row["商品编号"].ToString()) %> &nbsp;</td>
              <td class="L1"> <%= HttpUtility.HtmlEncode(row["商品名称"].ToString()) %> <%= row["库存状态"].ToString() == "缺货" ? "<font color='#FF0000'>(缺货)</font>" : "" %> 
                &nbsp; </td>
              <td class="L1"> <%= HttpUtility.HtmlEncode(row["规格"].ToString()) %> &nbsp;</td>
              <td class="L1"> 
                <div align="center"><%= HttpUtility.HtmlEncode(row["单位"].ToString()) %></div></td>
              <td class="L1"> <%= (FunClass.StrToFloat(row["销售价"].ToString(), 0f) * FunClass.StrToFloat(row["折扣"].ToString(), 0f)).ToString("F2") %>&nbsp;</td>
              <td class="L1"> <%= HttpUtility.HtmlEncode(row["数量"].ToString()) %> &nbsp;</td>
              <td class="L2"> <%= FunClass.StrToFloat(row["合计"].ToString(), 0f).ToString("F2") %>&nbsp;</td>
            </tr>
            <%
                }
            %>
            <% for (int h = rowNo; h < 5; h++) { %>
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
            <% } %>
            <tr> 
              <td colspan="6" class="L3"> <div align="right"><strong>合计：</strong></div></td>
              <td class="L3"><strong> <%= qtyTotal.ToString() %> &nbsp;</strong></td>
              <td><strong> <%= amountTotal.ToString("F2") %> &nbsp;</strong></td>
            </tr>
          </table></td>
      </tr>
      <tr> 
        <td height="28"> 
          <div align="right">商品总金额： <%= amountTotal.ToString("F2") %> 元 + 运费：<%= FunClass.StrToFloat(dr["运费"].ToString(), 0f).ToString("F2") %> 
            元 - 优惠： <%= FunClass.StrToFloat(dr["优惠金额"].ToString(), 0f).ToString("F2") %> 
            元，订单合计金额：<font color="#FF0000"><strong><%= FunClass.StrToFloat(dr["订单金额"].ToString(), 0f).ToString("F2") %> 
            </strong></font>&nbsp;</div></td>
      </tr>
      <tr> 
        <td height="28">物流公司： <%= HttpUtility.HtmlEncode(dr["快递公司"].ToString()) %> &nbsp;&nbsp;&nbsp;快递单号： 
          <%= dr["快递单号"].ToString() == "" ? "无" : HttpUtility.HtmlEncode(dr["快递单号"].ToString()) %> 
        </td>
      </tr>
      <tr> 
        <td height="28"> 
          <% if (dr["备注"].ToString().Trim() != "") { %>
          供应方备注： <%= HttpUtility.HtmlEncode(dr["备注"].ToString()) %> 
          <% } %>
        </td>
      </tr>
      <tr> 
        <td height="28"> 
          <% if (dr["订货方备注"].ToString().Trim() != "") { %>
          订货方备注： <%= HttpUtility.HtmlEncode(dr["订货方备注"].ToString()) %> 
          <% } %>
        </td>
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
    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("订货单", System.Text.Encoding.UTF8) + Request["OrderNo"] + ".xls");
%>
