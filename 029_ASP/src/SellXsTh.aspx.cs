/*
 * Lists sales-return orders from S_销售退货 and lets users delete, settle and unsettle them, toggle a
 * finance flag, and export them. GetInfo and LinkButton10_Click build the filtered query from the
 * warehouse dropdown, keyword box, date range and session flags. They hand that SQL to MyPage and
 * total quantity and amount into labels. Settling moves the refund into the customer's 预存款 or out
 * of a bank in A_银行, logs it in M_收付款, and adds the returned stock back, split into components for
 * assembled products. Unsettling reverses these steps. Grid row binding sets each row's buttons
 * from their CommandArgument, and most actions end by calling GetInfo to refresh.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public partial class Product_SellXsTh : FunClass
{
    /// <summary>
    /// On the first request only, this checks the module right, defaults the date range, fills the
    /// warehouse list, checks the URL licence and loads the list; postbacks skip it all and rely on
    /// the event handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {       
        // Runs on every request, postbacks included, before any other work.
        ChkBraveroLogin();    
        if (!IsPostBack)
        {
            UserAuthorized("销售退货");
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetUserCK(ddlCk,0);

            //1.验证是否是正式授权用户
            string Query_Url;
            if (Request.Url.Query == "") { Query_Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "ChangeMe"); }
            else { Query_Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "ChangeMe"); }      
            if (Session["TextKey"] == null) GetTextKey();
            // The encrypted URL must appear somewhere inside Session["TextKey"]; if not, the
            // message is written and Response.End stops the request, so GetInfo is never reached.
            if (Session["TextKey"].ToString().IndexOf(Query_Url) == -1) { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }
            
            GetInfo();
        }
    }

    /// <summary>
    /// 转义文本中的单引号
    /// </summary>
    private static string SqlText(string s)
    {
        // Doubles single quotes so the text can sit inside a '...' SQL literal, e.g. it's becomes
        // it''s; null is returned unchanged.
        return s == null ? s : s.Replace("'", "''");
    }

    /// <summary>
    /// 去除日期中的#号
    /// </summary>
    private static string SqlDate(string s)
    {
        // Strips '#' so the text cannot close the #...# date literals used in the queries, e.g.
        // "a#b" becomes "ab"; null is returned unchanged.
        return s == null ? s : s.Replace("#", "");
    }

    /// <summary>
    /// 得到列表
    /// </summary>
    protected void GetInfo()
    {
        string Sql = ""; 
        string Query="";
        // Index 0 stands for no warehouse filter; only a later entry restricts the query.
        if (ddlCk.SelectedIndex > 0)
	    {
	        Query=" 仓库='"+ddlCk.SelectedValue+"' And ";
        }

        // The keyword is matched as a substring against order number, customer name or handler.
        if (tbCo.Text.Trim() != "") { Query = Query + " (订单号 like ('%" + SqlText(tbCo.Text) + "%') or 客户名称 like ('%" + SqlText(tbCo.Text) + "%') or 经手人 like ('%" + SqlText(tbCo.Text) + "%')) And "; }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            // The #...# date literals follow Access (Jet) SQL syntax; both bounds are inclusive
            // and results are newest first.
            Sql = "Select * From S_销售退货 Where  " + Query + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            // Users with Session["订货单审核"] equal to "1" or with BmAdmin see every handler's
            // records; everyone else gets the extra 经手人 = current user filter below.
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                Sql = "Select * From S_销售退货 Where  " + Query + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                Sql = "Select * From S_销售退货 Where  " + Query +"经手人='" + Session["UserName"] + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
        }
        DataTable dt=RunDataTable(Sql);
        MyPage.Total = 1;
        // MyPage receives the same SQL string that the totals below are computed from.
        MyPage.Query = Sql;
        float Tot_Count=0,Tot_Money=0;
        // Totals cover every matching row, not one page; StrToFloat is given 0 as its fallback
        // value.
        foreach(DataRow dr in dt.Rows)
        {
            Tot_Count += StrToFloat(dr["数量"].ToString(), 0);
            Tot_Money += StrToFloat(dr["订单金额"].ToString(), 0);            
        }  
        lbCount.Text=Tot_Count.ToString();
        // F2 formats with two decimals, e.g. 1234.5 shows as "1234.50".
        lbMoney.Text = Tot_Money.ToString("F2").Replace("¥", "");   
    }
    /// <summary>
    /// 查询
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// 显示记录数
    /// </summary>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // The empty-result label is shown only when the grid bound no rows.
        if (GvData.Rows.Count > 0)
        {
            lbError.Visible = false;
        }     
        else
        {
            lbError.Visible = true;
        }
    }

    /// <summary>
    /// 删除记录
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        //1.验证是否是正式授权用户
        string Query_Url;
        // The licence check is repeated here because Page_Load skips it on postbacks such as this
        // click.
        if (Request.Url.Query == "") { Query_Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "ChangeMe"); }
        else { Query_Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "ChangeMe"); }
        if (Session["TextKey"] == null) GetTextKey();
        if (Session["TextKey"].ToString().IndexOf(Query_Url) == -1) { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }

        if (!UserAuthorizedBool("销售订单删除")) { MsgBox("没有使用权限！"); return; }

        bool ok = false;
        // Each row's checkbox carries the order number in CssClass and the settled state in
        // ToolTip, where "0" means not settled.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Cell index 10 is tied to the grid's column order in the markup; moving columns
            // changes which cell is searched.
            CheckBox chkDelete = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (chkDelete.Checked)
            {
                // Settled orders are never deleted here; each checked settled row raises its own
                // message, and the loop goes on with the remaining rows.
                if (chkDelete.ToolTip == "0") 
                {
                    // Header and detail rows are removed by the same order number, header first.
                    RunSql("Delete From S_销售退货 Where 订单号='" + chkDelete.CssClass.ToString() + "'");
                    RunSql("Delete From S_销售退货_明细 Where 订单号='"+ chkDelete.CssClass.ToString() +"'");
                    ok = true;
                }
                else
                {
                    MsgBox("已结算订单，不允许直接删除。");
                }
            }
        }
        // The list is reloaded only when at least one order was deleted.
        if (ok) { GetInfo(); }
    }

    #region 审核退货单
    /// <summary>
    /// 单据查询
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// 单据审核
    /// </summary>
    protected void buttState_Click(object sender, EventArgs e)
    {
        // The button's CommandName holds the order number and CommandArgument holds the state,
        // where "0" means not yet settled.
        string OrderCode = (sender as ImageButton).CommandName;
        
        DataRow dr = RunDataRow("Select * From S_销售退货 Where 订单号='" + OrderCode + "'");
        // 银行帐号 decides where the money goes: the value "客户预存款" means the customer's 预存款, any other
        // non-empty value is a bank name in A_银行, and empty skips money handling.
        string Fun_Money = dr["银行帐号"].ToString();
        string Cl_Money = dr["订单金额"].ToString();      
        DataTable dtDetail = RunDataTable("Select * From S_销售退货_明细 Where 订单号='" + OrderCode + "'");
     
        //审核退货单
        if ((sender as ImageButton).CommandArgument == "0")
        {
            if (!UserAuthorizedBool("销售订单审核")) { MsgBox("没有使用权限！"); return; }

            //金额退支付
            if (Fun_Money != "")
            {
                // Refund to prepayment: the customer must exist in Client, its 预存款 grows by the
                // order amount, and a 支出 row is logged in M_收付款.
                if (Fun_Money == "客户预存款")
                {
                    DataRow ClDr = RunDataRow("Select 预存款 From Client Where 公司='" + dr["客户名称"] + "'");
                    if (ClDr == null) { MsgBox("该客户不存在！"); return; }

                    RunSql("Update Client Set 预存款=预存款+" + FunClass.StrToFloat(Cl_Money,0) + " Where 公司='" + dr["客户名称"] + "'");

                    //修改资金流水表
                    string Select_Cmd = "Select * From M_收付款 Where ID=0";
                    DataRow newDr = RunDataTable(Select_Cmd).NewRow();
                    newDr["流水账号"] = FunClass.GetOrderCode("MO");
                    newDr["订单号"] = OrderCode;
                    newDr["客户名称"] = dr["客户名称"].ToString();
                    newDr["类别"] = "支出";
                    newDr["收付方式"] = "销售退货";
                    newDr["日期"] = dr["日期"].ToString();
                    newDr["金额"] = FunClass.StrToFloat( Cl_Money ,0);
                    newDr["银行"] = Fun_Money;
                    newDr["备注"] = "销售退货单(" + OrderCode + ")";
                    newDr["经手人"] = dr["经手人"].ToString();
                    RunDataAdapterInsert(Select_Cmd, newDr);
                }
                else
                {
                    DataRow drBank = RunDataRow("Select 金额 From A_银行 Where 银行='" + Fun_Money + "'");
                    // The bank must cover the amount before anything changes, e.g. balance 500 and
                    // order 600 gives -100, so the message shows and the method returns with no
                    // updates made.
                    if ((FunClass.StrToFloat(drBank[0].ToString(), 0) - FunClass.StrToFloat(Cl_Money, 0)) < 0)
                    {
                        MsgBox("付款银行账号余额不足！\\r\\r" + Fun_Money + "余额：" + FunClass.StrToFloat(drBank[0].ToString(), 0).ToString("F2").Replace("¥", ""));
                        return;
                    }
                    RunSql("Update A_银行 Set 金额=金额-" + FunClass.StrToFloat(Cl_Money, 0) + " Where 银行='" + Fun_Money + "'");

                    //修改资金流水表
                    string Select_Cmd = "Select * From M_收付款 Where ID=0";
                    DataRow newDr = RunDataTable(Select_Cmd).NewRow();
                    newDr["流水账号"] = FunClass.GetOrderCode("MO");
                    newDr["订单号"] = OrderCode;
                    newDr["客户名称"] = dr["客户名称"].ToString();
                    newDr["类别"] = "支出";
                    newDr["收付方式"] = "销售退货";
                    newDr["日期"] = dr["日期"].ToString();
                    newDr["金额"] = FunClass.StrToFloat(Cl_Money, 0);
                    newDr["银行"] = Fun_Money;
                    newDr["备注"] = "销售退货单(" + OrderCode + ")";
                    newDr["经手人"] = dr["经手人"].ToString();
                    // Only the bank path sets 状态 to 已确认 on the logged row; the prepayment path
                    // leaves that column unset.
                    newDr["状态"] = "已确认";
                    RunDataAdapterInsert(Select_Cmd, newDr);
                }
            }

            //商品入库,计算积分
            float Tot_Score=0;
            // Returned goods go back into stock: for an assembled product (组装 true) each component
            // in S_商品组装 rises by component quantity times returned quantity, e.g. 2 parts per kit
            // and 3 kits returned gives +6; the kit's own row is not changed. Lines with no S_商品库存
            // row in their warehouse are skipped.
            foreach(DataRow drDetail in dtDetail.Rows)
            {
                DataRow drCk = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + drDetail["商品编号"] + "'");
                if (drCk != null)
                {
                    //组装!
                    if (Convert.ToBoolean(drCk["组装"]))
                    {
                        DataTable dtDetail2 = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drCk["ID"].ToString());
                        foreach (DataRow dr2 in dtDetail2.Rows)
                        {
                            float sl = FunClass.StrToFloat(dr2["数量"].ToString(), 0) * FunClass.StrToFloat(drDetail["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数+" + sl + " Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + dr2["商品编号"] + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数+" + drDetail["数量"] + " Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + drDetail["商品编号"] + "'");
                    }
                    Tot_Score = Tot_Score + (FunClass.StrToFloat(drCk["累计积分"], 0) * FunClass.StrToFloat(drDetail["数量"], 0));      //计算总积分
                }
            }                      

            // The header is marked State=1 and 审核通过, and the detail rows get handler, date and
            // customer copied from the header.
            RunSql("Update S_销售退货 Set State=1,状态='审核通过' Where 订单号='" +OrderCode + "'");
            RunSql("Update S_销售退货_明细 Set State=1,经手人='" + dr["经手人"] + "',日期='" + dr["日期"] + "',客户='" + dr["客户名称"] + "' Where 订单号='" + OrderCode + "'");
            GetInfo();
            MsgBox("销售退货单结算完成！");
        }
        //反审核退货单
        else    
        {
            // Unsettling needs its own right, checked separately from the settle right above.
            if (!UserAuthorizedBool("销售订单反审核")) { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true); return; }
            
            string K_Data="";
            // Collects one warning line per detail whose current stock is below the returned
            // quantity, with the negative gap, e.g. stock 2 and quantity 5 gives -3; this compares
            // the product's own stock row, not its components.
            foreach(DataRow drDetail in dtDetail.Rows)
            {
                //判断库存量够不够
                DataRow drCk = RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + drDetail["商品编号"] + "'");
                if (drCk != null && FunClass.StrToFloat(drCk["库存数"], 0) < FunClass.StrToFloat(drDetail["数量"], 0))
                {
                    K_Data = K_Data + "(" + drDetail["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(drCk["库存数"], 0) - FunClass.StrToFloat(drDetail["数量"], 0)) + drDetail["单位"] + "\\r\\r";
               } 
            }
            // When Session["负库存数"] is true, any shortfall aborts before money or stock change;
            // otherwise the same text becomes a warning after the work is done.
            if (Convert.ToBoolean(Session["负库存数"]) && K_Data.Trim() != "") { MsgBox(" ==========  反结算失败，库存不足  ==========\\r\\r" + K_Data); return; }
            
            //金额返回帐户
            if (Fun_Money != "")
            {
                if (Fun_Money == "客户预存款")
                {
                    DataRow ClDr = RunDataRow("Select 预存款 From Client Where 公司='" + dr["客户名称"] + "'");
                    if (ClDr == null) { MsgBox("该客户不存在！"); return; }
                    RunSql("Update Client Set 预存款=预存款-" + FunClass.StrToFloat(Cl_Money,0) + " Where 公司='" + dr["客户名称"] + "'");
                }
                else
                {
                    RunSql("Update A_银行 Set 金额=金额+" + FunClass.StrToFloat(Cl_Money, 0) + " Where 银行='" + Fun_Money + "'");
                }
                RunSql("Delete From M_收付款 Where 订单号='" + OrderCode + "'");
            }

            //商品扣减库存      
            float Tot_Score=0;
            // Mirrors the settle loop, subtracting the same quantities, including the component
            // split for assembled products.
            foreach(DataRow drDetail in dtDetail.Rows)
            {
                DataRow drCk = RunDataRow("Select ID,库存数,组装,累计积分 From S_商品库存  Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + drDetail["商品编号"] + "'");
                if (drCk != null)
                {
                    //组装!
                    if (Convert.ToBoolean(drCk["组装"]))
                    {
                        DataTable dtDetail2 = RunDataTable("Select *,(Select 库存数 From S_商品库存 Where ID=商品ID) As 库存数 From S_商品组装 Where 商品ID=" + drCk["ID"].ToString());
                        foreach (DataRow dr2 in dtDetail2.Rows)
                        {
                            float sl = FunClass.StrToFloat(dr2["数量"].ToString(), 0) * FunClass.StrToFloat(drDetail["数量"].ToString(), 0);
                            RunSql("UpDate S_商品库存 Set 库存数=库存数-" + sl + " Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + dr2["商品编号"] + "'");
                        }
                    }
                    else
                    {
                        RunSql("UpDate S_商品库存 Set 库存数=库存数-" + drDetail["数量"] + " Where 仓库='" + drDetail["仓库"] + "' And 商品编号='" + drDetail["商品编号"] + "'");
                    }
                    Tot_Score = Tot_Score + (FunClass.StrToFloat(drCk["累计积分"], 0) * FunClass.StrToFloat(drDetail["数量"], 0));      //计算总积分
                }        
            }

            // Only State is reset to 0; the 状态 text and the detail fields written at settlement
            // are left as they are.
            RunSql("Update S_销售退货 Set State=0 Where 订单号='" + OrderCode + "'");
            GetInfo();
            if (K_Data.Trim() == "")
            {
                MsgBox("反结算退货单完成！"); 
            }
            else
            {
                MsgBox(" ==========  结算完成，库存预警  ============\\r\\r" + K_Data); 
            }  
              
        }
    }

    /// <summary>
    /// 设置审核按钮与双击打印
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cell 5 holds the settle button; "0" shows the settle image and prompt, any other
            // value the unsettle ones. After confirmation the button is hidden so it cannot be
            // clicked again before the postback, and Cancel returns false so no postback happens.
            ImageButton buttState = e.Row.Cells[5].FindControl("buttState") as ImageButton;
            if (buttState.CommandArgument == "0")
            {
                buttState.ImageUrl = "~/Images/01/sh2.gif";
                buttState.OnClientClick = "if(confirm('确定【结算】订单吗？\\r\\r同时将更新商品库存数！')){ this.style.display='none' }else {return false;}";
            }
            else
            {
                buttState.ImageUrl = "~/Images/01/sh1.gif";
                buttState.OnClientClick = "if(confirm('确定【反结算】订单吗？\\r\\r同时将更新商品库存数！')){ this.style.display='none' }else {return false;}";
            }

            ImageButton buttCwState = e.Row.Cells[2].FindControl("buttCwState") as ImageButton;
            // CommandArgument must hold "True" or "False" here, because Convert.ToBoolean throws
            // on other text.
            if (Convert.ToBoolean(buttCwState.CommandArgument))
            {
                buttCwState.ImageUrl = "~/Images/01/sh1.gif";                
            }
            else
            {
                buttCwState.ImageUrl = "~/Images/01/sh2.gif";
            }

            // Double-clicking a row opens the print page for the order number shown in cell 1.
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('SellXsThPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }

    /// <summary>
    /// 财务审核
    /// </summary>
    protected void buttCwState_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("付款")) { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true); return; }

        // Flips the 财审 flag: true becomes false and false becomes true, for the order number in
        // CommandName.
        if (Convert.ToBoolean((sender as ImageButton).CommandArgument))
        {
            RunSql("Update S_销售退货 Set 财审=false Where 订单号='" + (sender as ImageButton).CommandName + "'");
        }
        else
        {
            RunSql("Update S_销售退货 Set 财审=true Where 订单号='" + (sender as ImageButton).CommandName + "'");
        }
        GetInfo();
    }
    #endregion

    #region 导出
    /// <summary>
    /// 导出Excel
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("销售订单导出")) { MsgBox("没有使用权限！"); return; }

        string Sql = "";
        string Query = "";
        // The filter and visibility rules repeat those in GetInfo, so an export contains the same
        // rows as the list.
        if (ddlCk.SelectedIndex > 0)
        {
            Query = " 仓库='" + ddlCk.SelectedValue + "' And ";
        }

        if (tbCo.Text.Trim() != "") { Query = Query + " (订单号 like ('%" + SqlText(tbCo.Text) + "%') or 客户名称 like ('%" + SqlText(tbCo.Text) + "%') or 经手人 like ('%" + SqlText(tbCo.Text) + "%')) And "; }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sql = "Select * From S_销售退货 Where  " + Query + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                Sql = "Select * From S_销售退货 Where  " + Query + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                Sql = "Select * From S_销售退货 Where  " + Query +"经手人='" + Session["UserName"] + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
        }
        // Swaps the leading "Select *" for a fixed column list so the spreadsheet holds only these
        // columns.
        Sql = Sql.Replace("Select *", "Select 订单号,日期,数量,订单金额,已退款,客户名称,仓库,经手人,备注");
        DataTable dt = RunDataTable(Sql);
        DataTableToExcel(dt, Fun_CoTitle + "销售退货单");
    }

    /// <summary>
    /// 导出业务单据文本
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        #region 遍历选中订单
        bool ok = false;
        int Bill_Num = 0;
        string Bill_No = "";
        // Gathers the checked order numbers into a comma-joined list, e.g. "A1,A2,".
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkDelete = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (chkDelete.Checked)
            {
                Bill_Num++;
                Bill_No = Bill_No + chkDelete.CssClass.ToString() + ",";
                ok = true;
            }
        }
        if (!ok) { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true); return; }
        // Drops the trailing comma; the check above guarantees at least one entry, so the string
        // is never empty here.
        Bill_No = Bill_No.Remove(Bill_No.Length - 1);
        #endregion

        string FileText = "财贸双全系列15.1业务单据\r\n";
        int Daoru_Num_M = 0; int Daoru_Num_D = 0;

        // Comma replacement turns "A1,A2" into IN ('A1','A2'); the subqueries look up the employee
        // code by handler name and the warehouse code by warehouse name.
        DataTable dtM = RunDataTable("Select *,(Select 员工编号 From A_人事 Where 姓名=经手人) As 员工编号,(Select 仓库编号 From A_仓库 Where 仓库名称=仓库) As 仓库编号 From S_销售退货 Where 订单号 in ('" + Bill_No.Replace(",", "','") + "')");
        foreach (DataRow drM in dtM.Rows)
        {
            //主表
            Daoru_Num_M++;
            // One tab-separated header line per order, numbered 1, 2, … by Daoru_Num_M.
            FileText = FileText + Daoru_Num_M.ToString() + "\tP\t销售退货单\t\t\t\t" + drM["客户名称"] + "\t" + drM["员工编号"] + "\t" + drM["经手人"] + "\t" + drM["仓库"] + "\t" + drM["仓库编号"] + "\t" + drM["订单号"] + "\t" + FunClass.StrToDate(drM["日期"].ToString()) + "\t" + drM["备注"] + "\t\t\t\t\r\n";
      
            //明细
            DataTable dtD = RunDataTable("Select * From S_销售退货_明细 Where 订单号='" + drM["订单号"] + "'");
            // Detail numbering restarts for each order, giving P1, P2, … under that order's
            // number.
            Daoru_Num_D = 0;
            foreach (DataRow drD in dtD.Rows)
            {
                Daoru_Num_D++;
                FileText = FileText + Daoru_Num_M.ToString() + "\tP" + Daoru_Num_D.ToString() + "\t\t" + drD["商品编号"] + "\t" + drD["商品名称"] + "\t" + drD["数量"] + "\t" + drD["价格"] + "\t" + drD["合计"] + "\t1\t" + drD["价格"] + "\t" + drD["合计"] + "\t0\t" + drD["数量"] + "\t0\t\t\t\t\t\t\t\t\t\t\t\t\t" + drM["仓库编号"] + "\t" + drM["仓库"] + "\t0\t\t0\t\r\n";
            }  
        }

        // The text is sent as a GB2312-encoded attachment named XSTH.txt, and Response.End stops
        // normal page rendering so only this text reaches the client.
        Response.ContentEncoding = System.Text.Encoding.GetEncoding("GB2312");
        Response.ContentType = "application/ms-txt";
        Response.AppendHeader("Content-Disposition", "attachment;filename=XSTH.txt");
        StringWriter oStringWriter = new StringWriter();
        HtmlTextWriter oHtmlTextWriter = new HtmlTextWriter(oStringWriter);
        Response.Write(FileText.ToString());
        Response.End();
    }
    #endregion

    /// <summary>
    /// 按商品条件查询
    /// </summary>
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        string Sql = "";
        string Query = "";
        if (ddlCk.SelectedIndex > 0)
        {
            Query = " 仓库='" + ddlCk.SelectedValue + "' And ";
        }

        if (tbCo.Text.Trim() != "") { Query = Query + " ( 订单号 in (Select 订单号 From S_销售退货_明细 Where 商品编号 like ('%" + SqlText(tbCo.Text) + "%') or 商品名称 like ('%" + SqlText(tbCo.Text) + "%') or 规格 like ('%" + SqlText(tbCo.Text) + "%') ) ) And "; }
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            Sql = "Select * From S_销售退货 Where  " + Query + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        else
        {
            if (Session["订货单审核"].ToString() == "1" || Convert.ToBoolean(Session["BmAdmin"]))
            {
                Sql = "Select * From S_销售退货 Where  " + Query + "日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
            else
            {
                Sql = "Select * From S_销售退货 Where  " + Query +"经手人='" + Session["UserName"] + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
            }
        }
        DataTable dt = RunDataTable(Sql);
        MyPage.Total = 1;
        MyPage.Query = Sql;
        float Tot_Count = 0, Tot_Money = 0;
        foreach (DataRow dr in dt.Rows)
        {
            Tot_Count += StrToFloat(dr["数量"].ToString(), 0);
            Tot_Money += StrToFloat(dr["订单金额"].ToString(), 0);
        }
        lbCount.Text = Tot_Count.ToString();
        lbMoney.Text = Tot_Money.ToString("F2").Replace("¥", ""); 
    }


}
