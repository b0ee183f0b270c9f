<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="alipay.aspx.cs" Inherits="Shop_alipay" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>在线支付</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
  <div>
    <div>
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td>
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td><div>
                    <asp:LinkButton ID="lbSetup" runat="server" CommandName="支付宝" OnClick="lbSetup_Click">配置</asp:LinkButton>
&nbsp;|&nbsp;<asp:LinkButton ID="lbState" runat="server" CommandName="支付宝" OnClick="lbState_Click">停用</asp:LinkButton>
                    </div></td>
              </tr>
              <tr>
                <td><div>
                    <asp:LinkButton ID="lbSetup1" runat="server" CommandName="财付通" OnClick="lbSetup_Click">配置</asp:LinkButton>
&nbsp;|
                    <asp:LinkButton ID="lbState1" runat="server" CommandName="财付通" OnClick="lbState_Click">停用</asp:LinkButton>
                    </div></td>
              </tr>
              <tr>
                <td><div>
                    <asp:LinkButton ID="lbSetup2" runat="server" CommandName="网银" OnClick="lbSetup_Click">配置</asp:LinkButton>
&nbsp;|
                    <asp:LinkButton ID="lbState2" runat="server" CommandName="网银" OnClick="lbState_Click">停用</asp:LinkButton>
                    </div></td>
              </tr>
              <tr>
                <td><div>
                    <asp:LinkButton ID="lbSetup3" runat="server" CommandName="快钱" OnClick="lbSetup_Click">配置</asp:LinkButton>
&nbsp;|
                    <asp:LinkButton ID="lbState3" runat="server" CommandName="快钱" OnClick="lbState_Click">停用</asp:LinkButton>
                    </div></td>
              </tr>
            </table>
            <table width="100%" height="48" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td>
                    <asp:Panel ID="Panel1" runat="server" Visible="False">&nbsp;&nbsp;&nbsp;
                    <asp:Label ID="lbName" runat="server" Font-Bold="True" ForeColor="Red" Text="支付宝" Font-Names="微软雅黑" Font-Size="12pt"></asp:Label>
&nbsp;-&nbsp; 合作者身份(PID) 
                    <asp:TextBox ID="tbPID" runat="server" Width="145px" MaxLength="38" check_null="合作者身份名称不能为空"></asp:TextBox>
&nbsp; 安全校验码(Key)
                    <asp:TextBox ID="tbKey" runat="server" MaxLength="38" check_null="安全校验码不能为空"></asp:TextBox>
&nbsp;
            <asp:LinkButton ID="ibSave" runat="server" CssClass="ButtLink" OnClick="ibSave_Click"><img src="../www.bravero.co/01/save.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 保存</asp:LinkButton>
            <asp:LinkButton ID="ibCancel" runat="server" CssClass="ButtLink" OnClick="ibCancel_Click"><img src="../www.bravero.co/01/del.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 取消</asp:LinkButton>
                    </asp:Panel>
                  </td>
              </tr>
            </table></td>
        </tr>
      </table>
    </div>
  </div>
    
    </form>
</body>
</html>
