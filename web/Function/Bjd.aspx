<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="1-____.aspx.cs" Inherits="Function_Bjd" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="pagenavigator" TagPrefix="uc3" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>报价单</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
    </head>

<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
        <div>
            <div style="margin-left: 0;">
                <table border="0" cellpadding="0" cellspacing="0" width="100%" class="header">
                    <tr>
                        <td valign="bottom">
                            <table border="0" cellpadding="0" cellspacing="0" width="100%" class="TopTitle">
                                <tr>
                                    <td width="6">
                                        <img src="/www.bravero.co/images/1_02.gif" width="6" height="25" />
                                    </td>
                                    <td class="TopPic">
                                        <asp:LinkButton ID="LinkButton3" runat="server" 
                                            OnClientClick="openwin('BjdAdd.aspx','760','600');return false;" CssClass="ButtLink">
          <img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          新增报价单</asp:LinkButton>&nbsp;<asp:LinkButton ID="LinkButton8" runat="server" OnClientClick="return confirm('确定转为销售订单吗？');"
                                            CssClass="ButtLink" onclick="LinkButton18_Click"><img src="../www.bravero.co/01/import.gif" alt="" height="16" border="0" align="absmiddle"/> 转为销售单 </asp:LinkButton><asp:LinkButton ID="LinkButton5" runat="server" OnClientClick="openwin3('BjdSetup.aspx','680','520');return false;"
                                            CssClass="ButtLink">
          <img src="../www.bravero.co/01/details.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          报价内容设置</asp:LinkButton>
            <asp:LinkButton ID="LinkButton9" runat="server" 
                OnClientClick="openwin3('BjdlHtSetup.aspx','680','520');return false;"
                CssClass="ButtLink">
          <img 
                align="absmiddle" alt="" border="0" height="16" 
                src="../www.bravero.co/01/details.gif" width="16" /> 
          合同条款设置</asp:LinkButton>
            &nbsp;<asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" onclick="ibUpdata_Click">
          <img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
                                        <img src="/www.bravero.co/images/1_13.gif" />
                                    </td>
                                    <td width="260" class="TopRig">
                                        &nbsp;
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
                <table border="0" cellpadding="0" cellspacing="0" width="99%" style="margin-left:3px" class="GridTable">
                    <tr>
                        <td align="center">
                            开始日期：
                                    <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
                            <img align="absmiddle" onclick="WdatePicker({el:'tbBeginDate'})" 
                                src="../images/date.gif" /> 结束日期：
                                    <asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
                            <img align="absmiddle" onclick="WdatePicker({el:'tbEndDate'})" 
                                src="../images/date.gif" /><asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="126px" 
                                ToolTip="输入订单号、经手人、客户名称"></asp:TextBox>
                            &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                                onclick="LinkButton2_Click">
          <img align="absmiddle" alt="" border="0" 
                        height="16" src="../www.bravero.co/01/search.gif" 
                        width="16" /> 
          查 询</asp:LinkButton>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="3">
                            <asp:GridView ID="GvData" runat="server" Width="100%" EnableModelValidation="True"
                                AutoGenerateColumns="False" EmptyDataText="没有数据！" CssClass="gridview"
                                onrowdatabound="GvData_RowDataBound">
                                <Columns>
                                    <asp:TemplateField HeaderText="序号">
                                        <ItemTemplate>
                                            <asp:Label ID="Label1" runat="server"><%# Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture)%></asp:Label>
                                        </ItemTemplate>
                                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                                    </asp:TemplateField>
                                    <asp:BoundField DataField="报价单号" HeaderText="报价单号">
                                        <ItemStyle Width="138px" />
                                    </asp:BoundField>
                                    <asp:BoundField DataField="日期" HeaderText="报价日期" DataFormatString="{0:yyyy-MM-dd}">
                                        <ItemStyle Width="70px" />
                                    </asp:BoundField>
                                    <asp:BoundField DataField="数量" HeaderText="数量">
                                        <ItemStyle Width="50px" />
                                    </asp:BoundField>
                                    <asp:BoundField  DataField="订单金额" DataFormatString="{0:c}" 
                                        HeaderText="总金额">
                                        <ItemStyle Width="75px" />
                                    </asp:BoundField>
                                    <asp:BoundField  DataField="xTo" HeaderText="To" >
                                        <ItemStyle Width="130px" />
                                    </asp:BoundField>
                                    <asp:BoundField DataField="To_Attn" HeaderText="To Attn">
                                        <ItemStyle Width="60px" />
                                    </asp:BoundField>
                                    <asp:BoundField DataField="To_Tel" HeaderText="To Tel">
                                        <ItemStyle Width="90px" />
                                    </asp:BoundField>
                                    <asp:BoundField DataField="经手人" HeaderText="经手人">
                                        <ItemStyle Width="55px" HorizontalAlign="Center"/>
                                    </asp:BoundField>
                                    <asp:BoundField DataField="备注" HeaderText="备注">
                                    </asp:BoundField>
                                    <asp:TemplateField HeaderText="状态">
                                        <ItemTemplate> 
              <asp:ImageButton ID="buttState" runat="server" ImageUrl="~/Images/01/sh1.gif" 
                ToolTip="更改报价单状态" Height="16px" Width="16px"
                CommandName='<%# Eval("报价单号") %>' CommandArgument='<%# Eval("State") %>'
                onclick="buttState_Click" />
            </ItemTemplate>
                                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                                    </asp:TemplateField>
                                   
                                    <asp:TemplateField HeaderText="打印">
                                        <ItemTemplate> 
              <asp:HyperLink ID="HyperLink4" runat="server" ToolTip="报价单打印/导出" 
                ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle"
                NavigateUrl=<%# "javascript:openwin2('BjdPrint.aspx?OrderNo=" + Eval("报价单号") + "','850','520')" %>></asp:HyperLink>
            </ItemTemplate>
                                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="合同">
                                        <ItemTemplate> 
              <asp:HyperLink ID="HyperLink5" runat="server" 
                                                ToolTip="转为销售合同" ImageUrl="../www.bravero.co/01/table_refresh.png" 
                                                align="absmiddle"
                                                NavigateUrl=<%# "javascript:openwin2('BjdHtPrint.aspx?OrderNo=" + Eval("报价单号") + "','850','520')" %>></asp:HyperLink>
            </ItemTemplate>
                                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                                    </asp:TemplateField>

                                    <asp:TemplateField HeaderText="编辑">
                                        <ItemTemplate> 
              <asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" 
                ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle"
                NavigateUrl=<%# "javascript:openwin('BjdEdit.aspx?OrderNo=" + Eval("报价单号") + "','760','600')" %>></asp:HyperLink>
            </ItemTemplate>
                                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                                    </asp:TemplateField>
                                    <asp:TemplateField HeaderText="选择">
                                    <ItemTemplate> 
      <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("报价单号") %>' />
    </ItemTemplate>
                                    <ItemStyle Width="34px" HorizontalAlign="Center" />
                                    </asp:TemplateField>
                                </Columns>
                                <PagerSettings NextPageText="" />
                                <RowStyle Font-Size="12pt" />
                            </asp:GridView>
                        </td>
                    </tr>
                    <tr>
                        <td align="right" colspan="3">
                            <uc3:pagenavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" 
                                ShowType="Middle" />
                        </td>
                    </tr>
                    <tr>
          <td height="35" colspan="3"><div align="right">
              <asp:Button ID="Button5" runat="server" CssClass="buttOut" 
                  onclick="Button4_Click" onMouseOver="this.className='buttOver'" 
                  onMouseOut="this.className='buttOut'" OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" 
                  UseSubmitBehavior="False" Text=" 删 除 " />
          </div></td>
      </tr>
    </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0)
   { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
