<%@ Import Namespace="System.Data" %>
<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Home.aspx.cs" Inherits="Wap_Home" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title><%=Session["网站名称"]%></title>
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
<link href="base.css" rel="stylesheet" type="text/css">
<link href="index.css" rel="stylesheet" type="text/css">
    <script type="text/javascript" src="jquery.min.js"></script>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script type="text/javascript">
        function check_search() {
            if (Asp("search_goods").value.length == 0) {
                alert("请输入关键词后再进行搜索");
                return false;
            }
            return true;
        }
    </script>
    <script type="text/javascript">
        function windowLocation() {
       <%=Request.Url.Host=="localhost"?"":"location ='Error.aspx';" %>
    }
</script>

<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
<div class="seaHeader">
    <a class="logo" href="Home.aspx"></a>
    <div class="seaIpt">
      <form  id="soForm" method="post" accept-charset="utf-8" onsubmit="return check_search()">
        <div class="v-textFld">
            <div class="boxIpt">
                <input type="text" name="search_goods" value=""  maxlength="40" class="search_input" autocomplete="off" >
            </div>
        </div>
          <asp:LinkButton ID="lbSo" runat="server" class="searBtn" style="PADDING-top:6px;" onclick="lbSo_Click">搜索</asp:LinkButton>
</div>

<div class="floor fl">
      <div id="slideBox" class="slideBox"> 
        <div class="bd"> 
          <ul>
            <%
                DataTable dt = RunDataTable("Select * From 广告图片 Where 排序 in (11,12,13,14,15) Order By ID");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["图片"].ToString() != "")
                    {
            %>
            <li><a class="pic" href="<%= dr["链接"].ToString() %>"><img src="<%="../UploadFiles/" + dr["图片"].ToString()%>"/></a></li>
            <%
                    }
                }
            %>
         
          </ul>
        </div> 
        <div class="nav"> 
          <span class="sel activek"></span> 
          <span></span> 
          <span></span> 
          <span></span> 
          <span></span> 
        </div> 
      </div> 
      <div class="actHead fl clearfix"> 
      <a class="newGoods activek" name="xp">新品速递</a> 
      <a class="comGoods "  name="tj">推荐商品</a> 
      </div>
</div>
<div id="xpList" class="productList fl">
      <ul class="prolist clearfix new_box">
<%
    DataTable dt1 = RunDataTable("Select Top 10 ID,缩略图,商品名称,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6 From S_商品库存 Where 上架=true And 新品=true Order By 排序,ID Desc");
    foreach (DataRow dr in dt1.Rows)
    {
 %>
          <li> <a href="ProductShow.aspx?ID=<%=dr["ID"] %>"></a> 
            <div class="pic picHeight"><img src="<%="../" + dr["缩略图"].ToString() %>" width="160" height="160"></div>
            <div class="name">
              <%=dr["商品名称"] %>
            </div>
            <div class="price"><strong class="nowPrice_7806">￥<%=StrToFloat(GetPrice(dr["销售价格"].ToString(),dr["会员价格1"].ToString(),dr["会员价格2"].ToString(),dr["会员价格3"].ToString(),dr["会员价格4"].ToString(),dr["会员价格5"].ToString(),dr["会员价格6"].ToString()),0).ToString("F2") %></strong></div>
          </li>
<% } %>

</ul>
</div>
</div>


 <%
     DataRow dri = RunDataRow("Select * From 广告图片 Where 排序=16");
     if (dri["图片"].ToString() != "")
     {
          %>
<div class="advert fl"><a href="<%= dri["链接"].ToString() %>"><img src="../UploadFiles/<%=dri["图片"].ToString() %>" /></a></div>
<%} %>

<div class="recoTitle fl"></div>	
<div class="recoBox fl clearfix">	<!-- 你的专属推荐 -->
<ul id="zxList" class="recoList fl clearfix" >
<%
    DataTable dt2 = RunDataTable("Select Top 16 ID,缩略图,商品名称,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6 From S_商品库存 Where 上架=true And 推荐=true Order By 排序 Desc");
    foreach (DataRow dr in dt2.Rows)
    {
%>
<li> 
<a href="ProductShow.aspx?ID=<%=dr["ID"] %>"></a>
<div class="pic picHeight"><img src="<%="../" +  dr["缩略图"].ToString() %>" ></div>
<div class="name"><%=dr["商品名称"].ToString() %></div>
<div class="price"><strong class="nowPrice_741" goodid="741">￥<%=StrToFloat(GetPrice(dr["销售价格"].ToString(),dr["会员价格1"].ToString(),dr["会员价格2"].ToString(),dr["会员价格3"].ToString(),dr["会员价格4"].ToString(),dr["会员价格5"].ToString(),dr["会员价格6"].ToString()),0).ToString("F2") %></strong></div>
</li>
<%} %>

</ul>
</div>

<!--吸底导航-->
<uc1:foot ID="End1" runat="server" />
<script type="text/javascript" src="www.fenvaza.cn/wap/control.js"></script>
<script type="text/javascript" src="www.fenvaza.cn/wap/flide.js"></script>
</form>
</body>
</html>
