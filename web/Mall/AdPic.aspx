<%@ Page Language="C#" Debug="true" EnableEventValidation="false" ViewStateEncryptionMode="Never" AutoEventWireup="true"  CodeBehind="AdPic.aspx.cs" Inherits="Shop_AdPic" StylesheetTheme="Default" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>广告图片设置</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <table cellpadding="0" cellspacing="0" border="0" width="100%">
        <tr>
            <td style="width: 10px; height: 25px"><img src="../Images/01/tabbg_left.gif" class="PngImage" /></td>
            <td style="height: 25px" align="left" background="../Images/01/tabbg_mid.gif">
                <strong>广告图片设置</strong></td>
            <td style="width: 10px; height: 25px"><img src="../Images/01/tabbg_right.gif" class="PngImage" />
            </td>
        </tr>
    </table>
    <asp:LinkButton ID="lbTab6" runat="server" CssClass="ClassSet" OnClick="lbTab1_Click">电脑端</asp:LinkButton>
    <asp:LinkButton ID="lbTab7" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">手机端</asp:LinkButton>
    <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" 
        CssClass="gridview" EmptyDataText="没有数据" 
        EnableModelValidation="True" AllowSorting="True" 
        onrowdatabound="GvData_RowDataBound" onsorting="GvData_Sorting">
       <Columns>
            <asp:TemplateField HeaderText="序号">
                <ItemTemplate>
                    <asp:Label ID="Label1" runat="server"><%#Convert.ToString(Container.DataItemIndex+1)%></asp:Label>
                </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="30px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="缩略图">
                <ItemTemplate>
                    <asp:Image ID="ImgPic" runat="server" Height="65px" ImageUrl='<%#"../UploadFiles/"+Eval("图片")%>' 
                        ToolTip='<%#Eval("图片")%>' Width="140px" alt="广告图片" />
                </ItemTemplate>
                <ItemStyle Width="143px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="上传图片">
                <ItemTemplate>
                    <asp:FileUpload ID="FileUpload1" runat="server" Width="250px" /> <asp:Button ID="buttUpFile" runat="server" 
                        CommandArgument='<%#Eval("ID")%>' CommandName='<%#Container.DataItemIndex%>' 
                        CssClass="buttOut" 
                        onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" 
                        Text=" 上 传 " UseSubmitBehavior="True" OnClick="buttUpFile_Click" />
                </ItemTemplate>
                <ItemStyle Width="335px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="链接">
                <ItemTemplate>
                    <asp:TextBox ID="tbLinks" runat="server" Text='<%#Eval("链接")%>' 
                        Width="150px"></asp:TextBox>
                </ItemTemplate>
                <ItemStyle Width="163px" />
            </asp:TemplateField>
            <asp:BoundField HeaderText="说明" DataField="说明" />
            <asp:TemplateField HeaderText="保存">
                <ItemTemplate> 
              <asp:ImageButton ID="ibSave" runat="server" 
                        ImageUrl="~/Images/01/save.gif" 
                        CommandName='<%#Container.DataItemIndex%>' 
                        CommandArgument='<%#Eval("ID")%>' onclick="ibSave_Click" />
            </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="34px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="清除">
                <ItemTemplate> 
              <asp:ImageButton ID="ibDel" runat="server" 
                        ImageUrl="~/Images/01/del.gif" 
                        CommandName='<%#Container.DataItemIndex%>' 
                        CommandArgument='<%#Eval("ID")%>' onclick="ibDel_Click" />
            </ItemTemplate>
                <ItemStyle Width="34px" HorizontalAlign="Center" />
            </asp:TemplateField>
        </Columns>
        <PagerSettings NextPageText="" />
        <RowStyle Font-Size="12pt" Height="26px" />
        </asp:GridView>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0)
      { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% }%>
</script>
