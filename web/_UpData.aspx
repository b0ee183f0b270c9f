<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="_UpData.aspx.cs" Inherits="_UpData" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server"><meta http-equiv="Content-Type" content="text/html; charset=gb2312">
<title>金凤凰进销存管理系统</title>

<link href="CSS/style1.css" type="text/css" rel="stylesheet">
    
    <script type="text/javascript" src="CSS/jquery.min.js"></script>

    <script type="text/javascript" src="CSS/FunScript.js"></script>

<link href="CSS/TreeViewCss/style.css" type="text/css" rel="stylesheet">
</head>
<body >
    <form id="form1" runat="server">
    <div>
     <asp:TextBox ID="tbBeginDate" ApplyStyleSheetSkin="True" runat="server" Width="70px"
                            CssClass="SoText" Height="14px"></asp:TextBox>--<asp:TextBox ID="tbEndDate" ApplyStyleSheetSkin="True" 
            runat="server" Width="70px" CssClass="SoText" Height="14px"></asp:TextBox>
            
                            
           
               <asp:LinkButton 
                ID="ibUpdata0" ApplyStyleSheetSkin="True" runat="server" 
                OnClick="ibUpdata_Click">销售</asp:LinkButton>
           
               <asp:Panel ID="Panel1" ApplyStyleSheetSkin="True" runat="server">
               
      
           
               </asp:Panel>
    </div>
    </form>
</body>
</html>
