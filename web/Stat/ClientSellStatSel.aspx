<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ClientSellStatSel.aspx.cs" Inherits="Stat_ClientSellStatSel" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<html>
<head runat="server">
<title>客户订货统计表</title>
<link href="../www.erp-demo.example_CSS/Style.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.erp-demo.example_CSS/FunScript.js"></script>
<script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>

</head>


<body>
    <form id="form1" runat="server">
  <table width="100%" height="37" border="0" cellpadding="0" cellspacing="0" background="../Images/j04.jpg" style="margin-bottom:8px;" >
    <tr> 
      <td height="37" style="PADDING-Left:12px;PADDING-bottom:2px;PADDING-Top:0px;"> 
        开始日期：<asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox> <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" 
                onclick="WdatePicker({el:'tbBeginDate'})" /> 结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox> 
        <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" 
                onclick="WdatePicker({el:'tbEndDate'})" /><asp:DropDownList ID="ddlCk" runat="server" Width="128px" CssClass="input2"></asp:DropDownList> 
            &nbsp; <asp:LinkButton ID="lbSearch" runat="server" CssClass="ButtLink" OnClick="lbSearch_Click"><img src="../www.erp-demo.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 查询产品</asp:LinkButton>  
          <asp:LinkButton ID="lbSearch0" runat="server" CssClass="ButtLink" OnClientClick="if(confirm('数据汇总时间可能会较长，请耐心等待。')){ this.style.display='none' }else {return false;}" OnClick="lbSearch0_Click"><img src="../www.erp-demo.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 按客户统计汇总</asp:LinkButton>  
          <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" OnClick="LinkButton7_Click"><img src="../www.erp-demo.example/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 导出Excel</asp:LinkButton>
      </td>
    </tr>
  </table>
  <div>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr>
        <td><div>
              <table width="100%" border="0" cellpadding="0" cellspacing="0">
                <tr>
                  <td><strong>
            <asp:LinkButton ID="LinkButton9" runat="server" ForeColor="Red" ToolTip="0" OnClick="LinkButton9_Click">[全选客户]</asp:LinkButton>
            </strong></td>
        <td><strong>选择商品&nbsp;&nbsp;&nbsp; 
            <asp:LinkButton ID="LinkButton8" runat="server" ForeColor="Red" ToolTip="0" OnClick="LinkButton8_Click">[全选商品]</asp:LinkButton>
            &nbsp; <asp:DropDownList ID="ddlGroup" runat="server" Font-Names="宋体" AutoPostBack="True" OnSelectedIndexChanged="ddlGroup_SelectedIndexChanged"></asp:DropDownList>
            </strong></td>
                </tr>
                <tr>
                  <td valign="top"><asp:CheckBoxList ID="ddlClient" runat="server"></asp:CheckBoxList></td>
                  <td valign="top"><asp:CheckBoxList ID="ddlSp" runat="server"></asp:CheckBoxList></td>
                </tr>
              </table>
          </div></td>
      </tr>
    </table>
    <table border="0" cellpadding="0" cellspacing="0" style="margin-top:8px;" >
      <tr> 
        <td> 
          <div align="center">
    <asp:GridView ID="GvData" runat="server" Width="100%" CssClass="gridview" EnableModelValidation="True" EmptyDataText="没有数据！">
        <PagerSettings NextPageText="" />
        <RowStyle Font-Size="12pt" />
    </asp:GridView> 
          </div></td>
      </tr>
    </table>

  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
