<%@ Page Language="C#" AutoEventWireup="true" Inherits="Left" MaintainScrollPositionOnPostback="true"%>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>导航菜单</title>
<base onmouseover="window.status='';return true">
<link href="../www.bravero.co_CSS/Style.css" rel="stylesheet" type="text/css" />
</head>

<body leftmargin="0" topmargin="0" onmouseover="window.status='';return true" style="overflow-x:hidden;">
<form id="form1" runat="server">
<script language="JavaScript">
if (window.top==self) 
{ 
    window.location = "../Default.htm"; 
}

ExpandText = "展开"
CollapseText = "收缩" 
function collapse_page(TableID, IMG)
{
	var y;
	y=eval("document.all."+ TableID +".style.display");
	if (y=="none")
	{
		eval("document.all."+ TableID +".style.display=\"inline\"");
		eval(IMG + ".src = '../img/arrow_down.gif'");
	}
	else
	{
		eval("document.all."+ TableID +".style.display=\"none\"");
		eval(IMG + ".src = '../img/arrow.gif'");
	}	
}

function TabbleShowOrNot(obj)
{
    var oT = document.getElementById("Table"+obj);
    var oTi = document.getElementById("Img"+obj);
    if(oT.style.display=="") 
    {
        oT.style.display = "none";
        oTi.src='images/arrow.gif';
    } 
    else 
    {
        oT.style.display = "";
        oTi.src='images/arrow_down.gif';
    }
}

function ypli(obj)
{
StatusMsg=1;
try {
     obj.style.background="#B3E272";
     }
   catch(e)
     {}
if (StatusMsg==1)
window.status='导航菜单';
else
window.status='';
}
// onMouseout of row code



function ypob(obj)
{
StatusMsg=0;
try {
     obj.style.background="#BEDEFF";
     }
   catch(e)
     {}
window.status='';
}
</script>
<script language="JavaScript">
<!--
var menuMouseStatus = 0;
function SetMenu(ss)
{
    var oTemp = document.getElementById(ss+'_Menu');
    oTemp.style.display="";
    if ((ss != '主页')&&(ss != '帮助'))
    {
        var oTemp = document.getElementById(ss);
        var oTempImg = document.getElementById('img'+ss);
        oTemp.style.display="";
        oTempImg.src="../images/arrowb.gif";
    }
}
function menuMouseOver()
{
    if (menuMouseStatus == 0)
    {
        parent.parent.document.getElementById('down').style.visibility = "visible";
        parent.parent.document.getElementById('up').style.visibility = "visible";
    }
    menuMouseStatus = 1;
}
function menuMouseOut()
{
    if (menuMouseStatus == 0)
    {
        parent.parent.document.getElementById('down').style.visibility = "hidden";
        parent.parent.document.getElementById('up').style.visibility = "hidden";
    }
    menuMouseStatus = 0;
}
//-->
</script>
        <table height="100%" cellpadding="0" cellspacing="0" width="200">
            <tr style="COLOR: #ffffff;"> 
                <td height="29" width="200" valign="bottom"> 
                <table style="background:url(../images/menu_bg.gif)" width="200" height="29" cellpadding="0" cellspacing="0">
    <tr>
      <td width=2 height="1" bgcolor="#FFFFFF"></td>
      <td width=4 bgcolor="#FFFFFF"></td>
      <td width=2 bgcolor="#E1E5ED"></td>
      <td width=2 bgcolor="#C3CBDC"></td>
      <td width=186 bgcolor="#C3CBDC"></td>
    </tr>
    <tr>
      <td rowspan=2 bgcolor="#FFFFFF"></td>
      <td rowspan=2 bgcolor="#FFFFFF"></td>
      <td rowspan=2 bgcolor="#E1E5ED"></td>
      <td rowspan=2 bgcolor="#C3CBDC"></td>
      <td height="27" bgcolor="#C3CBDC"><img src="../img/main_menu.gif" width="1" height="1" /></td>
    </tr>
    <tr> 
      <td height="2" bgcolor="#8396B9"></td>
    </tr>
  </table>
				</td>
            </tr>
            <tr>
                <td valign="top" align="left">
      <!--#main_menu # pos-left #-->

<!--#PageTable_Content_Start# pos-left #-->
<div id="主页_Menu" style="DISPLAY: none">

</div>
<!--#PageTable_Content_End# pos-left #-->

