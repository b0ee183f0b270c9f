<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ClientSellStat.aspx.cs" Inherits="Gys_ClientSellStat" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="usercontrol" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>客户销售统计</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
    <style type="text/css">
        .style4
        {
            color: #FF0000;
        }
    </style>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <div class="place">
    <span>位置：</span>
    <ul class="placeul">
    <li><a href="#">客户销售统计</a></li>    </ul>
    </div>
    
    <div class="rightinfo">
    <div class="Dn2">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
            <td height="30">
            日期：
            <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" 
                Width="80px"></asp:TextBox> 
            <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
            结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" 
                Width="80px"></asp:TextBox> 
            <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /> 
            <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" onclick="LinkButton2_Click"><img src="../Images/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle" /> 查 询</asp:LinkButton> <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" onclick="LinkButton7_Click"><img src="../Images/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle" /> 导出Excel</asp:LinkButton>
            </td>
        </tr>
      </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
    <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
        CssClass="gridview" EmptyDataText="没有数据！" onrowdatabound="GvData_RowDataBound" 
            Width="100%" EnableModelValidation="True">
        <Columns>
        <asp:TemplateField HeaderText="序号">
        <ItemTemplate>
                        <asp:Label ID="Label1" runat="server" 
                Text='<%# Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                    </ItemTemplate>
        <ItemStyle HorizontalAlign="Center" Width="30" />
        </asp:TemplateField>
       <asp:BoundField DataField="客户" HeaderText="客户名称" NullDisplayText="其它客户">
          <ItemStyle Width="180px" />
       </asp:BoundField>
        <asp:BoundField DataField="合计数量" HeaderText="商品总数">
        <ItemStyle HorizontalAlign="Center" Width="80px" />
        </asp:BoundField>
        <asp:BoundField DataField="销售额" DataFormatString="{0:F2}" 
                HeaderText="销售总额">
         <ItemStyle Width="90px" />
         </asp:BoundField>
        <asp:BoundField> 
        </asp:BoundField>
        </Columns>
         <PagerSettings NextPageText="" />
         <RowStyle Font-Size="12pt" Height="26px"/>
    </asp:GridView>
            <table width="100%" border="0" cellpadding="0" cellspacing="0" class="Dn3">
              <tr> 
                <td height="26">&nbsp;&nbsp;合计销售额：<strong><font color="#FF0000"><asp:Label ID="lbCount" 
                            runat="server" Text="0"></asp:Label>
                    </font>&nbsp;&nbsp; </strong>合计数量：<strong><font color="#FF0000"><asp:Label 
                            ID="lbMoney" runat="server" Text="0"></asp:Label>
                    </font></strong>&nbsp;&nbsp;  </td>
                <td align="right" ><div class="pagin">
                <usercontrol:PageNavigator ID="MyPage" runat="server" DataId="GvData" 
                        PageSize="0" /></div></td>
      </tr>
    </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<%
           if (GvData.Rows.Count > 0) { 
	%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%
	   }
    %>
</script>
