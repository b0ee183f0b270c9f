/*
 * Lists the 积分明细 records, optionally filtered by customer name, and lets the user delete checked
 * rows, edit a row's memo, switch an exchange's State between 0 and 1 while adjusting 库存数 in
 * S_商品库存, and export the filtered list to Excel. GetInfo builds the query and hands it to MyPage.
 * Each postback handler calls GetInfo again once it has changed data.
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
using System.Security.Cryptography;
using System.Web.Caching;
using System.Xml.Serialization;

public partial class Shop_JiFenMx : FunClass
{
    /// <summary>
    /// The login check runs on every request. The list is built only on the first load, so postback
    /// handlers refresh it themselves.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();//验证登录
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string sql = "";
        string wherestr = "";
        // The filter applies only to non-blank input. Quotes are doubled, so O'Neil becomes
        // O''Neil inside the LIKE literal.
        if (tbCo.Text.Trim() != "")
        {
            wherestr += " And 客户名称 like ('%" + tbCo.Text.Replace("'", "''") + "%') ";
        }

        sql = "Select * From 积分明细 "
        + "Where ID>0 " + wherestr
        + " Order By 日期 Desc";
        this.MyPage.Total = 1;
        this.MyPage.Query = sql;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Stores the row index in the save button, so ibSave_Click can find that row's memo
            // box. For example, the third data row gets "2".
            ImageButton ib = e.Row.Cells[4].FindControl("ibSave") as ImageButton;
            ib.CommandName = e.Row.RowIndex.ToString();
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool del = false;
        //操作数据行
        for (Int32 i = 0; i < GvData.Rows.Count; i++)
        {
            // The record ID for a row is read from the CssClass of the checkbox in column 9.
            CheckBox cb = GvData.Rows[i].Cells[9].FindControl("chkDelete") as CheckBox;
            if (cb.Checked)
            {//执行删除操作
                RunSql("Delete From 积分明细 Where ID=" + StrToInt(cb.CssClass.ToString()));
                del = true;
            }
        }
        // The list is reloaded only when at least one row was deleted.
        if (del)
        {
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void buttState_Click(object sender, EventArgs e)
    {
        // CommandName carries the record ID, and CommandArgument carries the State value the
        // button expects the record to have.
        int id = StrToInt((sender as ImageButton).CommandName);
        DataRow dr = RunDataRow("Select * From 积分明细 Where ID=" + id);
        if (dr == null) { GetInfo(); return; }
        string ck = dr["仓库"].ToString().Replace("'", "''");
        string bh = dr["商品编号"].ToString().Replace("'", "''");
        // If the stored State no longer equals the button's argument, stock is left untouched, so
        // the same stock change is not applied twice for one state.
        if (dr["State"].ToString() != (sender as ImageButton).CommandArgument) { GetInfo(); return; }
        if ((sender as ImageButton).CommandArgument == "0")
        {//兑换
            DataRow dr0 = RunDataRow("Select ID,库存数 From S_商品库存  Where 仓库='" + ck + "' And 商品编号='" + bh + "'");
            if (dr0 == null)
            {
                MsgBox("兑换礼品不存在，请检查库存是否存在。");
                return;
            }

            // For example, a quantity of 5 against a stock of 3 shows "-2" (stock minus quantity)
            // and changes nothing.
            if (StrToFloat(dr["数量"].ToString(), 0) > StrToFloat(dr0["库存数"].ToString(), 0))
            {
                MsgBox("(" + dr["商品名称"] + ")库存数不足："
                + (StrToFloat(dr0["库存数"], 0) - StrToFloat(dr["数量"], 0)).ToString());
                return;
            }
            //更新库存
            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr["数量"] + " Where "
                + "仓库='" + ck + "' And 商品编号='" + bh + "'");
            // Stock is reduced before State is set to 1.
            RunSql("Update 积分明细 Set State=1 Where ID=" + id);
        }
        else
        {//兑换失败
            // Any argument other than "0" reverses the exchange: the quantity is added back and
            // State returns to 0. This branch does not check that the stock row exists.
            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr["数量"] + " Where "
                + "仓库='" + ck + "' And 商品编号='" + bh + "'");
            RunSql("Update 积分明细 Set State=0 Where ID=" + id);
        }
        MsgBox("操作完成！");
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName holds the row index set in GvData_RowDataBound, and CommandArgument holds
        // the record ID.
        int h = StrToInt((sender as ImageButton).CommandName);
        TextBox tb = GvData.Rows[h].Cells[3].FindControl("tbMemo") as TextBox;

        RunSql("Update 积分明细 Set 备注='" + tb.Text.Trim().Replace("'", "''") + "' Where ID=" + StrToInt((sender as ImageButton).CommandArgument));
        GetInfo();

        MsgBox("修改成功！");
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    { GetInfo(); }
    /// <summary>
    /// Repeats GetInfo's filter and query, but loads the full result into a DataTable and passes it
    /// to DataTableToExcel under the name 积分明细.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string sql = "";
        string wherestr = "";
        if (tbCo.Text.Trim() != "")
        {
            wherestr += " And 客户名称 like ('%" + tbCo.Text.Replace("'", "''") + "%') ";
        }

        sql = "Select * From 积分明细 Where ID>0 " + wherestr + " Order By 日期 Desc";

        DataTable dt = RunDataTable(sql);
        this.DataTableToExcel(dt, "积分明细");
    }
}
