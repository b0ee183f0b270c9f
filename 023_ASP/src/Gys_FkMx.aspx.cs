/*
 * Supplier-facing payment ledger page: it lists M_收付款 records whose 客户名称 matches the supplier name
 * held in the session, within a date range and an optional keyword, and shows the record count and
 * the total amount. GetInfo builds the query from the text boxes and from the sort column and
 * direction kept in ViewState. It hands that query to the MyPage navigator and also totals the
 * rows itself. Sorting, the search buttons and deletion all end by calling GetInfo again. Deletion
 * reverses the balance effects of confirmed records before removing them, and several buttons
 * first pass a URL-based key check against Session["TextKey"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;

public class Gys_FkMx : FunClass
{
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected TextBox tbCo;
    protected LinkButton LinkButton2;
    protected LinkButton ibUpdata;
    protected Label lbCount;
    protected Label lbMoney;
    protected GridView GvData;
    protected Label lbError;
    /// <summary>
    /// Navigator control that GetInfo gives the finished query text and a Total of 1 on each
    /// refresh.
    /// </summary>
    protected ASP.ascx_pagenavigator_ascx MyPage;
    protected HtmlForm form1;

    #region   使用系统事件

    /// <summary>
    /// ChkGysLogin runs on every request, postbacks included, before anything else.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();
        if (!IsPostBack)
        {
            // First-load defaults: sort by ID descending. Sorting later reads and changes both
            // ViewState values, so they must exist before any postback.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetGroup();
            GetInfo();
        }
    }


    protected void GetGroup()
    {
    }

    #endregion
    #region   自定义子程序

    /// <summary>
    /// Doubles single quotes so the value stays inside a quoted SQL literal, for example O'Neil
    /// becomes O''Neil; null gives an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Removes '#' because the dates are placed between # delimiters as date literals in the query.
    /// </summary>
    private static string SqlDate(string text)
    {
        return text == null ? "" : text.Replace("#", "");
    }

    /// <summary>
    /// Strips any brackets and spaces and wraps the name in brackets, for example "ID" becomes
    /// "[ID]"; null gives "[]".
    /// </summary>
    private static string SqlName(object value)
    {
        string name = value == null ? "" : value.ToString().Replace("[", "").Replace("]", "").Trim();
        return "[" + name + "]";
    }

    protected void GetInfo()
    {
        string sqlFilter = "";
        string sqlString;
        //增加动态查询语句
        if (tbCo.Text.Trim() != "")
        {
            // The keyword matches 备注 or 订单号 anywhere in the text, but 经手人 only as an exact match.
            sqlFilter = sqlFilter + " And ((备注 like '%" + SqlText(tbCo.Text.Trim()) + "%') or (订单号 like '%" + SqlText(tbCo.Text.Trim()) + "%') or (经手人='" + SqlText(tbCo.Text.Trim()) + "') )";
        }
        // Records are always limited to the session's supplier name and to the inclusive date
        // range; the direction string from ViewState already starts with a space.
        sqlString = "Select * From M_收付款 Where 客户名称='" + SqlText(Session["BraveroGysName"]) + "' And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + sqlFilter
             + " Order By " + SqlName(ViewState["SortOrder"]) + ViewState["OrderDire"];

      
        float lngSumCount;
        float lngSumTotal;
        MyPage.Total = 1;
        MyPage.Query = sqlString;
        lngSumCount = 0;
        lngSumTotal = 0;
        // Runs the same query a second time to total it here. lbCount and lbMoney therefore cover
        // every matching row, not just the page the navigator shows.
        DataTable DTable = RunDataTable(sqlString);
        foreach (DataRow mrow in DTable.Rows)
        {
            lngSumCount++;
            // A 金额 value that StrToFloat cannot read counts as 0. For example, 12.5, "abc" and 3
            // sum to 15.5, shown as "15.50" with the F2 format.
            lngSumTotal = lngSumTotal + StrToFloat(mrow["金额"].ToString(),0);
        }

        lbCount.Text = lngSumCount.ToString();
        lbMoney.Text = lngSumTotal.ToString("F2");


    }


    #endregion
    #region   自定义事件

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {


        string strSorting = e.SortExpression;
        // Clicking the current sort column toggles between " DESC" and " ASC". A different column
        // keeps the existing direction and changes only the column.
        if (ViewState["SortOrder"].ToString() == strSorting)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
            {
                ViewState["OrderDire"] = " ASC";
            }
            else
            {
                ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //求当前的记录
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if ((e.Row.DataItemIndex <= lastRowIndex) && (e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"])))
            {
                HyperLink lnkEdit = e.Row.Cells[2].FindControl("hlPz") as HyperLink;
                // The link's ToolTip holds the file name under ../UploadFiles/Images/. An empty
                // ToolTip leaves no link text, so nothing is shown.
                if (lnkEdit.ToolTip == "")
                {
                    lnkEdit.Text = "";
                }
                else
                {
                    lnkEdit.Text = "图";
                    lnkEdit.NavigateUrl = "../UploadFiles/Images/" + lnkEdit.ToolTip;
                    lnkEdit.Target = "_blank";
                }


                System.Web.UI.WebControls.Image imgButton = e.Row.Cells[10].FindControl("picState") as System.Web.UI.WebControls.Image;
                // Cell 15 holds the direction. Any value other than 收入 shows the 支出 icon.
                if (e.Row.Cells[15].Text == "收入")
                {
                    imgButton.ImageUrl = "~/Images/01/M1.gif";
                    imgButton.ToolTip = "收入";
                }
                else
                {
                    imgButton.ImageUrl = "~/Images/01/M2.gif";
                    imgButton.ToolTip = "支出";
                }

                if (e.Row.Cells[6].Text == "是")
                {
                    e.Row.Cells[6].ForeColor = Color.Red;
                }

                if (e.Row.Cells[11].Text == "已确认")
                {
                    e.Row.Cells[11].ForeColor = Color.Red;
                }
            }
        }
    }

    protected void Button4_Click(object sender, EventArgs e)//删除
    {
        string TextKey = "";
        if (Request.Url.Query == "") { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME"); }
        else { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME"); }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TextKey) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        // Besides the key check, the user needs the 财务删除 permission. Without it, only an alert is
        // shown.
        if (!UserAuthorizedBool("财务删除"))
        {

            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;

        }

        bool myCheck = false;
        for (int x = 0; x < GvData.Rows.Count; x++)
        {
            // The chkDelete checkbox's CssClass carries the record's 流水账号, which is used for the
            // final DELETE.
            CheckBox chkItem = GvData.Rows[x].Cells[11].FindControl("chkDelete") as CheckBox;
            if (chkItem.Checked)
            {
                // Only records marked 已确认 have their effects reversed. Unconfirmed ones are just
                // deleted. Cell 17 holds the amount, cell 16 the document number, cell 5 the bank
                // or payment method, cell 3 the category and cell 8 the company.
                if (GvData.Rows[x].Cells[11].Text == "已确认")
                {
                    //更新单据
                    if (GvData.Rows[x].Cells[15].Text != "")
                    {
                        if (GvData.Rows[x].Cells[15].Text == "收入")
                        {
                            // An income record is subtracted from 已收款 in both S_订购单 and S_销售单;
                            // whichever table holds that number is the one that changes.
                            RunSql("Update S_订购单 Set 已收款=已收款-" + GvData.Rows[x].Cells[17].Text + " Where 订单号='" + SqlText(GvData.Rows[x].Cells[16].Text) + "'");
                            RunSql("Update S_销售单 Set 已收款=已收款-" + GvData.Rows[x].Cells[17].Text + " Where 销售单号='" + SqlText(GvData.Rows[x].Cells[16].Text) + "'");
                        }
                        else
                        {
                            RunSql("Update S_进货单 Set 已付款=已付款-" + GvData.Rows[x].Cells[17].Text + " Where 进货单号='" + SqlText(GvData.Rows[x].Cells[16].Text) + "'");
                        }
                    }
                    //更新银行或预存款
                    if (GvData.Rows[x].Cells[5].Text != "")
                    {
                        // Money taken from prepaid deposit for a sale goes back onto the client's
                        // 预存款. Any other method is treated as a bank account.
                        if (GvData.Rows[x].Cells[5].Text == "预存款" && GvData.Rows[x].Cells[3].Text == "销售收款")
                        {
                            //增加预存款
                            RunSql("Update Client Set 预存款=预存款+" + GvData.Rows[x].Cells[17].Text + " Where 公司='" + SqlText(GvData.Rows[x].Cells[8].Text.Trim()) + "'");
                        }
                        else
                        {
                            // Reversing income takes the amount back out of the bank; reversing an
                            // expense puts it back in.
                            if (GvData.Rows[x].Cells[15].Text == "收入")
                            {
                                //减少资金转为收入
                                RunSql("Update A_银行 Set 金额=金额-" + GvData.Rows[x].Cells[17].Text + " Where 银行='" + SqlText(GvData.Rows[x].Cells[5].Text) + "'");
                            }
                            else
                            {

                                RunSql("Update A_银行 Set 金额=金额+" + GvData.Rows[x].Cells[17].Text + " Where 银行='" + SqlText(GvData.Rows[x].Cells[5].Text) + "'");
                            }
                        }
                    }
                    //更新会员充值
                    if (GvData.Rows[x].Cells[3].Text == "会员充值" || GvData.Rows[x].Cells[3].Text == "销售返利")
                    {

                        RunSql("Update Client Set 预存款=预存款-" + GvData.Rows[x].Cells[17].Text + " Where 公司='" + SqlText(GvData.Rows[x].Cells[8].Text.Trim()) + "'");

                    }

                }

                // The record is removed only after its balance reversals have run.
                RunSql("Delete From M_收付款 Where 流水账号='" + SqlText(chkItem.CssClass.ToString()) + "'");

                myCheck = true;
            }
        }
        // The list and totals are rebuilt only if at least one row was checked.
        if (myCheck == true)
        {
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    #endregion



    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("财务导出"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        // The export uses the same supplier and date filter but ignores the keyword box and the
        // chosen sort, always ordering by 日期 descending.
        string mySql = "Select 日期,流水账号,类别,收付方式,金额,银行,经手人,客户名称,备注 From M_收付款 Where 客户名称='" + SqlText(Session["BraveroGysName"]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        DataTable Dt = RunDataTable(mySql);
        DataTableToExcel(Dt, Fun_CoTitle + "财务查询");
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        string TextKey = "";
        if (Request.Url.Query == "") { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME"); }
        else { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME"); }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TextKey) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        // Reached only when the key check passed, because Response.End stops the request before
        // this line otherwise.
        Response.Redirect("YShouKuan.aspx");
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        string TextKey = "";
        if (Request.Url.Query == "") { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME"); }
        else { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME"); }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TextKey) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        Response.Redirect("YFuKuan.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        // Unlike the neighbouring buttons, this redirect has no key check.
        Response.Redirect("ChartZctj.aspx");
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        string TextKey = "";
        if (Request.Url.Query == "") { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME"); }
        else { TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME"); }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TextKey) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        Response.Redirect("FenXiDuiZhang.aspx");
    }
}
