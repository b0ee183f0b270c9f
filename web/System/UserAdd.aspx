<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserAdd.aspx.cs" Inherits="System_UserAdd" EnableEventValidation="false" %>
<html><head runat="server"><title>添加员工</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbBH" runat="server" />
<asp:TextBox ID="tbName" runat="server" />
<asp:TextBox ID="tbPass" runat="server" />
<asp:TextBox ID="tbTel" runat="server" />
<asp:DropDownList ID="ddlBm" runat="server" />
<asp:TextBox ID="tbMail" runat="server" />
<asp:TextBox ID="tbQQ" runat="server" />
<asp:TextBox ID="tbGz" runat="server" />
<asp:TextBox ID="tbTc" runat="server" />
<asp:CheckBox ID="管理所有仓库" runat="server" />
<asp:CheckBox ID="查看所有记录" runat="server" />
<asp:CheckBox ID="管理所有客户" runat="server" />
<asp:CheckBox ID="部门管理员" runat="server" />
<asp:CheckBox ID="查看成本价" runat="server" />
<asp:CheckBox ID="查看销售价" runat="server" />
<asp:CheckBox ID="采购订单查看" runat="server" />
<asp:CheckBox ID="采购订单添加" runat="server" />
<asp:CheckBox ID="采购订单删除" runat="server" />
<asp:CheckBox ID="采购订单审核" runat="server" />
<asp:CheckBox ID="入库单" runat="server" />
<asp:CheckBox ID="采购退货" runat="server" />
<asp:CheckBox ID="采购订单导出" runat="server" />
<asp:CheckBox ID="采购订单打印" runat="server" />
<asp:CheckBox ID="库存查看" runat="server" />
<asp:CheckBox ID="库存添加" runat="server" />
<asp:CheckBox ID="库存删除" runat="server" />
<asp:CheckBox ID="盘点单" runat="server" />
<asp:CheckBox ID="库存调拨" runat="server" />
<asp:CheckBox ID="库存报溢" runat="server" />
<asp:CheckBox ID="库存报损" runat="server" />
<asp:CheckBox ID="商品明细" runat="server" />
<asp:CheckBox ID="库存打印" runat="server" />
<asp:CheckBox ID="库存导出" runat="server" />
<asp:CheckBox ID="库存出入审核" runat="server" />
<asp:CheckBox ID="销售订单查看" runat="server" />
<asp:CheckBox ID="销售订单添加" runat="server" />
<asp:CheckBox ID="销售订单删除" runat="server" />
<asp:CheckBox ID="销售订单审核" runat="server" />
<asp:CheckBox ID="客户订单" runat="server" />
<asp:CheckBox ID="销售退货" runat="server" />
<asp:CheckBox ID="报价单" runat="server" />
<asp:CheckBox ID="销售订单反审核" runat="server" />
<asp:CheckBox ID="销售订单导出" runat="server" />
<asp:CheckBox ID="销售订单打印" runat="server" />
<asp:CheckBox ID="出库单" runat="server" />
<asp:CheckBox ID="客户查看" runat="server" />
<asp:CheckBox ID="客户添加" runat="server" />
<asp:CheckBox ID="客户删除" runat="server" />
<asp:CheckBox ID="客户导出" runat="server" />
<asp:CheckBox ID="供应商查看" runat="server" />
<asp:CheckBox ID="财务查询" runat="server" />
<asp:CheckBox ID="收款" runat="server" />
<asp:CheckBox ID="付款" runat="server" />
<asp:CheckBox ID="财务删除" runat="server" />
<asp:CheckBox ID="应收应付款" runat="server" />
<asp:CheckBox ID="财务分析" runat="server" />
<asp:CheckBox ID="财务导出" runat="server" />
<asp:CheckBox ID="进货统计" runat="server" />
<asp:CheckBox ID="销售统计" runat="server" />
<asp:CheckBox ID="产品采购统计" runat="server" />
<asp:CheckBox ID="产品销售统计" runat="server" />
<asp:CheckBox ID="库存统计" runat="server" />
<asp:CheckBox ID="库存来往记录" runat="server" />
<asp:CheckBox ID="客户销售统计" runat="server" />
<asp:CheckBox ID="供应商采购统计" runat="server" />
<asp:CheckBox ID="销售退货统计" runat="server" />
<asp:CheckBox ID="采购退货统计" runat="server" />
<asp:CheckBox ID="员工销售统计" runat="server" />
<asp:CheckBox ID="经营分析" runat="server" />
<asp:CheckBox ID="基础设置" runat="server" />
<asp:CheckBox ID="用户管理" runat="server" />
<asp:CheckBox ID="仓库" runat="server" />
<asp:CheckBox ID="商品分类" runat="server" />
<asp:CheckBox ID="客户分类" runat="server" />
<asp:CheckBox ID="资金帐户" runat="server" />
<asp:CheckBox ID="计量单位" runat="server" />
<asp:CheckBox ID="数据备份" runat="server" />
<asp:CheckBox ID="财务类别" runat="server" />
<asp:CheckBox ID="客户销售设置" runat="server" />
<asp:CheckBox ID="短信平台" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
</form>
</body>
</html>
