<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Default" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>
<%=SiteTitle  %>
</title><link rel="icon" href="images/favicon.ico" type="image/x-icon" />
<script type="text/javascript" src="www.bravero.co_CSS/FunScript.js"></script>
<link rel="Shortcut Icon" href="images/favicon.ico" type="image/x-icon" /><link href="www.bravero.co_CSS/login.css" rel="stylesheet" type="text/css" /><meta name="Author" content="示例软件 www.vendor.example" /></head>

<body bgcolor="#EFEFEF" leftmargin="0" topmargin="0" marginwidth="0" marginheight="0" >
<form id="form1" runat="server">
<asp:Panel ID="Panel1" runat="server"><asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine"></asp:TextBox><asp:Button ID="Button1" runat="server" Text="确定" OnClick="Button1_Click" /></asp:Panel>
  <div align="center">
    <table width="950" height="600" border="0" cellpadding="0" cellspacing="0" bordercolor="#8EB2DA"
	            id="__01">
      <tr> 
        <td width="650" ><table width="100%" border="0" cellspacing="0" cellpadding="0">
              <tr> 
                <td width="17%" class="F12"> &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<asp:Image ID="Logo" ApplyStyleSheetSkin="True" runat="server" /> </td>
                <td width="20%" class="F12"> </td>
                <td width="41%" class="F12"> &nbsp;</td>
                <td width="12%" class="F12">微信扫一扫<br /> <a href="../bravero_CSS/101193486.apk">
                  <asp:LinkButton ID="lbZm" ApplyStyleSheetSkin="True" runat="server" OnClick="lbZm_Click">保存到桌面</asp:LinkButton></a></td>
                <td width="10%" class="F12"><img src="Images/gl.png" width="80" height="80"> </td>
              </tr>
            </table>              </td>
      </tr>
      <tr> 
        <td width="650" height="370" align="center" valign="top" >&nbsp;</td>
      </tr>
      <tr> 
        <td width="650" height="34" align="center" >&nbsp;</td>
      </tr>
      <tr> 
        <td height="40" align="center" valign="middle">  <div align="center"> 
            <table width="650" border="0" cellpadding="0" cellspacing="0" bgcolor="#FFFFFF">
              <tr>
                <td> 
                  </td>
              </tr>
              <tr> 
                <td width="360" rowspan="11"> 
                  <table width="360" height="330" border="0" align="center" cellpadding="0" cellspacing="4" bgcolor="#EEEEEE">
                    <tr>
                      <td width="816" valign="middle" > 
                        <%
                            string PicFiles = "";
                            string PicLinks = "";
                            System.Data.DataTable DtPic = RunDataTable("Select * From 广告图片 Where ID in (6,7,8,9,10)  And 图片<>'' Order By 排序 Desc,ID Asc");
                            foreach (System.Data.DataRow DrPic in DtPic.Rows)
                            {
                                if (DrPic["图片"].ToString() != "")
                                {
                                    PicFiles = PicFiles + "UploadFiles/" + DrPic["图片"].ToString() + "|";
                                    PicLinks = PicLinks + DrPic["链接"].ToString() + "|";
                                }
                            }
                            if (PicFiles.Length > 0)
                            {
                                PicFiles = PicFiles.Remove(PicFiles.Length - 1);
                                PicLinks = PicLinks.Remove(PicLinks.Length - 1);
                            }
                        %>
                  <script language="JavaScript" >
	var swf_width=670; 
	var swf_height=330;  
	var files='<%=PicFiles%>'
	var links='<%=PicLinks%>'
	var texts='<%=Session["CoTitle"]%>'
	var pics=files.split("|")
	var texttext=texts.split("|")
	var tglinks=links.split("|")
