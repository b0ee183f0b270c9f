<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="Money_Index" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register TagPrefix="Column" TagName="PageNavigator" Src="~/Ascx/PageNavigator.ascx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>财务管理</title>
<link href="../www.site.example_CSS/Style.css" rel="stylesheet" type="text/css"/>
<style>

</style>
    <script src="../Scripts/My97DatePicker/WdatePicker.js" type="text/javascript"></script>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
      <table border="0" cellpadding="0" cellspacing="0" style="width:100%;">
        <tr>
          <td height="30" background="../Images/01/nav_bg.gif">&nbsp; &nbsp; <asp:LinkButton 
                  ID="LinkButton3" runat="server" CssClass="ButtLink" 
                  OnClientClick="openwin('ShouKuan.aspx','680','468');return false" 
                  PostBackUrl="#"><img src="../www.site.example/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 收 款 </asp:LinkButton>&nbsp;<asp:LinkButton 
                  ID="LinkButton8" runat="server" CssClass="ButtLink" 
                  OnClientClick="openwin('FuKuan.aspx','680','468');return false" 
                  PostBackUrl="#"><img src="../www.site.example/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 付 款 </asp:LinkButton>&nbsp;<asp:LinkButton 
                  ID="LinkButton9" runat="server" CssClass="ButtLink" 
                  OnClientClick="openwin('BankZz.aspx','680','468');return false" 
                  PostBackUrl="#"><img src="../www.site.example/01/transfer.gif" alt="" width="30" height="16" border="0" align="absmiddle"/>内部转帐</asp:LinkButton>&nbsp;<asp:LinkButton 
                  ID="LinkButton1" runat="server" CssClass="ButtLink" 
                      onclick="LinkButton1_Click"><img src="../www.site.example/01/pur_payment.gif" alt=""  border="0" height="16" align="absmiddle"/> 应收款查询</asp:LinkButton> 
         <asp:LinkButton 
                  ID="LinkButton4" runat="server" CssClass="ButtLink" 
                      onclick="LinkButton4_Click"><img src="../www.site.example/01/pur_payment.gif" alt="" height="16" border="0" align="absmiddle"/> 应付款查询</asp:LinkButton> 
         <asp:LinkButton ID="LinkButton11" runat="server" CssClass="ButtLink" 
                      onclick="LinkButton11_Click"><img src="../www.site.example/01/07.gif" alt="" height="16" width="16" border="0" align="absmiddle"/> 财务分析</asp:LinkButton>
            <asp:LinkButton ID="LinkButton13" runat="server" CssClass="ButtLink" 
                  onclick="LinkButton13_Click"><img align="absmiddle" alt="" border="0" 
                height="18" src="../www.site.example/01/transfer.gif" 
                width="30" />对帐单</asp:LinkButton>
            <asp:LinkButton 
                  ID="LinkButton10" runat="server" CssClass="ButtLink" 
                  OnClientClick="openwin('../www.site.example_System/Bank.aspx','680','450');return false" 
                  PostBackUrl="#"><img src="../www.site.example/01/application_view_list.png" alt="" width="16" height="16" border="0" align="absmiddle"/> 资金帐户</asp:LinkButton>
            <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" 
                      onclick="LinkButton7_Click"><img src="../www.site.example/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          导出Excel</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" 
                onclick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton></td>
        </tr>
        <tr>
          <td background="../Images/01/left_1.gif"><img src="../Images/01/left_1.gif" width="1" height="1" /></td>
        </tr>
        <tr>
          <td height="25" background="../Images/01/search_bg.gif" bgcolor="#CCCCCC">&nbsp; &nbsp; 流水：
                  <asp:Label ID="lbOrderCount" runat="server" Text="Label" Font-Bold="True" 
                      ForeColor="Red"></asp:Label>
                          &nbsp;| 合计收入：<asp:Label ID="lbHjSr" runat="server" Text="Label" Font-Bold="True" 
                      ForeColor="Red"></asp:Label>
                          &nbsp;| 合计支出：<asp:Label ID="lbHjZc" runat="server" Text="Label" Font-Bold="True" 
                      ForeColor="Red"></asp:Label>
                          &nbsp; |&nbsp; 利润：<asp:Label ID="lbHjLr" runat="server" Text="Label" Font-Bold="True" 
                      ForeColor="Red"></asp:Label>
                      <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" 
                  Width="80px"></asp:TextBox>
              <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" 
                  Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /><asp:DropDownList ID="ddlBm" runat="server" Font-Names="宋体" 
                Width="86px">
        </asp:DropDownList>
        &nbsp;<asp:DropDownList ID="ddlBank" runat="server" Font-Names="宋体" 
                Width="100px">
        </asp:DropDownList>
        &nbsp;<asp:DropDownList ID="ddlMoneyType" runat="server" Font-Names="宋体" 
                Width="88px">
        </asp:DropDownList>
        &nbsp;类别：<asp:DropDownList ID="ddlType" runat="server" Width="61px">
                <asp:ListItem Text="全部" Value="全部"></asp:ListItem>
                <asp:ListItem Text="收入"></asp:ListItem>
                <asp:ListItem Text="支出"></asp:ListItem>
            </asp:DropDownList>
        &nbsp;搜索：<asp:TextBox ID="tbCo" runat="server" Width="99px"></asp:TextBox>
            <asp:ImageButton ID="ImageButton2" runat="server" ImageAlign="Middle" 
                ImageUrl="~/Images/01/contactRecord.gif" 
                OnClientClick="openwin('../Client/GetCo.aspx','780','450');return false;" 
                ToolTip="选择客户" Height="16px" 
                Width="16px" /> 
              &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                  OnClick="LinkButton2_Click"><img src="../www.site.example/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>
            </td>
        </tr>
      </table>
          <table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr> 
              <td bgcolor="#3CB6E5" height="5px" ></td>
            </tr>
          </table>
      <asp:GridView ID="GvData" runat="server" Width="100%" 
                    AutoGenerateColumns="False" CssClass="gridview" 
                  onrowdatabound="GvData_RowDataBound" EnableModelValidation="True" 
                  AllowSorting="True" onsorting="GvData_Sorting" ondatabound="GvData_DataBound" 
                      onrowcreated="GvData_RowCreated">
        <Columns>
              <asp:TemplateField HeaderText="序号">
              <ItemTemplate> 
        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
      </ItemTemplate>
              <ItemStyle Width="30px" HorizontalAlign="Center" />
            </asp:TemplateField>
            <asp:BoundField DataField="流水账号" HeaderText="流水账号" 
                    SortExpression="流水账号" ShowHeader="False">
            <ItemStyle Width="138px" HorizontalAlign="Left" Wrap="True" />
            </asp:BoundField>
            <asp:BoundField DataFormatString="{0:yyyy-MM-dd}" HeaderText="日期" DataField="日期" 
                    SortExpression="日期">
            <ItemStyle Width="75px" HorizontalAlign="Center" />
            </asp:BoundField>
            <asp:BoundField DataField="收付方式" HeaderText="财务类别" 
                    SortExpression="收付方式">
            <ItemStyle Width="70px" HorizontalAlign="Center" />
            </asp:BoundField>
              <asp:TemplateField HeaderText="金额" SortExpression="金额">
                <ItemTemplate>
                  <asp:Label ID="Label3" runat="server" Text='<%# Convert.ToString((Eval("类别").ToString() == "收入" ? "+" : "-") + Eval("金额","{0:F2}")) %>'></asp:Label>
              </ItemTemplate>
              <ItemStyle Width="80px" ForeColor="Red" Wrap="False" />
            </asp:TemplateField>
              <asp:BoundField DataField="银行" HeaderText="银行" 
                  SortExpression="银行">
        <ItemStyle Width="88px" />
              </asp:BoundField>
              <asp:BoundField DataField="发票类型" HeaderText="发票" NullDisplayText="否">
            <ItemStyle Width="30px" HorizontalAlign="Center" />
              </asp:BoundField>
              <asp:BoundField DataField="经手人" HeaderText="经手人" 
                  SortExpression="经手人">
            <ItemStyle Width="45px" HorizontalAlign="Center" />
              </asp:BoundField>
            <asp:BoundField DataField="客户名称" HeaderText="客户名称" 
                    SortExpression="客户名称" />
            <asp:TemplateField HeaderText="备注" SortExpression="备注">
                <ItemTemplate>
                  <asp:Label ID="Label2" runat="server" Text='<%# Convert.ToString(SubStr(Eval("备注").ToString(),15)) %>' ToolTip='<%# Convert.ToString(Eval("备注")) %>'></asp:Label>
              </ItemTemplate>
            </asp:TemplateField>
              <asp:TemplateField HeaderText="凭证">
              <ItemTemplate>
                <asp:HyperLink ID="hlPz" runat="server" ToolTip='<%# Bind("凭证") %>'>HyperLink</asp:HyperLink>
            </ItemTemplate>
                  <ItemStyle HorizontalAlign="Center" Width="38px" />
              </asp:TemplateField>
              <asp:BoundField DataField="状态" HeaderText="状态">
              <ItemStyle Width="40px" HorizontalAlign="Left" />
              </asp:BoundField>
            <asp:TemplateField HeaderText="类别">
                <ItemTemplate> 
        <asp:Image ID="picState" runat="server" ImageUrl="~/Images/01/M1.gif" 
                          ToolTip="收入" />
      </ItemTemplate>
              <ItemStyle Width="30px" HorizontalAlign="Center" />
            </asp:TemplateField>
              <asp:TemplateField HeaderText="编辑">
                <ItemTemplate> 
        <asp:HyperLink ID="HyperLink2" runat="server" 
                        NavigateUrl='<%# "javascript:openwin(\x27OrderEdit.aspx?OrderNo="+Eval("流水账号")+"\x27,\x27680\x27,\x27468\x27)" %>' 
                        Text="编辑" ImageUrl="../www.site.example/01/modify.gif" align="absmiddle"></asp:HyperLink>
      </ItemTemplate>
                  <ItemStyle Width="30px" HorizontalAlign="Center" />
              </asp:TemplateField>
              <asp:TemplateField HeaderText="选择">
                <ItemTemplate> 
        <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Convert.ToString(Eval("流水账号")) %>' />
      </ItemTemplate>
                  <ItemStyle Width="30px" HorizontalAlign="Center" />
              </asp:TemplateField>
              <asp:BoundField DataField="类别">
                  <ItemStyle Width="0px" />
              </asp:BoundField>
              <asp:BoundField DataField="订单号">
                  <ItemStyle Width="0px" />
              </asp:BoundField>
              <asp:BoundField DataField="金额">
                  <ItemStyle Width="0px" />
              </asp:BoundField>
        </Columns>
            <PagerSettings NextPageText="" />
            <RowStyle Font-Size="12pt" Height="22px" />
        </asp:GridView>
      
      <table border="0" cellpadding="0" cellspacing="0" width="100%">
        <tr>
          <td height="25" bgcolor="#ECF9FC">
                  <div align="center" class="STYLE1">
                  <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" 
                          Visible="False"></asp:Label>
                    <Column:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="Normal" />
                  <asp:Button ID="Button4" runat="server" CssClass="buttOut" 
                          OnMouseOut="this.className='buttOut'" OnMouseOver="this.className='buttOver'" 
                          onclick="Button4_Click" Text=" 删 除 " UseSubmitBehavior="False" 
                          OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" />
                  </div></td>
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
