<%@ Page Language="C#" AutoEventWireup="true"
    CodeFile="Default2.aspx.cs" Inherits="Stat_JingYingFenXi" EnableEventValidation="false"
    ValidateRequest="false" EnableSessionState ="True"  %>

<%@ Register Assembly="System.Web.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"
    Namespace="System.Web.UI.DataVisualization.Charting" TagPrefix="asp" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
<title>进销存分析</title>
</head>
<body>
<form id="form1" runat="server">
<!--主体内容结构-->
<div>
<div class="right_border">
<div class="content">
<div class="content_title">
<span class="CurrentStatus">统计分析<img src="Images/jiantouyou.png" width="15" height="13" /> <em style="color: #3F6EE4;">进销存分析</em></span>
<div class="cc ff ff_gg">
<span class="cc"> 
<asp:LinkButton ID="LinkButton1" runat="server" Font-Underline="False" 
        OnClick="LinkButton1_Click">销售前五名</asp:LinkButton>
 | <asp:LinkButton ID="LinkButton2" runat="server" Font-Underline="False" 
        onclick="LinkButton2_Click">采购前五名</asp:LinkButton>
 | <asp:LinkButton ID="LinkButton3" runat="server" Font-Underline="False" 
        onclick="LinkButton3_Click">客户销售前五名</asp:LinkButton>
 | <asp:LinkButton ID="LinkButton4" runat="server" Font-Underline="False" 
        onclick="LinkButton4_Click">供应商采购前五名</asp:LinkButton>
 | <asp:LinkButton ID="LinkButton5" runat="server" Font-Underline="False" 
        onclick="LinkButton5_Click">客户应收款前五名</asp:LinkButton>
 | <asp:LinkButton ID="LinkButton6" runat="server" Font-Underline="False" 
        onclick="LinkButton6_Click">供应商应付款前五名</asp:LinkButton>
</span></div>
<div class="cc ff ff_gg">
<span class="cc">
时间：<asp:TextBox ID="tbBeginDate" runat="server" Width="90px"></asp:TextBox>
 至 <asp:TextBox ID="tbEndDate" runat="server" Width="90px"></asp:TextBox>
<asp:RadioButton ID="RadioButton8" runat="server" Text="本月" GroupName="2_1" Checked="True" AutoPostBack="True" 
        oncheckedchanged="RadioButton8_CheckedChanged" />
<asp:RadioButton ID="RadioButton5" runat="server" Text="本周" GroupName="2_1" AutoPostBack="True" 
        oncheckedchanged="RadioButton5_CheckedChanged" />
<asp:RadioButton ID="RadioButton6" runat="server" Text="上周" GroupName="2_1" AutoPostBack="True" 
        oncheckedchanged="RadioButton6_CheckedChanged" />
<asp:RadioButton ID="RadioButton7" runat="server" Text="最近30天" GroupName="2_1" AutoPostBack="True" 
        oncheckedchanged="RadioButton7_CheckedChanged" />
 | <asp:RadioButton ID="rButtSn" runat="server" Text="按数量" GroupName="3_1" Checked="True" />
<asp:RadioButton ID="RadioButton10" runat="server" Text="按金额" GroupName="3_1" />
</span></div>

</div>
<div class="content_wrap">

<div class="zero">
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">销售数量</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="销售数量" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">销售金额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="销售金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">回款金额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="回款金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">应收款金额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="应收款金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">采购数量</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="采购数量" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
    <div class="box_all_list">
    	<div class="cc h23">采购金额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="采购金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
    <div class="box_all_list">
    	<div class="cc h23">已付金额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="已付金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">应付金额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="应付款金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">帐户余额</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="当前帐户余额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">本月收入</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="本月收入金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
    
    <div style="float : left; width : 184px; height : 64px;">
	<div class="box_all_list">
    	<div class="cc h23">本月支出</div>
        <div class="cc cc_size ff_hh"><asp:Label ID="本月支出金额" runat="server" Text="0"></asp:Label></div>
    </div>
    </div>
</div>          

<div class="zero">
<asp:Chart ID="Chart1" runat="server" Width="472px">
          <Titles>
          <asp:Title Name="Title1" Text="2019年月销售额趋势图"></asp:Title>
          </Titles>
        <Series>
            <asp:Series Name="Series1" ChartType="Area"></asp:Series>
        </Series>
        <ChartAreas>
            <asp:ChartArea Name="ChartArea1">
            </asp:ChartArea>
        </ChartAreas>
    </asp:Chart>
<asp:Chart ID="Chart2" runat="server" Width="472px">
                <Titles>
                    <asp:Title Name="Title1" Text="商品销售前5名"></asp:Title>
                </Titles>
        <legends>
            <asp:Legend Name="Legend1">
            </asp:Legend>
        </legends>
        <series>
            <asp:Series ChartArea="ChartArea1" Legend="Legend1" Name="Series1">
            </asp:Series>
        </series>
        <chartareas>
            <asp:ChartArea Name="ChartArea1">
            </asp:ChartArea>
        </chartareas>
    </asp:Chart>
</div>


<table width="100%" border="0" cellspacing="0" cellpadding="0">
          <tr>
            <td width="20%" height="30" align="center" style="color:#ff6600;"><table width="100%" border="0" cellspacing="0" cellpadding="0">
              <tr>
                <td width="32%" align="right">分析：</td>
                <td width="68%" align="center"><asp:DropDownList ID="ddlYyyy" runat="server" Width="80px" AutoPostBack="True">
                  </asp:DropDownList>
                </td>
              </tr>
            </table></td>
            <td width="80%"><table width="100%" border="0" cellspacing="0" cellpadding="0">
              <tr>
                <td height="30" align="left">
					<asp:LinkButton ID="lbYxs" runat="server" Font-Underline="False" 
                        onclick="RadioButton1_CheckedChanged">月销售额趋势</asp:LinkButton>
                     | <asp:LinkButton ID="lbYcg" runat="server" Font-Underline="False" 
                        onclick="RadioButton2_CheckedChanged">月采购额趋势</asp:LinkButton>
                     | <asp:LinkButton ID="lbYlr" runat="server" Font-Underline="False" 
                        onclick="RadioButton3_CheckedChanged">月利润趋势</asp:LinkButton></td>
              </tr>
            </table></td>
          </tr>
</table>


</div>
</div>
</div>
</div>
</form>
</body>
</html>
