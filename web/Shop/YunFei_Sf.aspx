<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="YunFei_Sf.aspx.cs" Inherits="Shop_YunFei_Sf" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>配送方式</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
  <div>
  <div>
      <table>
        <tr>
          <td>
            <table>
              <tr>
                <td><div>
                          <span><asp:Label ID="Label2" runat="server" Text=""></asp:Label> </span>
                          &nbsp;&nbsp;&nbsp; &nbsp; &nbsp; 
                          <asp:DropDownList ID="省份" runat="server" Width="88px">
                              <asp:ListItem Value="">- 省份 -</asp:ListItem>
                              <asp:ListItem>北京</asp:ListItem>
                              <asp:ListItem>天津</asp:ListItem>
                              <asp:ListItem>上海</asp:ListItem>
                              <asp:ListItem>重庆</asp:ListItem>
                              <asp:ListItem>河北</asp:ListItem>
                              <asp:ListItem>山西</asp:ListItem>
                              <asp:ListItem>内蒙古</asp:ListItem>
                              <asp:ListItem>辽宁</asp:ListItem>
                              <asp:ListItem>吉林</asp:ListItem>
                              <asp:ListItem>黑龙江</asp:ListItem>
                              <asp:ListItem>江苏</asp:ListItem>
                              <asp:ListItem>浙江</asp:ListItem>
                              <asp:ListItem>安徽</asp:ListItem>
                              <asp:ListItem>福建</asp:ListItem>
                              <asp:ListItem>江西</asp:ListItem>
                              <asp:ListItem>山东</asp:ListItem>
                              <asp:ListItem>河南</asp:ListItem>
                              <asp:ListItem>湖北</asp:ListItem>
                              <asp:ListItem>湖南</asp:ListItem>
                              <asp:ListItem>广东</asp:ListItem>
                              <asp:ListItem>广西</asp:ListItem>
                              <asp:ListItem>海南</asp:ListItem>
                              <asp:ListItem>四川</asp:ListItem>
                              <asp:ListItem>贵州</asp:ListItem>
                              <asp:ListItem>云南</asp:ListItem>
                              <asp:ListItem>西藏</asp:ListItem>
                              <asp:ListItem>陕西</asp:ListItem>
                              <asp:ListItem>甘肃</asp:ListItem>
                              <asp:ListItem>青海</asp:ListItem>
                              <asp:ListItem>宁夏</asp:ListItem>
                              <asp:ListItem>新疆</asp:ListItem>
                              <asp:ListItem>香港</asp:ListItem>
                              <asp:ListItem>澳门</asp:ListItem>
                              <asp:ListItem>台湾</asp:ListItem>
                          </asp:DropDownList>
          &nbsp;<asp:Button ID="Button1" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 单个添加 " OnClick="Button1_Click" /> 
          &nbsp;<asp:Button ID="Button5" runat="server" OnClientClick="this.style.display='none'" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 全部添加 " OnClick="Button5_Click" /> 
          &nbsp;<asp:Button ID="Button2" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 删 除 " OnClick="Button2_Click" />
    <table>
      <tr>
        <td valign="top">
            <asp:ListBox ID="lbSF" runat="server" Height="558px" Width="158px" AutoPostBack="True" OnSelectedIndexChanged="lbSF_SelectedIndexChanged"></asp:ListBox>
        </td>
        <td valign="top">
    <table>
      <tr> 
        <td align="right" class="style1">首重： </td>
        <td width="78%" class="right_bg"> 
            <asp:TextBox ID="首重" runat="server" MaxLength="50" Width="260px" check_null="仓库名称不能为空"></asp:TextBox> 公斤</td>
      </tr>
      <tr> 
        <td align="right" class="style1">首重费用： </td>
        <td width="78%" class="right_bg"> 
            <asp:TextBox ID="首重费用" runat="server" Width="260px"></asp:TextBox> 元</td>
      </tr>
      <tr> 
        <td align="right" class="style1">续重： </td>
        <td width="78%" class="right_bg"> 
            <asp:TextBox ID="续重" runat="server" Width="260px"></asp:TextBox> 公斤</td>
      </tr>
      <tr class="a3">
        <td align="right" class="style1">续重费用： </td>
        <td width="78%" class="style3"> 
            <asp:TextBox ID="续重费用" runat="server" Width="260px"></asp:TextBox> 元</td>
      </tr>
      <tr class="a3"> 
        <td align="right" class="style1">备注： </td>
        <td width="78%" class="right_bg"> <asp:TextBox ID="备注" runat="server" Width="260px" Height="39px" TextMode="MultiLine"></asp:TextBox> </td>
      </tr>
      <tr> 
        <td class="style1">&nbsp;</td>
        <td class="right_bg"> &nbsp; <asp:Button ID="Button4" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'" OnClientClick="this.style.display='none'" onMouseOut="this.className='buttOut'" Text=" 保 存 " OnClick="Button4_Click" />
            &nbsp;&nbsp;&nbsp; 
        <asp:Button ID="Button6" runat="server" OnClientClick="if(!confirm('所有省份运费都按当前运费设置吗？')) return false;" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 同步所有省份运费 " OnClick="Button6_Click" /> 
        </td>
      </tr>
    </table> 
        </td>
      </tr>
    </table>

                    </div></td>
              </tr>
            </table><br></td>
        </tr>
      </table>
    </div>
  </div>
    
    </form>
</body>
</html>
