/*
 * Merges several orders of one customer into one new order. Page_Load checks login and permission
 * and, on first load only, fills the date range and calls GetInfo, which binds an empty grid and
 * the handler list. LinkButton1_Click lists that customer's orders in the date range, and each
 * grid checkbox carries its order number in CssClass. Button1_Click moves the details of the
 * checked orders to a new order number and deletes their headers. It then folds duplicate detail
 * lines together and writes a new header from the totals.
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
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Text.RegularExpressions;

public partial class Shop_OrderHbDd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before the first-load setup below.
        ChkBraveroLogin();
        UserAuthorized("销售订单添加");
        // Postbacks return here so the user's dates and checkbox choices are not reset.
        if (IsPostBack) return;
        //绑定时间控件
        tbBeginDate.Text = GetDateOne();
        tbEndDate.Text = GetDate();
        //初使化
        GetInfo();
    }
    private static string SqlText(string value)
    {
        // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }
    private static string SqlDate(string value)
    {
        // Strips '#' so the value cannot close the # date delimiters used in LinkButton1_Click,
        // e.g. "a#b" becomes "ab".
        return value == null ? "" : value.Replace("#", "");
    }
    protected void GetInfo()
    {
        // Binds the grid to the ID=0 query, which also clears earlier search results after a
        // merge.
        GvData.DataSource = RunDataTable("Select * From S_订购单 Where ID=0");
        GvData.DataBind();
        // When AllRecord is true, every person is offered as handler; otherwise only people whose
        // 部门 matches the session's UserBm.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        }
        else
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlText(Convert.ToString(Session["UserBm"])) + "' Order By ID");
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The prompt has an empty value and is inserted after DataBind so it stays at index 0.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));

        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only users with BmAdmin may pick a handler other than themselves.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The customer must match a Client row by exact trimmed company name; that row later
        // supplies the new header's contact, phone and address.
        DataRow dW = RunDataRow("Select * From Client Where 公司='" + SqlText(tbCo.Text.Trim()) + "'");
        if (dW == null)
        {
            MsgBox("此客户在客户资料中不存在。");
            return;
        }

        //统计选中的订单
        int j = 0;
        // First pass only counts checked rows; nothing is changed until at least two are found.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox Chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (Chk.Checked)
            {
                j = j + 1;
            }
        }
        if (j < 2)
        {
            MsgBox("至少要选择2个订单合并！");
            return;
        }
        //生成新的订单
        string jdrCode = GetOrderCode("DH");
        // Details are re-pointed to the new number before each old header is deleted, so every
        // line of the merged orders ends up under jdrCode.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox Chk = GvData.Rows[i].Cells[0].FindControl("chkSelect") as CheckBox;
            if (Chk.Checked)
            {
                RunSql("Update S_订购单_明细 Set 订单号='" + jdrCode + "' Where 订单号='" + SqlText(Chk.CssClass) + "'");
                RunSql("Delete From S_订购单 Where 订单号='" + SqlText(Chk.CssClass) + "'");
            }
        }
        //合并重复明细
        DataTable DtBj = RunDataTable("SELECT 仓库,商品编号,Sum(数量) As 数量2,销售价 As 销售价2,折扣,Sum(合计) As 合计2,Max(商品名称) As 商品名称2,Max(规格) As 规格2,Max(单位) As 单位2,Max(成本价) As 成本价2 From S_订购单_明细 Where 订单号='" + jdrCode + "' Group By 商品编号,仓库,销售价,折扣");
        // The grouped rows are read first, then all ungrouped lines are deleted; e.g. two lines of
        // one product, warehouse, price and discount with quantities 3 and 2 come back as one line
        // of 5.
        RunSql("Delete From S_订购单_明细 Where 订单号='" + jdrCode + "'");
        //生成合并明细
        string ck = "";
        foreach (DataRow dr in DtBj.Rows)
        {
            // When the product exists in that warehouse's stock, name, spec, unit and cost come
            // from stock; otherwise from the grouped Max values.
            DataRow dg = RunDataRow("Select 商品编号,商品名称,规格,仓库,计量单位,成本价格 From S_商品库存 Where 商品编号='" + SqlText(Convert.ToString(dr["商品编号"])) + "' And 仓库='" + SqlText(Convert.ToString(dr["仓库"])) + "'");
            float zk = StrToFloat(Convert.ToString(dr["折扣"]), 1);
            if (dg != null)
            {
                // ck ends up holding the warehouse of the last group found in stock and becomes
                // the header's warehouse; it stays empty if none was found.
                ck = dg["仓库"].ToString();
                float jine = StrToFloat(dr["合计2"].ToString(), 0);
                //生成订单明细
                string strSql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                strSql = string.Format(strSql, jdrCode, SqlText(Convert.ToString(dg["商品编号"])), SqlText(Convert.ToString(dg["商品名称"])), SqlText(Convert.ToString(dg["规格"])), SqlText(Convert.ToString(dg["仓库"])), SqlText(Convert.ToString(dg["计量单位"])), dr["数量2"], dr["销售价2"], zk, jine, dg["成本价格"], SqlText(tbCo.Text), GetDate());
                RunSql(strSql);
            }
            else
            {
                float jine = StrToFloat(dr["合计2"].ToString(), 0);
                string strSql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                strSql = string.Format(strSql, jdrCode, SqlText(Convert.ToString(dr["商品编号"])), SqlText(Convert.ToString(dr["商品名称2"])), SqlText(Convert.ToString(dr["规格2"])), SqlText(Convert.ToString(dr["仓库"])), SqlText(Convert.ToString(dr["单位2"])), dr["数量2"], dr["销售价2"], zk, jine, StrToFloat(Convert.ToString(dr["成本价2"]), 0), SqlText(tbCo.Text), GetDate());
                RunSql(strSql);
            }
        }

        //生成订单
        float sl = 0;
        float jr = 0;
        // Totals are summed from the reinserted lines, e.g. lines of 5 and 3 give a quantity of 8.
        DataTable Dt = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + jdrCode + "'");
        foreach (DataRow dr in Dt.Rows)
        {
            sl = sl + StrToFloat(dr["数量"].ToString(), 0);
            jr = jr + StrToFloat(dr["合计"].ToString(), 0);
        }
        string strDs = "Select * From S_订购单 Where ID=0";
        // The ID=0 query only serves to give the new row the header table's columns.
        DataRow DrNew = RunDataTable(strDs).NewRow();
        DrNew["订单号"] = jdrCode;
        DrNew["客户名称"] = tbCo.Text.Trim();
        DrNew["联系人"] = dW["姓名"];
        DrNew["客户电话"] = dW["手机"];
        DrNew["交货地址"] = dW["地址"];
        DrNew["销售日期"] = GetDate();
        DrNew["数量"] = sl;
        DrNew["订单金额"] = jr;
        DrNew["优惠金额"] = 0;
        DrNew["经手人"] = ddlUser.SelectedValue;
        DrNew["备注"] = tbMemo.Text;
        DrNew["仓库"] = ck;
        DrNew["运费"] = 0;
        DrNew["快递公司"] = "";
        DrNew["快递单号"] = "";
        // The merged order starts unpaid, 已审核 and 未收货, with zero discount and freight.
        DrNew["已收款"] = "0";
        DrNew["State"] = "0";
        DrNew["状态"] = "已审核";
        DrNew["收货状态"] = "未收货";
        RunDataAdapterInsert(strDs, DrNew);
        MsgBox("订单合并完成，合并后订单号（" + jdrCode + "）");

        // Rebinding clears the grid, so the deleted source orders no longer appear.
        GetInfo();
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (tbCo.Text == "")
        {
            MsgBox("未选择客户");
            tbCo.Focus();
            return;
        }
        // Only orders with 状态 待处理 or 已审核 are listed, dated within the two text-box dates
        // inclusive.
        GvData.DataSource = RunDataTable("Select * From S_订购单 Where 客户名称='" + SqlText(tbCo.Text) + "' And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And (状态='待处理' or 状态='已审核')");
        GvData.DataBind();
    }
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
    }
    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
    }
    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
    }
}
