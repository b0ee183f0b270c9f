<%@ Page Language="c#" Inherits="Product_CommDr" CodeBehind="CommZr.aspx.cs" Debug="true" ValidateRequest="false"
    EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc2" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>商品组装　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache, must-revalidate" />
    <meta http-equiv="expires" content="0" />
     
    <base target="_self">
</head>
<script language="javascript">
    function SetComm() {

        openwin('GetComm.aspx?CK=<%=HttpUtility.JavaScriptStringEncode(Request["CK"])%>', '780', '460');
    }
</script>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" align="center" cellpadding="0" cellspacing="0" class="text"
        style="margin-top: -1px">
 <tr bgcolor="#059BD3"> 
        <td height="30" class="PageTitle"> 
          <table  border="0" cellpadding="0" cellspacing="0" height="22">
            <tr> <td width="10">&nbsp;</td>
              <td  > 
                <asp:TextBox ID="tbCommBh" runat="server" BackColor="#FFFFE8" 
                    Width="63px"></asp:TextBox>
                <asp:ImageButton ID="ImageButton3" runat="server" ImageAlign="Middle" 
                    ImageUrl="~/Images/01/create.gif" OnClientClick="SetComm();" 
                    ToolTip="选择商品" Height="16px" Width="16px" />
                &nbsp; 商品名称：
                <asp:TextBox ID="tbCommMc" runat="server" BackColor="#FFFFE8" 
                    Width="210px" check_null="商品名称不能为空"></asp:TextBox>
                &nbsp;
                <asp:LinkButton ID="LinkButton1" runat="server" Font-Bold="True" 
                    onclick="LinkButton1_Click">添加关联</asp:LinkButton>
                </td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF"> <asp:GridView ID="GvData" runat="server" 
                AutoGenerateColumns="false" 
                CssClass="gridview" EnableModelValidation="True" EmptyDataText="未添加组件商品" 
                Width="100%" onrowdatabound="GvData_RowDataBound">
            <Columns>
              
              <asp:TemplateField HeaderText="序号">
                <ItemTemplate>
                            <asp:Label ID="Label1" runat="server"><%# Convert.ToString(Container.DataItemIndex+1) %></asp:Label>
                          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="30px" />
              </asp:TemplateField>
             
              <asp:BoundField DataField="商品编号" HeaderText="商品编号">
                <ItemStyle Width="88px" />
              </asp:BoundField>
              <asp:BoundField DataField="商品名称" HeaderText="商品名称" />
              <asp:BoundField DataField="单位" HeaderText="单位">
                <ItemStyle HorizontalAlign="Center" Width="30px" />
              </asp:BoundField>
              <asp:TemplateField  HeaderText="组装数量" visible="false"> 
                <ItemTemplate>
                            <asp:TextBox ID="tbZrSn" runat="server" Width="50px" 
                        Text='<%# Convert.ToString(Eval("数量")) %>' onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
                          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="58px" />
              </asp:TemplateField>
              <asp:TemplateField HeaderText="修改" Visible="False">                 
                <ItemTemplate >
                            <asp:ImageButton ID="buttEdit" runat="server" ImageUrl="~/Images/01/modify.gif"  
                        CommandName='<%# Convert.ToString(Eval("ID"))%>' 
                        CommandArgument='<%#Convert.ToString(Container.DataItemIndex)%>' Width="16px" 
                        Height="16px" ToolTip="修改数量" onclick="buttEdit_Click" />
                          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="34px" />
              </asp:TemplateField>
              <asp:TemplateField HeaderText="删除"> 
                <ItemTemplate>
                            <asp:ImageButton ID="buttDel" runat="server" ImageUrl="~/Images/01/del.gif" 
                        CommandName='<%# Convert.ToString(Eval("ID")) %>' onclick="buttDel_Click" 
                        Width="16px" Height="16px" ToolTip="删除" 
                        OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;" />
                          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="34px" />
              </asp:TemplateField>
            </Columns>
            <PagerSettings NextPageText="" />
            <RowStyle height="25px" Font-Size="12pt" />
          </asp:GridView>
          <uc2:PageNavigator2 ID="MyPage" runat="server" 
                DataId="GvData" PageSize="0" ShowType="Alone"></uc2:PageNavigator2></div></td>
      </tr>
      <tr> 
        <td width="538" height="50"> <div align="center"> 
            <asp:Button ID="Button1" runat="server" CssClass="buttOut" 
                onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" 
                Text=" 保 存 " onclick="Button1_Click" />
            </div></td>
      </tr>
    </table>
            <asp:HiddenField ID="tbCommDw" runat="server" />
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
