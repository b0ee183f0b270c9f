<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_BjdExcel" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ OutputCache Duration="1" Location="None" VaryByParam="None" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>报价单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <meta http-equiv="Content-Type" content="text/html; charset=gb2312">
    <meta http-equiv="pragram" content="no-cache">
    <meta http-equiv="cache-control" content="no-cache">
    <meta http-equiv="expires" content="0">  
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
    <div align="center"></div>
     
    <% 
        System.Data.DataRow dr = RunDataRow("Select * From S_报价单 Where 报价单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'");
    %>
    <div id="MyPrint" align="center"> 
        <input name="PRINT" type="BUTTON" language="javascript" onClick="return preview()" value="  打   印  " >
    </div>
    <table width="780"   border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="712" height="33" align="center" valign="bottom"> <p><strong><font size="4">报价单 
            OFFER SHEET </font></strong></p>
        </td>
      </tr>
      <tr> 
        <td class="t1" height="20"><div align="center">
            <table width="95%" border="0" cellpadding="0" cellspacing="0">
              <tr> 
                <td ><div align="right" class="t1"><strong>To(收件方)： </strong></div></td>
                <td colspan="2" class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["xTo"].ToString()) %></strong></td>
                <td colspan="2">&nbsp;</td>
                <td width="15%" ><div align="right" class="t1"><strong>From(发件方)： </strong></div></td>
                <td width="18%" class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["xFrom"].ToString()) %></strong></td>
              </tr>
              <tr> 
                <td>&nbsp;</td>
                <td><div align="right" class="t1"><strong> ATTN： </strong></div></td>
                <td class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["To_Attn"].ToString()) %></strong></td>
                <td>&nbsp;</td>
                <td>&nbsp;</td>
                <td><div align="right" class="t1"><strong> ATTN： </strong></div></td>
                <td class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["From_Attn"].ToString()) %></strong></td>
              </tr>
              <tr> 
                <td>&nbsp;</td>
                <td><div align="right" class="t1"><strong> TEL： </strong></div></td>
                <td class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["To_Tel"].ToString()) %>&nbsp;</strong></td>
                <td>&nbsp;</td>
                <td>&nbsp;</td>
                <td><div align="right" class="t1"><strong> TEL： </strong></div></td>
                <td class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["From_Tel"].ToString()) %>&nbsp;</strong></td>
              </tr>
              <tr> 
                <td>&nbsp;</td>
                <td><div align="right" class="t1"><strong> FAX： </strong></div></td>
                <td class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["To_Fax"].ToString()) %>&nbsp;</strong></td>
                <td>&nbsp;</td>
                <td>&nbsp;</td>
                <td><div align="right" class="t1"><strong> FAX： </strong></div></td>
                <td class="t1"><strong><% =System.Web.HttpUtility.HtmlEncode(dr["From_Fax"].ToString()) %>&nbsp;</strong></td>
              </tr>
            </table>
          </div></td>
      </tr>
      <tr> 
        <td height="33" align="center" valign="bottom"> <div align="right">Date：<% =StrToDate(dr["日期"].ToString())%> 
          </div>
          <table class="t2" width="95%" border="0" cellpadding="1" cellspacing="1">
            <tr> 
              <td width="4%" rowspan="2" ><div align="center">No.<br>
                  序号</div></td>
              <td width="7%" ><div align="center"> <br>
                  型号&nbsp;Model </div></td>
              <td width="17%"> 
                <div align="center"> <br>
                  品名&nbsp;Description</div></td>
              <td width="10%"> 
                <div align="center"> <br>
                  规格&nbsp;Spec.</div></td>
              <td width="3%" > 
                <div align="center"> <br>
                  单位&nbsp;Unit </div></td>
              <td width="7%" ><div align="center"> <br>
                  数量&nbsp;Qty </div></td>
              <td width="7%" rowspan="2"> 
                <div align="center">单价 </div>
              </td>
              <td width="8%" rowspan="2"> 
                <div align="center">金额</div>
              </td>
              <td width="10%" rowspan="2" ><div align="center">交货时间</div></td>
              <td width="20%" rowspan="2"><div align="center">备注</div></td>
            </tr>
            <tr  >
              <td class="mys" ><div align="center">件号Part No. </div></td>
              <td class="mys" > 
                <div align="center">制造商Manufacrurer</div>
              </td>
              <td class="mys" > 
                <div align="center">工艺要求Process</div>
              </td>
              <td class="mys" ><div align="center">Unit</div></td>
              <td class="mys" > 
                <div align="center">Quanatity 数量</div>
              </td>
            </tr>
            <% 
             float HJje=0,Hjsl=0;
                int Xh=0;
                System.Data.DataTable dt = RunDataTable("Select * From S_报价单_明细 Where 报价单号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "' Order By 商品编号");
     foreach (System.Data.DataRow myr in dt.Rows)
                { 
                 HJje+= StrToFloat(myr["合计"].ToString(), 0);
                 Hjsl+= StrToFloat(myr["数量"].ToString(), 0);
                  Xh++;
                 %>
            <tr> 
              <td ><div align="center"><%=Xh.ToString()%></div></td>
              <td > <% =System.Web.HttpUtility.HtmlEncode(myr["商品编号"].ToString()) %> </td>
              <td > <% =System.Web.HttpUtility.HtmlEncode(myr["商品名称"].ToString()) %> </td>
              <td > <% =System.Web.HttpUtility.HtmlEncode(myr["规格"].ToString()) %></td>
              <td > <div align="center"> <% =System.Web.HttpUtility.HtmlEncode(myr["单位"].ToString()) %>&nbsp; 
                </div></td>
              <td > <%=System.Web.HttpUtility.HtmlEncode(myr["数量"].ToString()) %> </td>
              <td > <% =StrToFloat(myr["单价"].ToString(), 0).ToString("c")%></td>
              <td > <% =StrToFloat(myr["合计"].ToString(), 0).ToString("c")%></td>
               <td >&nbsp;<% =System.Web.HttpUtility.HtmlEncode(myr["交货期"].ToString()) %></td>
              <td >&nbsp;<% =System.Web.HttpUtility.HtmlEncode(myr["备注"].ToString()) %></td>
            </tr>
            <%} %>
            <tr> 
              <td colspan="10"><div align="right">合计数量：<strong><font color="#FF3300"><%=Hjsl.ToString()%> 
                  </font></strong>&nbsp;&nbsp;&nbsp;合计金额：<strong><font color="#FF3300"><%=HJje.ToString("c")%> 
                  </font></strong>&nbsp;</div></td>
            </tr>
          </table></td>
      </tr>
      <tr>
        <td height="20"><% =System.Web.HttpUtility.HtmlEncode(dr["备注"].ToString()) %></td>
      </tr>
      <tr> 
        <td height="65" > 
          <%
              System.Data.DataRow mydr = this.RunDataRow("Select * From A_报价条款 Where ID=1");
              this.Response.Write(mydr["条款"].ToString());
          %>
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
    Response.AddHeader("content-disposition",
      "inline; filename = " + System.Web.HttpUtility.UrlEncode("报价单", System.Text.Encoding.UTF8) + Request["OrderNo"] + ".xls");
%>
