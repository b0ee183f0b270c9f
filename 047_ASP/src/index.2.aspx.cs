/*
 * Shows a filtered list of money-flow records, lets the user deactivate selected records, and
 * opens report pages for the selected rows. Page_Load checks the session and permissions, fills
 * the filter drop-downs, and calls DataBindGrid. DataBindGrid has GetWhere turn the current filter
 * values into one WHERE-clause string. It passes that string to the stored procedure
 * sp_MoneyAmzSearch and binds the returned rows and total count. Each selected row's record number
 * is read from its chkDelete CssClass. Button4 uses it to set records to 停用, and the LinkButton
 * handlers use it to build report redirects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Drawing;
using System.Data.OleDb;

public partial class Money_Index : System.Web.UI.Page
{
    /// <summary>
    /// Shared by Page_Load for its permission checks; BindddlBm creates its own instance.
    /// </summary>
    BLL.password bllPassword = new BLL.password();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the response, so the later
        // Session["LoginName"].ToString() calls are not reached when no user is logged in.
        if (Session["LoginName"] == null)
        {
            Response.Redirect("../exit.aspx");
        }
        // Without the 财务管理 power the response ends here with nothing bound or rendered.
        if (!bllPassword.IsUserHavePower(Session["LoginName"].ToString(), "财务管理"))
        {
            Response.End();
        }
        // The drop-downs are filled before DataBindGrid because GetWhere reads their Text. On
        // postbacks the selections come back from view state and the grid is rebound only by the
        // button handlers.
        if (!IsPostBack)
        {
            BindddlBm();
            BindddlBank();
            BindddlMoneyType();
            DataBindGrid();
        }
        // Runs on every request, postbacks included, so the 资金帐户 link stays hidden for users
        // without that power.
        if (bllPassword.IsUserHavePower(Session["LoginName"].ToString(), "资金帐户") == false)
        {
            LinkButton10.Visible = false;
        }
    }
    /// <summary>
    /// Runs before Page_Load. A non-string Session["Language"] becomes null through the as cast.
    /// </summary>
    protected override void InitializeCulture()
    {
        if (Session["Language"] != null)
        {
            this.UICulture = Session["Language"] as string;
            this.Culture = Session["Language"] as string;
        }
        base.InitializeCulture();
    }
    void BindddlBm()
    {
        BLL.bumen bllbumen = new BLL.bumen();
        ddlBm.DataSource = bllbumen.GetAllList();
        ddlBm.DataValueField = "Bm";
        ddlBm.DataTextField = "Bm";
        ddlBm.DataBind();
        // The value 全部部门 is the sentinel that makes GetWhere skip the department filter.
        ddlBm.Items.Insert(0, new ListItem("--全部部门--", "全部部门"));
        BLL.password bllPassword = new BLL.password();
        // Users without 所有部门资料 are locked to their own department from Session["Bm"]. Setting Text
        // selects the item whose value matches it.
        if (!bllPassword.IsUserHavePower(Session["LoginName"].ToString(), "所有部门资料"))
        {
            ddlBm.Text = Session["Bm"].ToString();
            ddlBm.Enabled = false;
        }
    }
    void DataBindGrid()
    {
        DBCon dbcon = new DBCon();
        // A size of -1 declares the parameter as nvarchar(max), so long filter strings are not
        // truncated.
        SqlParameter[] spt ={
                                new SqlParameter("@Where",SqlDbType.NVarChar,-1)
                                 };
        // Passing 2 makes GetWhere open with the bank filter, so the empty ddltype argument is
        // ignored. The selected money type is passed as the 双方账户 filter.
        spt[0].Value = GetWhere(2, ddlBank.Text, "", Session["LoginName"].ToString(), tbBeginDate.Text, tbEndDate.Text, ddlBm.Text, ddlMoneyType.Text, ddlType.Text, tbCo.Text);
        DataSet ds = dbcon.DataSetQuery("sp_MoneyAmzSearch", spt);
        // The procedure must return two tables: the rows, and a count in the first cell of the
        // second table. The count is read only when rows exist; otherwise it shows 0.
        if (ds.Tables[0].Rows.Count > 0)
        {
            lbOrderCount.Text = Convert.ToString(ds.Tables[1].Rows[0][0]);
        }
        else
        {
            lbOrderCount.Text = "0";
        }
        GvData.DataSource = ds.Tables[0];
        GvData.DataBind();
    }
    /// <summary>
    /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
    /// becomes O''Neil. A null value stays null.
    /// </summary>
    string SqlEscape(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    /// <summary>
    /// Mode a picks the opening clause: 2 filters by bank, and 1 filters by an order-category
    /// prefix. Any other value adds no "where", so the result would begin with " and". Example:
    /// bank 全部, department 全部部门, money type 全部, type 全部, no text gives " where 1=1 and ((日期 …) or
    /// (发生日期 …)) and 记录状态='可用'".
    /// </summary>
    string GetWhere(int a,string ddlbank, string ddltype, string OrderSeller, string tbbgdate, string tbeddate, string ddlsetId,
           string ddl2, string ddl3, string tbco)
    {
        StringBuilder sbWhere = new StringBuilder();
        if (a==2)
        {
            if (ddlbank == "全部")
            {
                sbWhere.Append(" where 1=1");
            }
            else
            {
                sbWhere.Append(" where 银行='" + SqlEscape(ddlbank) + "'");
            }
        }
        if (a == 1)
        {
            sbWhere.Append(" where 订单类别 like '" + SqlEscape(ddltype) + "%'");
        }

        // The range includes the begin date and excludes the end date. A record matches when
        // either its 日期 or its 发生日期 falls inside the range.
        sbWhere.Append(" and ((日期 >= '" + SqlEscape(tbbgdate) + "' and 日期 < '" + SqlEscape(tbeddate) + "')" +
             " or (发生日期 >= '" + SqlEscape(tbbgdate) + "' and 发生日期 < '" + SqlEscape(tbeddate) + "'))");
        if (ddlsetId != "全部部门")
        {
                sbWhere.Append(" AND 部门='" + SqlEscape(ddlsetId) + "'");
        }
        if (ddl2 != "全部")
        {
            sbWhere.Append(" AND 双方账户='" + SqlEscape(ddl2) + "'");
        }
        // Only 收入 and 支出 add a category condition; any other value than 全部 adds nothing.
        if (ddl3 != "全部")
        {
            if (ddl3 == "收入")
            {
                sbWhere.Append(" AND 类别='收入'");
            }
            if (ddl3 == "支出")
            {
                sbWhere.Append(" AND 类别='支出'");
            }
        }
        // The text is tested for empty before trimming. Whitespace-only input therefore gives the
        // pattern '%%', which matches any non-null value in the listed columns.
        if (!string.IsNullOrEmpty(tbco))
        {
            string co = SqlEscape(tbco.Trim());
            // The text is matched as a substring in every listed column except 客户代码, which needs
            // an exact match.
            sbWhere.Append(" and ((客户名称 like '%" + co + "%' or 启程地点 like '%" + co + "%' or 到达地点 like '%" + co + "%') or (客户代码 = '" + co + "') or (流水账号 like '%" + co + "%') or (订单号 like '%" + co + "%') or (备注 like '%" + co + "%') or (箱量 like '%" + co + "%') or (箱号 like '%" + co + "%') or (提单号 like '%" + co + "%') or (转单号 like '%" + co + "%')  or (核算单位 like '%" + co + "%')  or (示踪号 like '%" + co + "%'))");
        }

        // Every query is restricted to records whose state is 可用.
        sbWhere.Append(" and 记录状态='可用'");

        return sbWhere.ToString();
    }
    /// <summary>
    /// No value or text field is set, so the list binds using the default field selection of
    /// GetAllList's result. 全部 is the no-filter sentinel that GetWhere checks.
    /// </summary>
    void BindddlBank()
    {
        BLL.yinhang bllyinghang = new BLL.yinhang();
        ddlBank.DataSource = bllyinghang.GetAllList();
        ddlBank.DataBind();
        ddlBank.Items.Insert(0, new ListItem("--全部--", "全部"));
    }
    /// <summary>
    /// These fixed values reach GetWhere as the 双方账户 filter, with 全部 meaning no filter.
    /// </summary>
    void BindddlMoneyType()
    {
        ddlMoneyType.Items.Insert(0, new ListItem("--全部--", "全部"));
        ddlMoneyType.Items.Insert(1, new ListItem("营业额", "营业额"));
        ddlMoneyType.Items.Insert(2, new ListItem("成本", "成本"));
        ddlMoneyType.Items.Insert(3, new ListItem("其他", "其他"));
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Rows with an even RowIndex get the light background, giving alternating row colours.
            if (e.Row.RowIndex % 2 == 0)
            {
                e.Row.BackColor = ColorTranslator.FromHtml("#F8F8F3");
            }
            // The picState tooltip carries the row's category: 收入 shows M1.gif, and any other
            // value shows M2.gif.
            if (((System.Web.UI.WebControls.Image)e.Row.FindControl("picState")).ToolTip == "收入")
            {
                ((System.Web.UI.WebControls.Image)e.Row.FindControl("picState")).ImageUrl = "~/Images/01/M1.gif";
            }
            else
            {
                ((System.Web.UI.WebControls.Image)e.Row.FindControl("picState")).ImageUrl = "~/Images/01/M2.gif";
            }
            // An empty cell 26 leaves the row editable and selectable for deletion, with the
            // voucher tooltip 凭证. Otherwise the edit link and checkbox are disabled and the
            // tooltip becomes 作废.
            if (e.Row.Cells[26].Text.Trim() == "")
            {
                ((HyperLink)e.Row.FindControl("hlPz")).ToolTip = "凭证";
                ((HyperLink)e.Row.FindControl("HyperLink2")).Enabled = true;
                ((HyperLink)e.Row.FindControl("HyperLink2")).ImageUrl = "../Images/01/modify.gif";
                ((CheckBox)e.Row.FindControl("chkDelete")).Enabled = true;
            }
            else
            {
                ((HyperLink)e.Row.FindControl("hlPz")).ToolTip = "作废";
                ((HyperLink)e.Row.FindControl("HyperLink2")).Enabled = false;
                ((HyperLink)e.Row.FindControl("HyperLink2")).ImageUrl = "../Images/button/modifystop.gif";
                ((CheckBox)e.Row.FindControl("chkDelete")).Enabled = false;
            }
            // The tooltip chosen above picks the voucher icon. Both 凭证 and 作废 open moneyinout.aspx
            // for the id in cell 2 through openwin in a 680×468 window.
            if (((HyperLink)e.Row.FindControl("hlPz")).ToolTip == "凭证")
            {
                ((HyperLink)e.Row.FindControl("hlPz")).ImageUrl = "../Images/01/okRed.gif";
                ((HyperLink)e.Row.FindControl("hlPz")).Enabled = true;
                ((HyperLink)e.Row.FindControl("hlPz")).NavigateUrl = "javascript:openwin('../Money/moneyinout.aspx?id=" + e.Row.Cells[2].Text + "','680','468')";
            }
            else if (((HyperLink)e.Row.FindControl("hlPz")).ToolTip == "非相关凭证")
            {
                ((HyperLink)e.Row.FindControl("hlPz")).ImageUrl = "../Images/button/uncheck.gif";
                ((HyperLink)e.Row.FindControl("hlPz")).Enabled = true;
                ((HyperLink)e.Row.FindControl("hlPz")).NavigateUrl = "javascript:openwin('../Money/moneyinout.aspx?id=" + e.Row.Cells[2].Text + "','680','468')";
            }
            else if (((HyperLink)e.Row.FindControl("hlPz")).ToolTip == "作废")
            {
                ((HyperLink)e.Row.FindControl("hlPz")).ImageUrl = "../Images/button/nocheck.gif";
                ((HyperLink)e.Row.FindControl("hlPz")).Enabled = true;
                ((HyperLink)e.Row.FindControl("hlPz")).NavigateUrl = "javascript:openwin('../Money/moneyinout.aspx?id=" + e.Row.Cells[2].Text + "','680','468')";
            }
            else
            {
                ((HyperLink)e.Row.FindControl("hlPz")).ImageUrl = "";
                ((HyperLink)e.Row.FindControl("hlPz")).Enabled = false;
            }
        }
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        DataBindGrid();
    }
    /// <summary>
    /// Forces the direction to ascending and rebinds with the current filters. e.SortExpression is
    /// not passed to the query.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        e.SortDirection = SortDirection.Ascending;
        DataBindGrid();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        DataBindGrid();
    }
    /// <summary>
    /// Sets every checked row's record to 停用, with remark 重复信息 and the current user and time. Rows
    /// with text in cell 26 or tooltip 已作废 go to OrderLender and are counted in i. Otherwise 收入款 in
    /// cell 3 or 成本 in cell 5 goes to Money and is counted in j, and the rest go to OrderLender and
    /// count in i.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        BLL.Money bllMoney = new BLL.Money();
        BLL.dingdan bllDD = new BLL.dingdan();
        BLL.Detail bllMT = new BLL.Detail();
        BLL.OrderLender bllOL = new BLL.OrderLender();
        int i = 0;
        int j = 0;
        for (int ii = 0; ii < GvData.Rows.Count; ii++)
        {
            if (((CheckBox)GvData.Rows[ii].FindControl("chkDelete")).Checked)
            {
                string bh = ((CheckBox)GvData.Rows[ii].FindControl("chkDelete")).CssClass;
                if (GvData.Rows[ii].Cells[26].Text.Trim() == "")
                {
                    if (((HyperLink)GvData.Rows[ii].FindControl("hlPz")).ToolTip != "已作废")
                    {
                        if (GvData.Rows[ii].Cells[3].Text == "收入款")
                        {
                            Model.Money model = new Model.Money();
                            model.UseState = "停用";
                            model.xgren = Session["LoginName"].ToString();
                            model.xgriqi = DateTime.Now;
                            model.beizhu = "重复信息";
                            bllMoney.UpdateState(bh, model);
                            j++;
                        }
                        else
                        {
                            if (GvData.Rows[ii].Cells[5].Text == "成本")
                            {
                                j++;
                                Model.Money model = new Model.Money();
                                model.UseState = "停用";
                                model.xgren = Session["LoginName"].ToString();
                                model.xgriqi = DateTime.Now;
                                model.beizhu = "重复信息";
                                bllMoney.UpdateState(bh, model);
                            }
                            else
                            {
                                i++;
                                //更新记录为停用
                                Model.Money model = new Model.Money();
                                model.UseState = "停用";
                                model.xgren = Session["LoginName"].ToString();
                                model.xgriqi = DateTime.Now;
                                model.beizhu = "重复信息";
                                bllOL.UpdateState(bh, model);
                            }
                        }
                    }
                    else
                    {
                        i++;
                        //更新记录为停用
                        Model.Money model = new Model.Money();
                        model.UseState = "停用";
                        model.xgren = Session["LoginName"].ToString();
                        model.xgriqi = DateTime.Now;
                        model.beizhu = "重复信息";
                        bllOL.UpdateState(bh, model);
                    }
                }
                else
                {
                    i++;
                    //更新记录为停用
                    Model.Money model = new Model.Money();
                    model.UseState = "停用";
                    model.xgren = Session["LoginName"].ToString();
                    model.xgriqi = DateTime.Now;
                    model.beizhu = "重复信息";
                    bllOL.UpdateState(bh, model);
                }
            }
        }
        // Example: one 收入款 row, one 成本 row and one other row with an empty cell 26 give j=2 and
        // i=1, so the message reports 3 in total and 2 in the second count. With no rows checked
        // the message still appears, with zeros.
        ShowInfo("删除成功！共删除" + (i + j) + "条流水记录," + j + "条非帐目关联流水记录.", 6);
        DataBindGrid();
    }
    /// <summary>
    /// Types 1 to 6 all show the same text. Any other type only sets the CSS class and leaves the
    /// previous text.
    /// </summary>
    public void ShowInfo(string ls_str, int type)
    {
        LabelMsg.CssClass = "msgShow";
        if (type == 1) { LabelMsg.Text = ls_str; }//记录正常保存提示
        if (type == 2) { LabelMsg.Text = ls_str; }//密码修改成功提示
        if (type == 3) { LabelMsg.Text = ls_str; }//密码修改失败提示
        if (type == 4) { LabelMsg.Text = ls_str; }//修改记录错误提示
        if (type == 5) { LabelMsg.Text = ls_str; }//录入记录提示
        if (type == 6) { LabelMsg.Text = ls_str; }//删除选中记录提示
    }
    /// <summary>
    /// Builds a quoted, comma-separated list of the checked record numbers, e.g. 'A','B'. It opens
    /// the receivables report (state=ar) and leaves out liushuino when nothing is checked.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        StringBuilder str = new StringBuilder();
        string bh = "";
        for (int ii = 0; ii < GvData.Rows.Count; ii++)
        {
            if (((CheckBox)GvData.Rows[ii].FindControl("chkDelete")).Checked)
            {
                bh = ((CheckBox)GvData.Rows[ii].FindControl("chkDelete")).CssClass;
                if (str.ToString() == "")
                {
                    str.Append("'" + bh + "'");
                }
                else
                {
                    str.Append(",'" + bh + "'");
                }
            }
        }
        if (str.ToString() == "")
        {
            Response.Redirect("report/accounts.aspx?state=ar");
        }
        else
        {
            Response.Redirect("report/accounts.aspx?state=ar&liushuino="+str.ToString());
        }
    }
    /// <summary>
    /// Same as LinkButton1_Click, but opens the payables report with state=ap.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        StringBuilder str = new StringBuilder();
        string bh = "";
        for (int ii = 0; ii < GvData.Rows.Count; ii++)
        {
            if (((CheckBox)GvData.Rows[ii].FindControl("chkDelete")).Checked)
            {
                bh = ((CheckBox)GvData.Rows[ii].FindControl("chkDelete")).CssClass;
                if (str.ToString() == "")
                {
                    str.Append("'" + bh + "'");
                }
                else
                {
                    str.Append(",'" + bh + "'");
                }
            }
        }
        if (str.ToString() == "")
        {
            Response.Redirect("report/accounts.aspx?state=ap");
        }
        else
        {
            Response.Redirect("report/accounts.aspx?state=ap&liushuino=" + str.ToString());
        }
    }
    /// <summary>
    /// A non-string id, such as DBNull from a data row, reaches SubStr as null through the as cast.
    /// The length is converted with Convert.ToInt32.
    /// </summary>
    protected string SubStr(object id, object length)
    {
        DBCon.SqlStrHandle obj = new DBCon.SqlStrHandle();
        return obj.SubStr(id as string, Convert.ToInt32(length));
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        Response.Redirect("money/weilaishouruExcel.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        Response.Redirect("report/caiwufenxi.aspx");
    }
    /// <summary>
    /// Takes the customer name from cell 10 of the first checked row whose cell 28 is 应收 or 应付,
    /// then stops looking.
    /// </summary>
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        string kehuming = string.Empty;
        DBCon.SqlStrHandle obj = new DBCon.SqlStrHandle();
        foreach (GridViewRow r in GvData.Rows)
        {
            CheckBox chk = r.FindControl("chkDelete") as CheckBox;
            if (chk.Checked)
            {
                string type = r.Cells[28].Text;
                if (type == "应收" || type == "应付")
                {
                    kehuming = r.Cells[10].Text.Trim();
                    break;
                }
            }
        }
        // With no such row the reconciliation page opens without a filter. Otherwise the name goes
        // through SqlInjection, is URL-encoded, and is passed as ddl3.
        if (kehuming.Trim().Length <= 0)
        {
            Response.Redirect("money/DuizDayan.aspx");
        }
        else
        {
            Response.Redirect("money/DuizDayan.aspx?ddl3=" + Server.UrlEncode(obj.SqlInjection(kehuming)) + "");
        }
    }
}
