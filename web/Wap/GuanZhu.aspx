<%@ Page title="" Language="C#" AutoEventWireup="true" CodeBehind="GuanZhu.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Never"
    Inherits="Wap_GuanZhu" %>

<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc2" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="Wuqi" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<script language="javascript">
    function wrong() {
        alert("");<%=Request.Url.Host=="localhost"?"":"location ='Error.aspx';"%>
    }
</script>

<body >
    <form id="form1" runat="server">
        <div class="search">
          <div class="form_box clearfix">
        <asp:TextBox ID="tbKeys" runat="server" CssClass="searchForm" Visible="false"></asp:TextBox>
          </div>
        <asp:LinkButton ID="lbSo" runat="server" OnClick="lbSo_Click" CssClass="searBtn" style="PADDING-top:6px;">搜索</asp:LinkButton>
    </div>
<div>&nbsp;</div>

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <!--商品列表-->
<div class="spikeLay on">
<ul class="spikeList three">
<asp:Repeater ID="OrderList" runat="server" onitemdatabound="OrderList_ItemDataBound" >
<ItemTemplate> 
<li style="height:110px;">
<div class="pic"><a href="ProductShow.aspx?T=3&ID=<%# Eval("ID").ToString() %>"><img src="../<%# Eval("缩略图").ToString() %>" ></a></div>

<div class="box" >
<h3 >
<a href="ProductShow.aspx?T=1&ID=<%# Eval("ID").ToString() %>&Page=<%=AspNetPager.CurrentPageIndex %>&Class=<%=Server.UrlEncode(Request.QueryString["Tree"]) %>"> 
<%# Eval("商品名称")%></a> </h3>
<h4><%# Eval("规格").ToString() == "" ? "" : "规格：" + Eval("规格").ToString()%></h4>

<p class="price">
<span></span><strong>￥<asp:Label ID="lbPrice" runat="server" ForeColor="Red" 
        Text='<%# FunClass.StrToFloat(GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()), 0f).ToString("F2") %>' Font-Size="11pt"></asp:Label></strong><%# Eval("计量单位").ToString() %></p>


<div class="buy">
<asp:LinkButton ID="sub" runat="server" CssClass="sub" OnClientClick="" />
<asp:TextBox ID="tbSn" runat="server" onkeyup="value=value.replace(/[^\d.]/g,'')" CssClass="TextInput" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' ToolTip='<%# Eval("起订量").ToString() %>' />
<asp:LinkButton ID="add" runat="server" CssClass="add" OnClientClick="" />
<asp:ImageButton ID="ibBuy" runat="server" ImageUrl="www.store.example/cart_1.png" 
        CommandName='<%# Eval("ID") %>' 
        CommandArgument='<%# Eval("数量")%>' 
        Width="30px" 
        style="margin-left:8px;"/>

<asp:LinkButton ID="lbGz" runat="server" CommandName='<%# Eval("ID") %>' OnClick="collect_goods_Click" CssClass="collect"><i class="icon"></i><span>收藏</span></asp:LinkButton>
</div>

</div>

</li>
</ItemTemplate>
</asp:Repeater>

</ul>
</div>

        </ContentTemplate>
    </asp:UpdatePanel>
    <div style="display: none;">
        <asp:Label ID="lbSnCount" runat="server" Text="0" ForeColor="Red" Font-Bold="True"></asp:Label>
        &nbsp;件，合计金额：<asp:Label ID="lbMoneyOK" runat="server" Text="0.00" Font-Bold="True"
            ForeColor="Red"></asp:Label>
        元
            <asp:Button ID="Button1" runat="server" Text="Button" 
            OnClientClick="SendCart222();return false;" Visible="False" />
        <table width="100%" height="30" border="0" cellspacing="0" cellpadding="0">
            <tr>
                <td>
            <asp:CheckBox ID="cbPicShow" runat="server" AutoPostBack="True"  Checked="True" 
                        Visible="False" Text="显示图片" 
                        oncheckedchanged="cbPicShow_CheckedChanged" />
            商品总数
            <asp:Label ID="lbCommCount" runat="server" Text="0" ForeColor="Red" Font-Bold="True"></asp:Label>
            件，总共
                        <asp:Label ID="lbPageCount" runat="server" Text="0" ForeColor="Red" Font-Bold="True"></asp:Label>
            页</td>
        <td width="1%">&nbsp;</td>
      </tr>
    </table>
    <table height="38" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td><div align="center"> 
            <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="暂未有商品！" 
                Visible="False"></asp:Label>
            <div align="center"> 
                <Wuqi:AspNetPager ID="AspNetPager" runat="server"  OnPageChanged="AspNetPager_PageChanged" 
                    CurrentPageButtonPosition="Center" CurrentPageIndex="1" FirstPageText="首页" LastPageText="尾页" 
                    NextPageText="下一页" PageSize="15" PrevPageText="上一页"  
                    Width="100%" CssClass="paginator" CurrentPageButtonClass="cpb" 
                    NumericButtonCount="1" ShowMoreButtons="False" ShowPageIndexBox="Never">
                </Wuqi:AspNetPager> 
            </div>
          </div></td>
        <td>
            <asp:DropDownList ID="ddlPage" runat="server" AutoPostBack="True" 
                onselectedindexchanged="ddlPage_SelectedIndexChanged"></asp:DropDownList>
        </td>
      </tr>
    </table>
    </div>
<uc2:foot ID="foot" runat="server" />
    </form>
</body>
</html>
