<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ProductTree.aspx.cs" Inherits="System_ProductTree" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>雨田订货系统 - 产品分类　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <script type="text/javascript" src="../talrinia_CSS/FunScript.js"></script>
    <script type="text/javascript" src="../talrinia_CSS/dtree.js"></script>
    <link href="../talrinia_CSS/style2.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
    <link href="../talrinia_CSS/dtree.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div style="width: 95%">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table class="tableBorders" style="width: 100%">
                    <tr>
                        <td style="width: 15%; height: 18px;" class="tableBackground">
                            &nbsp;&nbsp;&nbsp;产品分类
                        </td>
                        <td style="width: 5%; height: 18px;" class="tableBackground">
                            代码
                        </td>
                        <td class="tableBackground" style="width: 40%; height: 18px;">
                            分类名称
                        </td>
                        <td class="tableBackground" style="width: 40%; height: 18px;">
                            操作
                        </td>
                    </tr>
                    <tr>
                        <td rowspan="4" valign="top">
                            <asp:TreeView ID="tvTree" runat="server" ShowLines="True" 
                                SelectedNodeStyle-Font-Bold="True" SelectedNodeStyle-Font-Strikeout="False" 
                                SelectedNodeStyle-Font-Underline="False" SelectedNodeStyle-ForeColor="Red"
                                OnSelectedNodeChanged="tvTree_SelectedNodeChanged">
                            </asp:TreeView>
                        </td>
                        <td style="width: 5%">
                            &nbsp;
                        </td>
                        <td>
                            <asp:TextBox ID="tbEditName" runat="server"></asp:TextBox>
                            &nbsp;排序： 
                            <asp:TextBox ID="tbEditOrder" onKeyUp="this.value=this.value.replace(/\D/g,'')" runat="server"
                                Width="30"></asp:TextBox>
                            <asp:HiddenField ID="tbEditCode" runat="server" />
                        </td>
                        <td>
                            <asp:Button ID="Button3" class="buttOut" onmouseover="this.className='buttOver'"
                                onmouseout="this.className='buttOut'" runat="server" Text=" 修改 " OnClick="Button3_Click" />
                            <asp:Button ID="Button4" class="buttOut" onmouseover="this.className='buttOver'"
                                onmouseout="this.className='buttOut'" runat="server" Text=" 删除 " OnClick="Button4_Click" />
                            <asp:Button ID="Button5" class="buttOut" onmouseout="this.className='buttOut'"
                                onmouseover="this.className='buttOver'" runat="server" Text=" 排序刷新 " OnClick="Button5_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 5%">
                            &nbsp;
                        </td>
                        <td>
                            <asp:TextBox ID="tbTree1Name" runat="server"></asp:TextBox>
                            &nbsp;排序： 
                            <asp:TextBox ID="tbTree1Order" onKeyUp="this.value=this.value.replace(/\D/g,'')" runat="server"
                                Width="30"></asp:TextBox>
                        </td>
                        <td>
                            <asp:Button ID="Button1" class="buttOut" onmouseover="this.className='buttOver'"
                                onmouseout="this.className='buttOut'" runat="server" Text="添加根目录" OnClick="Button1_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 5%">
                            &nbsp;
                        </td>
                        <td colspan="2" style="vertical-align: top; height: 20px; text-align: left;">
                            &nbsp;<asp:Label ID="lbTreeNode" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 5%">
                            &nbsp;
                        </td>
                        <td>
                            <asp:TextBox ID="tbTree2Name" runat="server"></asp:TextBox>
                            &nbsp;排序： 
                            <asp:TextBox ID="tbTree2Order" onKeyUp="this.value=this.value.replace(/\D/g,'')" runat="server"
                                Width="30"></asp:TextBox>
                            <asp:HiddenField ID="tbTree2Code" runat="server" />
                        </td>
                        <td>
                            <asp:Button ID="Button2" class="buttOut" onmouseover="this.className='buttOver'"
                                onmouseout="this.className='buttOut'" runat="server" Text="添加子目录" OnClick="Button2_Click" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
