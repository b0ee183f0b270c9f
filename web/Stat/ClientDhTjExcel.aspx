<%@ Page Language="C#" CodeBehind="ClientDhTjExcel.aspx.cs" Inherits="Stat_ClientDhTjExcel" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Data.OleDb" %>   
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>客户订货统计表</title>
</head>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="1" cellspacing="0" cellpadding="0" bordercolor="#cccccc">
      <tr>
        <td height="30" align="center" background="../Shop/Images/tablethbg.gif"><strong>客户订货统计表</strong></td>
      </tr>
      <tr>
        <td align="left">订货期间：<%= HttpUtility.HtmlEncode(Request["BeginDate"]) %>
          至 
          <%= HttpUtility.HtmlEncode(Request["EndDate"]) %>
        </td>
      </tr>
      <tr>
        <td height="23"><table border="1" cellpadding="5" cellspacing="0" bgcolor="#E1E1E1" id="GvData">
            <%                
                if (Request["BeginDate"] == null)
                {
                    Response.End();
                }
                string wStr="";
                if(Request["Bm"]!="")
                {
                   wStr=" And (客户 in (Select 公司 From Client Where 部门='"+SqlStr(Request["Bm"])+"')) ";
                }
                if (Request["KhFz"] != "")
                {
                    wStr =wStr+ " And (客户 in (Select 公司 From Client Where Left(分组," + Request["KhFz"].ToString().Length + ")='" + SqlStr(Request["KhFz"]) + "')) ";
                } 
                if (Request["Co"] != "")
                {
                    wStr = " And (客户='" + SqlStr(Request["Co"]) + "') ";
                }
                DataTable t1 = RunDataTable("Select 客户 From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# "+wStr+" Group By 客户");
                string Str="";
                if (Request["Group"] != "")
                {
                    Str = Str + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlStr(Request["Group"]) + "'),0)<>0)";
                }
                if (Request["State"] != "")
                {
                    Str = Str + " And 状态 in ('" + SqlStr(Request["State"]).Replace(",", "','") + "')";
                }
                DataTable dt = RunDataTable("Select 商品编号,商品名称,Avg(销售价) As 单价 From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# "+wStr+Str+" Group By 商品编号,商品名称");
            %>
            <tr align="center" bordercolor="#999999" bgcolor="#FFFFFF">
              <td width="100" align="center" background="../Shop/Images/tablethbg.gif"><strong> 商品编号</strong></td>
              <td align="center" background="../Shop/Images/tablethbg.gif"><strong>商品名称</strong></td>
              <%foreach(DataRow tr in t1.Rows){%>
              <td width="68" align="center" background="../Shop/Images/tablethbg.gif"><strong> 
                <%= HttpUtility.HtmlEncode(SubStr(tr["客户"].ToString(), 6).Replace("...","")) %>
                </strong></td>
              <%}%>
              <td width="60" align="center" background="../Shop/Images/tablethbg.gif"><strong>合计数量</strong></td>
            </tr>
            <%
                float t = 0;
                float h = 0;
                foreach (DataRow r in dt.Rows)
                {
                    t = 0;
            %>
            <tr bgcolor="#FFFFFF"> 
              <td align="center"> 
                <%= HttpUtility.HtmlEncode(r["商品编号"].ToString()) %>
              </td>
              <td align="center"> 
                <%= HttpUtility.HtmlEncode(r["商品名称"].ToString()) %>
              </td>
              <%foreach(DataRow t1R in t1.Rows){%>
              <%
                DataRow cR = RunDataRow("Select Sum(数量) From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# And 客户='" + SqlStr(t1R["客户"]) + "' And 商品名称='" + SqlStr(r["商品名称"]) + "'"+Str);%>
              <td align="center"> 
                <%= FunClass.StrToFloat(cR[0].ToString(), 0) %>
                <%  t = t + FunClass.StrToFloat(cR[0].ToString(), 0);%>
              </td>
              <%}%>
              <td align="center"><font color="#FF0000"><strong> 
                <%= t.ToString() %>
                </strong></font></td>
            </tr>
            <%
                h = h + t;
                }%>
            <tr bgcolor="#FFFFFF"> 
              <td align="center">&nbsp;</td>
              <td align="center"><strong>合计数量</strong></td>
              <%foreach(DataRow t1R in t1.Rows){%>
              <%
                DataRow cR = RunDataRow("Select Sum(数量) From S_订购单_明细 Where 日期>=#" + SqlDate(Request["BeginDate"]) + "# And 日期<=#" + SqlDate(Request["EndDate"]) + "# And 客户='" + SqlStr(t1R["客户"]) + "'"+Str);%>
              <td align="center"><strong> 
                <%= FunClass.StrToFloat(cR[0].ToString(), 0) %>
                </strong></td>
              <%}%>
              <td align="center"><font color="#FF0000"><strong> 
                <%= h.ToString() %>
                </strong></font></td>
            </tr>
          </table></td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
<script language="javascript">
senfe("GvData", "#F7F7F7", "#FFFFFF", "#FFF2EE");
</script>
<%
    Response.Buffer = true; 
    Response.Charset = "gb2312"; 
    Response.ContentType = "application/vnd.ms-excel"; 
    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode( "客户订货统计表", System.Text.Encoding.UTF8) + ".xls");
%>
