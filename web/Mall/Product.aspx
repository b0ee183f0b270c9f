<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_Product" CodeBehind="Product.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc2" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Import Namespace="System.Xml" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
<title><%=Session["网站名称"]%></title>
<meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
<link href="<%=Session["Skin"]%>/style.css" rel="stylesheet" type="text/css" />
<link href="Images/Menu/menu.css" rel="stylesheet" type="text/css" />
<meta name="Author" content="雨田软件 www.bravero.co" />
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<script type="text/javascript" src="Images/lazyload/jquery.js"></script>
<script type="text/javascript" src="Images/lazyload/jquery.lazyload.js"></script> 
</head>
<body>
<form id="form1" runat="server">
<div align="center">
<uc1:Top ID="Top1" runat="server" />
      <table width="1004" height="341" align="center">
        <tr> 
          <td height="25" nowrap background="Images/y_2k4.gif" style="PADDING-LEFT: 15px">
      当前位置:<font color="999999">请选择您想要的商品</font>
        </td>
        </tr>
        <tr> 
          <td height="1" nowrap bgcolor="DEECF5"></td>
        </tr>
        <tr> 
          <td valign="top"> 
            <table width="1005" height="370" border="0" align="center" cellpadding="0" cellspacing="0">
              <tr> 
                <td width="21%" valign="top"> 
                          <div class="WebMenu">
     <%
         string treePath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
         XmlDocument treeDoc = new XmlDocument();
         treeDoc.XmlResolver = null;
         treeDoc.Load(treePath);
         XmlNode rootNode = treeDoc.SelectSingleNode("Hardware");
         XmlNodeList topNodes = rootNode.ChildNodes;
         foreach (XmlNode topNode in topNodes)
         {
             XmlElement topItem = (XmlElement)topNode;
     %>
              <div class="h2_cat" onMouseOver="this.className='h2_cat active_cat'" onMouseOut="this.className='h2_cat'"> 
                <h3> <a href="?Code=<%=topItem.GetAttribute("Value")%>"> 
                  <%=topItem.GetAttribute("Text")%>
                  </a></h3>
                <%if (topItem.ChildNodes.Count > 0){%>
                <div class="h3_cat"> 
                  <div class="shadow"> 
                    <div class="shadow_border"> 
                      <table width="599" border="0" cellpadding="5" cellspacing="0" margin:5px;>
                        <%
                            XmlNodeList subNodes = topItem.ChildNodes;
                            foreach (XmlNode subNode in subNodes)
                            {
                                XmlElement subItem = (XmlElement)subNode;
                        %>
                        <tr> 
                          <td width="85" height="30" class="L-Dn" >&nbsp;&nbsp;<img src="Images/iecool_arrow_017.gif" width="6" height="5" align="absmiddle"> 
                            <a href="?Code=<%=subItem.GetAttribute("Value")%>"><strong> 
                            <font color="#E4393C"> 
                            <%=subItem.GetAttribute("Text")%>
                            </font> </strong></a></td>
                          <td width="506" class="L-Dn" style="PADDING-Right:12px;"> 
                            <%
                                XmlNodeList leafNodes = subItem.ChildNodes;
                                foreach (XmlNode leafNode in leafNodes)
                                {
                                    XmlElement leafItem = (XmlElement)leafNode;
                            %>
                            |&nbsp <a href="?Code=<%=leafItem.GetAttribute("Value")%>"><font color="#333333"> 
                            <%=leafItem.GetAttribute("Text")%>
                            </font></a> 
                            <%} %>
                            &nbsp </td>
                        </tr>
                        <%} %>
                      </table>
                    </div>
                  </div>
                </div>
                <%} %>
              </div> 
     <%} %>
                          </div>
                  <table width="99%" border="0" align="center" cellpadding="5" cellspacing="0" bgcolor="FFFFFF">
                    <tr> 
                      <td>公司动态：<asp:DataList ID="ddlNews" runat="server" 
                    ItemStyle-Height="20" RepeatColumns="1" Width="100%">
                    <ItemTemplate> <img src="Images/d.gif" width="7" height="7"> 
                    <a href='ShopNews.aspx?ID=<%#Eval("ID")%>' title='<%#Eval("标题")%>'> 
                    <%#SubStr(Eval("标题").ToString(),15) %>
                    </a> </ItemTemplate>
                </asp:DataList>
                      </td>
                    </tr>
                  </table> 
                  <table width="99%" border="0" align="center" cellpadding="5" cellspacing="0" bgcolor="FFFFFF">
                    <tr> 
                      <td>
                        <asp:Label ID="lbDir" runat="server" 
                                        Font-Names="宋体" Font-Size="13px"></asp:Label>
                    </td>
                    <td width="14%"><div align="center">相关商品  
                        <asp:Label ID="lbCommCount" runat="server" Text="0" Font-Bold="true"></asp:Label>
                        </div></td>
                    </tr>
                  </table> 
                  <table width="99%" border="0" align="center" cellpadding="5" cellspacing="0" bgcolor="FFFFFF">
                    <tr> 
                      <td> 
                        <div align="center"><strong>您已经浏览过的商品</strong></div></td>
                    </tr>
                  </table> 
                  <br> 
                  <table width="199" border="0" align="center" cellpadding="0" cellspacing="0" bgcolor="EFF7FF" style="margin-LEFT: 5px; margin-RIGHT: 5px; PADDING-TOP: 1px">
                    <tr> 
                      <td width="100%" height="29">品牌商城： </td>
                    </tr>
                    <tr> 
                      <td style="padding-LEFT:10px;"> 
                        <asp:DataList ID="dListPp" runat="server" RepeatColumns="10" ItemStyle-Height="18">
                            <ItemTemplate>
                                      <a href='?Code=<%=Request.QueryString["Code"]%>&amp;Pp=<%#Eval("品牌")%>&amp;Sz=<%=Request.QueryString["Sz"]%>' 
                                          style='<%#Eval("品牌").ToString()==Request.QueryString["Pp"]?"background-color: "+Session["SkinColor"]+";padding: 3 5 1 5;color:#FFF;":""%>' 
                                          title='<%#Eval("品牌")%>'> 
                                <%#SubStr(Eval("品牌").ToString(),8)%></a>&nbsp;&nbsp;&nbsp;
                                  </ItemTemplate>
                        </asp:DataList>
                        <br></td>
                    </tr>
                  </table>
                  <br> </td>
                
              <td width="11" valign="top"> <table width="98%" height="1" border="0" cellpadding="0" cellspacing="0" bgcolor="EAEFEF">
                    <tr> 
                      <td height="2"></td>
                    </tr>
                  </table>
                  
                  </td>
                <td width="775" valign="top">
                
                      <table width="99%" border="0" align="center" cellpadding="0" cellspacing="0">
                    <tr> 
                      <td>
                       <div align="center">
                      <table width="100%" height="30" border="0" cellpadding="0" cellspacing="0">
                    <tr> 
                      <td width="70%"><div align="center"><a href="#">
                <asp:LinkButton ID="lbPrice1" runat="server" onclick="lbPrice1_Click">所有</asp:LinkButton>
                      </a>&nbsp;<a href="#">
                      </a><a href="#">
                        <asp:LinkButton ID="lbPrice2" runat="server" onclick="lbPrice1_Click">30元以下</asp:LinkButton>
                        </a>&nbsp;<a href="#">
                        <asp:LinkButton ID="lbPrice3" runat="server" onclick="lbPrice1_Click">30-50元</asp:LinkButton>
                        </a>&nbsp;<a href="#">
                        <asp:LinkButton ID="lbPrice4" runat="server" onclick="lbPrice1_Click">50-100元</asp:LinkButton>
                        </a>&nbsp;<a href="#">
                        <asp:LinkButton ID="lbPrice5" runat="server" onclick="lbPrice1_Click">100-200元</asp:LinkButton>
                        </a>&nbsp;<a href="#"><asp:LinkButton ID="lbPrice6" runat="server" onclick="lbPrice1_Click">200-300元</asp:LinkButton>
                        </a>&nbsp;<a href="#"><asp:LinkButton ID="lbPrice7" runat="server" onclick="lbPrice1_Click">300-500元</asp:LinkButton>
                        </a>&nbsp;<a href="#"><asp:LinkButton ID="lbPrice8" runat="server" onclick="lbPrice1_Click">500元以上</asp:LinkButton>
                      </a></div></td>
                      <td width="30%"><div align="center"><a href="#">
                       <asp:LinkButton ID="lbType1" runat="server" onclick="lbType1_Click">所有商品</asp:LinkButton>
                      </a>&nbsp;<a href="#">
                      <asp:LinkButton ID="lbType2" runat="server" onclick="lbType1_Click">推荐商品</asp:LinkButton>
                      </a>&nbsp;<a href="#">
                      <asp:LinkButton ID="lbType3" runat="server" onclick="lbType1_Click">促销商品</asp:LinkButton>
                      </a>&nbsp;<a href="#">
                      <asp:LinkButton ID="lbType4" runat="server" onclick="lbType1_Click">新品上架</asp:LinkButton>
                      </a>&nbsp;
                      <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="GuanZhu.aspx"> 我的收藏夹</asp:HyperLink>
                    </div></td>
                    </tr>
                  </table>
                       
                      </div></td>
                    </tr>
                
                    <tr> 
                      <td> 
                      <table width="100%" height="25" border="0" cellpadding="0" cellspacing="0">
                    <tr> 
                      <td height="4" width="18%"> 
                        <div align="right"><a href="?sDel=1" onclick="return confirm('确认清空当前购物车')" target="_parent">清空购物车</a></div></td>
                      <td height="4" width="82%"> 
                        <div align="right" style="margin:2px;"> <img src="<%=Session["Skin"]%>/ylw_arr.gif" width="13" height="13"> 
                          <a href="?Code=" style="cursor:hand"> 
                          刷新 </a> </div></td>
                    </tr>
                  </table></td>
                    </tr>
                    <tr> 
                      <td height="1" align="center" valign="top"> 
                          <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager> <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                <ContentTemplate> 
                  <asp:LinkButton ID="ibUpdata" runat="server" style="DISPLAY:none" 
                    CssClass="ButtLink" onclick="ibUpdata_Click"></asp:LinkButton>
          <table width="100%" border="0" cellpadding="0" cellspacing="0" class="itemtable">
            <tr> 
              <td width="40%"> 
                  &nbsp; 
                  <asp:Label ID="lbSnCount" runat="server" Text="0" ForeColor="#E80000" 
                    Font-Bold="True"></asp:Label> &nbsp;件商品，合计金额：
                      <asp:Label ID="lbMoneyOK" runat="server" Text="0.00" Font-Bold="True" 
                    ForeColor="#E80000"></asp:Label>
                      元&nbsp;&nbsp;&nbsp;&nbsp; <asp:Label ID="lbErr" runat="server" Font-Bold="True" 
                    ForeColor="Red"></asp:Label> 
                    </td>
                    <td width="27%"><div align="center">排序：
                        <asp:LinkButton ID="lbOrderBy1" runat="server" CssClass="ClassLink" 
                    onclick="lbOrderBy1_Click">销量</asp:LinkButton>
                        <asp:LinkButton ID="lbOrderBy2" runat="server" CssClass="ClassLink" 
                    onclick="lbOrderBy2_Click">价格</asp:LinkButton>
                        <asp:LinkButton ID="lbOrderBy3" runat="server" CssClass="ClassLink" 
                    onclick="lbOrderBy3_Click">上架时间</asp:LinkButton>
                </div></td>
             <%if (Convert.ToBoolean(Session["图片显示"]))
              {%>
              <td width="60" background="Images/tablethbg.gif"> 
                <div align="center"><strong>图片</strong></div></td>
              <%}%>
              <td width="298" background="Images/tablethbg.gif"> 
                <div align="center"> 
                  <asp:LinkButton ID="lbTitle" runat="server" ToolTip="产品排序" Font-Bold="True" 
                    Font-Names="宋体" onclick="lbTitle_Click">产品名称</asp:LinkButton>
                </div></td>
              <td width="110" background="Images/tablethbg.gif"> 
                <div align="center"><strong>规格</strong></div></td>
              <%if (Session["库存显示"].ToString() != "2")
              {%>
              <td width="40" background="Images/tablethbg.gif"> 
                <div align="center"><strong>库存</strong></div></td>
              <%}%>
              <td width="130" background="Images/tablethbg.gif"> 
                <div align="center"> 
                  <asp:LinkButton ID="lbPrice" ToolTip="价格排序" runat="server" Font-Bold="True" 
                    Font-Names="宋体" onclick="lbPrice_Click">会员价</asp:LinkButton>
                </div></td>
              <td width="103" background="Images/tablethbg.gif"> 
                <div align="center"><strong>操作</strong></div></td>
            </tr>
          </table>
          <table width="100%" border="0" cellpadding="0" cellspacing="0" class="itemtable">
                    <asp:Repeater ID="OrderList" runat="server">
                      <ItemTemplate> 
                <tr bgcolor="#FFFFFF"> 
                  <td height="56"> <div align="center"> 
                      <%# Container.ItemIndex+1%>
                    </div></td>
                  <%if (Convert.ToBoolean(Session["图片显示"]))
                      {%>
                  <td height="60"> <div align="center"><a href="ProductShow.aspx?ID=<%#Eval("ID")%>" target="_blank"><img src="../<%#Eval("缩略图").ToString()%>" width="60" height="60" border="0"
       style="cursor:pointer" title="<%#Eval("商品名称").ToString()%>" onload="DrawImage(this)" ></a></div></td>
                  <%} %>
                  <td title="<%#Eval("商品名称")%>" style="PADDING-Left:5px;"><a href="ProductShow.aspx?ID=<%#Eval("ID")%>" target="_blank"><%#Eval("商品名称")%>
                    </a></td>
                  <td> 
                    <%#Eval("规格").ToString()%>
                  </td>
                  <%if (Session["库存显示"].ToString() != "2")
                      {%>
                  <td align="center"> 
                    <%#SetKcs(Eval("库存数").ToString())%>
                  </td>
                  <%} %>
                  <td align="center">
                    <%#Eval("计量单位").ToString()%>
                  </td>
                  <td> &nbsp; 
                    <%#FunClass.StrToFloat(Eval("销售价格").ToString(), 0).ToString("F2").Replace("¥","").Replace("￥","")%>
                  </td>
                  <td> &nbsp;<font color="#FF0000"> 
                    <asp:Label ID="lbPrice" runat="server" Text='<%#Session["ShopClientID"].ToString()==DemoID?"登陆后查看":FunClass.StrToFloat(GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()), 0).ToString("F2")%>'></asp:Label>
                    </font> </td>
                  <td><div align="center"> 
                      <asp:TextBox ID="tbSn" runat="server" Width="50px" CssClass="TextOut" onmouseover="this.className='TextOver'"
                      onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%#GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString())%>'  
                 style='<%#"font-family: 微软雅黑;font-size: 12px;height: 23px;text-align: center;margin-right:3px;color:"+GetColor(Eval("数量").ToString())%>'></asp:TextBox>
                    </div></td>
                  <td align=center> 
                    <asp:LinkButton ID="buttBuy" runat="server" CommandName='<%#Eval("ID")%>' CssClass='<%#Container.ItemIndex%>' OnClick="buttBuy_Click"> 
                      <img src="Images/buy2.gif" width="46" height="19" border="0" align="absmiddle" style="margin-right:3px;"></asp:LinkButton> 
                  </td>
                </tr>
              </ItemTemplate>
                    </asp:Repeater>
          </table>
          <table width="100%" border="0" cellpadding="0" cellspacing="0" style="margin-top:5px;">
            <tr> 
              <td><div align="right"> 
                  <asp:ImageButton ID="ibPlDg" runat="server" Height="28px" 
                    ImageUrl="~/Shop/Images/AddCart2.gif" Width="91px" ToolTip="批量订购选择商品" 
                          onclick="ibPlDg_Click" />
                </div></td>
            </tr>
          </table>
		   </ContentTemplate>
                      </asp:UpdatePanel>
          <table width="100%" height="39" border="0" cellpadding="0" cellspacing="0" style="margin-top:5px;">
            <tr> 
              <td height="39"> <div align="center"> 
                  <div align="center"> 
                    <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="暂未有商品！" 
                      Visible="False"></asp:Label>
                    <div align="center"> <webdiyer:AspNetPager ID="AspNetPager" runat="server" CssClass="paginator" 
                                                    CurrentPageButtonClass="cpb" PageIndexBoxType="DropDownList" 
                               onpagechanged="AspNetPager_PageChanged" ShowBoxThreshold="10" Width="100%" 
                                                    CurrentPageButtonPosition="End" CurrentPageIndex="1" 
                                                    FirstPageText="首页" LastPageText="尾页" NextPageText="下一页" PageSize="15" 
                                                    PrevPageText="上一页"> 
                      </webdiyer:AspNetPager> </div>
                  </div>
                </div></td>
            </tr>
          </table></td>
      </tr>
    </table>
		
    <uc2:End ID="End1" runat="server" /> </div>
</form>
</body>
</html>
