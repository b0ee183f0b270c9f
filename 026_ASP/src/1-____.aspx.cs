/*
 * Lists quotation records from S_报价单 for a date range and lets the user act on them from the grid.
 * GetInfo builds a query from the keyword and date boxes and the session, binds the result to
 * GvData and passes the same query to MyPage; every handler that changes data calls GetInfo again
 * so the grid reflects the change. Row binding stores each row's quotation number and next state
 * on its state button, which buttState_Click reads back. The rows ticked in cell 14 are the input
 * for both deletion and conversion into sales orders in S_销售单.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Globalization;

public partial class Function_Bjd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks run on every request, postbacks included, before any data is read.
        ChkBraveroLogin();
        UserAuthorized("报价单");
        if (!IsPostBack)
        {
            // Defaults are set only on first load, so a postback keeps the range the user typed.
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }

    //SQL 文本转义
    private static string SqlText(object value)
    {
        // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; a null value becomes an empty string.
        return Convert.ToString(value).Replace("'", "''");
    }

    //SQL 日期文本
    private static string SqlDate(string text, string format)
    {
        // Strips any '#' (the date delimiter used in the queries) and reparses the text in the
        // current culture, then writes it with the invariant culture so the query text does not
        // depend on server locale; unparsable text throws FormatException.
        DateTime value = DateTime.Parse(text.Replace("#", ""), CultureInfo.CurrentCulture);
        return value.ToString(format, CultureInfo.InvariantCulture);
    }

    //显示数据
    protected void GetInfo()
    {
        string key = "";

        // The keyword clause ends in "And" because the date condition is always appended after it;
        // an empty box adds nothing.
        if (tbKey.Text.Trim() != "") //关键字查询
        {
            string keyText = SqlText(tbKey.Text);
            key = " ((报价单号 like ('%" + keyText + "%')) or (经手人 like ('%" + keyText + "%')) or (备注 like ('%" + keyText + "%'))) And ";
        }

        string beginDate = SqlDate(tbBeginDate.Text, "yyyy-MM-dd HH:mm:ss");
        // The literal 23:59:59 in the format replaces the time of day, so records from any time on
        // the end day fall inside the range.
        string endDate = SqlDate(tbEndDate.Text, "yyyy-MM-dd 23:59:59");

        string SqlStr = "";
        // Without the AllRecord session flag, only rows whose 经手人 equals the logged-in user name
        // are listed.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            SqlStr = "Select * From S_报价单 Where " + key + " 日期>=#" + beginDate + "# And 日期<=#" + endDate + "# Order By 日期 Desc";
        }
        else
        {
            SqlStr = "Select * From S_报价单 Where 经手人='" + Session["UserName"] + "' And " + key + " 日期>=#" + beginDate + "# And 日期<=#" + endDate + "# Order By 日期 Desc";
        }

        DataTable ds = RunDataTable(SqlStr);

        GvData.DataSource = ds;
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = SqlStr;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Rows in edit or selected state do not match either value and are left unchanged.
            if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
            {
                ImageButton btnState = (e.Row.Cells[10].FindControl("buttState") as ImageButton);
                // The argument is flipped so it holds the state a click should set, e.g. a stored
                // 0 shows 06-2.gif and a click writes State=1; CommandName carries the quotation
                // number from cell 1.
                if (btnState.CommandArgument == "0")
                {
                    btnState.ImageUrl = "~/Images/01/06-2.gif";
                    btnState.CommandName = e.Row.Cells[1].Text;
                    btnState.CommandArgument = "1";
                }
                else
                {
                    btnState.ImageUrl = "~/Images/01/06.gif";
                    btnState.CommandName = e.Row.Cells[1].Text;
                    btnState.CommandArgument = "0";
                }
                //双击行
                e.Row.Attributes.Add("ondblclick", "javascript:openwin2('BjdPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
            }
        }
    }

    //删除
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool IsDel = false;

        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // The checkbox's CssClass carries the quotation number; header and detail rows are
            // both removed, and the grid is reloaded only if at least one row was ticked.
            CheckBox btnDel = (GvData.Rows[i].Cells[14].FindControl("chkDelete") as CheckBox);
            if (btnDel.Checked == true)
            {
                RunSql("Delete From S_报价单 Where 报价单号='" + btnDel.CssClass.ToString() + "'");
                RunSql("Delete From S_报价单_明细 Where 报价单号='" + btnDel.CssClass.ToString() + "'");
                IsDel = true;
            }
        }

        if (IsDel == true)
        {
            GetInfo();
        }
    }

    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    //状态
    protected void buttState_Click(object sender, EventArgs e)
    {
        // Both values come from RowDataBound: CommandArgument is the target state, CommandName the
        // quotation number.
        RunSql("Update S_报价单 Set State=" + (sender as ImageButton).CommandArgument + " Where 报价单号='" + (sender as ImageButton).CommandName + "'");
        GetInfo();
    }

    protected void buttExcel_Click(object sender, EventArgs e)
    {
    }

    //刷新
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    //转销售订单
    protected void LinkButton18_Click(object sender, EventArgs e)
    {
        int i1 = 0;
        string hth = "";
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox btnDel = (GvData.Rows[i].Cells[14].FindControl("chkDelete") as CheckBox);
            if (btnDel.Checked == true)
            {
                i1++;
                hth = btnDel.CssClass.ToString();

                DataRow dr = RunDataRow("Select * From S_报价单 Where 报价单号='" + hth + "'");

                // Each ticked quotation gets a fresh sales order number; the ID=0 query is used
                // for its column layout to build an empty row, which RunDataAdapterInsert then
                // writes.
                string orderno = GetOrderCode("XS");
                string sqlstr = "Select * From S_销售单 Where ID=0";
                DataRow newRow = RunDataTable(sqlstr).NewRow();

                newRow["销售单号"] = orderno;
                newRow["客户名称"] = dr["xTo"].ToString();
                newRow["联系人"] = dr["To_Attn"].ToString();
                newRow["客户电话"] = dr["To_Tel"].ToString();
                newRow["交货地址"] = "";
                newRow["销售日期"] = dr["日期"].ToString();
                newRow["数量"] = dr["数量"].ToString();
                newRow["订单金额"] = dr["订单金额"].ToString();
                newRow["费用"] = "0";
                newRow["经手人"] = dr["经手人"].ToString();
                newRow["备注"] = "";
                newRow["仓库"] = dr["仓库"].ToString();
                newRow["已收款"] = "0";
                newRow["State"] = "0";

                RunDataAdapterInsert(sqlstr, newRow);

                //写入明细
                DataTable dt = RunDataTable("Select * From S_报价单_明细 Where 报价单号='" + hth + "' Order By 商品编号");

                foreach (DataRow dr1 in dt.Rows)
                {
                    string sql = "Insert Into S_销售单_明细 (销售单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                    // Text fields pass through SqlText while numeric fields go in unquoted; 单价
                    // becomes 销售价, the discount is fixed at 1, and customer and date come from the
                    // quotation header.
                    sql = string.Format(sql, SqlText(orderno), SqlText(dr1["商品编号"]), SqlText(dr1["商品名称"]), SqlText(dr1["规格"]), SqlText(dr1["仓库"]), SqlText(dr1["单位"]), dr1["数量"], dr1["单价"], 1, dr1["合计"], dr1["成本价"], SqlText(dr["xTo"]), SqlText(dr["日期"]));
                    RunSql(sql);
                }
            }
        }
        // The count tells an empty selection apart from a completed conversion.
        if (i1 == 0)
        {
            MsgBox("未选择报价单！");
            return;
        }
        MsgBox("转销售订单完成!");
    }
}
