/*
 * Shows the product list from Lordelix_Product for one warehouse and lets the user filter, sort,
 * soft-delete, toggle shelf state, edit, add and export it. Wheres builds the filter fragment that
 * both DataBind and the Excel export reuse. DataBind runs the query, binds the grid and pager, and
 * fills the totals. Every handler ends by calling DataBind again or by redirecting. Filter and
 * sort state live in Session keys "Where", "SortName" and "SortTag", and the chosen edit ID is
 * stored in Session["ID"].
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

public partial class Gys_Index : Authority
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            
            // On first load the warehouse list is filled and the session's warehouse is selected.
            // Session["仓库"] must already be set, or ToString throws a NullReferenceException.
            Class.bind(ddlCk, "仓库", "仓库", "", "");
            ddlCk.SelectedValue = Session["仓库"].ToString();
            DataBind();
            // Each button stays visible only if every check that names it returns true.
            // LinkButton3 is checked three times and is hidden if any one of those checks fails.
            if (intMod("201303081551", true) == false) LinkButton3.Visible = false;
            if (intMod("201303471610", true) == false) Button4.Visible = false;
            if (intMod("201348176722", true) == false) LinkButton7.Visible = false;
            if(pd("201303081551")==false)
                LinkButton3.Visible = false;
            if(pd("20130308155131")==false)
                LinkButton3.Visible = false;
            if(pd("20130314133432")==false)
                LinkButton10.Visible = false;
            if (pd("2012112418520") == false)
                LinkButton8.Visible = false;

        }
    }
    #region 自定义函数
    string Wheres()
    {
        // The fragment starts from the condition stored in Session["Where"], and each clause added
        // after it begins with " and ".
        string wheres = Class.Kong(Session["Where"]);
        // The keyword clause is added only when the box does not hold the "Search" placeholder and
        // the brand list's first item and selected value are both something other than "请选择".
        // Single quotes are doubled before the text is embedded.
        if (tbKey.Text.Trim() != "Search" && ddlPp.SelectedValue.ToString() != "请选择" & ddlPp.Items[0].Text != "请选择") wheres += " and (商品编号 like '%" + tbKey.Text.Trim().Replace("'", "''") + "%' or 助记符 like '%" + tbKey.Text.Trim().Replace("'", "''") + "%' or 供应商 like '%" + tbKey.Text.Trim().Replace("'", "''") + "%')";
        // Types not listed here, for example an "all" choice, add no clause.
        switch (ddlType.SelectedValue.ToString())
        {
            case "上架商品": wheres += " and (上架=1)"; break;
            case "下架商品": wheres += " and (上架=0)"; break;
            case "推荐商品": wheres += " and (推荐=1)"; break;
            case "促销商品": wheres += " and (促销=1)"; break;
            case "新品上架": wheres += " and (新品=1)"; break;
            case "积分礼品": wheres += " and (礼品=1)"; break;
            case "缺货商品": wheres += " and (库存数<=库存预警)"; break;
        }
        // The warehouse clause is always appended, so results never span warehouses.
        wheres += " and (仓库='" + ddlCk.SelectedValue.ToString().Replace("'", "''") + "')";
        return wheres;
    }

    void DataBind()
    {
        string wheres = Wheres();

        string Sql = @"select ID,商品编号,商品名称,单位,库存数,计量单位,成本价格,销售价格,上架,点击量,缩略图,简图,备注,规格,仓库,(库存数*成本价格) as 成本小计,信息形式 from Lordelix_Product where (删除=0 or 删除 is null)  and " + wheres;
        string sortName = Class.Kong(Session["SortName"]);
        if (sortName != "")
            Sql += " order by [" + sortName.Replace("]", "]]") + "] " + (((string)Session["SortTag"]) == "d" ? "desc" : "asc") + ", ID desc";
        else
            Sql += " order by ID desc";
        DataSet ds = Class.GetDataSet(Sql);

        GvData.DataSource = ds;
        GvData.DataBind();
        MyPage.RecordCount = ds.Tables[0].Rows.Count;

        lbCount.Text = ds.Tables[0].Rows.Count.ToString();

        // Totals cover every fetched row, not only the current page. For example, rows (库存数 3,
        // 成本价格 2.5) and (4, 1) give lbSum "7.00" and lbCb "11.50".
        Double dbSum = 0;
        Double dbCb = 0;
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            dbSum += Class.Double(ds.Tables[0].Rows[i]["库存数"].ToString());
            dbCb += Class.Double(ds.Tables[0].Rows[i]["成本小计"].ToString());
        }
        lbSum.Text = dbSum.ToString("0.00");
        lbCb.Text = dbCb.ToString("0.00");

    }
    #endregion

    #region 刷新
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        DataBind();
    }
    #endregion

    #region 删除
    protected void Button4_Click(object sender, EventArgs e)
    {
        // i counts checked rows, including rows whose ID fails to parse.
        int i = 0;
        for (int k = 0; k < GvData.Rows.Count; k++)
        {
            CheckBox chk = GvData.Rows[k].FindControl("chkDelete") as CheckBox;
            if (chk.Checked == true)
            {
                i++;
                long id;
                // The row ID is carried in the checkbox's CssClass. Setting 删除=1 hides the row,
                // because DataBind selects only rows where 删除 is 0 or null.
                if (long.TryParse(chk.CssClass.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    Class.ExecSql("update Lordelix_Product set 删除=1 where id=" + id.ToString(CultureInfo.InvariantCulture) + "");
            }
        }
        if (i != 0)
            DataBind();
        else
            Page.RegisterStartupScript("", "<script language=javascript>alert('没有选择删除任何记录！');</script>");
    }
    #endregion

    #region 编辑
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ib = (ImageButton)sender;
        Session["ID"] = ib.CommandName;
        // IDs below 10000 open Edit with Type=0 and the rest with Type=1. For example, 9999 gives
        // Type=0 and 10000 gives Type=1.
        if (Class.Double(Session["ID"]) < 10000)
        {
            Response.Redirect("Edit.aspx?Type=0");
        }
        else
        {
            Response.Redirect("Edit.aspx?Type=1");
        }
    }
    #endregion

    #region 上下架
    protected void lbState_Click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        long id;
        if (long.TryParse(lb.CommandArgument.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
        {
            // The link text shows the current state. "正常" takes the product off the shelf (上架=0),
            // "下架" puts it back (上架=1), and any other text changes nothing but still rebinds.
            switch (lb.Text)
            {
                case "正常":
                    Class.ExecSql("update Lordelix_Product set 上架=0 where ID=" + id.ToString(CultureInfo.InvariantCulture));
                    break;
                case "下架":
                    Class.ExecSql("update Lordelix_Product set 上架=1 where ID=" + id.ToString(CultureInfo.InvariantCulture));
                    break;
            }
        }
        DataBind();
    }
    #endregion

    #region 新增
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Response.Redirect("Edit.aspx?Type=1");
    }
    #endregion

    #region 表格排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Clicking the column already in use flips the stored direction, while a new column keeps
        // the grid's default direction.
        if ((string)Session["SortName"] == e.SortExpression)
        {
            e.SortDirection = ((string)Session["SortTag"]) == "d" ? SortDirection.Ascending : SortDirection.Descending;
        }
        Session["SortName"] = e.SortExpression;
        // DataBind reads "d" as descending and anything else as ascending.
        Session["SortTag"] = (e.SortDirection == SortDirection.Descending) ? "d" : "u";
        DataBind();
    }
    #endregion

    #region 行数据绑定
    protected void GvData_DataBound(object sender, EventArgs e)
    {
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                // Cells that render as True or False are shown as a check mark or left blank.
                switch (e.Row.Cells[i].Text)
                {
                    case "True":
                        e.Row.Cells[i].Text = "√";
                        break;
                    case "False":
                        e.Row.Cells[i].Text = "";
                        break;

                }

            }
        }
    }

    #endregion

    #region 查询
    protected void Button1_Click(object sender, EventArgs e)
    {
        DataBind();
    }
    #endregion

    #region 导出Excel
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string wheres = Wheres();
        // The export uses the same filter, but it always orders by ID desc, ignores the session
        // sort and leaves out the 信息形式 column.
        string Sql = @"select ID,商品编号,商品名称,单位,库存数,计量单位,成本价格,销售价格,上架,点击量,缩略图,简图,备注,规格,仓库,(库存数*成本价格) as 成本小计 from Lordelix_Product where (删除=0 or 删除 is null)  and " + wheres;
        Sql += " order by ID desc";
        DataSet ds = Class.GetDataSet(Sql);
        Class.DownForExcel("商品资料.xls", ds);
    }
    #endregion
}
