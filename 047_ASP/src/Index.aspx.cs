/*
 * Lists income and expense records from M_收付款 for a date range and several filters, shows
 * confirmed totals, and lets permitted users delete records or export them to Excel. Page_Load
 * fills the drop-down lists through GetGroup before GetInfo reads them, and sets the sort state
 * that GetInfo later puts into its ORDER BY. GetInfo builds the listing query for MyPage and runs
 * the totals queries; sorting, refresh, delete and the date button all call it again. The sort
 * column and direction live in ViewState across postbacks. Several handlers repeat one URL-based
 * authorization check against Session["TextKey"] before acting.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Money_Index : FunClass
{

    /// <summary>
    /// Runs the login check on every request, but sets up filters, lists and the URL check only on
    /// the first load, because postbacks keep control values and ViewState.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("财务查询");
            // OrderDire keeps its leading space because GetInfo appends it directly after the
            // column name in "Order By".
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            // SysTrue decides both whether the delete button is enabled and which default start
            // date is used.
            Button4.Enabled  = SysTrue;
            if (SysTrue)
            {
                tbBeginDate.Text = FunClass.GetDateOne();//当月1号
            }
            else
            {
                // Without SysTrue the start date is today minus 30 days, in the server's short
                // date format.
                tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString();//近30天
            }
            tbEndDate.Text = FunClass.GetDate();
            // GetGroup must run before GetInfo, since GetInfo reads the drop-down selections and
            // users without AllRecord get their department preselected here.
            GetGroup();
            GetInfo();
            string TempUrl = "";
            if (Request.Url.Query == "")
            {
                TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
            }
            else
            {
                TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
            }
            // GetTextKey is expected to fill Session["TextKey"]; the next check calls ToString on
            // it without a null test.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // The encrypted URL only has to appear somewhere inside TextKey; when it is absent the
            // message is written and Response.End stops the page.
            if (Session["TextKey"].ToString().IndexOf(TempUrl) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
        }
    }

    /// <summary>
    /// Each list gets a prompt item at index 0, and GetInfo treats index 0 as "no filter" by
    /// checking SelectedIndex rather than the value.
    /// </summary>
    protected void GetGroup()
    {
        ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
        ddlBm.DataTextField = "部门";
        ddlBm.DataValueField = "部门";
        ddlBm.DataBind();
        ddlBm.Items.Insert(0, new ListItem("-所有部门-", ""));
        // Users without AllRecord are fixed to their own department and the list is disabled, so
        // their listing is always filtered by that department.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlBm.SelectedValue = Session["UserBm"].ToString();
        }
        ddlBm.Enabled = Convert.ToBoolean(Session["AllRecord"]);

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        ddlBank.Items.Insert(0, new ListItem(" -资金帐户- "));

        ddlMoneyType.DataSource = RunDataTable("Select 收付款方式 From A_收付方式 Order By ID");
        ddlMoneyType.DataTextField = "收付款方式";
        ddlMoneyType.DataValueField = "收付款方式";
        ddlMoneyType.DataBind();
        ddlMoneyType.Items.Insert(0, new ListItem(" -财务类别- "));
    }
    /// <summary>
    /// Builds one filter fragment, Temp, that is shared by the listing query and both totals
    /// queries, so the totals match the filters shown.
    /// </summary>
    protected void GetInfo()
    {
        // The dates sit between # delimiters in the SQL, so '#' and quotes are removed from them
        // rather than escaped.
        string beginDate = tbBeginDate.Text.Replace("#", "").Replace("'", "");
        string endDate = tbEndDate.Text.Replace("#", "").Replace("'", "");
        // Single quotes are doubled so the search text can sit inside quoted SQL literals.
        string co = tbCo.Text.Trim().Replace("'", "''");

        string Temp = "";
        if (ddlBm.SelectedIndex > 0)
        {
            // The department filter matches records whose handler is listed under that department
            // in A_人事.
            Temp = " And (经手人 in (Select 姓名 From A_人事 Where 部门='" + ddlBm.SelectedValue.ToString().Replace("'", "''") + "')) ";
        }
        if (ddlBank.SelectedIndex > 0)
        {
            Temp = Temp + " And (银行='" + ddlBank.SelectedValue.ToString().Replace("'", "''") + "')";
        }
        if (ddlMoneyType.SelectedIndex > 0)
        {
            Temp = Temp + " And (收付方式='" + ddlMoneyType.SelectedValue.ToString().Replace("'", "''") + "')";
        }
        // "全部" is the category choice that adds no category filter.
        if (ddlType.SelectedValue != "全部")
        {
            Temp = Temp + " And (类别='" + ddlType.SelectedValue.Replace("'", "''") + "')";
        }
        if (tbCo.Text.Trim()!="")
        {
            // The search text matches anywhere in customer name, remark or order number, but must
            // equal the handler name exactly.
            Temp=Temp+" And ( (客户名称 like '%" + co + "%') or (备注 like '%" + co + "%') or (订单号 like '%" + co + "%') or (经手人='" + co + "') )";
        }

        string sql = "" , U = "";
        // AllRecord users and users with the approval flag or BmAdmin see every record that
        // matches the filters; everyone else sees only records they handled.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            sql = "Select * From M_收付款 Where (日期>=#" + beginDate + "# And 日期<=#" + endDate + "#) " + Temp + " Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
        {
            sql = "Select * From M_收付款 Where (日期>=#" + beginDate + "# And 日期<=#" + endDate + "#) " + Temp + " Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            sql = "Select * From M_收付款 Where 经手人='" + Session["UserName"] + "' And (日期>=#" + beginDate + "# And 日期<=#" + endDate + "#) " + Temp + " Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            // U carries the own-records limit into the totals queries, which are built without the
            // sort clause.
            U = " 经手人='"+Session["UserName"]+"' And ";
        }
        MyPage.Total = 1;
        // MyPage receives the listing query; the grid itself is filled from there, not in this
        // method.
        MyPage.Query = sql;
        
        
        int count=0;
        
        // Expense totals count only confirmed rows and leave out internal transfers out, within
        // the same dates and filters.
        DataRow Dr=RunDataRow("Select Count(ID),Sum(金额) From M_收付款 Where "+U+"类别='支出' And 收付方式<>'内部转出' And 状态='已确认' And 日期>=#"+beginDate+"# And 日期<=#"+endDate+"#"+Temp);
        if (Dr!= null)
        {
            count= FunClass.StrToInt(Dr[0].ToString());
            // Sum is empty when no rows match, so StrToFloat is given 0f as its fallback before
            // the amount is formatted to two decimals.
            lbHjZc.Text=FunClass.StrToFloat(Dr[1].ToString(), 0f).ToString("F2").Replace("¥","");
        }
        Dr =RunDataRow("Select Count(ID),Sum(金额) From M_收付款 Where "+U+"类别='收入' And 收付方式<>'内部转入' And 状态='已确认' And 日期>=#"+beginDate+"# And 日期<=#"+endDate+"#"+Temp);
        if (Dr != null)
        {
            lbHjSr.Text = FunClass.StrToFloat(Dr[1].ToString(), 0f).ToString("F2").Replace("¥", "");
        }
        
        // The order count is the confirmed expense count plus the confirmed income count.
        if (Dr != null)
        {
            count += FunClass.StrToInt(Dr[0].ToString());
        }
        
        lbOrderCount.Text = count.ToString();
        // Profit is read back from the label texts: income 1500.00 and expense 320.50 give
        // 1179.50.
        lbHjLr.Text = (FunClass.StrToFloat(lbHjSr.Text, 0f) - FunClass.StrToFloat(lbHjZc.Text, 0f)).ToString("F2");
    }

    /// <summary>
    /// Only sort expressions declared on a grid column are accepted, because SortOrder is pasted
    /// into the ORDER BY text.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;

        bool knownColumn = false;
        foreach (DataControlField field in GvData.Columns)
        {
            if (!string.IsNullOrEmpty(field.SortExpression) && field.SortExpression == sortExpression)
            {
                knownColumn = true;
                break;
            }
        }
        if (!knownColumn)
        {
            return;
        }

        // Clicking the current column flips the direction; the initial " Desc" matches " DESC"
        // case-insensitively, so the first click on ID gives " ASC".
        if (ViewState["SortOrder"].ToString() == sortExpression)
        {
            if (string.Equals(ViewState["OrderDire"].ToString(), " DESC", StringComparison.OrdinalIgnoreCase))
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
            // A new column keeps the current direction instead of resetting it.
            ViewState["SortOrder"] = e.SortExpression;
        }

        GetInfo();
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // The empty-result label shows only when the current grid page has no rows.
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
            // With PageIndex 1 and PageSize 20, lastRowIndex is 39 and rows with DataItemIndex 19
            // to 39 are decorated.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                HyperLink hlPz = e.Row.Cells[2].FindControl("hlPz") as HyperLink;
                // The tooltip holds the uploaded file name; with no file the link has no text,
                // otherwise it opens the image in a new window.
                if (hlPz.ToolTip == "")
                {
                    hlPz.Text = "";
                }
                else
                {
                    hlPz.Text = "图";
                    hlPz.NavigateUrl = "../UploadFiles/Images/" + hlPz.ToolTip;
                    hlPz.Target = "_blank";
                }
                Image picState = e.Row.Cells[10].FindControl("picState") as Image;
                // Cell 15 holds the record type; any value other than "收入" gets the expense icon.
                if (e.Row.Cells[15].Text == "收入")
                {
                    picState.ImageUrl = "~/Images/01/M1.gif";
                    picState.ToolTip = "收入";
                }
                else
                {
                    picState.ImageUrl = "~/Images/01/M2.gif";
                    picState.ToolTip = "支出";
                }
                if (e.Row.Cells[6].Text == "是")
                {
                    e.Row.Cells[6].ForeColor = System.Drawing.Color.Red;
                }
                if (e.Row.Cells[11].Text == "已确认")
                {
                    e.Row.Cells[11].ForeColor = System.Drawing.Color.Red;
                }
                // Double-clicking a row opens the edit window with the text of cell 1 as OrderNo.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin('OrderEdit.aspx?OrderNo=" + e.Row.Cells[1].Text + "','680','468')");
            }
        }
    }

    /// <summary>
    /// After the URL check and the delete permission check, each checked row on the current grid
    /// page is deleted, and confirmed rows first have their balance effects reversed.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        //权限
        string TempUrl = "";
        if (Request.Url.Query == "")
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TempUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        if (!UserAuthorizedBool("财务删除"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        bool IsTrue = false;
        for (int I = 0; I < GvData.Rows.Count; I++)
        {
            CheckBox cb = GvData.Rows[I].Cells[11].FindControl("chkDelete") as CheckBox;//单选框
            if (cb.Checked)
            {
                //订单还原
                if (GvData.Rows[I].Cells[11].Text == "已确认")
                {
                    // Cells 15, 16 and 17 are the hidden type, document number and amount columns
                    // set up in GvData_RowCreated.
                    if (GvData.Rows[I].Cells[15].Text != "")   //订单
                    {
                        // Income is taken back out of the received amount on both order tables
                        // keyed by the document number; an expense is taken back out of the paid
                        // amount on the purchase table.
                        if (GvData.Rows[I].Cells[15].Text == "收入")// 销售单-----财务金额自动对冲
                        {
                            RunSql("Update S_订购单 Set 已收款=已收款-" + GvData.Rows[I].Cells[17].Text + " Where 订单号='" + GvData.Rows[I].Cells[16].Text + "'");
                            RunSql("Update S_销售单 Set 已收款=已收款-" + GvData.Rows[I].Cells[17].Text + " Where 销售单号='" + GvData.Rows[I].Cells[16].Text + "'");
                        }
                        else                                                    // 进货单
                        {
                            RunSql("Update S_进货单 Set 已付款=已付款-" + GvData.Rows[I].Cells[17].Text + " Where 进货单号='" + GvData.Rows[I].Cells[16].Text + "'");
                        }
                    }

                    //款项内容还原
                    if (GvData.Rows[I].Cells[5].Text!="")
                    {           
                        // Receipts paid from prepayment give the amount back to the client; other
                        // income lowers the account balance and other expenses raise it, so a
                        // confirmed 200 income on an account lowers its balance by 200.
                        if (GvData.Rows[I].Cells[5].Text=="预存款"&&GvData.Rows[I].Cells[3].Text=="销售收款")
                        {
                            RunSql("Update Client Set 预存款=预存款+" + GvData.Rows[I].Cells[17].Text+ " Where 公司='" + GvData.Rows[I].Cells[8].Text.Trim() + "'");
                            
                        }else if (GvData.Rows[I].Cells[15].Text=="收入")  //收款，减去相应金额
                        {
                            RunSql("Update A_银行 Set 金额=金额-" + GvData.Rows[I].Cells[17].Text + " Where 银行='" + GvData.Rows[I].Cells[5].Text + "'");
                        }else                                                   //付款，加相应金额
                        {
                            RunSql("Update A_银行 Set 金额=金额+" + GvData.Rows[I].Cells[17].Text + " Where 银行='" + GvData.Rows[I].Cells[5].Text + "'");
                        }
                    }
                        
                    //返利回冲                    
                    if (GvData.Rows[I].Cells[3].Text == "会员充值" || GvData.Rows[I].Cells[3].Text == "销售返利")
                    {
                        // Top-ups and rebates had raised the client's prepayment, so deleting them
                        // subtracts the amount again.
                        RunSql("Update Client Set 预存款=预存款-" + GvData.Rows[I].Cells[17].Text+ " Where 公司='" + GvData.Rows[I].Cells[8].Text.Trim() + "'");
                    }
                }
                //删除记录
                RunSql("Delete From M_收付款 Where 流水账号='" + cb.CssClass.ToString() + "'");
                IsTrue = true;
            }
        }
        // The list and totals are reloaded only when at least one row was deleted.
        if (IsTrue)
        {
            GetInfo();
        }
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Refresh only re-runs the query with the current filters and sort.
        GetInfo();
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Hidden for every row, header included, so the columns still hold their values for the
        // delete and row-binding code.
        e.Row.Cells[15].Visible = false;  //单据类型
        e.Row.Cells[16].Visible = false;  //单据号
        e.Row.Cells[17].Visible = false;  //金额
    }
    /// <summary>
    /// Exports only after the export permission check, using the date range but none of the
    /// drop-down or search filters.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("财务导出"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        string beginDate = tbBeginDate.Text.Replace("#", "").Replace("'", "");
        string endDate = tbEndDate.Text.Replace("#", "").Replace("'", "");
        string U = "";
        // Users without AllRecord are limited to their session department, and also to their own
        // records unless they have the approval flag or BmAdmin.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            U = " And (经手人 in (Select 姓名 From A_人事 Where 部门='" + Session["UserBm"].ToString().Replace("'", "''") + "')) ";
            if (!(Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"])))
            {
                U = U + " And 经手人='" + Session["UserName"].ToString().Replace("'", "''") + "' ";
            }
        }
        // The export uses a fixed column list, newest date first.
        string sql = "Select 日期,流水账号,类别,收付方式,金额,银行,经手人,客户名称,备注 From M_收付款 Where 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#" + U + " Order By 日期 Desc";
        DataTable myDataTable = RunDataTable(sql);
        DataTableToExcel(myDataTable, Fun_CoTitle + "财务查询");
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Runs the same URL authorization check as Page_Load before redirecting.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //权限
        string TempUrl = "";
        if (Request.Url.Query == "")
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TempUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        // Reached only when the check passes, since Response.End stops the request otherwise.
        Response.Redirect("YShouKuan.aspx");
    }
    /// <summary>
    /// Same URL check as Page_Load, then redirects.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        //权限
        string TempUrl = "";
        if (Request.Url.Query == "")
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TempUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        Response.Redirect("YFuKuan.aspx");
    }
    /// <summary>
    /// Redirects with no authorization check.
    /// </summary>
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChartZctj.aspx");
    }
    /// <summary>
    /// Same URL check as Page_Load, then redirects.
    /// </summary>
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        //权限
        string TempUrl = "";
        if (Request.Url.Query == "")
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            TempUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(TempUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        Response.Redirect("FenXiDuiZhang.aspx");
    }
}
