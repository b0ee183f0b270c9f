<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuyDuiZhang.aspx.cs" Inherits="Money_FenXiDuiZhang" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>银行收/支统计</title> 
    <script type="text/javascript" src="../www.store-site.example_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.store-site.example_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
  <div>
  <div>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr>
        <td>
            <asp:LinkButton ID="LinkButton12" runat="server" CssClass="ButtLink" OnClick="LinkButton12_Click"><img src="../www.store-site.example/01/customerManager.gif" alt="" height="16" border="0" align="absmiddle"/> 
                          客户对帐单</asp:LinkButton>  
            <asp:LinkButton ID="LinkButton14" runat="server" CssClass="ButtLink" OnClick="LinkButton14_Click"><img src="../www.store-site.example/01/customerManager.gif" alt="" height="16" width="16" border="0" align="absmiddle"/> 
                          供应商对帐单</asp:LinkButton>
        </td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td>
              <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
              <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /> 
              供应商：<asp:TextBox ID="tbCo" runat="server" Width="154px"></asp:TextBox>
              <asp:ImageButton ID="ImageButton2" runat="server" Height="16px" ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" OnClientClick="openwin('../Client/GetCoGys.aspx','780','450');return false;" ToolTip="选择供应商" Width="16px" />
              &nbsp;&nbsp; <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.store-site.example/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle"/> 
          查询统计</asp:LinkButton>
            &nbsp;<asp:HyperLink ID="hlExcel" runat="server" CssClass="ButtLink" NavigateUrl="#" Enabled="false"><img 
                align="absmiddle" alt="" border="0" height="16" 
                src="../www.store-site.example/01/Excel.gif" width="16" /> 导出对帐单 </asp:HyperLink>
            <asp:HyperLink ID="hlExcel0" runat="server" CssClass="ButtLink" NavigateUrl="#" Enabled="false"><img 
                align="absmiddle" alt="" border="0" height="16" 
                src="../www.store-site.example/01/Excel.gif" width="16" /> 导出订单明细 </asp:HyperLink>
            </td>
        </tr>
      </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
    <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview" EnableModelValidation="True" EmptyDataText="没有数据！" OnRowDataBound="GvData_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="序号">
                <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="30px" />
            </asp:TemplateField>
            <asp:BoundField DataField="进货日期" HeaderText="进货日期" DataFormatString="{0:yyyy-MM-dd}">
                <ItemStyle Width="80px" HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:BoundField HeaderText="订单号" DataField="进货单号">
                <ItemStyle Width="138px" />
            </asp:BoundField>
            <asp:BoundField HeaderText="订单金额" DataFormatString="{0:F2}" DataField="订单金额">
                <ItemStyle Width="88px" Wrap="True" />
            </asp:BoundField>
            <asp:BoundField DataField="已付款" DataFormatString="{0:F2}" HeaderText="已付帐款">
                <ItemStyle Width="88px" />
            </asp:BoundField>
            <asp:BoundField DataField="应付款" HeaderText="应付款" DataFormatString="{0:F2}">
                <ItemStyle Width="88px" Wrap="True" ForeColor="Red" />
            </asp:BoundField>
            <asp:BoundField HeaderText="备注" />
            <asp:TemplateField HeaderText="查看">
                <ItemTemplate> 
              <asp:HyperLink ID="HyperLink4" runat="server" Text="打印订单" ImageUrl="../www.store-site.example/01/icon_print.gif" align="absmiddle" NavigateUrl='<%# "javascript:openwin2(\u0027../Product/BuyPrint.aspx?OrderNo=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Convert.ToString(Eval("进货单号")))).Replace("%", "%25") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>'></asp:HyperLink>
            </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="30px" />
            </asp:TemplateField>
        </Columns>
        <PagerSettings NextPageText="" />
        <RowStyle Font-Size="12pt" />
    </asp:GridView> 
            <table width="100%" border="0" cellpadding="0" cellspacing="0" class="Dn3">
              <tr> 
                <td height="26">&nbsp;&nbsp;本期应付总额：<strong><font color="#FF0000"><asp:Label ID="lbCount" runat="server" Text="0"></asp:Label></font></strong></td>
              </tr>
            </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr>
        <td><div><uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" /></div></td>
      </tr>
    </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
