<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="YunFei.aspx.cs" Inherits="Shop_YunFei" %>
<%@ Register TagPrefix="ucl" TagName="PageNavigator" Src="~/Ascx/PageNavigator.ascx" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>网上商场</title>
    <link href="www.braleren_CSS/Style.css" type="text/css" rel="stylesheet" />
      <script type="text/javascript" src="www.braleren_CSS/FunScript.js"></script>
    <script language="JavaScript" src="www.braleren_CSS/dtree.js"></script>
</head>

<body>
    <form id="form1" runat="server">
   <table width="800" border="0" align="center" cellspacing="0">
	  <tr>
		  <td valign="middle">
              <div align="right"></div>
              <div align="center" class="style41 style40 style42 style8 style47 style55">物流信息</div>
          </td>
	  </tr>
	  <tr>
		  <td height="8"></td>
	  </tr>
	</table>
	<table width="800" border="0" align="center" cellspacing="0" class="table3" bgcolor="#FFFFFF">
	  <tr>
		
      <td height="22" class="tdbg">&nbsp;
       <strong>设置快递公司配送：<asp:Label ID="Label2" runat="server"></asp:Label> </strong> 
          </td>
	  </tr>
	  <tr>
		  <td>

          <table width="840" border="0" align="center" cellpadding="0" cellspacing="0">
            <tr> 
              <td valign="top" style="width: 194px"> 

	    <table width="170" border="0" align="center" cellpadding="0" cellspacing="0">
                   <tr>
                            <td height="250px" bgcolor="#EEEEEE" > <div align="center">
                                <asp:ListBox ID="lbSF" runat="server" Height="223px" Width="130px" onselectedindexchanged="lbSF_SelectedIndexChanged" AutoPostBack="True"></asp:ListBox>
                              </div></td>
                     </tr>
                  </table>
             </td>
              <td width="121" valign="top"> &nbsp; &nbsp;
                <asp:Button ID="Button5" runat="server" onclick="Button5_Click" 
                      Text=" 全部添加-&gt;" CssClass="buttOut" 
                      onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" />
                 <br/>
                <br/>
        <asp:Button ID="Button1" runat="server" onclick="Button1_Click" 
                      Text="添加省份--&gt;" CssClass="buttOut" 
                        onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" /><br />
<br />
<asp:DropDownList ID="省份" runat="server">
                            <asp:ListItem></asp:ListItem>
                            <asp:ListItem Value="北京">北京</asp:ListItem>
                            <asp:ListItem Value="天津">天津</asp:ListItem>
                            <asp:ListItem Value="河北">河北</asp:ListItem>
                            <asp:ListItem Value="山东">山东</asp:ListItem>
                            <asp:ListItem Value="江苏">江苏</asp:ListItem>
                            <asp:ListItem Value="浙江">浙江</asp:ListItem>
                            <asp:ListItem Value="上海">上海</asp:ListItem>
                            <asp:ListItem Value="内蒙古">内蒙古</asp:ListItem>
                            <asp:ListItem Value="新疆">新疆</asp:ListItem>
                            <asp:ListItem Value="山西">山西</asp:ListItem>
                            <asp:ListItem Value="陕西">陕西</asp:ListItem>
                            <asp:ListItem Value="辽宁">辽宁</asp:ListItem>
                            <asp:ListItem Value="吉林">吉林</asp:ListItem>
                            <asp:ListItem Value="黑龙江">黑龙江</asp:ListItem>
                            <asp:ListItem Value="宁夏">宁夏</asp:ListItem>
                            <asp:ListItem Value="甘肃">甘肃</asp:ListItem>
                            <asp:ListItem Value="青海">青海</asp:ListItem>
                            <asp:ListItem Value="安徽">安徽</asp:ListItem>
                            <asp:ListItem Value="福建">福建</asp:ListItem>
                            <asp:ListItem Value="广东">广东</asp:ListItem>
                            <asp:ListItem Value="广西">广西</asp:ListItem>
                            <asp:ListItem Value="江西">江西</asp:ListItem>
                            <asp:ListItem Value="海南">海南</asp:ListItem>
                            <asp:ListItem Value="西藏">西藏</asp:ListItem>
                            <asp:ListItem Value="重庆">重庆</asp:ListItem>
                            <asp:ListItem Value="湖北">湖北</asp:ListItem>
                            <asp:ListItem Value="湖南">湖南</asp:ListItem>
                            <asp:ListItem Value="四川">四川</asp:ListItem>
                            <asp:ListItem Value="贵州">贵州</asp:ListItem>
                            <asp:ListItem Value="河南">河南</asp:ListItem>
                            <asp:ListItem Value="云南">云南</asp:ListItem>
                        </asp:DropDownList><br />
                          <br />
                <asp:Button ID="Button2" runat="server" onclick="Button2_Click" 
                      Text="&lt;--删省份" CssClass="buttOut" 
                      onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" />

              </td>
              <td valign="top">
                                <table width="100%">
                                    <tr>
                                        <td style="height: 152px">
                                        </td>
                                        <td align="right" style="width: 100px; height: 152px;">
                                            首重(千克)：</td>
                                        <td style="width: 112px; height: 152px;">
                                            <asp:TextBox ID="首重" runat="server" Width="86px"></asp:TextBox></td>
                                        <td colspan="2" rowspan="3" valign="middle" style="height: 152px">
                                            <asp:Button ID="Button4" runat="server" CssClass="buttOut" OnClick="Button4_Click"
                                                onmouseout="this.className='buttOut'" onmouseover="this.className='buttOver'"
                                                Text="保存" /><br />
                                            <br />
                                            <asp:Button ID="Button6" runat="server" CssClass="buttOut" OnClick="Button6_Click"
                                                onmouseout="this.className='buttOut'" onmouseover="this.className='buttOver'"
                                                Text="全部保存" /></td>
                                    </tr>
                                    <tr>
                                        <td style="height: 152px">
                                        </td>
                                        <td align="right" style="width: 100px; height: 152px;">
                                            首重费用：</td>
                                        <td style="width: 112px; height: 152px;">
                                            <asp:TextBox ID="首重费用" runat="server" Width="86px"></asp:TextBox></td>
                                    </tr>
                                    <tr>
                                        <td style="height: 152px">
                                        </td>
                                        <td align="right" style="width: 100px; height: 152px;">
                                            续重(千克)：</td>
                                        <td style="width: 112px; height: 152px;">
                                            <asp:TextBox ID="续重" runat="server" Width="86px"></asp:TextBox></td>
                                    </tr>
                                    <tr>
                                        <td style="height: 26px">
                                        </td>
                                        <td align="right" style="width: 100px; height: 26px;">
                                            续重费用：</td>
                                        <td style="width: 112px; height: 26px;">
                                            <asp:TextBox ID="续重费用" runat="server" Width="86px"></asp:TextBox></td>
                                        <td style="height: 26px">
                                        </td>
                                        <td style="width: 80px; height: 26px;">
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="height: 21px">
                                        </td>
                                        <td align="right" style="width: 100px; height: 21px;">
                                            备注：</td>
                                        <td style="width: 112px; height: 21px;">
                                            <asp:TextBox ID="备注" runat="server" Height="74px" Width="284px" TextMode="MultiLine"></asp:TextBox></td>
                                        <td style="height: 21px">
                                        </td>
                                        <td style="width: 80px; height: 21px;">
                                        </td>
                                    </tr>
                                </table>
              </td>
            </tr>
          </table>
		  </td>
	  </tr>
	</table>
    </form>
</body>
</html>