var interval=3500
var colore=ColorHex2Dec("#FFFFFF","#006699", "#CC66FF")
var pics3= new Array()
var tglinks3= new Array()
var shows,dqdz,kk,texttext
function havepic(){
for (kk=0;kk<=pics.length-1;kk++){
    pics3[kk] = pics[kk];
}
for (kk=0;kk<=tglinks.length-1;kk++){
    tglinks3[kk] = tglinks[kk];
}
texttext_=new Array()
for (kk=0;kk<=pics.length-1;kk++){
    texttext_[kk] = texttext[kk];
}



for (kk=0;kk<=pics.length-1;kk++){
   if (texttext_[kk]==undefined){
      texttext_[kk] = "";
   } 
}

texttext=texttext_




focus_width=swf_width
focus_height=swf_height
text_height=16
var swf_height = focus_height+text_height
var pages=pics3.length

if (document.all){
   document.write('<object id="DDFocus0" classid="clsid:D27CDB6E-AE6D-11cf-96B8-444553540000" style="width:'+ focus_width +'px;height:'+text_height+'px;">');
   document.write('<param value="any" name="DefaultPage"><param value="Roll.aspx?pics='+pics3.join("|")+'&pagecolor='+colore[0] +'&pagenormalbgcolor='+colore[0] +'&interval='+ interval +'">');
   document.write('<param value="'+colore[0]+'" name="bgcolor"><param value="Left" name="Align"><param value="True" name="Loop"><param value="6" name="WMode">');
   document.write('<param value="Default" name="MovieQuality"><param value="True" name="SAlign"><param value="ShowAll" name="Menu">');
   document.write('<param value="False" name="Play"><param value="False" name="Playing"><param value="high" name="Quality">');
   document.write('<param value="-1" name="Scale"><param value="ShowAll" name="ScaleMode"><param value="202" name="DeviceFont"><param value="True" name="EmbedMovie"><param value="0" name="BackgroundColor">');
   document.write('<param value="0" name="BrightnessEffect"><param value="-1" name="FlashVars">');
   document.write('<embed src="Roll.aspx?pics='+pics3.join("|")+'&pagecolor='+colore[0]+'&pagenormalbgcolor='+colore[0]+'&interval='+ interval +'&links='+tglinks3.join("|")+'&texts='+texttext.join("|")+'" bgcolor="'+colore[0]+'" align="left" loop="true" play="false" wmode="transparent"menu="true" devicefont="false" quality="auto" swliveconnect="true" allowscriptaccess="sameDomain" salign="lt" scale="noscale" base="." type="application/x-shockwave-flash" width="'+ focus_width +'" height="'+ text_height +'" embedmovie="true" backgroundcolor="0" flashvars="" brightnesseffect="0" pluginspage="http://www.adobe.com/shockwave/download/download.cgi?P1_Prod_Version=ShockwaveFlash">');
   document.write('</object>');
 
   document.write('<object id="DDFocus" classid="clsid:D27CDB6E-AE6D-11cf-96B8-444553540000" style="width:'+ focus_width +'px; height:'+ (swf_height-text_height) +'px;">');
   document.write('<param value="'+ swf_height +'" name="DefaultPage"><param value="Show.aspx?bcastr_file='+pics3.join("|")+'&bcastr_href='+tglinks3.join("|")+'&bcastr_title='+texttext.join("|")+'&caption=0&interval='+ interval +'">');
   document.write('<param value="'+colore[0]+'" name="bgcolor"><param value="Left" name="Align"><param value="True" name="Loop"><param value="6" name="WMode">');
   document.write('<param value="Default" name="MovieQuality"><param value="True" name="SAlign"><param value="ShowAll" name="Menu">');
   document.write('<param value="False" name="Play"><param value="False" name="Playing"><param value="high" name="Quality">');
   document.write('<param value="-1" name="Scale"><param value="ShowAll" name="ScaleMode"><param value="202" name="DeviceFont"><param value="True" name="EmbedMovie"><param value="0" name="BackgroundColor">');
   document.write('<param value="0" name="BrightnessEffect"><param value="-1" name="FlashVars">');
   document.write('<embed src="Show.aspx?bcastr_file='+pics3.join("|")+'&bcastr_href='+tglinks3.join("|")+'&bcastr_title='+texttext.join("|")+'&interval='+ interval +'&caption=0" bgcolor="'+colore[0]+'" align="left" loop="true" play="false" wmode="transparent"menu="true" devicefont="false" quality="auto" swliveconnect="true" allowscriptaccess="sameDomain" salign="lt" scale="noscale" base="." type="application/x-shockwave-flash" width="'+ focus_width +'" height="'+ (swf_height-text_height) +'" embedmovie="true" backgroundcolor="0" flashvars="" brightnesseffect="0" pluginspage="http://www.adobe.com/shockwave/download/download.cgi?P1_Prod_Version=ShockwaveFlash">');
   document.write('</object>');

   if (window.location.toString().indexOf("noplayer")<0){
      }
   else{
      if(window.attachEvent)window.attachEvent("onload",playerchange);
      else if(document.addEventListener)document.addEventListener("load",playerchange,false);
      else window.onload=playerchange;
   }
}
else{
   document.write('<object id="DDFocus0" type="application/x-shockwave-flash" style="width:'+ focus_width +'px; height:'+ text_height +'px;"');
   document.write(' width="'+ focus_width +'" height="'+ text_height +'" data="Roll.aspx?pics='+pics3.join("|")+'&pagecolor='+colore[0]+'&pagenormalbgcolor='+colore[0]+'&interval='+ interval +'">');
   document.write('<param name="DefaultPage" value="any"><param name="bgcolor" value="'+colore[0]+'"><param value="Left" name="Align"><param value="True" name="Loop">');
   document.write('<param value="6" name="WMode"><param value="Default" name="MovieQuality"><param value="True" name="SAlign">');
   document.write('<param value="ShowAll" name="Menu"><param value="False" name="Play"><param value="False" name="Playing">');
   document.write('<param value="high" name="Quality"><param value="-1" name="Scale"><param value="ShowAll" name="ScaleMode">');
   document.write('<param value="202" name="DeviceFont"><param value="True" name="EmbedMovie"><param value="0" name="BackgroundColor">');
   document.write('<param value="0" name="BrightnessEffect"><param value="-1" name="FlashVars"><embed src="Roll.aspx?pics='+pics3.join("|")+'&pagecolor='+colore[0]+'&pagenormalbgcolor='+colore[0]+'&interval='+ interval +'&links='+tglinks3.join("|")+'&texts='+texttext.join("|")+'" bgcolor="'+colore[0]+'" align="left" loop="true" play="false" wmode="transparent"menu="true" devicefont="false" quality="auto" swliveconnect="true" allowscriptaccess="sameDomain" salign="lt" scale="noscale" base="." type="application/x-shockwave-flash" width="'+ focus_width +'" height="'+ text_height +'" embedmovie="true" backgroundcolor="0" flashvars="" brightnesseffect="0" pluginspage="http://www.adobe.com/shockwave/download/download.cgi?P1_Prod_Version=ShockwaveFlash">');
   document.write('</object>');
	
   document.write('<object id="DDFocus" type="application/x-shockwave-flash" style="width:'+ focus_width +'px; height:'+(swf_height-text_height) +'px;"');
   document.write(' width="'+ focus_width +'" height="'+ (swf_height-text_height) +'" data="Show.aspx?bcastr_file='+pics3.join("|")+'&bcastr_href='+tglinks3.join("|")+'&bcastr_title='+texttext.join("|")+'&interval='+ interval +'&caption=0">');
   document.write('<param name="DefaultPage" value="'+ swf_height +'"><param name="bgcolor" value="'+colore[0]+'"><param value="Left" name="Align"><param value="True" name="Loop">');
   document.write('<param value="6" name="WMode"> <param value="Default" name="MovieQuality">');
   document.write('<param value="True" name="SAlign"><param value="ShowAll" name="Menu"><param value="False" name="Play">');
   document.write('<param value="False" name="Playing"><param value="high" name="Quality"><param value="-1" name="Scale">');
   document.write('<param value="ShowAll" name="ScaleMode"><param value="202" name="DeviceFont"><param value="True" name="EmbedMovie">');
   document.write('<param value="0" name="BackgroundColor"><param value="0" name="BrightnessEffect"><param value="-1" name="FlashVars">');
   document.write('<embed src="Show.aspx?bcastr_file='+pics3.join("|")+'&bcastr_href='+tglinks3.join("|")+'&bcastr_title='+texttext.join("|")+'&interval='+ interval +'&caption=0" bgcolor="'+colore[0]+'" align="left" loop="true" play="false" wmode="transparent"menu="true" devicefont="false" quality="auto" swliveconnect="true" allowscriptaccess="sameDomain" salign="lt" scale="noscale" base="." type="application/x-shockwave-flash" width="'+ focus_width +'" height="'+ (swf_height-text_height) +'" embedmovie="true" backgroundcolor="0" flashvars="" brightnesseffect="0" pluginspage="http://www.adobe.com/shockwave/download/download.cgi?P1_Prod_Version=ShockwaveFlash">');
   document.write('</object>');
		
   if (window.location.toString().indexOf("noplayer")<0){
      }
   else{
      if(window.attachEvent)window.attachEvent("onload",playerchange);
      else if(document.addEventListener)document.addEventListener("load",playerchange,false);
      else window.attachEvent("onload",playerchange);
   }
}

document.write("<div class=\"buttone\" >");
document.write("<np/>");
document.write("</div>");



changecolor()
arrayoo=[]
for (shows=0;shows<=pages-1;shows++){
  numberobj=document.getElementById("number"+shows)
  numberobj.tttt=shows
  numberobj.onclick=buttonmove
  arrayoo[arrayoo.length]=numberobj
}
dqdz=0
}


