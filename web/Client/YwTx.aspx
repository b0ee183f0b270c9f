<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="YwTx.aspx.cs" Inherits="Client_YwTx" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>业务提醒</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" /></head>
<body>
    <form id="form1" runat="server">
  <div>
    <div>
    <table>
      <tr>
        <td>
                            <asp:TextBox ID="tbDays" runat="server" CssClass="input2" Width="32px" Text="30"></asp:TextBox> 
                            天 &nbsp; 
                            <asp:DropDownList ID="ddlUser" runat="server"></asp:DropDownList>
&nbsp;&nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="Button1_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>
            <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview"
                EnableModelValidation="True" EmptyDataText="没有数据！" AllowPaging="True" PageSize="20"
                OnRowDataBound="GvData_RowDataBound" OnPageIndexChanging="GvData_PageIndexChanging">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="公司" HeaderText="公司名称">
                        <ItemStyle Width="158px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="姓名" HeaderText="姓名">
                        <ItemStyle Width="88px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="经手人" HeaderText="经手人">
                        <ItemStyle Width="90px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="录入日期" HeaderText="录入日期">
                        <ItemStyle Width="90px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="最近交易" HeaderText="最近交易" DataFormatString="{0:yyyy-MM-dd}">
                        <ItemStyle Width="100px" />
                    </asp:BoundField>
                    <asp:BoundField HeaderText="未交易天数" DataField="未交易天数">
                        <ItemStyle ForeColor="#FF3300" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="查看">
                        <ItemTemplate> 
      <asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle"
          NavigateUrl='<%# "javascript:openwin2(\x27Edit.aspx?ID=" + Eval("ID") + "\x27,\x27680\x27,\x27580\x27)" %>'></asp:HyperLink>
    </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:TemplateField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" />
            </asp:GridView>
          <div><uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="None" /></div></td>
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
