<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetXsThComm.aspx.cs" Inherits="Product_GetXsThComm" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register src="../Ascx/PageNavigator2.ascx" tagname="MyPage" tagprefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>选择商品　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>

    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />

<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
<meta http-equiv="pragram" content="no-cache" />
<meta http-equiv="cache-control" content="no-cache" />
<meta http-equiv="expires" content="0" />
<base target="_self" />

    <style type="text/css">
        .style4
        {
            width: 45%;
        }
        .style5
        {
            width: 21%;
        }
    </style>

</head>
<body>
<form id="form1" runat="server">

    <div align="center">
    
    <table width="780" border="0" align="center" cellpadding="0" cellspacing="0" >
    
          <tr>
            <td width="190" bgcolor="#F0F0F0" valign="top">&nbsp; <%=MyTree %></td>
            <td valign="top">
            <table width="100%" border="0" cellpadding="0" cellspacing="0" >
        <tr>
          <td height="33" align="left" valign="top" ><span class="sietmap">进销存系统 | 销售退货　</span><asp:Label ID="lbChck" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
                &nbsp;&nbsp;<asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="126px" 
                  tooltip="输入订单号、经手人、客户名称"></asp:TextBox>
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                  onclick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>
            </td>
        </tr>
          <tr>
            <td valign="top">  
                        
    <div id="rhtml">
        <div class="top">
          <ul>
            <li class="left-title">选择商品　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</li>
            <li class="right-ico"></li>
          </ul>
        </div>
            
        <div class="clearfloat" style="width:100%">
            
                                  
            <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" 
                  CssClass="gridview" EnableModelValidation="True" AllowSorting="True" 
                onrowdatabound="GvData_RowDataBound" onsorting="GvData_Sorting" 
                onrowcreated="GvData_RowCreated" ondatabound="GvData_DataBound">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate>
                            <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                        </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="商品编号" SortExpression="商品编号">
                        <ItemTemplate>
                            <asp:Label ID="Label2" runat="server" 
                                  text='<%# SubStr( Eval("商品编号").ToString(),8) %>' 
                                  tooltip='<%# Eval("商品编号") %>'></asp:Label>
                        </ItemTemplate>
                        <ItemStyle HorizontalAlign="Left" Width="80px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="商品名称" SortExpression="商品名称">
                        <ItemTemplate>
                            <asp:Label ID="Label3" runat="server" 
                                  text='<%# SubStr(  Eval("商品名称").ToString(),13) %>' 
                                  tooltip='<%# Eval("商品名称") %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="计量单位" HeaderText="单位" SortExpression="计量单位" 
                         NullDisplayText=" ">
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="规格/型号" SortExpression="规格">
                        <ItemTemplate>
                            <asp:Label ID="Label14" runat="server" 
                                  text='<%# SubStr(  Eval("规格").ToString(),10) %>' 
                                  tooltip='<%# Eval("规格") %>'></asp:Label>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="库存数" HeaderText="库存数" SortExpression="库存数"
                        NullDisplayText="0">
                        <ItemStyle Width="58px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="仓库" HeaderText="仓库" SortExpression="仓库">
                        <ItemStyle HorizontalAlign="Center" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="选择">
                        <ItemTemplate>
                <asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("ID") %>' 
                                ImageUrl="~/Images/01/check.gif" ToolTip="修改信息" 
                    OnClick="buttState_Click" BorderStyle="None" />
            </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="成本价格" NullDisplayText="0">
                        <ItemStyle Width="0px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="规格" 
                         NullDisplayText=" ">
                        <ItemStyle Width="0px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="商品编号" >
                        <ItemStyle Width="0px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="商品名称" >
                        <ItemStyle Width="0px" />
                    </asp:BoundField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" Height="25px" />
                <SelectedRowStyle BackColor="Red" BorderStyle="Solid" />
            </asp:GridView>
        </div>
            <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" 
                  Visible="False"></asp:Label>
                  <div align="center"> <uc1:MyPage ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="Numeric" /></div>
                </div>
                </td>
            </tr>
          </table></td>
        </tr>
      </table>
    
  </div>
    <asp:HiddenField ID="lbDw" runat="server" />
    <asp:HiddenField ID="lbCbjg" runat="server"/>
    <asp:HiddenField ID="lbXh" runat="server"/>
    <asp:HiddenField ID="txBh" runat="server"/>
    <asp:HiddenField ID="txName" runat="server"/>
    <asp:HiddenField ID="txCk" runat="server"/>
    
</form>
</body>
</html>
<script language="javascript">
	<%
    if (GvData.Rows.Count > 0)
    { 
    %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%
    }%>
</script>