function playerchange(){
   if (window.location.toString().indexOf("noplayer")>=0){
      DDFocus.Movie="Show.aspx?bcastr_file="+pics3.join("|")+"&bcastr_href="+tglinks3.join("|")+"&bcastr_title="+texttext.join("|")+"&caption=0&interval="+ interval;
      }

}




function changecolor(){
numbercolor=document.getElementById("number"+dqdz)
if (document.all){
   for (obj=0;obj<=arrayoo.length-1;obj++){
      arrayoo[obj].style.backgroundColor=colore[1]
      arrayoo[obj].style.color=colore[0]
      }	
   numbercolor.style.backgroundColor=colore[2]
   numbercolor.style.color=colore[1]
   }
else{
   for (obj=0;obj<=arrayoo.length-1;obj++){
      arrayoo[obj].style.backgroundColor=colore[1]
      arrayoo[obj].style.color=colore[0]
      }	
   numbercolor.style.backgroundColor=colore[2]
   numbercolor.style.color=colore[1]
   }

}



function buttonmove(){

if (document.all){ 
   DDFocus0.GotoFrame(this.tttt);
   DDFocus.GotoFrame((swf_height-text_height)*(this.tttt));
   }
else{
   DDFocus0.TGotoFrame("/", this.tttt );
   DDFocus.TGotoFrame("/", (swf_height-text_height)*(this.tttt) );
   }
dqdz=this.tttt
changecolor()
}

