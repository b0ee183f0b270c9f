<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SMS.aspx.cs" Inherits="Product_SMS" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>商品报溢</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" /></head>
<body>
    <form id="form1" runat="server"><asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClientClick="openwin('SMSAdd.aspx','520','530');return false;"><img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 发送短信</asp:LinkButton>
            <asp:LinkButton ID="LinkButton4" runat="server" CssClass="ButtLink" OnClientClick="openwin('SMSAdd2.aspx','560','530');return false;" Visible="false"><img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 多方发送</asp:LinkButton>
            <asp:LinkButton ID="LinkButton10" runat="server" CssClass="ButtLink" OnClientClick="openwin('SMSTemplate.aspx','650','460');return false" PostBackUrl="#"><img src="../www.bravero.co/01/preview-right.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 常用短语</asp:LinkButton>
            <asp:LinkButton ID="LinkButton13" runat="server" CssClass="ButtLink" OnClientClick="openwin('SMSSetup.aspx','580','380');return false;"><img align="absmiddle" alt="" border="0" 
                height="16" src="../www.bravero.co/01/09.gif" 
                width="17" />
             发送设置</asp:LinkButton>
            &nbsp;开始日期：<asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /><asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 搜 索</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton><asp:Label ID="lbSmsCount" runat="server" Font-Bold="true" Text="0"></asp:Label>
                    条&nbsp; |&nbsp;
                    累计发送：<asp:Label ID="lbSendSum" runat="server" Font-Bold="true" Text="0"></asp:Label><asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview" EnableModelValidation="True" EmptyDataText="没有数据！" OnRowDataBound="GvData_RowDataBound">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="订单号" HeaderText="单号">
                        <ItemStyle Width="80px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="日期" HeaderText="发送时间" DataFormatString="{0:yyyy-MM-dd HH:mm}">
                        <ItemStyle Width="118px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="数量" HeaderText="数量">
                        <ItemStyle Width="45px" HorizontalAlign="Center" />
                    </asp:BoundField>
                    <asp:BoundField DataField="短信内容" HeaderText="短信内容" />
                    <asp:TemplateField HeaderText="手机号">
                        <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" ToolTip='<%# Eval("手机号") %>' Text='<%# HttpUtility.HtmlEncode(SubStr(Eval("手机号").ToString(), 11)) %>'></asp:Label>
                    </ItemTemplate>
                        <ItemStyle Width="100px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="客户名称" HeaderText="客户名称">
                        <ItemStyle Width="168px" Wrap="False" />
                    </asp:BoundField>
                    <asp:BoundField DataField="经手人" HeaderText="经手人">
                        <ItemStyle Width="68px" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="查看">
                        <ItemTemplate> 
      <asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle" NavigateUrl=<%# "javascript:openwin('SMSPrint.aspx?OrderNo=" + HttpUtility.UrlEncode(Convert.ToString(Eval("订单号"))) + "','850','520')" %>></asp:HyperLink>
    </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="选择" Visible="False">
                        <ItemTemplate> 
      <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' />
    </ItemTemplate>
                        <ItemStyle Width="34px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" />
            </asp:GridView><uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="Numbers" /></div></td>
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
