<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" CodeBehind="AlipayList.aspx.cs" Inherits="Wap_AlipayList" ViewStateEncryptionMode="Never" %>
<%@ Register src="foot.ascx" tagname="end" tagprefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="wuqi" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>财务明细</title>
        <meta charset="utf-8">
    <meta name="format-detection" content="telephone=no">
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />

    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1">
    <meta name="apple-mobile-web-app-capable" content="yes" />
    <meta name="apple-mobile-web-app-status-bar-style" content="black" />
    <link href="www.shopweb.example/base.css" rel="stylesheet" type="text/css" />
    <link href="www.shopweb.example/index.css" rel="stylesheet" type="text/css" />
    <script src="www.shopweb.example/jquery-1.11.1.min.js" type="text/javascript"></script>

    <script type="text/javascript" src="../www.shopweb.example_CSS/FunScript.js"></script>
</head>
<body>
    <form id="form1" runat="server">
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
        <td width="100%" height="38" align="center" class="tr-font1" background="../www.shopweb.example/cuex.jpg">
        <p style="height:10px"></p>
        <span class="F20pd"><img src="www.shopweb.example/go-top.png"></span><span class="F20 F20-6">付款记录</span>
         <a class="F20pd" href="Default.aspx?Type=Shows"><img src="www.shopweb.example/go-left.png"></a>
         <p style="height:10px"></p>
        </td>
      </tr>
</table>
    <asp:GridView ID="GvData" runat="server" Width="98%" AutoGenerateColumns="False" 
            CssClass="gridview" EmptyDataText="没有付款记录" 
            EnableModelValidation="True" 
            onrowdatabound="GvData_RowDataBound" PagerSettings-NextPageText="" 
            RowStyle-Font-Size="12pt">
            <Columns>
            <asp:BoundField DataField="日期" DataFormatString="{0:yyyy-MM-dd}" 
                    HeaderText="日期" ItemStyle-HorizontalAlign="Center" />
            <asp:BoundField DataField="金额" HeaderText="金额" DataFormatString="{0:F2}" />
                <asp:BoundField DataField="银行" HeaderText="资金帐号" NullDisplayText="无" />
                <asp:BoundField DataField="状态" HeaderText="状态" ItemStyle-Width="50px" />
                <asp:TemplateField HeaderText="编辑" ItemStyle-HorizontalAlign="Center" 
                    ItemStyle-Width="34px" Visible="False">
                <ItemTemplate> 
                  <asp:HyperLink ID="Hyperlink1" runat="server" NavigateUrl='<%# Convert.ToString("javascript:openwin(\u0027OrderFkEdit.aspx?OrderNo=" + Eval("流水账号") + "\u0027,\u0027680\u0027,\u0027468\u0027)") %>' Text="修改" ImageUrl="../www.shopweb.example/01/modify.gif" 
                        align="absmiddle"></asp:HyperLink>
                </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
            <asp:label id="lbError" runat="server" ForeColor="Red" Text="暂无付款记录！" Visible="False"></asp:label>
          <wuqi:AspNetPager ID="AspNetPager" runat="server" CurrentPageButtonPosition="Center" 
                              CurrentPageIndex="1" FirstPageText="首页" LastPageText="尾页" NextPageText="下一页" 
                              PageSize="15" PrevPageText="上一页" UrlPaging="True" Width="100%" 
                              CssClass="paginator" CurrentPageButtonClass="cpb" NumericButtonCount="1" 
                    ShowMoreButtons="False" PageIndexBoxType="TextBox" ShowBoxThreshold="2">
                               </wuqi:AspNetPager> 
 
  </div>

<!--吸底导航-->
<uc1:end ID="End1" runat="server" />
    </form>
</body>
</html>
<script language="javascript">
	<%  if (GvData.Rows.Count > 0)
        { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
