<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_KdPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>
<html>
<head runat="server"><title>快递单打印</title>
<style type="text/css">
#label { position:relative; width:230mm; height:127mm; background:no-repeat; border:1px dashed #999; }
#label div { position:absolute; cursor:move; font-size:14px; white-space:nowrap; }
</style>
</head>
<body>
<script language="javascript">
// The label prints on the express company's form: the picture is the screen's guide (backgrounds don't print).
function preview() {
    document.getElementById("MyPrint").style.display = "none";
    document.getElementById("label").style.border = "none";
    window.print();
    document.getElementById("MyPrint").style.display = "";
    document.getElementById("label").style.border = "";
}
// A field dragged on the label takes its place in the hidden X/Y fields that 保存打印坐标 saves.
var kd = null;
function kdDown(e, o) { kd = { o: o, x: e.clientX - o.offsetLeft, y: e.clientY - o.offsetTop }; return false; }
document.onmousemove = function (e) {
    if (kd == null) return;
    kd.o.style.left = (document.getElementById(kd.o.id + "X").value = e.clientX - kd.x) + "px";
    kd.o.style.top = (document.getElementById(kd.o.id + "Y").value = e.clientY - kd.y) + "px";
};
document.onmouseup = function () { kd = null; };
</script>
    <form id="form1" runat="server">
    <div id="MyPrint">
        快递公司：<asp:DropDownList ID="ddlType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlType_SelectedIndexChanged">
            <asp:ListItem Value="">- 选择快递 -</asp:ListItem>
            <asp:ListItem Value="sto.jpg">申通快递</asp:ListItem>
            <asp:ListItem Value="sf.jpg">顺丰快递</asp:ListItem>
            <asp:ListItem Value="EMS.jpg">EMS</asp:ListItem>
            <asp:ListItem Value="yt.jpg">圆通快递</asp:ListItem>
            <asp:ListItem Value="uc.jpg">优速快递</asp:ListItem>
            <asp:ListItem Value="yunda.jpg">韵达快递</asp:ListItem>
            <asp:ListItem Value="yzxb.jpg">邮政小包</asp:ListItem>
            <asp:ListItem Value="zto.jpg">中通快递</asp:ListItem>
            <asp:ListItem Value="db.jpg">德邦物流</asp:ListItem>
            <asp:ListItem Value="kjkd.jpg">快捷快递</asp:ListItem>
            <asp:ListItem Value="zeny.jpg">增益速递</asp:ListItem>
        </asp:DropDownList>
        <asp:CheckBox ID="cbAddr" runat="server" Text="收件地址" Checked="true" onclick="document.getElementById('sjrdz').style.display = document.getElementById('cbAddr').checked ? '' : 'none';" /><br />
        寄件人：<asp:TextBox ID="寄件人" runat="server" /> 单位名称：<asp:TextBox ID="单位名称" runat="server" /><br />
        寄件地址：<asp:TextBox ID="寄件地址" runat="server" /> 联系电话：<asp:TextBox ID="联系电话" runat="server" />
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/01/save.gif" ToolTip="保存寄件人资料" OnClick="ImageButton1_Click" /><br />
        <asp:HiddenField ID="jjrX" runat="server" /><asp:HiddenField ID="jjrY" runat="server" />
        <asp:HiddenField ID="jjrcoX" runat="server" /><asp:HiddenField ID="jjrcoY" runat="server" />
        <asp:HiddenField ID="jjrdzX" runat="server" /><asp:HiddenField ID="jjrdzY" runat="server" />
        <asp:HiddenField ID="jjrdhX" runat="server" /><asp:HiddenField ID="jjrdhY" runat="server" />
        <asp:HiddenField ID="sjrX" runat="server" /><asp:HiddenField ID="sjrY" runat="server" />
        <asp:HiddenField ID="sjrcoX" runat="server" /><asp:HiddenField ID="sjrcoY" runat="server" />
        <asp:HiddenField ID="sjrdzX" runat="server" /><asp:HiddenField ID="sjrdzY" runat="server" />
        <asp:HiddenField ID="sjrdhX" runat="server" /><asp:HiddenField ID="sjrdhY" runat="server" />
        <asp:HiddenField ID="commX" runat="server" /><asp:HiddenField ID="commY" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="保存打印坐标" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text=" 打 印 " OnClick="Button2_Click" />
    </div>
    <% DataTable dtSj = Dal.SqlHelper.Query("Select 联系人,客户名称,交货地址,客户电话 From S_销售单 Where 销售单号=?", Request["OrderNo"] ?? "");
       if (dtSj.Rows.Count == 0) dtSj = Dal.SqlHelper.Query("Select 联系人,客户名称,交货地址,客户电话 From S_订购单 Where 订单号=?", Request["OrderNo"] ?? "");
       DataRow sj = dtSj.Rows.Count > 0 ? dtSj.Rows[0] : dtSj.NewRow(); %>
    <div id="label" style="background-image:url(../Images/Kd/<%= ddlType.SelectedValue %>)">
        <div id="jjr" style="left:<%= jjrX.Value %>px;top:<%= jjrY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(寄件人.Text) %></div>
        <div id="jjrco" style="left:<%= jjrcoX.Value %>px;top:<%= jjrcoY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(单位名称.Text) %></div>
        <div id="jjrdz" style="left:<%= jjrdzX.Value %>px;top:<%= jjrdzY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(寄件地址.Text) %></div>
        <div id="jjrdh" style="left:<%= jjrdhX.Value %>px;top:<%= jjrdhY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(联系电话.Text) %></div>
        <div id="sjr" style="left:<%= sjrX.Value %>px;top:<%= sjrY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(sj["联系人"].ToString()) %></div>
        <div id="sjrco" style="left:<%= sjrcoX.Value %>px;top:<%= sjrcoY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(sj["客户名称"].ToString()) %></div>
        <div id="sjrdz" style="left:<%= sjrdzX.Value %>px;top:<%= sjrdzY.Value %>px;<%= cbAddr.Checked ? "" : "display:none" %>" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(sj["交货地址"].ToString()) %></div>
        <div id="sjrdh" style="left:<%= sjrdhX.Value %>px;top:<%= sjrdhY.Value %>px" onmousedown="return kdDown(event, this)"><%= Server.HtmlEncode(sj["客户电话"].ToString()) %></div>
        <div id="comm" style="left:<%= commX.Value %>px;top:<%= commY.Value %>px" onmousedown="return kdDown(event, this)"><asp:Label ID="lbComm" runat="server" /></div>
    </div>
    </form>
</body>
</html>
