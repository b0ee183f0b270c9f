<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_GetComm"
    UICulture="zh-cn" Culture="zh-cn" EnableEventValidation="false" ViewStateEncryptionMode="Never"
    CodeBehind="GetComm2.aspx.cs" %>

<%@ Register Src="../Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>选择商品　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link rel="stylesheet" href="../www.bravero.co_CSS/style2.css" type="text/css">
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
    <meta http-equiv="pragram" content="no-cache">
    <meta http-equiv="cache-control" content="no-cache">
    <meta http-equiv="expires" content="0">
<base target="_self" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
                <table width="98%" border="0" align="center" cellpadding="0" cellspacing="0">
                    <tr>
                        <td height="19">
                            &nbsp;&nbsp;<label id="2">当前位置：商品资料</label>
                        </td>
                    </tr>
                    <tr>
                        <td background="../www.bravero.co/01/bg.gif" height="1">
                            <img src="../www.bravero.co/01/bg.gif">
                        </td>
                    </tr>
                    <tr>
                        <td height="28" background="../www.bravero.co/01/bg1_a.gif" class="word_pur">
                            <table width="100%" border="0" cellspacing="0" cellpadding="0">
                                <tr>
                                    <asp:TreeView ID="tvTree" runat="server" ImageSet="Arrows"
                                        OnSelectedNodeChanged="tvTree_SelectedNodeChanged">
                                        <SelectedNodeStyle Font-Bold="True" ForeColor="Red" />
                                    </asp:TreeView>
                                    <td width="85%">
                                        <table width="98%" border="0" align="center" cellpadding="0" cellspacing="1" bgcolor="#B5DAEE">
                                            <tr>
                                                <td align="center">
                                                    <table width="99%" border="0" cellpadding="3" cellspacing="1" bgcolor="#EDF9FD">
                                                        <tr>
                                                            <td colspan="6">
                                                                <asp:Label ID="lbChck" Font-Bold="True" ForeColor="Red" runat="server" />
                &nbsp;&nbsp;<asp:TextBox
                                                                    ID="tbKey" CssClass="input2" Width="126px" ToolTip="输入订单号、经手人、客户名称"
                                                                    runat="server" />
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td width="1%">
                                                                <div align="center">
                                                                    <font color="#505050">
                                                                        <div id="menu1">
                                                                            <asp:GridView ID="GvData" Width="100%" AutoGenerateColumns="False" CssClass="gridview"
                                                                                EnableModelValidation="True" AllowSorting="True" OnRowDataBound="GvData_RowDataBound"
                                                                                OnSorting="GvData_Sorting" OnRowCreated="GvData_RowCreated"
                                                                                OnDataBound="GvData_DataBound"
                                                                                 runat="server">
                                                                                <Columns>
                                                                                    <asp:TemplateField HeaderText="序号">
                                                                                        <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# (Container.DataItemIndex + 1)%></asp:Label>
                    </ItemTemplate>
                                                                                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                                                                                    </asp:TemplateField>
                                                                                    <asp:TemplateField HeaderText="商品编号" SortExpression="商品编号">
                                                                                        <ItemTemplate>
                        <asp:Label ID="Label2" Text ='<%#SubStr(Eval("商品编号").ToString(),9)%>' ToolTip='<%#Eval("商品编号")%>' runat="server"></asp:Label>
                    </ItemTemplate>
                                                                                        <ItemStyle HorizontalAlign="Left" />
                                                                                    </asp:TemplateField>
                                                                                    <asp:TemplateField HeaderText="商品名称" SortExpression="商品名称">
                                                                                        <ItemTemplate>
                        <asp:Label ID="Label3" Text ='<%#SubStr(Eval("商品名称").ToString(),11)%>' ToolTip='<%#Eval("商品名称")%>' runat="server"></asp:Label>
                    </ItemTemplate>
                                                                                    </asp:TemplateField>
                                                                                    <asp:BoundField DataField="计量单位" HeaderText="单位" NullDisplayText=" " SortExpression="计量单位">
                                                                                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                                                                                    </asp:BoundField>
                                                                                    <asp:TemplateField HeaderText="规格/型号" SortExpression="规格">
                                                                                        <ItemTemplate>
                        <asp:Label ID="Label1" Text ='<%#SubStr(Eval("规格").ToString(),12)%>' ToolTip='<%#Eval("规格")%>' runat="server"></asp:Label>
                    </ItemTemplate>
                                                                                    </asp:TemplateField>
                                                                                    <asp:BoundField DataField="库存数" HeaderText="库存数" NullDisplayText="0" SortExpression="库存数">
                                                                                        <ItemStyle Width="58px" />
                                                                                    </asp:BoundField>
                                                                                    <asp:BoundField DataField="仓库" HeaderText="仓库" SortExpression="仓库">
                                                                                        <ItemStyle HorizontalAlign="Center" />
                                                                                    </asp:BoundField>
                                                                                    <asp:TemplateField HeaderText="选择">
                                                                                        <ItemTemplate>
              <asp:HyperLink ID="HyperLink3" align ="absmiddle" runat="server" ImageUrl="../www.bravero.co/01/check.gif"
                Text ="选择商品" NavigateUrl='<%#"javascript:SetComm(\x27"+HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("商品编号"))).Replace("%", "\\u0025")+"\x27,\x27"+HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("商品名称"))).Replace("%", "\\u0025")+"\x27,\x27"+HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("计量单位"))).Replace("%", "\\u0025")+"\x27)"%>'></asp:HyperLink>
            </ItemTemplate>
                                                                                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                                                                                    </asp:TemplateField>
                                                                                    <asp:BoundField DataField="成本价格" NullDisplayText="0">
                                                                                        <ItemStyle Width="0px" />
                                                                                    </asp:BoundField>
                                                                                    <asp:BoundField DataField="规格" NullDisplayText=" ">
                                                                                        <ItemStyle Width="0px" />
                                                                                    </asp:BoundField>
                                                                                    <asp:BoundField DataField="商品编号">
                                                                                        <ItemStyle Width="0px" />
                                                                                    </asp:BoundField>
                                                                                    <asp:BoundField DataField="商品名称">
                                                                                        <ItemStyle Width="0px" />
                                                                                    </asp:BoundField>
                                                                                </Columns>
                                                                                <PagerSettings NextPageText="" />
                                                                                <RowStyle Font-Size="12pt" Height="26px" />
                                                                                <SelectedRowStyle BackColor="Red" BorderStyle="Solid" />
                                                                            </asp:GridView>
                                                                            <asp:Label ID="lbError" ForeColor="Red" Text="没有数据，请先在库存管理中添加商品！"
                                                                                Visible="False" runat="server" />
                  <div align="center"> <uc1:PageNavigator2 ID="MyPage" runat="server" DataID="GvData" PageSize="0" 
                  ShowType="Numeric" /></div>
                </div>
                </td>
              <td width="15%"><div align="right"><font color="#FF0000">双击选择商品</font></div></td>
            </tr>
          </table></td>
        </tr>
      </table>
        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:HiddenField ID="lbDw" runat="server" />
    <asp:HiddenField ID="lbCbjg" runat="server" />
    <asp:HiddenField ID="lbXh" runat="server" />
    <asp:HiddenField ID="txBh" runat="server" />
    <asp:HiddenField ID="txName" runat="server" />
    <asp:HiddenField ID="txCk" runat="server" />
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0){ %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