<!--#PageTable_Content_Start# pos-left #-->
<div id="帮助_Menu" style="DISPLAY: none">  
              <table width="99%" border="0" align="right" cellpadding="0" cellspacing="0">
    
                <tr>
                  <td height=18 background="../../img/bg14.gif"><table width="96%" border="0" cellpadding="0" cellspacing="0">
                      <tr>
                        <td width="3%" valign="middle"><a href="#" onClick="TabbleShowOrNot('HelpMenu')"><img id="ImgHelpMenu" border="0" src="../img/arrow.gif" width="13" height="16" align="absmiddle"></a></td>
                        <td width="97%"  valign="middle" style="color: #135594;font-size: 12px" >帮助菜单</td>
                      </tr>
                  </table></td>
                </tr>
                <tr>
                  <td><table id="TableHelpMenu" width="100%" border="0" align="center" cellpadding="0" cellspacing="0">
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/WebSite.gif" width="20" height="20"></td>
                        <td width="82%" align="absmiddle" style="color: #135594;font-size: 12px"><a href="http://www.beldevan.example" target="_blank">网站首页</a></td>
                      </tr>
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/FAQ.gif" width="20" height="20"></td>
                        <td width="82%"  align="center" style="color: #135594;font-size: 12px"><a href="http://faq.beldevan.example" target="_blank">常见问题</a></td>
                      </tr>
                      
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/Upgrade.gif" width="20" height="20"></td>
                        <td width="82%" align="absmiddle" style="color: #135594;font-size: 12px"><a href="http://wiki.beldevan.example/index.php/%E7%A8%8B%E5%BA%8F_%E5%87%BA%E8%B4%A7%E7%AE%A1%E7%90%86%E7%A8%8B%E5%BA%8F_%E6%9B%B4%E6%96%B0%E8%AF%B4%E6%98%8E" target="_blank">更新说明</a></td>
                      </tr>
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/Marks.gif" width="20" height="20"></td>
                        <td width="82%" align="absmiddle" style="color: #135594;font-size: 12px"><a href="../doc/关于本程序.htm" target="_blank">关于本程序</a></td>
                      </tr>
                      
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/Calculator.gif" width="20" height="20"></td>
                        <td width="82%" align="absmiddle" style="color: #135594;font-size: 12px"><a href="http://wiki.beldevan.example/index.php/程序_出货管理程序_操作手册" target="_blank">操作手册</a></td>
                      </tr>
                  </table></td>
                </tr>
              </table>
  </div>
<!--#PageTable_Content_End# pos-left #-->
<!--#PageTable_Content_Start# pos-left #-->
<div id="采购管理_Menu" style="DISPLAY: none">  
              <table width="99%" border="0" align="right" cellpadding="0" cellspacing="0">
                <tr>
                  <td height=18 background="../../img/bg14.gif"><table width="96%" border="0" cellpadding="0" cellspacing="0">
                      <tr>
                        <td width="3%" valign="middle"><a href="#" onClick="TabbleShowOrNot('PurchaseMenu')"><img id="ImgPurchaseMenu" border="0" src="../img/arrow.gif" width="13" height="16" align="absmiddle"></a></td>
                        <td width="97%"  valign="middle" style="color: #135594;font-size: 12px" >采购管理</td>
                      </tr>
                  </table></td>
                </tr>
                <tr>
                  <td><table id="TablePurchaseMenu" width="100%" border="0" align="center" cellpadding="0" cellspacing="0">


                      
                      
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/Calculator.gif" width="20" height="20"></td>
                        <td width="82%" align="center" style="color: #135594;font-size: 12px"><a href="PurchaseMgr.aspx" target="main">采购管理</a></td>
                      </tr>
                      <tr>
                        <td width="18%" align="absmiddle" width="20"><img src="../img/OrderClose.gif" width="20" height="20"></td>
                        <td width="82%"  align="center" style="color: #135594;font-size: 12px"><a href="JygPurchase.aspx?Go=To" target="main">拒收管理</a></td>
                      </tr>

                  </table></td>
                </tr>
              </table>
  </div>
<!--#PageTable_Content_End# pos-left #-->
                </td>
            </tr>
        </table>
</form>
</body>
</html>
<script>
<%
    if (Request["M"] != null)
    {
        Response.Write("SetMenu('" + HttpUtility.JavaScriptStringEncode(Request["M"]) + "');");
    }
%>
</script>
