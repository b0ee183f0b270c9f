<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetSellCommTh.aspx.cs" Inherits="Shop_GetSellCommTh" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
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

<body scroll="no"  lang="en">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
    
    <div class="line"></div>
    <table width="78%" border="0"  cellpadding="0" cellspacing="0" class="table3">
      <tr>
        <td width="18%" height="402" valign="top"><table width="100%" height="100%" border="0" cellpadding="0" cellspacing="0">
            <tr>
              <td align="center" onMouseOut="this.style.backgroundColor='#DBF5FE';this.style.color='#000000'" onMouseOver="this.style.backgroundColor='#9CCDDE';this.style.color='#CC3300'"><asp:TreeView 
            ID="tvTree" runat="server" DataSourceID="Xmldatasource1" 
            ImageSet="Arrows" OnSelectedNodeChanged="tvTree_SelectedNodeChanged">
            <DataBindings>
                <asp:TreeNodeBinding DataMember="Hardware" Text="所有商品" Value=" " />
                <asp:TreeNodeBinding DataMember="Item" TextField="Text" ValueField="Value" />
                <asp:TreeNodeBinding DataMember="Item2" TextField="Text" ValueField="Value" />
                <asp:TreeNodeBinding DataMember="Item3" TextField="Text" ValueField="Value" />
            </DataBindings>
            <SelectedNodeStyle Font-Bold="True" ForeColor="Red" />
        </asp:TreeView>
        <asp:XmlDataSource 
            ID="Xmldatasource1" runat="server" DataFile="ProdTree.xml"></asp:XmlDataSource></td>
        
            </tr>
          </table></td>
        <td width="82%" valign="top">
          <table width="100%" height="100%" border="0" cellpadding="0" cellspacing="0">
            <tr height="30" valign="middle">
            	<td style="white-space: nowrap;" width="20%">商品：&nbsp;
                    <asp:Label ID="lbChck" runat="server" ForeColor="Red" Font-Bold="True"></asp:Label></td>
            	<td align="right">   
                &nbsp;<asp:TextBox ID="tbKey" runat="server" CssClass="input2" 
                        Width="126px" ToolTip="输入商品编号、名称、规格等"></asp:TextBox>
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                        onclick="LinkButton2_Click">
          <img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>   
            	  </td>
           	</tr>
            <tr>
              <td colspan="2" valign="top">
                <asp:GridView ID="GvData" runat="server" Width="100%" 
                    onrowdatabound="GvData_RowDataBound" 
                    onsorting="GvData_Sorting" AutoGenerateColumns="False" 
                    EnableModelValidation="True" CssClass="gridview" 
                    onrowcreated="GvData_RowCreated" ondatabound="GvData_DataBound" 
                    AllowSorting="True">
                    <Columns>
                        <asp:TemplateField HeaderText="序号">
                            <ItemTemplate>
                                <asp:CheckBox ID="chkSelect" runat="server" 
                                    CssClass='<%# Convert.ToString(Eval("ID"))%>' AutoPostBack="True" 
                                    oncheckedchanged="chkSelect_CheckedChanged"/>
                            </ItemTemplate>
                            <ItemStyle HorizontalAlign="Center" Width="30px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="商品编号" SortExpression="商品编号">
                            <ItemTemplate>
                                <asp:Label ID="Label2" runat="server" 
                                    Text='<%#SubStr(Eval("商品编号").ToString(),9)%>' 
                                    ToolTip='<%#Eval("商品编号")%>'></asp:Label>
                            </ItemTemplate>
                            <ItemStyle HorizontalAlign="Left" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="商品名称" SortExpression="商品名称">
                            <ItemTemplate>
                                <asp:Label ID="Label3" runat="server" 
                                    Text='<%#SubStr(Eval("商品名称").ToString(),11)%>' 
                                    ToolTip='<%#Eval("商品名称")%>'></asp:Label>
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="规格/型号">
                            <ItemTemplate>
                                <asp:Label ID="Label4" runat="server" 
                                    Text='<%#SubStr(Eval("规格").ToString(),9)%>' ToolTip='<%#Eval("规格")%>'></asp:Label>
                            </ItemTemplate>
                            <ItemStyle Width="110px" />
                        </asp:TemplateField>
                        <asp:BoundField DataField="计量单位" HeaderText="单位" 
                            SortExpression="计量单位" NullDisplayText=" ">
                            <ItemStyle HorizontalAlign="Center" Width="34px" />
                        </asp:BoundField>
                        <asp:BoundField DataField="仓库" HeaderText="仓库" 
                            NullDisplayText="0">
                        <ItemStyle Wrap="true" />
                        </asp:BoundField>
                        <asp:BoundField DataField="库存数" HeaderText="库存数" 
                            SortExpression="库存数" NullDisplayText="0">
                            <ItemStyle Width="50px" />
                        </asp:BoundField>
                        <asp:TemplateField HeaderText="选择">
                            <ItemTemplate>
                              <asp:ImageButton ID="ibSetProd" runat="server" Width="22px" Height="21px" 
                                    ImageUrl="~/Images/01/check.gif" ToolTip="选择商品" 
                                    CommandArgument='<%#Eval("ID")%>' onclick="ibSetProd_Click"/>
                            </ItemTemplate>
                            <ItemStyle HorizontalAlign="Center" Width="34px" />
                        </asp:TemplateField>
                        <asp:BoundField DataField="成本价格" NullDisplayText="0" >
                            <ItemStyle Width="0px" />
                        </asp:BoundField>
                        <asp:BoundField DataField="仓库" NullDisplayText=" " >
                            <ItemStyle Width="0px" />
                        </asp:BoundField>
                        <asp:BoundField DataField="规格" >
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
                    <RowStyle Font-Size="12pt" Height="26px"  />
                    <SelectedRowStyle BackColor="Red" BorderStyle="Solid" />
                </asp:GridView>
            </td>
            </tr>
            <tr>
            <td colspan="2"> <div align="center">  <asp:Button ID="Button4" runat="server" CssClass="buttOut" 
                    onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'"  
                    Text="添加已选" onclick="Button4_Click" UseSubmitBehavior="False" />
                  </td>
              <td width="80%"> <div align="center"> 
                  <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" 
                    Visible="False"></asp:Label>
                  <div align="center"> <uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" 
                    PageSize="0" ShowType="0" /></div>
                </div>
                </td>
            </tr>
          </table></td>
        </tr>
      </table>
    <asp:HiddenField ID="hdCo" runat="server"/>
    
</ContentTemplate>
</asp:UpdatePanel>
</form>
</body>
</html>

<script language="javascript">
	<%if(GvData.Rows.Count>0){%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
