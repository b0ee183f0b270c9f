<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="XsQgShow.aspx.cs" Inherits="Shop_XsQgShow" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>

<html >
<head runat="server">
<title>限时抢购 - 产品说明　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<link href="../CSS/Style2.css" rel="stylesheet" type="text/css" />
<script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
<meta http-equiv="pragram" content="no-cache" />
<meta http-equiv="cache-control" content="no-cache" />
<meta http-equiv="expires" content="0" />    
<script>
var d=document.location.search.match(new RegExp("(?:^\\?|&)sDate=([^&]*)(?:\\x26|$)"));
if (d && unescape(d[1])==2)
{
  document.oncontextmenu=new Function("window.event.returnValue=false");
  document.onselectstart=new Function("window.event.returnValue=false");
  document.oncopy=new Function("window.event.returnValue=false");
}
</script>
<link href="Images/js/jqzoom.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" language="javascript" src="../Mall/Images/js/jquery.js"></script>
                          <script type="text/javascript" language="javascript" src="../Mall/Images/js/jqzoom.pack.js"></script>
                            <script type="text/javascript">
                              $(document).ready(function(){                              
$(".MagicZoom").jqueryzoom({                              
xzoom:258,
yzoom:180,
offset:10,
position:"left",
lens:true,
preload:1
});
});
</script>
</head>
<body>
<form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
    <div>
<table border="0" cellspacing="0" cellpadding="0" width="758" align="center" class="blue">
            
       
				<tr> 
            <td width="70"></td>
        <td width="90" class="F14">&nbsp;</td>
         <td>&nbsp;</td>
           
         </tr>
				<tr>
			

            	
              <td valign="top" style="padding:5px 5px 5px 5px;"><div>
<%                       DataRow dr= RunDataRow("Select * From S_商品库存 Where ID=" + FunClass.StrToInt(Request["ID"]));
                       DataRow qg = RunDataRow("Select * From F_限时抢购 Where ID=" + FunClass.StrToInt(Request["QgID"]));%>
<table width="95%" border=0 align="center" cellpadding="3" cellspacing="0">
                          <tr> 
                            <td width="50%" valign="top">
                               <div  style="position:relative; float:left; width:255px; text-align:center; height:183px;">                    
                                 <a href="#" class="MagicZoom"  title="000101" >                          
                                   <img src="<%=Server.HtmlEncode(dr["图片"].ToString())%>" width="250" height="178" border="0" id="imgs" zoompic="../<%=Server.HtmlEncode(dr["图片"].ToString())%>" alt=""/>                   
                                  </a>                                  
                              </div>                            
                            </td>

                            <td align="left" valign="top">
                                <div  style="position:relative; float:right; width:450px; text-align:center; height:180px;">   
                                 <table width="100%" border="0" cellpadding="0" cellspacing="0" class="blank01">
                          <tr> 
                            <td width="62" class="F14">编 号：</td>
                            <td width="646" class=""><%=Server.HtmlEncode(dr["商品编号"].ToString())%></td>
                          </tr>
                          <tr> 
                            <td class="F14">名 称：</td>
                            <td><%=Server.HtmlEncode(dr["商品名称"].ToString())%></td>
                          </tr>
                          <tr> 
                            <td class="F14">规 格：</td>
                            <td><%=Server.HtmlEncode(dr["规格"].ToString())%></td>
                          </tr>
                          <tr>
                            <td class="F14">有效期：</td>
                            <td><font color="red"><%=FunClass.StrToDateTime(qg["有效期"].ToString()).ToString("yyyy/MM/dd,HH:mm:ss").Replace("-","/") %></font></td>
                          </tr>
                          <tr> 
                            <td class="F14">原价格：</td>
                            <td><b>
                            <%=FunClass.StrToFloat(qg["原价格"].ToString()).ToString("F2")%>
                            </b></td>
                          </tr>
                          <tr> 
                            <td class="F14">抢购价:</td>
                            <td><font color="red"><b>
                            <%=FunClass.StrToFloat(qg["团购价"].ToString()).ToString("F2")%>
                            </b></font></td>
                          </tr>
                          <tr> 
                            <td class="F14">数 量：</td>
                            <td> 
                              <asp:TextBox ID="tbSn" runat="server" Height="23px" Width="50px" 
                                  onKeyUp="value=value.replace(/[^\d.]/g,'')" Font-Bold="True" 
                                  Font-Size="12pt">1</asp:TextBox> 
                              &nbsp;<asp:ImageButton ID="ImageButton1" runat="server" 
                                  ImageUrl="~/Shop/Images/25.gif" onclick="ImageButton1_Click" 
                                  ImageAlign="AbsBottom" /> 
                              &nbsp;</td>
                          </tr>
                          <% if (lbStr.Text != "")
                             { %>
                          <tr> 
                            <td class="F14">&nbsp;</td>
                            <td class=""> <asp:Label ID="lbStr" runat="server"></asp:Label> 
                            </td>
                          </tr>
                          <% } %>
                         
                        </table>
                                </div> 
                            </td></tr><tr  align="left">
                                    <td height="25" colspan="2" background="Images/topts.gif">&nbsp;&nbsp;<span 
                                        class="F1771">限时抢购：<span style="color: #815238"></span>
                                        </span></td></tr><tr>
                            <td align="left" valign="top" colspan="2">
                                        &nbsp;&nbsp;</td>
                        </tr>
                        <tr>
                            <td height="70" colspan="2" align="left" valign="top">
                                <%        if (dr["详细介绍"].ToString().Length > 10)
               {
                   Response.Write(dr["详细介绍"].ToString());
               }
               else
               {
                   Response.Write("暂无产品详细介绍");
               }
                                     %>
                </td>
              </tr>
            </table>
          </div></td>
      </tr>
    </table>
  </div>
    </form>
</body>
</html>
