<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="YFuKuanMx.aspx.cs" Inherits="Money_YFuKuanMx" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html><head runat="server"><title>应付款明细</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbCo" runat="server" />
<asp:Label ID="lbDate" runat="server" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" OnDataBound="GvData_DataBound">
<Columns>
<asp:BoundField DataField="进货日期" HeaderText="进货日期" DataFormatString="{0:yyyy-MM-dd}" />
<asp:BoundField DataField="进货单号" HeaderText="订单号" />
<asp:BoundField DataField="订单金额" HeaderText="订单金额" DataFormatString="{0:F2}" />
<asp:BoundField DataField="已付款" HeaderText="已付款" DataFormatString="{0:F2}" />
</Columns>
</asp:GridView>
<asp:Label ID="lbError" runat="server" />
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:LinkButton ID="LinkButton7" runat="server" Text="LinkButton7" />
</form>
</body>
</html>
