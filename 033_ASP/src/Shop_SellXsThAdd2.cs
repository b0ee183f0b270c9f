/// <summary>
/// Builds an order in S_销售退货 from the current client's working rows in T_销售明细. The first request
/// clears those working rows, creates an order code with prefix "XT" and today's date, and binds
/// the list. GetInfo rebinds the repeater in the sort order held in ViewState and totals quantity
/// and cost from the text boxes in each item, and every handler ends by calling it. The sort links
/// toggle direction, while the edit and delete buttons change one working row each. Button1_Click
/// inserts the order header, copies each working row into S_销售退货_明细, clears the working rows and
/// calls the parent window's CloseReflesh.
/// </summary>
public class Shop_SellXsThAdd2 : FunClass, System.Web.SessionState.IRequiresSessionState {
    
    
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;

    protected global::System.Web.UI.WebControls.TextBox tbDate;

    protected global::System.Web.UI.WebControls.TextBox tbCo;

    protected global::System.Web.UI.WebControls.TextBox tbMemo;

    protected global::System.Web.UI.WebControls.LinkButton 商品编号;

    protected global::System.Web.UI.WebControls.LinkButton 商品名称;

    protected global::System.Web.UI.WebControls.LinkButton 规格;

    protected global::System.Web.UI.WebControls.Repeater OrderList;

    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;

    protected global::System.Web.UI.WebControls.Label lbOrderCount;

    protected global::System.Web.UI.WebControls.Label lbOrderPrice;

    protected global::System.Web.UI.WebControls.Button Button2;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Set by GetInfo to "97%" once the list has 8 or more items, and to "100%" otherwise.
    /// </summary>
    public string MyWidth = "100%";

    /// <summary>
    /// Profile 属性。
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Cache headers are set on every request, but the remaining setup runs only on the first one.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkShopLogin();
        if ((IsPostBack == false)) {
            Session["SelectCp"] = "";
            // Sort state lives in ViewState; the direction keeps its leading space so GetInfo can
            // build "Order By ID ASC" by plain concatenation.
            this.ViewState["SortOrder"] = "ID";
            this.ViewState["OrderDire"] = " ASC";
            // Clears this client's working rows so each visit starts with an empty list.
            RunSql(("Delete From T_销售明细 Where 客户ID=" 
                            + (Session["ShopClientID"] + "")));
            lbOrderIndex.Text = FunClass.GetOrderCode("XT");
            tbDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }
    
    /// <summary>
    /// Rebinds the list, then totals it from each item's text boxes. It expects tbSn under
    /// Controls[5] and tbPrice under Controls[6] of every item, so the item layout must keep those
    /// positions.
    /// </summary>
    protected void GetInfo() {
        OrderList.DataSource = RunDataTable(("Select * From T_销售明细 Where 客户ID=" 
                        + (Session["ShopClientID"] + (" Order By " 
                        + (this.ViewState["SortOrder"] + (this.ViewState["OrderDire"] + ""))))));
        OrderList.DataBind();
        if ((OrderList.Items.Count >= 8)) {
            MyWidth = "97%";
        }
        else {
            MyWidth = "100%";
        }
        float TotalSn = 0;
        float TotalCost = 0;
        for (int i = 0; (i < OrderList.Items.Count); (i)++) {
            string cpSn = ((System.Web.UI.WebControls.TextBox)(OrderList.Items[i].Controls[5].FindControl("tbSn"))).Text;
            string cpPrice = ((System.Web.UI.WebControls.TextBox)(OrderList.Items[i].Controls[6].FindControl("tbPrice"))).Text;
            TotalSn = (TotalSn + FunClass.StrToFloat(cpSn, 0));
            // Quantity and cost are summed per item; e.g. items 2 × 3.5 and 1 × 4 give count 3 and
            // cost 11.
            TotalCost = (TotalCost + (FunClass.StrToFloat(cpSn, 0) * FunClass.StrToFloat(cpPrice, 0)));
        }
        lbOrderCount.Text = TotalSn.ToString();
        // The tooltip keeps the unrounded total that Button1_Click saves, while Text shows it with
        // two decimals.
        lbOrderPrice.ToolTip = TotalCost.ToString();
        lbOrderPrice.Text = TotalCost.ToString("F2").Replace("¥", "");
    }
    
