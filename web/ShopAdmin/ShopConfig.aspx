<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ShopConfig.aspx.cs" Inherits="Shop_ShopConfig" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="Web" Namespace="Onfly.Editor" TagPrefix="Onfly" %>
<html>
<head runat="server"><title>商城设置</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>网站名称</td><td><asp:TextBox ID="tbWzmc" runat="server"></asp:TextBox></td></tr>
<tr><td>网站公告</td><td><Onfly:Editor ID="Editor1" runat="server" /></td></tr>
<tr><td>底部内容</td><td><Onfly:Editor ID="Editor2" runat="server" /></td></tr>
<tr><td>库存显示</td><td><asp:RadioButtonList ID="库存显示" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="True">True</asp:ListItem><asp:ListItem Value="False">False</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>图片显示</td><td><asp:CheckBox ID="图片显示" runat="server" /></td></tr>
<tr><td>会员注册</td><td><asp:CheckBox ID="会员注册" runat="server" /></td></tr>
<tr><td>会员审核</td><td><asp:CheckBox ID="会员审核" runat="server" /></td></tr>
<tr><td>每页数量</td><td><asp:TextBox ID="tbSn" runat="server"></asp:TextBox></td></tr>
<tr><td>缺货处理</td><td><asp:RadioButtonList ID="缺货处理" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>目录显示</td><td><asp:RadioButtonList ID="目录显示" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList></td></tr>
<tr><td>在线客服</td><td><asp:TextBox ID="在线客服" runat="server"></asp:TextBox></td></tr>
<tr><td>积分设置</td><td><asp:TextBox ID="积分设置" runat="server"></asp:TextBox></td></tr>
<tr><td>积分兑换</td><td><asp:TextBox ID="积分兑换" runat="server"></asp:TextBox></td></tr>
<tr><td>Logo</td><td><asp:Image ID="Logo" runat="server" /> <asp:FileUpload ID="upflie" runat="server" /> <asp:Button ID="Button2" runat="server" Text="上传" OnClick="Button2_Click" /> <asp:Button ID="Button3" runat="server" Text="删除Logo" OnClick="Button3_Click" /></td></tr>
<tr><td>营业时间</td><td><asp:DropDownList ID="ddlBegTime" runat="server"><asp:ListItem>00</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem></asp:DropDownList> - <asp:DropDownList ID="ddlEndTime" runat="server"><asp:ListItem>00</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem></asp:DropDownList></td></tr>
<tr><td>搜索关键字</td><td><asp:TextBox ID="tbKey1" runat="server"></asp:TextBox> <asp:TextBox ID="tbKey2" runat="server"></asp:TextBox> <asp:TextBox ID="tbKey3" runat="server"></asp:TextBox> <asp:TextBox ID="tbKey4" runat="server"></asp:TextBox> <asp:TextBox ID="tbKey5" runat="server"></asp:TextBox> <asp:TextBox ID="tbKey6" runat="server"></asp:TextBox></td></tr>
<tr><td>价格区间</td><td><asp:TextBox ID="tbPrice1" runat="server"></asp:TextBox> <asp:TextBox ID="tbPrice2" runat="server"></asp:TextBox> <asp:TextBox ID="tbPrice3" runat="server"></asp:TextBox> <asp:TextBox ID="tbPrice4" runat="server"></asp:TextBox> <asp:TextBox ID="tbPrice5" runat="server"></asp:TextBox> <asp:TextBox ID="tbPrice6" runat="server"></asp:TextBox></td></tr>
<tr><td>商品积分</td><td><asp:CheckBox ID="商品积分" runat="server" /></td></tr>
<tr><td>直接减库存</td><td><asp:CheckBox ID="直接减库存" runat="server" /></td></tr>
<tr><td>最大积分</td><td><asp:TextBox ID="最大积分" runat="server"></asp:TextBox></td></tr>
<tr><td>默认风格</td><td><asp:RadioButton ID="rbSkin1" runat="server" GroupName="Skin" Text="Skin/hs" /> <asp:RadioButton ID="rbSkin2" runat="server" GroupName="Skin" Text="Skin/ns" /> <asp:RadioButton ID="rbSkin3" runat="server" GroupName="Skin" Text="Skin/ls" /></td></tr>
<tr><td>推荐积分</td><td><asp:TextBox ID="推荐积分" runat="server"></asp:TextBox></td></tr>
<tr><td>推荐消费积分</td><td><asp:TextBox ID="推荐消费积分" runat="server"></asp:TextBox></td></tr>
<tr><td>签到积分</td><td><asp:TextBox ID="签到积分" runat="server"></asp:TextBox></td></tr>
<tr><td>排列方式</td><td><asp:RadioButton ID="rbList1" runat="server" GroupName="List" Text="0" /> <asp:RadioButton ID="rbList2" runat="server" GroupName="List" Text="1" /></td></tr>
</table>
<asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
</form>
</body>
</html>
