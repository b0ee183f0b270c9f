/*
 * Shows and saves one employee row of table A_人事, picked by the ID query parameter, including a
 * long list of per-feature permission flags kept as "True"/"False" text. On first load, Page_Load
 * runs the login and 用户管理 permission checks, then checks the request URL against the session's
 * TextKey, and GetInfo fills the department and warehouse lists and copies the row into the
 * controls. On postback, Button1_Click rejects a name another row already uses, reloads the same
 * row, writes the control values into it and saves it through RunDataAdapterUpdate. After a
 * successful save that changes the name, the old name is rewritten to the new one in the 经手人
 * column of several document tables. The hidden field hdName carries the original name between the
 * two requests.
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
using System.Net.Mail;
/// <summary>
/// Web form code-behind whose controls are declared as protected fields, so the markup controls
/// with the same IDs bind to them.
/// </summary>
public class System_UserEdit : FunClass
{
    protected TextBox tbBH;
    protected DropDownList ddlCk;
    protected TextBox tbName;
    /// <summary>
    /// Holds the name as loaded by GetInfo, so that Button1_Click can tell whether the name changed
    /// and which old value to replace in the other tables.
    /// </summary>
    protected HiddenField hdName;
    /// <summary>
    /// A blank password box leaves the stored hash unchanged; only a non-empty entry is hashed and
    /// saved.
    /// </summary>
    protected TextBox tbPass;
    protected TextBox tbTel;
    protected DropDownList ddlBm;
    protected TextBox tbMail;
    protected TextBox tbQQ;
    protected TextBox tbGz;
    protected TextBox tbTc;
    /// <summary>
    /// Each checkbox mirrors the A_人事 column of the same name in both GetInfo and Button1_Click,
    /// except 短信平台, which reads and writes the column 短信群发.
    /// </summary>
    protected CheckBox 管理所有仓库;
    protected CheckBox 查看所有记录;
    protected CheckBox 管理所有客户;
    protected CheckBox 部门管理员;
    protected CheckBox 查看成本价;
    protected CheckBox 查看销售价;
    protected CheckBox 采购订单查看;
    protected CheckBox 采购订单添加;
    protected CheckBox 采购订单删除;
    protected CheckBox 采购订单审核;
    protected CheckBox 入库单;
    protected CheckBox 采购退货;
    protected CheckBox 采购订单导出;
    protected CheckBox 采购订单打印;
    protected CheckBox 采购订单反审核;
    protected CheckBox 库存查看;
    protected CheckBox 库存添加;
    protected CheckBox 库存删除;
    protected CheckBox 盘点单;
    protected CheckBox 库存调拨;
    protected CheckBox 库存报溢;
    protected CheckBox 库存报损;
    protected CheckBox 商品明细;
    protected CheckBox 库存打印;
    protected CheckBox 库存导出;
    protected CheckBox 库存出入审核;
    protected CheckBox 销售订单查看;
    protected CheckBox 销售订单添加;
    protected CheckBox 销售订单删除;
    protected CheckBox 销售订单审核;
    protected CheckBox 客户订单;
    protected CheckBox 销售退货;
    protected CheckBox 报价单;
    protected CheckBox 销售订单反审核;
    protected CheckBox 销售订单导出;
    protected CheckBox 销售订单打印;
    protected CheckBox 出库单;
    protected CheckBox 客户查看;
    protected CheckBox 客户添加;
    protected CheckBox 客户删除;
    protected CheckBox 客户导出;
    protected CheckBox 供应商查看;
    protected CheckBox 财务查询;
    protected CheckBox 收款;
    protected CheckBox 付款;
    protected CheckBox 财务删除;
    protected CheckBox 应收应付款;
    protected CheckBox 财务分析;
    protected CheckBox 财务导出;
    protected CheckBox 进货统计;
    protected CheckBox 销售统计;
    protected CheckBox 产品采购统计;
    protected CheckBox 产品销售统计;
    protected CheckBox 库存统计;
    protected CheckBox 库存来往记录;
    protected CheckBox 客户销售统计;
    protected CheckBox 供应商采购统计;
    protected CheckBox 销售退货统计;
    protected CheckBox 采购退货统计;
    protected CheckBox 员工销售统计;
    protected CheckBox 经营分析;
    protected CheckBox 基础设置;
    protected CheckBox 用户管理;
    protected CheckBox 仓库;
    protected CheckBox 商品分类;
    protected CheckBox 客户分类;
    protected CheckBox 资金帐户;
    protected CheckBox 计量单位;
    protected CheckBox 数据备份;
    protected CheckBox 财务类别;
    protected CheckBox 客户销售设置;
    protected CheckBox 短信平台;
    protected Button Button1;
    protected HtmlForm form1;

    /// <summary>
    /// Row key taken from the ID request value; a missing or non-numeric value gives 0, because
    /// TryParse sets its output to 0 when it fails.
    /// </summary>
    private int RecordId
    {
        get
        {
            int id;
            int.TryParse(Request["ID"], out id);
            return id;
        }
    }

    /// <summary>
    /// Doubles every single quote so the text can sit inside a '...' SQL literal, e.g. O'Neil
    /// becomes O''Neil; null becomes an empty string.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both inherited checks run on every request, postbacks included, before any data is read.
        base.ChkBraveroLogin();
        UserAuthorized("用户管理");
        if (!this.IsPostBack)
        {
            string sysCode = "";
            if (Request.Url.Query == "")
            {
                sysCode = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "NBXPMF65");
            }
            else
            {
                sysCode = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode
(Request.Url.Query), "").ToLower(), "NBXPMF65");
            }
            // TextKey is filled on demand by GetTextKey, which must leave it non-null, or the next
            // line's ToString call throws.
            if (Session["TextKey"] == null)
                base.GetTextKey();
          
            // The check passes only when the encrypted URL appears somewhere inside the session
            // TextKey string; otherwise the message is written and Response.End stops the page
            // before any data is loaded.
            if (Session["TextKey"].ToString().IndexOf(sysCode) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            // The save button follows the inherited SysTrue value, so the form can still be viewed
            // when saving is turned off.
            Button1.Enabled = SysTrue;

            // Controls are filled only on the first GET; on postback their posted values must
            // survive, since Button1_Click reads them.
            GetInfo();


        }

    }
    /// <summary>
    /// Reads the row chosen by RecordId, so a row with that ID must exist; with none, Rows[0]
    /// throws.
    /// </summary>
    protected void GetInfo()
    {
        ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
        ddlBm.DataTextField = "部门";
        ddlBm.DataValueField = "部门";
        ddlBm.DataBind();
        // The placeholder at index 0 has an empty value, so a row whose 部门 is empty selects it
        // instead of a real department.
        ddlBm.Items.Insert(0, new ListItem(" - 选择部门 - ", ""));
        // ddlCk is filled here, before the row is read, because its SelectedValue is set at the
        // end of this method and must match a loaded item.
        GetUserCK(ddlCk, 0);
        DataRow dr = RunDataTable("Select * From A_人事 Where ID=" + RecordId).Rows[0];
        tbBH.Text = dr["员工编号"].ToString();
        tbName.Text = dr["姓名"].ToString();
        // The original name is kept in the hidden field as well as the text box; the text box may
        // be edited, but the hidden copy stays as loaded.
        hdName.Value = dr["姓名"].ToString();
        // The stored department must be one of the bound values or the placeholder's empty value;
        // setting SelectedValue to anything else throws.
        ddlBm.SelectedValue = dr["部门"].ToString();
        tbTel.Text = dr["手机"].ToString();
        tbQQ.Text = dr["QQ"].ToString();
        tbMail.Text = dr["Mail"].ToString();
        tbGz.Text = dr["工资"].ToString();
        tbTc.Text = dr["提成"].ToString();
        // Convert.ToBoolean on a string accepts only "True" or "False" in any letter case, and
        // throws on anything else, including an empty string. Button1_Click writes
        // Checked.ToString(), which is exactly "True" or "False", so values saved by this page
        // read back cleanly.
        查看销售价.Checked = Convert.ToBoolean(dr["查看销售价"].ToString());
        查看成本价.Checked = Convert.ToBoolean(dr["查看成本价"].ToString());
        管理所有仓库.Checked = Convert.ToBoolean(dr["管理所有仓库"].ToString());
        查看所有记录.Checked = Convert.ToBoolean(dr["查看所有记录"].ToString());
        管理所有客户.Checked = Convert.ToBoolean(dr["管理所有客户"].ToString());
        部门管理员.Checked = Convert.ToBoolean(dr["部门管理员"].ToString());
        采购订单查看.Checked = Convert.ToBoolean(dr["采购订单查看"].ToString());
        采购订单添加.Checked = Convert.ToBoolean(dr["采购订单添加"].ToString());
        采购订单删除.Checked = Convert.ToBoolean(dr["采购订单删除"].ToString());
        采购订单审核.Checked = Convert.ToBoolean(dr["采购订单审核"].ToString());
        采购订单打印.Checked = Convert.ToBoolean(dr["采购订单打印"].ToString());
        采购订单导出.Checked = Convert.ToBoolean(dr["采购订单导出"].ToString());
        采购退货.Checked = Convert.ToBoolean(dr["采购退货"].ToString());
        库存查看.Checked = Convert.ToBoolean(dr["库存查看"].ToString());
        库存添加.Checked = Convert.ToBoolean(dr["库存添加"].ToString());
        库存删除.Checked = Convert.ToBoolean(dr["库存删除"].ToString());
        库存报损.Checked = Convert.ToBoolean(dr["库存报损"].ToString());
        库存调拨.Checked = Convert.ToBoolean(dr["库存调拨"].ToString());
        库存打印.Checked = Convert.ToBoolean(dr["库存打印"].ToString());
        库存导出.Checked = Convert.ToBoolean(dr["库存导出"].ToString());
        销售订单查看.Checked = Convert.ToBoolean(dr["销售订单查看"].ToString());
        销售订单添加.Checked = Convert.ToBoolean(dr["销售订单添加"].ToString());
        销售订单删除.Checked = Convert.ToBoolean(dr["销售订单删除"].ToString());
        销售订单审核.Checked = Convert.ToBoolean(dr["销售订单审核"].ToString());
        销售订单打印.Checked = Convert.ToBoolean(dr["销售订单打印"].ToString());
        销售订单导出.Checked = Convert.ToBoolean(dr["销售订单导出"].ToString());
        销售退货.Checked = Convert.ToBoolean(dr["销售退货"].ToString());
        客户查看.Checked = Convert.ToBoolean(dr["客户查看"].ToString());
        供应商查看.Checked = Convert.ToBoolean(dr["供应商查看"].ToString());
        客户添加.Checked = Convert.ToBoolean(dr["客户添加"].ToString());
        客户删除.Checked = Convert.ToBoolean(dr["客户删除"].ToString());
        客户导出.Checked = Convert.ToBoolean(dr["客户导出"].ToString());
        财务查询.Checked = Convert.ToBoolean(dr["财务查询"].ToString());
        财务导出.Checked = Convert.ToBoolean(dr["财务导出"].ToString());
        收款.Checked = Convert.ToBoolean(dr["收款"].ToString());
        付款.Checked = Convert.ToBoolean(dr["付款"].ToString());
        应收应付款.Checked = Convert.ToBoolean(dr["应收应付款"].ToString());
        进货统计.Checked = Convert.ToBoolean(dr["进货统计"].ToString());
        销售统计.Checked = Convert.ToBoolean(dr["销售统计"].ToString());
        产品采购统计.Checked = Convert.ToBoolean(dr["产品采购统计"].ToString());
        产品销售统计.Checked = Convert.ToBoolean(dr["产品销售统计"].ToString());
        商品明细.Checked = Convert.ToBoolean(dr["商品明细"].ToString());
        库存统计.Checked = Convert.ToBoolean(dr["库存统计"].ToString());
        库存来往记录.Checked = Convert.ToBoolean(dr["库存来往记录"].ToString());
        客户销售统计.Checked = Convert.ToBoolean(dr["客户销售统计"].ToString());
        供应商采购统计.Checked = Convert.ToBoolean(dr["供应商采购统计"].ToString());
        员工销售统计.Checked = Convert.ToBoolean(dr["员工销售统计"].ToString());
        基础设置.Checked = Convert.ToBoolean(dr["基础设置"].ToString());
        用户管理.Checked = Convert.ToBoolean(dr["用户管理"].ToString());
        仓库.Checked = Convert.ToBoolean(dr["仓库"].ToString());
        商品分类.Checked = Convert.ToBoolean(dr["商品分类"].ToString());
        客户分类.Checked = Convert.ToBoolean(dr["客户分类"].ToString());
        资金帐户.Checked = Convert.ToBoolean(dr["资金帐户"].ToString());
        计量单位.Checked = Convert.ToBoolean(dr["计量单位"].ToString());
        数据备份.Checked = Convert.ToBoolean(dr["数据备份"].ToString());
        财务类别.Checked = Convert.ToBoolean(dr["财务类别"].ToString());

        销售退货统计.Checked = Convert.ToBoolean(dr["销售退货统计"].ToString());
        采购退货统计.Checked = Convert.ToBoolean(dr["采购退货统计"].ToString());

        经营分析.Checked = Convert.ToBoolean(dr["经营分析"].ToString());
        财务分析.Checked = Convert.ToBoolean(dr["财务分析"].ToString());
        报价单.Checked = Convert.ToBoolean(dr["报价单"].ToString());
        盘点单.Checked = Convert.ToBoolean(dr["盘点单"].ToString());
        库存报溢.Checked = Convert.ToBoolean(dr["库存报溢"].ToString());
        客户订单.Checked = Convert.ToBoolean(dr["客户订单"].ToString());
        客户销售设置.Checked = Convert.ToBoolean(dr["客户销售设置"].ToString());
        // The 短信平台 checkbox reads the 短信群发 column; the save path writes the same column.
        短信平台.Checked = Convert.ToBoolean(dr["短信群发"].ToString());
        入库单.Checked = Convert.ToBoolean(dr["入库单"].ToString());
        出库单.Checked = Convert.ToBoolean(dr["出库单"].ToString());
        财务删除.Checked = Convert.ToBoolean(dr["财务删除"].ToString());
        库存出入审核.Checked = Convert.ToBoolean(dr["库存出入审核"].ToString());
        销售订单反审核.Checked = Convert.ToBoolean(dr["销售订单反审核"].ToString());
        采购订单反审核.Checked = Convert.ToBoolean(dr["采购订单反审核"].ToString());
        // The default warehouse must be one of the items GetUserCK put into ddlCk.
        ddlCk.SelectedValue = dr["默认仓库"].ToString();


    }
    /// <summary>
    /// Saves the edited employee. Nothing happens unless every validator on the page passed.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (this.IsValid)
        {
            // Name uniqueness is checked against all other rows (ID<>RecordId), so keeping one's
            // own name is allowed. The untrimmed text is compared, so "Li" and "Li " count as
            // different names here.
            if (RunDataTrue("Select * From A_人事 Where 姓名='" + SqlQuote(tbName.Text.ToString()) + "' And ID<>" + RecordId))
            {
                MsgBox("员工姓名不能有重复，请重新填写。");
                return;
            }
            // The same select text is used to fetch the row and then given to
            // RunDataAdapterUpdate, so the update targets exactly the row that was edited in
            // memory.
            string strSql = "Select * From A_人事 Where ID=" + RecordId;
            DataRow dr = RunDataTable(strSql).Rows[0];
            dr["员工编号"] = tbBH.Text.ToString();
            dr["姓名"] = tbName.Text.ToString();
            // An empty box skips the 密码 column entirely, so the old hash stays; a non-empty one is
            // replaced by md5 with the argument 32.
            if (tbPass.Text != "")
            {
                dr["密码"] = md5(tbPass.Text.ToString(), 32);
            }
            dr["部门"] = ddlBm.SelectedValue;
            dr["手机"] = tbTel.Text.ToString();
            dr["QQ"] = tbQQ.Text.ToString();
            dr["Mail"] = tbMail.Text.ToString();
            // Salary and commission go through StrToFloat with 0 as the fallback, so unparsable
            // input is saved as 0 rather than rejected.
            dr["工资"] = StrToFloat(tbGz.Text, 0);
            dr["提成"] = StrToFloat(tbTc.Text,0);
            dr["默认仓库"] = ddlCk.SelectedValue;
            // Flags are stored as the text "True"/"False", the form GetInfo converts back with
            // Convert.ToBoolean.
            dr["查看成本价"] = 查看成本价.Checked.ToString();
            dr["查看销售价"] = 查看销售价.Checked.ToString();
            dr["管理所有仓库"] = 管理所有仓库.Checked.ToString();
            dr["查看所有记录"] = 查看所有记录.Checked.ToString();
            dr["管理所有客户"] = 管理所有客户.Checked.ToString();
            dr["部门管理员"] = 部门管理员.Checked.ToString();
            dr["采购订单查看"] = 采购订单查看.Checked.ToString();
            dr["采购订单添加"] = 采购订单添加.Checked.ToString();
            dr["采购订单删除"] = 采购订单删除.Checked.ToString();
            dr["采购订单审核"] = 采购订单审核.Checked.ToString();
            dr["采购订单打印"] = 采购订单打印.Checked.ToString();
            dr["采购订单导出"] = 采购订单导出.Checked.ToString();
            dr["采购退货"] = 采购退货.Checked.ToString();
            dr["库存查看"] = 库存查看.Checked.ToString();
            dr["库存添加"] = 库存添加.Checked.ToString();
            dr["库存删除"] = 库存删除.Checked.ToString();
            dr["库存报损"] = 库存报损.Checked.ToString();
            dr["库存调拨"] = 库存调拨.Checked.ToString();
            dr["库存打印"] = 库存打印.Checked.ToString();
            dr["库存导出"] = 库存导出.Checked.ToString();
            dr["销售订单查看"] = 销售订单查看.Checked.ToString();
            dr["销售订单添加"] = 销售订单添加.Checked.ToString();
            dr["销售订单删除"] = 销售订单删除.Checked.ToString();
            dr["销售订单审核"] = 销售订单审核.Checked.ToString();
            dr["销售订单打印"] = 销售订单打印.Checked.ToString();
            dr["销售订单导出"] = 销售订单导出.Checked.ToString();
            dr["销售退货"] = 销售退货.Checked.ToString();
            dr["客户查看"] = 客户查看.Checked.ToString();
            dr["供应商查看"] = 供应商查看.Checked.ToString();
            dr["客户添加"] = 客户添加.Checked.ToString();
            dr["客户删除"] = 客户删除.Checked.ToString();
            dr["客户导出"] = 客户导出.Checked.ToString();
            dr["财务查询"] = 财务查询.Checked.ToString();
            dr["收款"] = 收款.Checked.ToString();
            dr["付款"] = 付款.Checked.ToString();
            dr["财务导出"] = 财务导出.Checked.ToString();
            dr["应收应付款"] = 应收应付款.Checked.ToString();
            dr["进货统计"] = 进货统计.Checked.ToString();
            dr["销售统计"] = 销售统计.Checked.ToString();
            dr["产品采购统计"] = 产品采购统计.Checked.ToString();
            dr["产品销售统计"] = 产品销售统计.Checked.ToString();
            dr["库存统计"] = 库存统计.Checked.ToString();
            dr["库存来往记录"] = 库存来往记录.Checked.ToString();
            dr["商品明细"] = 商品明细.Checked.ToString();
            dr["销售退货统计"] = 销售退货统计.Checked.ToString();
            dr["采购退货统计"] = 采购退货统计.Checked.ToString();
            dr["客户销售统计"] = 客户销售统计.Checked.ToString();
            dr["供应商采购统计"] = 供应商采购统计.Checked.ToString();
            dr["员工销售统计"] = 员工销售统计.Checked.ToString();
            dr["基础设置"] = 基础设置.Checked.ToString();
            dr["用户管理"] = 用户管理.Checked.ToString();
            dr["仓库"] = 仓库.Checked.ToString();
            dr["商品分类"] = 商品分类.Checked.ToString();
            dr["客户分类"] = 客户分类.Checked.ToString();
            dr["资金帐户"] = 资金帐户.Checked.ToString();
            dr["计量单位"] = 计量单位.Checked.ToString();
            dr["数据备份"] = 数据备份.Checked.ToString();
            dr["财务类别"] = 财务类别.Checked.ToString();
            dr["经营分析"] = 经营分析.Checked.ToString();
            dr["财务分析"] = 财务分析.Checked.ToString();
            dr["报价单"] = 报价单.Checked.ToString();
            dr["盘点单"] = 盘点单.Checked.ToString();
            dr["库存报溢"] = 库存报溢.Checked.ToString();
            dr["客户订单"] = 客户订单.Checked.ToString();
            dr["客户销售设置"] = 客户销售设置.Checked.ToString();
            dr["短信群发"] = 短信平台.Checked.ToString();
            dr["入库单"] = 入库单.Checked.ToString();
            dr["出库单"] = 出库单.Checked.ToString();
            dr["财务删除"] = 财务删除.Checked.ToString();
            dr["库存出入审核"] = 库存出入审核.Checked.ToString();
            dr["销售订单反审核"] = 销售订单反审核.Checked.ToString();
            dr["采购订单反审核"] = 采购订单反审核.Checked.ToString();
            // The name is rewritten in the other tables only after the employee row saves
            // successfully; a failed save leaves all tables untouched and shows the failure
            // message.
            if (RunDataAdapterUpdate(strSql, dr))
            {
             
                // A rename is detected by comparing the trimmed original in hdName with the
                // trimmed new text, so a change in outer spaces alone does not trigger the
                // rewrite.
                if (hdName.Value.Trim() != tbName.Text.Trim())
                {
                    // Both names are quoted for the SQL literals below. Each table is updated by
                    // its own RunSql call, and every row whose 经手人 equals the old name gets the
                    // new one.
                    string newName = SqlQuote(tbName.Text.Trim());
                    string oldName = SqlQuote(hdName.Value.Trim());
                    RunSql("Update S_进货单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_进货单_明细 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_进货退货 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_销售单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_销售单_明细 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_订购单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_订购单_明细 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_销售退货 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_报损 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_报溢 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_调拨单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_盘点单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update M_收付款 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update Client Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_报价单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                    RunSql("Update S_订购单 Set 经手人='" + newName + "' Where 经手人='" + oldName + "'");
                }
                
                // Reports 1 to the opener through window.returnValue and closes the window. This
                // output is written only after a successful save.
                Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
            }
            else
            {
                MsgBox("修改失败！");
            }
        }
    }
}
