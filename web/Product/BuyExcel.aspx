<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuyExcel.aspx.cs" Inherits="Product_BuyExcel" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>采购打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />
    <meta  http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
    <base target="_self">
</head>
<body>
<script type="text/vbscript">
        document.WebBrowser.ExecWB 8,1
        window.close
    </script>
    <form id="form1" runat="server">
  <div> 
    <%
        DataRow dr = RunDataRow("Select * From S_进货单 Where 进货单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
    %>
    <table width="700" border="0">
      <tr> 
        <td width="1253" height="78" align="center" valign="top"> <h1><%=Fun_CoTitle%>采购单</h1></td>
      </tr>
      <tr> 
        <td height="28"> <div align="right">订单号：<%=dr["进货单号"].ToString()%> 
            &nbsp;&nbsp;&nbsp;&nbsp;订单日期：<%=StrToDate(dr["进货日期"].ToString())%> 
            &nbsp;&nbsp;&nbsp;&nbsp;经手人：<%=dr["经手人"].ToString()%>
          </div></td>
      </tr>
                    <%
                        float OrderPrice = 0;		//累计合计变量
                        float ShuLiang = 0;			//累计数量变量
                        int Js = 0;					//计数器

                        string strOrderBy = "ID";
                        if (Request["By"] != null && System.Text.RegularExpressions.Regex.IsMatch(Request["By"], @"^\w+$"))
                        {
                            strOrderBy = Request["By"];
                        }
                        if ((string)Session["OrderDire"] == " DESC")
                        {
                            Session["OrderDire"] = " ASC";
                        }
                        else
                        {
                            Session["OrderDire"] = " DESC";
                        }
                        DataTable dt = RunDataTable("Select * From S_进货单_明细 Where 进货单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By " + strOrderBy + Session["OrderDire"]);

                        foreach (DataRow dr_gm in dt.Rows)
                        {
                            Js = Js + 1;
                            OrderPrice = OrderPrice + StrToFloat(dr_gm["合计"].ToString(), 0);
                            ShuLiang = ShuLiang + StrToFloat(dr_gm["数量"].ToString(), 0);
                    %>
            <tr> 
              <td class="L1"><div align="center"> <%=Js%> </div></td>
              <td class="L1"> <%=dr_gm["商品编号"].ToString()%> </td>
              <td class="L1"> <%=dr_gm["商品名称"].ToString()%> </td>
              <td class="L1"> <%=dr_gm["规格"].ToString()%> &nbsp; </td>
              <td class="L1"> <div align="center"> <%=dr_gm["单位"].ToString()%> </div></td>
              <td class="L1"> <%=StrToFloat(dr_gm["进货价"].ToString(),0).ToString("F2")%> 
              </td><td class="L1"> <%=dr_gm["数量"].ToString()%> </td>
              <td class="L2"> <%=StrToFloat(dr_gm["合计"].ToString(),0).ToString("F2")%> 
                <div align="right"></div></td>
            </tr>
            <%
                }
                if (Js < 8)
                {
                    for (int i = Js; i < 8; i++)
                    {
            %>
            <tr> 
              <td class="L1"> <div align="center"> </div></td>
              <td class="L1"> </td>
              <td class="L1"> </td>
              <td class="L1"> &nbsp; </td>
              <td class="L1"> <div align="center"> </div></td>
              <td class="L1">  
              </td>
              <td class="L1"> </td>
              <td class="L2"> &nbsp; 
                <div align="right"></div></td>
            </tr>
            <%
                    }
                }
            %>
            <tr> 
              <td colspan="6" class="L1"> <div align="right"><strong>合计：</strong></div>
                <strong><font color="#FF3300"> </font></strong></td>
              <td class="L1"><strong> <%=ShuLiang.ToString()%> </strong></td>
              <td class="L2"><strong> <%=OrderPrice.ToString("F2")%> </strong></td>
            </tr>
            <tr> 
              <td colspan="8" >备注： <%=dr["备注"].ToString()%> </td>
            </tr>
          </table></td>
      </tr>
      <tr> 
        <td height="28">供应商：<%=dr["供应商"].ToString()%> &nbsp;&nbsp;联系电话：<%=dr["联系电话"].ToString()%> 
          <%
                        if (dr["联系人"].ToString().Trim() != "")
                        {
                            Response.Write(" (" + dr["联系人"].ToString() + ")");
                        }
              %>
          &nbsp;&nbsp;地址：<%=dr["进货地址"].ToString()%> </td>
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
    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("采购订单", System.Text.Encoding.UTF8) + Request["OrderNo"] + ".xls");
%>
