<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellXsThExcel.aspx.cs" Inherits="Product_SellXsThExcel" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售退货单打印　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>

    <meta http-equiv="Content-Type" content="text/html; charset=gb2312" />

</head>

<body>
    <script language=javascript>
    function preview() { 
        document.getElementById("MyPrint").style.display = "none";
        window.print(); 
    } 
    </script>

    <form id="form1" runat="server"> 
    
<style type="text/css">
<!--
h1 {
	font-family: "华文新魏";
	font-size: 32px;
}
body {
	margin-left: 3px;
	margin-top: 3px;
	margin-right: 3px;
	margin-bottom: 3px;
	font-family: "黑体";
}
.L1 {
	BORDER-bottom-width: 1px; BORDER-left-width: 1px; BORDER-right-width: 0px; BORDER-top-width: 0px;
	border-left-color: #000000;
	border-bottom-style: solid;
	border-left-style: solid;
	border-right-style: solid;
	border-top-style: solid;
	border-bottom-color: #000000;
	border-right-color: #000000;
	border-top-color: #000000;
	padding-top:0px;
	padding-left:2px;
	padding-bottom:0px;
	padding-right:2px;
	height:28px;
}
 .L2 {BORDER-bottom-width: 1px; BORDER-left-width: 1px; BORDER-right-width: 1px; BORDER-top-width: 0px;
	border-left-color: #000000;
	border-bottom-style: solid;
	border-left-style: solid;
	border-right-style: solid;
	border-top-style: solid;
	border-bottom-color: #000000;
	border-right-color: #000000;
	border-top-color: #000000;
	padding-top:0px;
	padding-left:2px;
	padding-bottom:0px;
	padding-right:2px;
	height:28px;
}
.L3 {
	BORDER-bottom-width: 0px; BORDER-left-width: 1px; BORDER-right-width: 0px; BORDER-top-width: 0px;
	border-left-color: #000000;
	border-bottom-style: solid;
	border-left-style: solid;
	border-right-style: solid;
	border-top-style: solid;
	border-bottom-color: #000000;
	border-right-color: #000000;
	border-top-color: #000000;
	padding-top:0px;
	padding-left:2px;
	padding-bottom:0px;
	padding-right:2px;
	height:28px;
}
.L4 {
	BORDER-bottom-width: 0px; BORDER-left-width: 0px; BORDER-right-width: 0px; BORDER-top-width: 0px;
	border-left-color: #000000;
	border-bottom-style: solid;
	border-left-style: solid;
	border-right-style: solid;
	border-top-style: solid;
	border-bottom-color: #000000;
	border-right-color: #000000;
	border-top-color: #000000;
	padding-top:0px;
	padding-left:4px;
	padding-bottom:0px;
	padding-right:2px;
	height:28px;
}
 .L5 {
	border-bottom-width: 0px;
	border-left-width: 0px;
	border-right-width: 1px;
	border-top-width: 0px;
	border-left-color: #000000;
	border-bottom-style: solid;
	border-left-style: solid;
	border-right-style: solid;
	border-top-style: solid;
	border-bottom-color: #000000;
	border-right-color: #000000;
	border-top-color: #000000;
	padding-top:0px;
	padding-left:4px;
	padding-bottom:0px;
	padding-right:2px;
	height:28px;
}
-->
</style>
 

    <% 
      
        
        //获取订单
        DataRow dr = RunDataRow("Select * From S_销售退货 Where 订单号='" + EscapeSql(Request["OrderNo"]) + "'");
    %>
   
    <table width="100%" border="0" cellpadding="2" cellspacing="0"> 
      <tr> 
        <td height="60" align="center"> <h1>销售退货单</h1></td>
      </tr> 
      <tr> 
        <td height="28">客户名称：<% =dr["客户名称"].ToString()%>&nbsp; &nbsp; 订单号：<% =dr["订单号"].ToString()%>&nbsp;&nbsp; 
          &nbsp;日期：<% =StrToDate(dr["日期"].ToString())%><br> 
            <table width="100%" border="0" align="left" cellpadding="0" cellspacing="0"> 
            <tr> 
              <td class="L1"> <div align="center"><strong>序号 </strong></div></td>
              <td class="L1"> <strong>商品编号 </strong></td>
              <td class="L1"> <strong>商品名称</strong></td>
              <td class="L1"> <strong>规格</strong></td>
              <td class="L1"> <div align="center"> <strong>单位</strong></div></td>
              <td class="L1" align="center"><strong>数量</strong></td>
              <td class="L1"><strong>价格</strong></td>
              <td class="L2"><strong>合计</strong></td>
            </tr>
            <% 
                int x = 0;

                string Zd = "ID";
                if (Request["By"] != null && IsFieldName(Request["By"]))
                {
                    Zd = Request["By"];
                }

                if (Session["OrderDire"] == " DESC")
                {
                    Session["OrderDire"] = " ASC";
                }
                else
                {
                    Session["OrderDire"] = " DESC";
                }
                 


                DataTable dt = RunDataTable("Select * From S_销售退货_明细 Where 订单号='" + EscapeSql(Request["OrderNo"]) + "' Order By " + Zd + Session["OrderDire"]);



                foreach (DataRow dr1 in dt.Rows)
                {
                    x = x + 1;
            %>
            <tr> 
              <td class="L1"><div align="center"><strong><%=x%></strong></div></td>
              <td class="L1"> <strong><% =dr1["商品编号"].ToString()%> </strong></td>
              <td class="L1"> <strong><% =dr1["商品名称"].ToString()%> </strong></td>
              <td class="L1"> <strong><% =dr1["规格"].ToString()%>&nbsp; </strong></td>
              <td class="L1"> <div align="center"> <strong><% =dr1["单位"].ToString()%></strong></div></td>
              <td class="L1" align="center"><strong><% =dr1["数量"].ToString()%></strong></td>
              <td class="L1"><strong><% =StrToFloat(dr1["价格"].ToString(), 0f).ToString("F2")%></strong></td>
              <td class="L2"><strong><% =StrToFloat(dr1["合计"].ToString(), 0f).ToString("F2")%></strong></td>
            </tr>
            <% 
                }
            %>
            <% 
                //空行
                for (int i = x; i < 8; i++)
                {
                    Response.Write("<tr> <td colspan=\"8\" class=\"L3\">&nbsp; </td></tr> ");
                }
            %>
            <tr> 
              <td colspan="5" class="L1"><div align="right">合计：</div></td>
              <td class="L1"><div align="center"><strong><font color="#000000"><% =dr["数量"].ToString()%></font></strong></div></td>
              <td class="L1">&nbsp;</td>
              <td class="L2"><strong><font color="#000000"><% =StrToFloat(dr["订单金额"].ToString(), 0f).ToString("F2")%></font></strong></td>
            </tr> 
            <tr> 
              <td colspan="8">备　注：<% =dr["备注"].ToString()%></td>
            </tr> 
          </table></td>
      </tr> 
      <tr> 
        <td height="28">仓库：<% =dr["仓库"].ToString()%>&nbsp;&nbsp; &nbsp; &nbsp;经手人：<% =dr["经手人"].ToString()%></td>
      </tr>
      <tr>
        <td height="28"><% =Session["打印显示"]%></td>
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

    Response.AddHeader("content-disposition", "inline; filename = " + HttpUtility.UrlEncode("销售退货单", System.Text.Encoding.UTF8) + Request["OrderNo"] + ".xls");

%>
