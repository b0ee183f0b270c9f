<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetBuyCommEdit.aspx.cs" Inherits="Product_GetBuyCommEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>选择商品　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
<meta http-equiv="pragram" content="no-cache" />
<meta http-equiv="cache-control" content="no-cache" />
<meta http-equiv="expires" content="0" />
<base target="_self" />
</head>
<script language="JavaScript">
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <table>
      <tr>
        <td>
          <asp:TreeView ID="tvTree" runat="server" ImageSet="Arrows" OnSelectedNodeChanged="tvTree_SelectedNodeChanged">
            <SelectedNodeStyle Font-Bold="True" ForeColor="Red" />
          </asp:TreeView>
        </td>
        <td>
          <table>
            <tr>
              <td><asp:Label ID="lbChck" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
                &nbsp;<asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="126px" ToolTip="输入商品编号、名称、规格等"></asp:TextBox>
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>
              </td>
            </tr>
            <tr>
              <td>
                <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview" EnableModelValidation="True" AllowSorting="True"
                    OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound">
                  <Columns>
                    <asp:TemplateField HeaderText="序号">
                      <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                      <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="商品编号" SortExpression="商品编号">
                      <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" Text='<%# SubStr(Eval("商品编号").ToString(), 9) %>' ToolTip='<%# Eval("商品编号") %>'></asp:Label>
                    </ItemTemplate>
                      <ItemStyle HorizontalAlign="Left" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="商品名称" SortExpression="商品名称">
                      <ItemTemplate>
                        <asp:Label ID="Label3" runat="server" Text='<%# SubStr(Eval("商品名称").ToString(), 11) %>' ToolTip='<%# Eval("商品名称") %>'></asp:Label>
                    </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="规格/型号">
                      <ItemTemplate><div><div><td><asp:DropDownList ID="ddlModel" runat="server" CssClass="select" Width="138px"></asp:DropDownList></td>
                           </div>
                        </div>
                    </ItemTemplate>
                      <ItemStyle Width="110px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="计量单位" HeaderText="单位" SortExpression="计量单位" NullDisplayText=" ">
                      <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="成本价格" HeaderText="成本价格" SortExpression="成本价格" DataFormatString="{0:F2}" NullDisplayText="0">
                      <ItemStyle Width="70px" Wrap="False" />
                    </asp:BoundField>
                    <asp:BoundField DataField="库存数" HeaderText="库存数" SortExpression="库存数" NullDisplayText="0">
                      <ItemStyle Width="50px" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="选择">
                      <ItemTemplate>
              <asp:ImageButton ID="ibSetProd" runat="server" Width="22px" Height="21px" ImageUrl="~/Images/01/check.gif" ToolTip="选择商品" CommandArgument='<%# Eval("ID") %>' OnClick="ibSetProd_Click" />
            </ItemTemplate>
                      <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="成本价格" NullDisplayText="0">
                      <ItemStyle Width="0px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="仓库" NullDisplayText=" ">
                      <ItemStyle Width="0px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="规格">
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
                  <RowStyle Font-Size="12pt" Height="24px" />
                  <SelectedRowStyle BackColor="Red" BorderStyle="Solid" />
                </asp:GridView>
              </td>
            </tr>
            <tr>
              <td><asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" Visible="False"></asp:Label>
                  <div align="center"> <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="10" ShowType="Normal" />
                  </div>
              </td>
            </tr>
            <tr>
              <td><asp:Label ID="lbBh" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
&nbsp; 商品名称：<asp:Label ID="lbName" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
                  &nbsp; 规格/型号：<asp:Label ID="lbModel" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
                </td>
            </tr>
            <tr>
              <td>&nbsp;进货数量： 
                <asp:TextBox ID="lbCount" runat="server" Width="68px" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text="1"></asp:TextBox>
            &nbsp; 进货价格：<asp:TextBox ID="lbPrice" runat="server" Width="68px" onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
                  &nbsp; &nbsp;<asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClick="LinkButton3_Click"><img src="../www.bravero.co/01/save.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 添 加</asp:LinkButton>&nbsp;
            <asp:LinkButton ID="LinkButton4" runat="server" CssClass="ButtLink" OnClientClick="closeWin(0);" PostBackUrl="#"><img src="../www.bravero.co/01/Exit.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 取 消</asp:LinkButton>
                </td>
            </tr>
          </table> </td>
      </tr>
    </table>
    <asp:HiddenField ID="lbDw" runat="server" />
    <asp:HiddenField ID="lbCbjg" runat="server" />
    <asp:HiddenField ID="lbCk" runat="server" />
    </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
