<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TcSellStat.aspx.cs" Inherits="Stat_TcSellStat" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register src="../Ascx/PageNavigator.ascx" tagname="PageNavigator" tagprefix="uc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head >
    <title>员工销售统计</title>
    <script type="text/javascript" src="../talrinia_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../talrinia_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
            <td bgcolor="#8FE3F7" align="right">
            <table><tr><td valign="bottom"><img src="../images/track.gif" width="19" height="17" align="absmiddle"></td><td valign="middle">开始日期：</td><td style="width: 118px" valign="middle">
              <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" 
                    Width="80px"></asp:TextBox> 
            <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
            结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox> 
            <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />提成:<asp:TextBox ID="tbTc" runat="server" Width="47px">5</asp:TextBox>
              % <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                      onclick="LinkButton2_Click"><img src="../talrinia/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle"/> 查 询</asp:LinkButton>  
              <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" 
                      onclick="LinkButton7_Click"><img align="absmiddle" alt="" border="0" 
                  height="16" src="../talrinia/01/Excel.gif" 
                  width="16" /> 导出Excel</asp:LinkButton>
            </td>
        </tr>
      </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
    <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
            EmptyDataText="没有数据！" CssClass="gridview" 
            Width="100%" EnableModelValidation="True" 
            onrowdatabound="GvData_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="序号">
                    <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%#Convert.ToString(Container.DataItemIndex + 1)%></asp:Label>
                    </ItemTemplate>
                    <ItemStyle  Width="30px" HorizontalAlign="Center"/>
                </asp:TemplateField>                
                <asp:BoundField DataField="推荐客户" HeaderText="推荐人">
                <ItemStyle  Width="180px" Wrap="True"/>
                </asp:BoundField>
                <asp:BoundField DataField="下级推荐数量" HeaderText="下级推荐数量">
                <ItemStyle  Width="100px" />
                </asp:BoundField>
                <asp:BoundField DataField="下级订货金额" DataFormatString="{0:c}"                    
                     HeaderText="下级订货金额">
                <ItemStyle  Width="100px" />
                </asp:BoundField>
                <asp:BoundField DataField="提成金额" DataFormatString="{0:c}" 
                    HeaderText="提成金额">
                <ItemStyle  Width="80px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="">
                    <ItemTemplate>
                       <asp:HyperLink ID="HyperLink1" Text="查询明细" runat="server" 
                            NavigateUrl='<%# "TcSellStatMx.aspx?Co=" + Eval("推荐客户") %>'></asp:HyperLink>
                    </ItemTemplate>
                    <ItemStyle  Width="68px" HorizontalAlign="Center" />
                </asp:TemplateField>
                <asp:BoundField />
            </Columns>
            <PagerSettings NextPageText="" />
            <RowStyle Height="25px" Font-Size="12pt" />
        </asp:GridView>   
    </form>    
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
