<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FenXiDuiZhangYj.aspx.cs" Inherits="Money_FenXiDuiZhangYj" EnableEventValidation="false" %>
<html><head runat="server"><title>客户对帐单</title></head>
<body>
<form id="form1" runat="server">
<asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" OnClick="LinkButton2_Click" />
<asp:LinkButton ID="LinkButton7" runat="server" Text="LinkButton7" OnClick="LinkButton7_Click" />
<asp:LinkButton ID="LinkButton11" runat="server" Text="LinkButton11" OnClick="LinkButton11_Click" />
<asp:LinkButton ID="LinkButton12" runat="server" Text="LinkButton12" OnClick="LinkButton12_Click" />
<asp:LinkButton ID="LinkButton13" runat="server" Text="LinkButton13" OnClick="LinkButton13_Click" />
<asp:LinkButton ID="LinkButton14" runat="server" Text="LinkButton14" OnClick="LinkButton14_Click" />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" />
<asp:Label ID="lbSellSum" runat="server" />
<asp:Label ID="lbSkSum" runat="server" />
<asp:Label ID="lbQkSum" runat="server" />
<asp:HyperLink ID="hlExcel" runat="server" />
<asp:HyperLink ID="hlExcel0" runat="server" />
</form>
</body>
</html>
