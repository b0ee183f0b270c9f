<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="foot.ascx.cs" Inherits="Wap_foot" %>
<footer id="foot" style="border-top:solid 1px #e3e1e7">
 <ul class="clearfix">
<li class=""><a href="Index.aspx?t=1" id="header"><i class="icon">▇</i><span>首页</span></a></li>
    <li><a href="kind.aspx?t=1@" id="store"><i class="icon">▇</i><span>商圈</span></a></li>
	<li><a href="MineCollect.aspx?t=1" id="collect" class="current"><i>▇</i><span>关注</span></a></li> 
   <li><a href="Cart.aspx?t=1" id="cart"><i class="icon">▇</i><span>购物车</span></a></li>
   <li><a href="PersonalCenter.aspx?t=1" id="center"><i class="icon">▇</i><span>我的</span></a></li>
 </ul>
</footer>
<script type="text/javascript">
var data = <%=SelByID %>;
$(function(){
    $("#store dd").each(function(i){
		$(this).addClass("li_"+data[0].id.slice(i,i+1));
         $(this).css("backgroundImage","url("+data[0].url+i+".png)")
    })
    })
</script>