havepic()
              </script>
                           </td>
                    </tr>
                  </table>
                </td>
                <td height="20"> </td>
              </tr>
              <tr> 
                <td height="20">&nbsp; &nbsp;</td>
                <td height="20"> <asp:TextBox ID="tbHyUserName" ApplyStyleSheetSkin="True" runat="server" Width="200px" check_null="用户名不能为空！" CssClass="TextUser" ToolTip="用户帐号或手机号码"></asp:TextBox> 
                </td>
                <td height="20">&nbsp;</td>
              </tr>
              <tr> 
                <td height="20">&nbsp;&nbsp;</td>
                <td height="20"> <asp:TextBox ID="tbHyPassWord" ApplyStyleSheetSkin="True" runat="server" Width="200px" check_null="密码不能为空！" TextMode="Password" CssClass="TextPass" ToolTip="帐号密码"></asp:TextBox> 
                </td>
                <td height="20">&nbsp;</td>
              </tr>
              <tr> 
                <td height="20">&nbsp;&nbsp;</td>
                <td height="20"> <asp:TextBox ID="tbHyCode" ApplyStyleSheetSkin="True" runat="server" Width="88px" check_null="验证码不能为空！" CssClass="SoText"></asp:TextBox> <asp:Image ID="ImageCode0" ApplyStyleSheetSkin="True" runat="server" ImageUrl="GetImageCode.aspx" ImageAlign="AbsBottom" /> </td>
                            </tr>
                            <tr> 
                              <td height="32" >&nbsp;</td>
                              <td > <asp:CheckBox ID="cbHyUserName" ApplyStyleSheetSkin="True" runat="server" Text="记住帐号" /> 
                                &nbsp;&nbsp;&nbsp; <asp:CheckBox ID="cbAbout" ApplyStyleSheetSkin="True" runat="server" Text="下次自动登录" /> 
                </td>
                <td height="20" align="left">&nbsp;&nbsp;&nbsp;<a href="http://www.bravero.co" target="_blank" class="F12"
                                        style="color: #FF3300; text-decoration: none">联系我们</a></td>
              </tr>
              <tr> 
                <td height="22">&nbsp;&nbsp;</td>
                <td height="22">&nbsp;&nbsp; <asp:ImageButton ID="ImageButton2" ApplyStyleSheetSkin="True" runat="server" 
                    ImageUrl="~/Images/b3.gif" OnClientClick="return checknull(this.form)" Height="32px" 
                    onclick="ImageButton2_Click" Width="82px" /> </td>
                                    <td class="F12">&nbsp;&nbsp; <asp:HyperLink ID="UserReg" ApplyStyleSheetSkin="True" runat="server" Font-Bold="True" 
                    ForeColor="Red" NavigateUrl="javascript:openwin('HyReg.aspx','620','520');">会员注册</asp:HyperLink> 
                </td>
              </tr>
              <tr> 
                <td height="75" rowspan="3">&nbsp;&nbsp;</td>
                <td height="120" rowspan="3" align="center" valign="middle"> <asp:Image ID="imgQRCode" Height="100px" 
                                                    ApplyStyleSheetSkin="True" Width="100px" runat="server" /> 
                </td>
                <td height="29" rowspan="3">&nbsp;</td>
              </tr>
              <tr> 
                <td height="29">&nbsp;</td>
              </tr>
              <tr> 
                <td height="29">&nbsp;</td>
              </tr>
              <tr> 
                <td height="52" valign="middle" bgcolor="#EEEEEE">&nbsp;&nbsp;&nbsp; '日盈月盈'系列软件经过多年技术创新，不断推出新版，是一款集系统开放，功能全面，数据安全稳定。<br />&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;日盈月盈进销存管理系统系统功适用商超、进销存、电子物资、社区便利店，批发、销售、库存管理、配货、报表等功能为一体无限套账，无遗漏备份，适合大中小企业，可根据客户需求极速定制开发。全程技术后援及升级定制服务。</td>
                <td height="52" valign="middle" bgcolor="#EEEEEE"><div align="center"><br />
                    <font size="1px">  
			</font></div>
                </td>
              </tr>
              <tr> 
                <td height="75" rowspan="3">&nbsp;&nbsp;</td>
                <td height="120" rowspan="3" align="center" valign="middle">扫码下载手机客户端<img src="Images/gl.png" width="100px" height="100px" /></td>
                <td height="29" rowspan="3">&nbsp;</td>
              </tr>
              <tr> 
                <td height="29">&nbsp;</td>
              </tr>
              <tr> 
                <td height="29">&nbsp;</td>
              </tr>
              <tr> 
                <td height="25" colspan="2" align="center" background="Images/b5.jpg" class="F12"><div align="center">软件客服热线
                    <%if (SysTrue)
					  { %>
			  <%=Session["底部内容"]%>
			  <%}else{ %>
			<a href="http://www.bravero.co" target="_blank" class="F12"
                                        style="color: #FF3300; text-decoration: none">技术支持：雨田软件</a> 
			<%} %>
          </div></td>
      </tr>
    </table>
  </div>
</form>
</body>
</html>
<%=Session["在线客服"]%>
