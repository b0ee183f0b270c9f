<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LiangCai.aspx.cs" Inherits="Shop_LiangCai" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register TagPrefix="uc1" TagName="Top" Src="Top.ascx" %>
<%@ Register TagPrefix="uc2" TagName="End" Src="End.ascx" %>

<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title> <%=Session["网站名称"]%>
</title>
<link href="<%=Session["Skin"]%>/pop1Style.css" rel="stylesheet" type="text/css">
</head>

<body leftmargin="0" topmargin="0">
<form id="form1" runat="server">
  <div align="center"> <uc1:Top ID="Top1" runat="server" />
    <br> 
   <asp:DataList width="100%" ItemStyle-HorizontalAlign="Center" ItemStyle-VerticalAlign="Top" ID="dlTg" runat="server"  ItemStyle-BorderColor="#cccccc" ItemStyle-BorderStyle="Double" ItemStyle-BorderWidth="1px" RepeatColumns="3" RepeatDirection="Horizontal" OnItemDataBound="dlTcPz_ItemDataBound">
              <ItemTemplate> 
                <table width="350" border="0" cellpadding="0" cellspacing="0" style="margin:6px;" >
                  <tr> 
                    <td height="38" colspan="2"> <a href="LiangCaiShow.aspx?ID=<%# Convert.ToString(Eval("CommID"))%>&LcID=<%# Convert.ToString(Eval("ID"))%>" target="_blank"> <span class="F18">
                      <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("标题")))%>
                      </span></a> </td>
                  </tr>
                  <tr> 
                    <td width="160"> <div align="center"><a href="LiangCaiShow.aspx?ID=<%# Convert.ToString(Eval("CommID"))%>&LcID=<%# Convert.ToString(Eval("ID"))%>" target="_blank"><img src="<%# HttpUtility.HtmlAttributeEncode(Convert.ToString(Eval("图片")))%>" width="160" height="140" border="0" title="<%# HttpUtility.HtmlAttributeEncode(Convert.ToString(Eval("标题")))%>"></a></div></td>
                    <td width="194" valign="top" > 
                      <table width="100%" border="0" cellpadding="0" cellspacing="0">
                        <tr> 
                          <td height="82"> <div align="center"> 
                              <table width="98%" border="0" cellpadding="0" cellspacing="0" style="margin-top:6px;" >
                                <tr> 
                                  <td width="7%" height="50%"><img src="www.shop.example/tg13.jpg" width="24" height="90"></td>
                                  <td width="93%" valign="top" style="PADDING-Left:8px;" class="F12"> 
                                    ＜ <%# Convert.ToString(Eval("数量1"))%>
                                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("单位")))%>&nbsp;&nbsp;<font color="#D20000">￥<strong><%# Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>":FunClass.StrToFloat(Eval("价格1").ToString(),0).ToString("F2")%></strong></font><br>
                                    ≥ <%# Convert.ToString(Eval("数量2"))%>
                                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("单位")))%>&nbsp;&nbsp;<font color="#D20000">￥<strong><%# Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>":FunClass.StrToFloat(Eval("价格2").ToString(),0).ToString("F2")%></strong></font><br>
                                    <div <%# FunClass.StrToFloat(Eval("数量3").ToString(),0)>0?"":"style='DISPLAY:none'" %> class="F12">≥ <%# Convert.ToString(Eval("数量3"))%>
                                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("单位")))%>&nbsp;&nbsp;<font color="#D20000">￥<strong><%# Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>":FunClass.StrToFloat(Eval("价格3").ToString(),0).ToString("F2")%></strong></font><br></div>
                                     <div <%# FunClass.StrToFloat(Eval("数量4").ToString(),0)>0?"":"style='DISPLAY:none'" %> class="F12">≥ <%# Convert.ToString(Eval("数量4"))%>
                                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("单位")))%>&nbsp;&nbsp;<font color="#D20000">￥<strong><%# Session["ShopClientID"].ToString() == DemoID ? "<font size=2>登陆后查看</font>":FunClass.StrToFloat(Eval("价格4").ToString(),0).ToString("F2")%></strong></font></div></td>
                                </tr>
                              </table>
                            </div></td>
                        </tr>
                        <tr> 
                          <td height="35">&nbsp;订购数：<asp:TextBox CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" ID="tbSn" Width=38 Text='<%#Eval("数量1")%>'
                                								runat="server" style="font-family: 微软雅黑;font-size: 12px;height: 19px;text-align: left;PADDING-left:3px;" onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
                            <asp:ImageButton ID="ibNcBuy" runat="server" ImageUrl="Images/buy2.gif" UseSubmitBehavior="False"
                             CommandName='<%#Eval("ID")%>' CommandArgument='<%#Eval("CommID")%>' OnClick="ibNcBuy_Click" ToolTip="立即抢购"  width="46px" Height="19px" CssClass='<%#Container.ItemIndex %>'></asp:ImageButton></td>
                        </tr>
                      </table>
                    </td>
                  </tr>
                </table>
              </ItemTemplate>
      </asp:DataList>
          </div>
	 </td>
      </tr>
      <tr valign="top">
        <td align="center" style="PADDING:8px;"><webdiyer:aspnetpager ID="AspNetPager" runat="server" CssClass="paginator"
                 PrevPageText="上一页" Width="100%"
                            OnPageChanged="AspNetPager_PageChanged" CurrentPageButtonClass="cpb" CurrentPageButtonPosition="End"
                            FirstPageText="首页" LastPageText="尾页" NextPageText="下一页" CurrentPageIndex="1" PageSize="24">
                        </webdiyer:aspnetpager> </td>
      </tr>
    </table>
    <uc2:End ID="End1" runat="server" /> </div>
</form>
</body>
</html>
