/*
 * Code-behind for a page that lists purchase orders from Q_进货管理, grouped by the 进货单号 column, in
 * the grid GvData, with totals in labels underneath. Every load, sort and refresh builds the same
 * filter: rows with State 0 or 1, plus the permission condition from SynData.GetQx unless that
 * returns "all". That filter goes to CreateData, which queries, sorts and binds. The sort
 * expression is kept in ViewState across postbacks. The lock/unlock button changes State for a
 * single order.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Gys_Buy : System.Web.UI.Page
{
    /// <summary>
    /// Static, so these values are shared by every request in the application rather than held per
    /// user; Makeman is overwritten on each first load.
    /// </summary>
    public static string GyscsValue, Fzr, Makeman;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                Makeman = ckCookie.GetCookie("LoginGysName");
                // OrderDesc is the sort string that CreateData applies to the DataView, and
                // OrderColumn is handed to ExCommon.GridViewSort. Both must be set before
                // CreateData or DataBound read them.
                ViewState["OrderDesc"] = " 进货单号 DESC";
                ViewState["OrderColumn"] = "进货单号";
                Session["GetTime"] = dateHelper.Get_SqlDateTime();
                Session["Jhdno"] = "";

                // The permission condition is wrapped in parentheses so that any OR inside it
                // cannot bypass the State test joined by AND.
                string WhereSql = SynData.GetQx(ckCookie.GetCookie("LoginGysName"));
                if (WhereSql == "all") //权限
                {
                    WhereSql = "(State=0 or State=1) ";
                }
                else
                {
                    WhereSql = "(State=0 or State=1) AND (" + WhereSql + ") ";
                }
                CreateData(WhereSql);
                // Script sent to the parent frame named Tree: it shows the master div and hides
                // the others. If manageqx or addmanage is "0", it hides all three divs and empties
                // AddJh. The JavaScript try/catch ignores errors when that frame or an element is
                // absent.
                StringBuilder strOut = new StringBuilder();
                strOut.Append("<script language=\"javascript\">\n");
                strOut.Append("try\n");
                strOut.Append("{ \n");
                strOut.Append("parent.Tree.document.getElementById(\"JhMasterDiv\").style.display=\"\";\n");
                strOut.Append("parent.Tree.document.getElementById(\"JhDetailDiv\").style.display=\"none\";\n");
                strOut.Append("parent.Tree.document.getElementById(\"JhMsgDiv\").style.display=\"none\"; \n");
                strOut.Append("parent.Tree.document.getElementById(\"typ\").value=\"\";\n");
                //权限
                strOut.Append("if (parent.Tree.document.getElementById(\"manageqx\").value==\"0\" || parent.Tree.document.getElementById(\"addmanage\").value==\"0\")\n");
                strOut.Append("{\n");
                strOut.Append("parent.Tree.document.getElementById(\"JhMasterDiv\").style.display=\"none\"; \n");
                strOut.Append("parent.Tree.document.getElementById(\"JhDetailDiv\").style.display=\"none\";  \n");
                strOut.Append("parent.Tree.document.getElementById(\"JhMsgDiv\").style.display=\"none\";\n");
                strOut.Append("} \n");
                strOut.Append("if (parent.Tree.document.getElementById(\"manageqx\").value==\"0\")\n"); 
                strOut.Append("{ \n");
                strOut.Append("parent.Tree.document.getElementById(\"AddJh\").innerHTML=\"\"; \n");
                strOut.Append("}  \n");
                strOut.Append("if (parent.Tree.document.getElementById(\"addmanage\").value==\"0\")\n"); 
                strOut.Append("{ \n");
                strOut.Append("parent.Tree.document.getElementById(\"AddJh\").innerHTML=\"\"; \n");
                strOut.Append("} \n");    
                strOut.Append("parent.Tree.document.getElementById(\"ShowType\").value=\"0\";   \n");         
                strOut.Append("} \n");
                strOut.Append("catch(e)\n");
                strOut.Append("{} \n");
                strOut.Append("</script>");

                // Written straight to the response, so the script comes before the page markup.
                Response.Write(strOut);
            }
            catch
            {
                Response.Redirect("../Error.aspx");
            }
        }
    }

    /// <summary>
    /// Binds one row per order with summed quantity, amount and paid amount, sorted by
    /// ViewState["OrderDesc"]. If any rows exist, it runs a second, ungrouped query over the same
    /// filter to fill the totals labels.
    /// </summary>
    public void CreateData(string WhereSql)
    {
        try
        {
            DataTable myDataTable = null;
            string mySql = "select 进货单号,进货日期,SUM(数量) AS 数量,SUM(金额) AS 订单金额,SUM(已付款) as 已付款,经手人,供应商,备注,State,状态 from Q_进货管理 where " + WhereSql + " Group By 进货单号,进货日期,经手人,供应商,备注,State,状态";
            myDataTable = DataBaseClass.GetTwoTable("*", mySql, null);
            myDataTable.DefaultView.Sort = ViewState["OrderDesc"].ToString();
            GvData.DataSource = myDataTable.DefaultView;
            GvData.DataBind();
            // The pager's record count is the number of grouped orders, not the number of detail
            // rows.
            MyPage.RecordCount = myDataTable.Rows.Count;
            if (GvData.Rows.Count > 0)
            {
                lbError.Visible = false;
                GvData.Visible = true;

                DataTable MyDataTable = null;
                string mySql1 = "select SUM(数量) as AllSL, SUM(金额) as AllJe,SUM(已付款) as AllFkje from Q_进货管理 where " + WhereSql;
                MyDataTable = DataBaseClass.GetTwoTable("*", mySql1, null);
                // If a sum is NULL, Convert.ToDecimal throws and the catch redirects to the error
                // page.
                DataRow myDataRow = MyDataTable.Rows[0];
                // Quantity and amount are rounded to 3 places, paid amount and lbYfkHj to 2. For
                // example, an amount of 1234.5678 shows as 1234.568 in lbOrderMoney and 1234.57 in
                // lbYfkHj.
                lbOrderCount.Text = Math.Round(Convert.ToDecimal(myDataRow["AllSL"]), 3).ToString();
                lbOrderMoney.Text = Math.Round(Convert.ToDecimal(myDataRow["AllJe"]), 3).ToString();
                lbYfk.Text = Math.Round(Convert.ToDecimal(myDataRow["AllFkje"]), 2).ToString();
                lbYfkHj.Text = Math.Round(Convert.ToDecimal(myDataRow["AllJe"]), 2).ToString();
            }
            else
            {
                lbError.Visible = true;
                GvData.Visible = false;
            }
        }
        catch
        {
            Response.Redirect("../Error.aspx");
        }
    }

    /// <summary>
    /// 替换OnRowDataBound并关闭OnRowEditing 事件
    /// </summary> 
    /// <param name="sender">事件的来源</param> 
    /// <param name="e">事件参数</param>
    public void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        ExCommon.RowDataBound(e);
    }

    /// <summary>
    /// Sorting toggles direction, and 进货单号 DESC is always added as the tie-breaker. The first click
    /// on 进货日期 gives "进货日期 ASC,进货单号 DESC", the second gives DESC, and a third returns to ASC. A
    /// different column always starts ASC.
    /// </summary>
    protected void GvData_Sorting(Object sender, GridViewSortEventArgs e)
    {
        if (ViewState["OrderDesc"].ToString() == e.SortExpression + " ASC" + ",进货单号 DESC")
            ViewState["OrderDesc"] = e.SortExpression + " DESC" + ",进货单号 DESC";
        else
            ViewState["OrderDesc"] = e.SortExpression + " ASC" + ",进货单号 DESC";
        ViewState["OrderColumn"] = e.SortExpression;
        string WhereSql = SynData.GetQx(ckCookie.GetCookie("LoginGysName")); //权限
        if (WhereSql == "all") 
        {
            WhereSql = "(State=0 or State=1) ";
        }
        else
        {
            WhereSql = "(State=0 or State=1) AND (" + WhereSql + ") ";
        }
        CreateData(WhereSql);
    }

    /// <summary>
    /// Runs after every bind so the header shows the current sort column and direction.
    /// </summary>
    public void GvData_DataBound(Object sender, EventArgs e)
    {
        ExCommon.GridViewSort(GvData, ViewState["OrderDesc"].ToString(), ViewState["OrderColumn"].ToString());
    }

    public void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        ExCommon.RowCreated(e);
    }

    //状态(锁定或解锁)
    public void buttState_Click(object sender, EventArgs e)
    {
        try
        {
            Label1.Text = "";
            StringBuilder BillNo = new StringBuilder();
            // The list starts with the literal '/' so that each order number can be appended with
            // a leading comma and the IN list is never empty.
            BillNo.Append("'/'");

            ImageButton btn = new ImageButton();
            btn = (ImageButton)sender;
            CommandEventArgs EvArgs = new CommandEventArgs(btn.CommandName.ToString(), "");
            // The order number comes from the button's CommandName, with single quotes doubled
            // before it goes into the SQL text.
            string XdList = (EvArgs as CommandEventArgs).CommandName.ToString().Replace("'", "''");
            BillNo.Append(",'" + XdList + "'");

            // The ToolTip text picks the branch: the unlock tooltip sets State to '0' in
            // SalesMaster; any other tooltip runs the stock check.
            if (btn.ToolTip == "解锁单据，将导致库存数量发生变化！")
            {
                DataBaseClass.UpdateTwoTable("SalesMaster", "State='0'", "BillNoList In (" + BillNo + ")");
            }
            else
            {
                DataSet mySet1 = null;
                mySet1 = DataBaseClass.GetTwoDataSet("*", "Q_进货管理", "进货单号 In (" + BillNo + ")");
                string sblanage = "";
                if (mySet1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < mySet1.Tables[0].Rows.Count; i++)
                    {
                        // Order numbers that fail SynData.ComaretoCustomerKuCun are collected once
                        // each into a comma-separated string for the message.
                        if (!SynData.ComaretoCustomerKuCun(mySet1.Tables[0].Rows[i]["进货单号"].ToString()))
                        {
                            if (sblanage.IndexOf(mySet1.Tables[0].Rows[i]["进货单号"].ToString()) == -1)
                            {
                                sblanage = sblanage + mySet1.Tables[0].Rows[i]["进货单号"].ToString() + ",";
                            }
                        }
                    }
                    // Rebinds the grid with only the clicked order, not the permission filter.
                    CreateData("进货单号 In (" + BillNo + ")");

                    if (sblanage != "")
                    {
                        // Drops the trailing comma, so "A,B," becomes "A,B".
                        sblanage = sblanage.Substring(0, sblanage.Length - 1);
                        Label1.Text = "进货单号：" + sblanage + "的产品库存数量不够" + "！";
                    }
                }
                else
                {
                    Label1.Text = "单据保存失败，请检查数据是否有修改！";
                }
            }
        }
        catch
        {
            Response.Redirect("../Error.aspx");
        }
    }

    /// <summary>
    /// Refresh button: rebuilds the same permission filter and reloads the grid.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        string WhereSql = SynData.GetQx(ckCookie.GetCookie("LoginGysName"));
        if (WhereSql == "all") //权限
        {
            WhereSql = "(State=0 or State=1) ";
        }
        else
        {
            WhereSql = "(State=0 or State=1) AND (" + WhereSql + ") ";
        }
        CreateData(WhereSql);
    }

    #region 事件
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        try
        {
            // Any exception raised by WhereSql sends the user to the error page.
            WhereSql();
        }
        catch
        {
            Response.Redirect("../Error.aspx");
        }
    }
    protected void LinkButton10_Click(object sender, EventArgs e)
    {
        // Shares LinkButton2's handler.
        LinkButton2_Click(sender, e);
    }
    #endregion
}
