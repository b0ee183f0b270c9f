/*
 * Creates an employee record in A_人事 from a form. After the login check, the first load fills the
 * department drop-down. On submit, the handler stops at the first failed check: a department must
 * be chosen, and the employee number and the name must each be unused. Then it builds a new row
 * holding the profile fields, the md5 result of the password, and one "True"/"False" string per
 * permission checkbox. If the insert succeeds, it closes the dialog window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class System_UserAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("用户管理");

            // Departments are listed in descending order. The placeholder is inserted after
            // DataBind so that it sits at index 0 above them.
            ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
            ddlBm.DataTextField = "部门";
            ddlBm.DataValueField = "部门";
            ddlBm.DataBind();
            ddlBm.Items.Insert(0, new ListItem(" - 选择部门 - ", ""));
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (IsValid)
        {
            // Index 0 is the " - 选择部门 - " placeholder, whose value is empty, so choosing it means
            // no department was picked.
            if (ddlBm.SelectedIndex == 0)
            {
                MsgBox("未选择员工部门"); ddlBm.Focus(); return;
            }

            // Single quotes are doubled so that input such as O'Neil stays inside the SQL string
            // literal. The check runs on the untrimmed text, which is also the value stored below.
            if (RunDataTrue("Select * From A_人事 Where 员工编号='" + tbBH.Text.ToString().Replace("'", "''") + "'"))
            {
                MsgBox("员工编号有重复，请重新填写。"); return;
            }

            // Names must be unique as well as numbers, so two employees with the same 姓名 cannot
            // both be added.
            if (RunDataTrue("Select * From A_人事 Where 姓名='" + tbName.Text.ToString().Replace("'", "''") + "'"))
            {
                MsgBox("员工姓名有重复，请重新填写。"); return;
            }


            // This query is used for its column layout: NewRow creates a detached row with these
            // columns, and the same query is passed to RunDataAdapterInsert.
            string sql = "Select * From A_人事 Where ID=0";
            DataRow nrow = RunDataTable(sql).NewRow();

            nrow["员工编号"] = tbBH.Text.ToString();
            nrow["姓名"] = tbName.Text.ToString();
            // The column receives the md5 result of the typed password, called with 32, and not
            // the password text itself.
            nrow["密码"] = md5(tbPass.Text.ToString(), 32);
            nrow["部门"] = ddlBm.SelectedValue;
            nrow["手机"] = tbTel.Text.ToString();
            nrow["QQ"] = tbQQ.Text.ToString();
            nrow["Mail"] = tbMail.Text.ToString();
            nrow["工资"] = StrToFloat(tbGz.Text, 0);
            nrow["提成"] = StrToFloat(tbTc.Text, 0);
            // bool.ToString() gives "True" or "False", so each permission column stores one of
            // these two strings.
            nrow["查看成本价"] = 查看成本价.Checked.ToString();
            nrow["查看销售价"] = 查看销售价.Checked.ToString();
            nrow["管理所有仓库"] = 管理所有仓库.Checked.ToString();
            nrow["查看所有记录"] = 查看所有记录.Checked.ToString();
            nrow["管理所有客户"] = 管理所有客户.Checked.ToString();
            nrow["部门管理员"] = 部门管理员.Checked.ToString();
            nrow["采购订单查看"] = 采购订单查看.Checked.ToString();
            nrow["采购订单添加"] = 采购订单添加.Checked.ToString();
            nrow["采购订单删除"] = 采购订单删除.Checked.ToString();
            nrow["采购订单审核"] = 采购订单审核.Checked.ToString();
            nrow["采购订单打印"] = 采购订单打印.Checked.ToString();
            nrow["采购订单导出"] = 采购订单导出.Checked.ToString();
            nrow["采购退货"] = 采购退货.Checked.ToString();
            nrow["库存查看"] = 库存查看.Checked.ToString();
            nrow["库存添加"] = 库存添加.Checked.ToString();
            nrow["库存删除"] = 库存删除.Checked.ToString();
            nrow["库存报损"] = 库存报损.Checked.ToString();
            nrow["库存调拨"] = 库存调拨.Checked.ToString();
            nrow["库存打印"] = 库存打印.Checked.ToString();
            nrow["库存导出"] = 库存导出.Checked.ToString();
            nrow["销售订单查看"] = 销售订单查看.Checked.ToString();
            nrow["销售订单添加"] = 销售订单添加.Checked.ToString();
            nrow["销售订单删除"] = 销售订单删除.Checked.ToString();
            nrow["销售订单审核"] = 销售订单审核.Checked.ToString();
            nrow["销售订单打印"] = 销售订单打印.Checked.ToString();
            nrow["销售订单导出"] = 销售订单导出.Checked.ToString();
            nrow["销售退货"] = 销售退货.Checked.ToString();
            nrow["客户查看"] = 客户查看.Checked.ToString();
            nrow["供应商查看"] = 供应商查看.Checked.ToString();
            nrow["客户添加"] = 客户添加.Checked.ToString();
            nrow["客户删除"] = 客户删除.Checked.ToString();
            nrow["客户导出"] = 客户导出.Checked.ToString();
            nrow["财务查询"] = 财务查询.Checked.ToString();
            nrow["收款"] = 收款.Checked.ToString();
            nrow["付款"] = 付款.Checked.ToString();
            nrow["财务导出"] = 财务导出.Checked.ToString();
            nrow["应收应付款"] = 应收应付款.Checked.ToString();
            nrow["进货统计"] = 进货统计.Checked.ToString();
            nrow["销售统计"] = 销售统计.Checked.ToString();
            nrow["产品采购统计"] = 产品采购统计.Checked.ToString();
            nrow["产品销售统计"] = 产品销售统计.Checked.ToString();
            nrow["库存统计"] = 库存统计.Checked.ToString();
            nrow["库存来往记录"] = 库存来往记录.Checked.ToString();
            nrow["商品明细"] = 商品明细.Checked.ToString();
            nrow["销售退货统计"] = 销售退货统计.Checked.ToString();
            nrow["采购退货统计"] = 采购退货统计.Checked.ToString();
            nrow["客户销售统计"] = 客户销售统计.Checked.ToString();
            nrow["供应商采购统计"] = 供应商采购统计.Checked.ToString();
            nrow["员工销售统计"] = 员工销售统计.Checked.ToString();
            nrow["基础设置"] = 基础设置.Checked.ToString();
            nrow["用户管理"] = 用户管理.Checked.ToString();
            nrow["仓库"] = 仓库.Checked.ToString();
            nrow["商品分类"] = 商品分类.Checked.ToString();
            nrow["客户分类"] = 客户分类.Checked.ToString();
            nrow["资金帐户"] = 资金帐户.Checked.ToString();
            nrow["计量单位"] = 计量单位.Checked.ToString();
            nrow["数据备份"] = 数据备份.Checked.ToString();
            nrow["财务类别"] = 财务类别.Checked.ToString();
            nrow["经营分析"] = 经营分析.Checked.ToString();
            nrow["财务分析"] = 财务分析.Checked.ToString();
            nrow["报价单"] = 报价单.Checked.ToString();
            nrow["盘点单"] = 盘点单.Checked.ToString();
            nrow["库存报溢"] = 库存报溢.Checked.ToString();
            nrow["客户订单"] = 客户订单.Checked.ToString();
            nrow["客户销售设置"] = 客户销售设置.Checked.ToString();
            // The 短信群发 column is filled from the checkbox named 短信平台, so the control and column
            // names differ here.
            nrow["短信群发"] = 短信平台.Checked.ToString();
            nrow["入库单"] = 入库单.Checked.ToString();
            nrow["出库单"] = 出库单.Checked.ToString();
            nrow["财务删除"] = 财务删除.Checked.ToString();
            nrow["库存出入审核"] = 库存出入审核.Checked.ToString();
            nrow["销售订单反审核"] = 销售订单反审核.Checked.ToString();

            // The dialog is closed only when the insert reports success. On failure the page stays
            // open with the form values intact.
            if (RunDataAdapterInsert(sql, nrow))
            {
                // Setting window.returnValue to 1 passes success back to the window that opened
                // this dialog, and then the dialog closes.
                Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
            }
            else
            {
                MsgBox("添加失败！");   
            }
        }
    }
}