    /// <summary>
    /// The quantity check reads lbOrderCount as last set by GetInfo, so a total of 0 or an empty
    /// list stops the save.
    /// </summary>
    protected void Button1_Click(object sender, System.EventArgs e) {
        string strSQL;
        if ((FunClass.StrToFloat(lbOrderCount.Text, 0) <= 0)) {
            MsgBox("订单数量不能为空！");
            return;
        }
        // ID=0 is queried only to get a table with the right columns, from which NewRow creates
        // the header row.
        strSQL = "Select * From S_销售退货 Where ID=0";
        System.Data.DataRow drNew = RunDataTable(strSQL).NewRow();
        drNew["订单号"] = lbOrderIndex.Text;
        drNew["日期"] = tbDate.Text;
        drNew["客户名称"] = Session["公司"];
        drNew["数量"] = lbOrderCount.Text;
        drNew["订单金额"] = lbOrderPrice.ToolTip;
        drNew["经手人"] = Session["经手人"];
        drNew["备注"] = tbMemo.Text;
        drNew["仓库"] = Session["销售仓库"];
        drNew["State"] = "0";
        drNew["状态"] = "待审核";
        drNew["银行帐号"] = "客户预存款";
        // Detail rows are written only when the header insert succeeds. Text fields have single
        // quotes doubled, while 数量, 销售价, 合计 and 成本价 are formatted into the SQL as they stand.
        if (RunDataAdapterInsert(strSQL, drNew)) {
            System.Data.DataTable dtt = RunDataTable(("Select * From T_销售明细 Where 客户ID=" 
                            + (Session["ShopClientID"] + "")));
            foreach (System.Data.DataRow row in dtt.Rows) {
                strSQL = "Insert Into S_销售退货_明细 (订单号,商品编号,商品名称,规格,单位,数量,价格,合计,仓库,成本价) value" +
                        "s (\'{0}\',\'{1}\',\'{2}\',\'{3}\',\'{4}\',{5},{6},{7},\'{8}\',{9})";
                strSQL = string.Format(strSQL, new object[] {
                            lbOrderIndex.Text,
                            (row["商品编号"] + "").Replace("'", "''"),
                            (row["商品名称"] + "").Replace("'", "''"),
                            (row["规格"] + "").Replace("'", "''"),
                            (row["单位"] + "").Replace("'", "''"),
                            row["数量"],
                            row["销售价"],
                            row["合计"],
                            (row["仓库"] + "").Replace("'", "''"),
                            row["成本价"]});
                RunSql(strSQL);
            }
        }
        else {
            // On failure the working rows are kept, so the user can retry without re-entering
            // them.
            MsgBox("订单保存失败！");
            return;
        }
        // Working rows are cleared only after a successful save, before the parent window is told
        // to close and refresh.
        RunSql(("Delete From T_销售明细 Where 客户ID=" 
                        + (Session["ShopClientID"] + "")));
        Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
    }
    
    /// <summary>
    /// Picking a column also flips the shared direction, so switching columns continues from the
    /// last direction; e.g. ID ASC followed by a click here sorts 商品编号 DESC.
    /// </summary>
    protected void 商品编号_Click(object sender, System.EventArgs e) {
        this.ViewState["SortOrder"] = "商品编号";
        if ((this.ViewState["OrderDire"] + "" == " DESC")) {
            this.ViewState["OrderDire"] = " ASC";
        }
        else {
            this.ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    
    protected void 商品名称_Click(object sender, System.EventArgs e) {
        this.ViewState["SortOrder"] = "商品名称";
        if ((this.ViewState["OrderDire"] + "" == " DESC")) {
            this.ViewState["OrderDire"] = " ASC";
        }
        else {
            this.ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    
    protected void 规格_Click(object sender, System.EventArgs e) {
        this.ViewState["SortOrder"] = "规格";
        if ((this.ViewState["OrderDire"] + "" == " DESC")) {
            this.ViewState["OrderDire"] = " ASC";
        }
        else {
            this.ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    
    /// <summary>
    /// Recomputes the totals from the values currently in the text boxes without writing anything
    /// to the database.
    /// </summary>
    protected void ibUpdata_Click(object sender, System.EventArgs e) {
        GetInfo();
    }
    
    /// <summary>
    /// The row ID comes from the button's CommandName and the item index from its CssClass. A
    /// quantity of 0 or less is rejected and refocused; otherwise the row's 数量, 销售价 and 合计 are
    /// rewritten, limited to the current client.
    /// </summary>
    protected void ibEdit_Click(object sender, System.EventArgs e) {
        string str = (sender as System.Web.UI.WebControls.ImageButton).CommandName;
        int Index = FunClass.StrToInt((sender as System.Web.UI.WebControls.ImageButton).CssClass);
        string cpSn = ((System.Web.UI.WebControls.TextBox)(OrderList.Items[Index].Controls[5].FindControl("tbSn"))).Text;
        string cpPrice = ((System.Web.UI.WebControls.TextBox)(OrderList.Items[Index].Controls[6].FindControl("tbPrice"))).Text;
        if ((FunClass.StrToFloat(cpSn, 0) <= 0)) {
            MsgBox("商品数量不能小于0");
            ((System.Web.UI.WebControls.TextBox)(OrderList.Items[Index].Controls[5].FindControl("tbSn"))).Focus();
            return;
        }
        float SumPrice = (FunClass.StrToFloat(cpSn, 0) * FunClass.StrToFloat(cpPrice, 0));
        RunSql(("Update T_销售明细 Set 数量=" 
                        + (FunClass.StrToFloat(cpSn, 0) + (",销售价=" 
                        + (FunClass.StrToFloat(cpPrice, 0) + (",合计=" 
                        + (SumPrice.ToString() + (" Where ID=" + FunClass.StrToInt(str) + (" And 客户ID=" 
                        + (Session["ShopClientID"] + ""))))))))));
        GetInfo();
    }
    
    /// <summary>
    /// Deletes one working row by the ID in CommandName, limited to the current client, then
    /// rebinds and re-totals the list.
    /// </summary>
    protected void ibDel_Click(object sender, System.EventArgs e) {
        string str = (sender as System.Web.UI.WebControls.ImageButton).CommandName;
        RunSql(("Delete From T_销售明细 Where ID=" 
                        + FunClass.StrToInt(str) + (" And 客户ID=" 
                        + (Session["ShopClientID"] + ""))));
        GetInfo();
    }
}
