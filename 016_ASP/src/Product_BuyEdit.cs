/*
 * Lets a user edit an existing purchase order, named by the OrderNo request value: its header
 * fields and its detail lines. On the first GET, Page_Load checks the login and the permission,
 * then GetGroup fills the header controls and GetInfo binds the detail rows and sums them.
 * Postback handlers then delete a line, update one line, update all lines with the header totals,
 * or save the header. State shared across these is the sort column and direction in ViewState,
 * Session["SelectCp"], and LinkButton1.ToolTip, which holds the delivered amount and blocks line
 * changes once it is positive. lbOrderCount and hfOrderPrice always hold the sums from the last
 * GetInfo call, and the save and batch handlers read them.
 */
#pragma warning disable 1591

/// <summary>
///Product_BuyEdit 的类
///</summary>
public class Product_BuyEdit : FunClass, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// MyWidth 字段。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    public string MyWidth;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// lbOrderIndex 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    
    /// <summary>
    /// tbCo 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    
    /// <summary>
    /// ImageButton2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    
    /// <summary>
    /// tbMan 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    
    /// <summary>
    /// tbAddr 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    
    /// <summary>
    /// tbDate 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    
    /// <summary>
    /// tbTel 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    
    /// <summary>
    /// tbFy 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbFy;
    
    /// <summary>
    /// tbYhje 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbYhje;
    
    /// <summary>
    /// ddlCk 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    
    /// <summary>
    /// ddlUser 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    
    /// <summary>
    /// tbMemo 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    
    /// <summary>
    /// ScriptManager1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// 商品编号 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton 商品编号;
    
    /// <summary>
    /// 商品名称 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton 商品名称;
    
    /// <summary>
    /// 规格 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton 规格;
    
    /// <summary>
    /// OrderList 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    
    /// <summary>
    /// ibUpdata 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;
    
    /// <summary>
    /// LinkButton1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    
    /// <summary>
    /// lbOrderCount 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    
    /// <summary>
    /// lbOrderPrice 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbOrderPrice;
    
    /// <summary>
    /// hfOrderPrice 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hfOrderPrice;
    
    /// <summary>
    /// UpdatePanel1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// Button1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button1;
    
    /// <summary>
    /// Page_Load 方法。
    /// </summary>
    protected void Page_Load(object sender, global::System.EventArgs e) {
        // The response is buffered and sent with caching disabled, so every request returns to the
        // server instead of showing a stale copy of the order.
        this.Response.Buffer = true;
        this.Response.Expires = -1;
        this.Response.Expires = 0;
        this.Response.CacheControl = "no-cache";
        // The base login check runs before the right check. Without the "采购订单添加" right, an error
        // page is written and Response.End stops the request, so no data is loaded.
        base.ChkBraveroLogin();
        if (!base.UserAuthorizedBool("采购订单添加")) {
            this.Response.Write("<title>雨田订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</" +
                    "title><link href=\'../www.bravero.co_CSS/style2.css\' rel=\'stylesheet\' type=\'text/css\' /><br><div al" +
                    "ign=\'center\'><img src=\'../Images/Error.gif\' align=\'absmiddle\' /><font color=\'#FF0000\' size=\'2\'><str" +
                    "ong> 没有使用权限！</strong></font></div>");
            this.Response.End();
        }
        // Data is loaded only on the first request. On postbacks the controls keep their values
        // through view state, so the handlers read what the user typed. GetInfo must run after
        // GetGroup because it overwrites the count and amount that GetGroup copied from the header
        // row.
        if (!this.IsPostBack) {
            // OrderDire keeps a leading space because it is appended straight after the column
            // name in the ORDER BY clause, for example "Order By ID ASC".
            this.ViewState["SortOrder"] = "ID";
            this.ViewState["OrderDire"] = " ASC";
            this.GetGroup();
            this.GetInfo();
        }
    }
    
    /// <summary>
    /// GetGroup 方法。
    /// </summary>
    protected void GetGroup() {
        string urlKey = "";
        // This branch exists because String.Replace throws ArgumentException when the value to
        // replace is empty, as Query is when the URL has no query.
        if ((this.Request.Url.Query == "")) {
            urlKey = base.Encrypt(this.Request.Url.ToString().Replace("http://", "").ToLower(), "XXXXXXXX");
        }
        else {
            urlKey = base.Encrypt(this.Request.Url.ToString().Replace("http://", "").Replace(this.Request.Url.Query, "").ToLower(), "XXXXXXXX");
        }
        // TextKey is filled lazily by GetTextKey on the first check in a session and reused after
        // that.
        if ((this.Session["TextKey"] == null)) {
            base.GetTextKey();
        }
        // This is a plain substring test: the encrypted URL must appear somewhere in the session
        // key text, or the request ends with an authorization error.
        if ((this.Session["TextKey"].ToString().IndexOf(urlKey) == -1)) {
            this.Response.Write("授权错误，请与管理人员联系。");
            this.Response.End();
        }
        // The handler list holds every name in A_人事 ordered by ID. A blank placeholder is inserted
        // at index 0, and Button1_Click refuses to save while it stays selected.
        this.ddlUser.DataSource = base.RunDataTable("Select 姓名 From A_人事 Order By ID");
        this.ddlUser.DataTextField = "姓名";
        this.ddlUser.DataValueField = "姓名";
        this.ddlUser.DataBind();
        this.ddlUser.Items.Insert(0, new global::System.Web.UI.WebControls.ListItem(" - 选择经手人 - ", ""));
        // The current user is preselected only as a default; the order's own 经手人 replaces it a few
        // lines further down.
        this.ddlUser.SelectedValue = this.Session["UserName"].ToString();
        // Users without the AllRecord flag see the handler list but cannot change it.
        if ((System.Convert.ToBoolean(this.Session["AllRecord"]) == false)) {
            this.ddlUser.Enabled = false;
        }
        // The order number has its single quotes doubled before it goes into the literal. OrderNo
        // must name an existing order, because the fields of the returned row are read directly.
        System.Data.DataRow dr = base.RunDataRow("Select * From S_进货单 Where 进货单号=\'" + (this.Request["OrderNo"] ?? "").Replace("'", "''") + "\'");
        this.lbOrderIndex.Text = dr["进货单号"].ToString();
        this.tbCo.Text = dr["供应商"].ToString();
        this.tbMan.Text = dr["联系人"].ToString();
        this.tbTel.Text = dr["联系电话"].ToString();
        this.tbAddr.Text = dr["进货地址"].ToString();
        // The date and the money fields pass through the shared FunClass converters, so they
        // appear in the boxes in the same form the other pages use.
        this.tbDate.Text = FunClass.StrToDate(dr["进货日期"].ToString());
        this.lbOrderCount.Text = dr["数量"].ToString();
        this.hfOrderPrice.Value = dr["订单金额"].ToString();
        this.tbFy.Text = FunClass.StrToFloat(dr["费用"].ToString(), 0).ToString();
        this.tbYhje.Text = FunClass.StrToFloat(dr["优惠金额"].ToString(), 0).ToString();
        this.ddlUser.SelectedValue = dr["经手人"].ToString();
        this.tbMemo.Text = dr["备注"].ToString();
        // The warehouse list holds only the order's current warehouse, so the warehouse is shown
        // but cannot be changed to another one. Button1_Click writes it back unchanged.
        this.ddlCk.Items.Clear();
        this.ddlCk.Items.Add(new System.Web.UI.WebControls.ListItem(dr["仓库"].ToString()));
        // An approved order (State "1") shows the message through MsgBoxClose. The return leaves
        // only GetGroup, so Page_Load still runs GetInfo afterwards.
        if ((dr["State"].ToString() == "1")) {
            base.MsgBoxClose("【已审核】订单不允许编辑");
            return;
        }
        // A positive delivered quantity is kept in LinkButton1.ToolTip. It survives postbacks in
        // view state, and every line-editing handler treats it as a lock.
        if ((FunClass.StrToFloat(dr["已交货"].ToString(), 0) > 0)) {
            this.LinkButton1.ToolTip = dr["已交货"].ToString();
        }
    }
    
    /// <summary>
    /// GetInfo 方法。
    /// </summary>
    protected void GetInfo() {
        // SelectCp is rebuilt from scratch on each call, so it lists exactly the stock IDs of the
        // lines now in the order.
        this.Session["SelectCp"] = "";
        // The subquery adds CommID, which is the S_商品库存 ID for the same warehouse and product as
        // each line. It is null when no stock record matches. The sort column and direction come
        // from ViewState.
        System.Data.DataTable dtCommType = base.RunDataTable((((("Select *,(Select ID From S_商品库存 Where 仓库=S_进货单_明细.仓库 And 商品编号=S_进货单_明细.商品编号) As " +
                        "CommID From S_进货单_明细 Where 进货单号=\'" + (this.Request["OrderNo"] ?? "").Replace("'", "''")) 
                        + ("\' Order By " + this.ViewState["SortOrder"])) 
                        + this.ViewState["OrderDire"])));
        this.OrderList.DataSource = dtCommType;
        this.OrderList.DataBind();
        // MyWidth is a public field for the markup. It switches to 97% once the list has eight or
        // more rows.
        if ((this.OrderList.Items.Count >= 8)) {
            this.MyWidth = "97%";
        }
        else {
            this.MyWidth = "100%";
        }
        // Quantities and line totals are summed in float. For example, lines (2 items, 合计 20.5)
        // and (3 items, 合计 9) give sl = 5, je = 29.5, a displayed price of "29.50" and SelectCp
        // "11|12|" for CommIDs 11 and 12.
        float sl = 0F;
        float je = 0F;
        for (int i = 0; (i < dtCommType.Rows.Count); i = (i + 1)) {
            this.Session["SelectCp"] = (this.Session["SelectCp"] + (dtCommType.Rows[i]["CommID"] + "|"));
            sl = (sl + FunClass.StrToFloat(dtCommType.Rows[i]["数量"], 0));
            je = (je + FunClass.StrToFloat(dtCommType.Rows[i]["合计"], 0));
        }
        this.lbOrderCount.Text = sl.ToString();
        this.hfOrderPrice.Value = je.ToString();
        this.lbOrderPrice.Text = je.ToString("F2");
        // The amount is always computed and stored in hfOrderPrice, but the label is shown only to
        // users whose ShowCpjg flag is set.
        this.lbOrderPrice.Visible = System.Convert.ToBoolean(this.Session["ShowCpjg"]);
    }
    
    /// <summary>
    /// The approval state is read fresh from the database on each call rather than from the page,
    /// so an order approved after the page opened still blocks edits. A missing order counts as not
    /// approved.
    /// </summary>
    private bool IsOrderApproved() {
        System.Data.DataRow dr = base.RunDataRow("Select State From S_进货单 Where 进货单号=\'" + (this.Request["OrderNo"] ?? "").Replace("'", "''") + "\'");
        return ((dr != null) && (dr["State"].ToString() == "1"));
    }
    
    /// <summary>
    /// ibDel_Click 方法。
    /// </summary>
    protected void ibDel_Click(object sender, global::System.Web.UI.ImageClickEventArgs e) {
        // The checks run in order: approval first, then the delivered lock, whose branch reloads
        // the list so the rows match the database again.
        if (this.IsOrderApproved()) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'【已审核】订单不允许编辑\');", true);
            return;
        }
        if ((FunClass.StrToFloat(this.LinkButton1.ToolTip, 0) > 0)) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'已入库订单,不允许修改商品\');", true);
            this.GetInfo();
            return;
        }
        // A line is deleted only while more than one row remains, so the order never loses its
        // last line. The button's CommandName carries the detail row ID. The header totals in
        // S_进货单 are not rewritten here.
        if ((this.OrderList.Items.Count > 1)) {
            string lbDelID = (sender as global::System.Web.UI.WebControls.ImageButton).CommandName;
            base.RunSql(("Delete From S_进货单_明细 Where ID=" + lbDelID));
            this.GetInfo();
            return;
        }
        global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'订单不能为空\');", true);
    }
    
    /// <summary>
    /// ibEdit_Click 方法。
    /// </summary>
    protected void ibEdit_Click(object sender, global::System.Web.UI.ImageClickEventArgs e) {
        if (this.IsOrderApproved()) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'【已审核】订单不允许编辑\');", true);
            return;
        }
        if ((FunClass.StrToFloat(this.LinkButton1.ToolTip, 0) > 0)) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'已入库订单,不允许修改商品！\');", true);
            this.GetInfo();
            return;
        }
        // Each row button carries two values: its CommandName holds the detail row ID and its
        // CssClass holds the repeater row index. Controls[3] and Controls[4] are the row cells
        // that contain the quantity and price boxes.
        string lbDelID = (sender as global::System.Web.UI.WebControls.ImageButton).CommandName;
        int lbRowIndex = FunClass.StrToInt((sender as global::System.Web.UI.WebControls.ImageButton).CssClass);
        string tbSn = (this.OrderList.Items[lbRowIndex].Controls[3].FindControl("tbSn") as global::System.Web.UI.WebControls.TextBox).Text;
        string tbPrice = (this.OrderList.Items[lbRowIndex].Controls[4].FindControl("tbPrice") as global::System.Web.UI.WebControls.TextBox).Text;
        // Quantity must be above zero, while a price of zero is allowed. Text that cannot be read
        // as a number counts as 0 through the default argument.
        if ((FunClass.StrToFloat(tbSn, 0) <= 0)) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'商品数量不能小于0\');", true);
            (this.OrderList.Items[lbRowIndex].Controls[3].FindControl("tbSn") as global::System.Web.UI.WebControls.TextBox).Focus();
            return;
        }
        if ((FunClass.StrToFloat(tbPrice, 0) < 0)) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'商品进货价格不能小于0\');", true);
            (this.OrderList.Items[lbRowIndex].Controls[3].FindControl("tbPrice") as global::System.Web.UI.WebControls.TextBox).Focus();
            return;
        }
        // The line total is recomputed from the typed values and not taken from the page, for
        // example 3 × 12.5 = 37.5 stored as 合计.
        float htje = (FunClass.StrToFloat(tbSn, 0) * FunClass.StrToFloat(tbPrice, 0));
        base.RunSql(((((("Update S_进货单_明细 Set 数量=" + FunClass.StrToFloat(tbSn, 0)) 
                        + (",进货价=" + FunClass.StrToFloat(tbPrice, 0))) 
                        + (",合计=" + htje.ToString())) 
                        + " Where ID=") 
                        + lbDelID));
        this.GetInfo();
    }
    
    /// <summary>
    /// OrderList_ItemDataBound 方法。
    /// </summary>
    protected void OrderList_ItemDataBound(object sender, global::System.Web.UI.WebControls.RepeaterItemEventArgs e) {
    }
    
    /// <summary>
    /// ImageButton3_Click 方法。
    /// </summary>
    protected void ImageButton3_Click(object sender, global::System.Web.UI.ImageClickEventArgs e) {
        // This handler only re-queries and re-binds the lines, which discards any unsaved edits in
        // the row boxes.
        this.GetInfo();
    }
    
    /// <summary>
    /// Button1_Click 方法。
    /// </summary>
    protected void Button1_Click(object sender, global::System.EventArgs e) {
        // Each check stops the save at the first failure, with its message shown through MsgBox.
        if ((this.ddlUser.SelectedIndex == 0)) {
            base.MsgBox("请选择经手人！");
            return;
        }
        if ((this.ddlCk.SelectedValue == "")) {
            base.MsgBox("请选出货仓库！");
            return;
        }
        // lbOrderCount holds the quantity sum from the last GetInfo call, so an order whose lines
        // total zero cannot be saved.
        if ((FunClass.StrToFloat(this.lbOrderCount.Text, 0) <= 0)) {
            base.MsgBox("订单为空，不能保存。");
            return;
        }
        // The header row is reloaded and its approval state is checked again just before writing,
        // because the page may be stale.
        string XlsSql = "Select * From S_进货单 Where 进货单号=\'" + (this.Request["OrderNo"] ?? "").Replace("'", "''") + "\'";
        System.Data.DataRow dr = base.RunDataTable(XlsSql).Rows[0];
        if ((dr["State"].ToString() == "1")) {
            base.MsgBox("【已审核】订单不允许编辑");
            return;
        }
        dr["进货单号"] = this.lbOrderIndex.Text;
        dr["供应商"] = this.tbCo.Text;
        dr["联系人"] = this.tbMan.Text;
        dr["联系电话"] = this.tbTel.Text;
        dr["进货地址"] = this.tbAddr.Text;
        dr["进货日期"] = this.tbDate.Text;
        dr["数量"] = this.lbOrderCount.Text;
        // The stored order amount is the sum of the line totals, minus the discount, plus the fee.
        // For example, 100 − 10 + 5 = 95.
        dr["订单金额"] = ((FunClass.StrToFloat(this.hfOrderPrice.Value, 0) - FunClass.StrToFloat(this.tbYhje.Text, 0)) + FunClass.StrToFloat(this.tbFy.Text, 0));
        dr["费用"] = this.tbFy.Text;
        dr["优惠金额"] = FunClass.StrToFloat(this.tbYhje.Text, 0);
        dr["经手人"] = this.ddlUser.SelectedValue;
        dr["仓库"] = this.ddlCk.SelectedValue;
        dr["备注"] = this.tbMemo.Text;
        // The same SELECT text is passed to the adapter update, so the changed row is written back
        // to the table it came from. The script then returns 1 to the dialog that opened the page
        // and closes it.
        base.RunDataAdapterUpdate(XlsSql, dr);
        this.Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    
    /// <summary>
    /// 商品编号_Click 方法。
    /// </summary>
    protected void 商品编号_Click(object sender, global::System.EventArgs e) {
        // All three sort headers share one direction value. Clicking any header flips the current
        // direction even when the sort column changes, so it is not reset per column.
        this.ViewState["SortOrder"] = "商品编号";
        if ((this.ViewState["OrderDire"].ToString() == " DESC")) {
            this.ViewState["OrderDire"] = " ASC";
        }
        else {
            this.ViewState["OrderDire"] = " DESC";
        }
        this.GetInfo();
    }
    
    /// <summary>
    /// 商品名称_Click 方法。
    /// </summary>
    protected void 商品名称_Click(object sender, global::System.EventArgs e) {
        this.ViewState["SortOrder"] = "商品名称";
        if ((this.ViewState["OrderDire"].ToString() == " DESC")) {
            this.ViewState["OrderDire"] = " ASC";
        }
        else {
            this.ViewState["OrderDire"] = " DESC";
        }
        this.GetInfo();
    }
    
    /// <summary>
    /// 规格_Click 方法。
    /// </summary>
    protected void 规格_Click(object sender, global::System.EventArgs e) {
        this.ViewState["SortOrder"] = "规格";
        if ((this.ViewState["OrderDire"].ToString() == " DESC")) {
            this.ViewState["OrderDire"] = " ASC";
        }
        else {
            this.ViewState["OrderDire"] = " DESC";
        }
        this.GetInfo();
    }
    
    /// <summary>
    /// LinkButton1_Click 方法。
    /// </summary>
    protected void LinkButton1_Click(object sender, global::System.EventArgs e) {
        // The batch update applies the same approval and delivered checks as the single-row
        // handlers.
        if (this.IsOrderApproved()) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'【已审核】订单不允许编辑\');", true);
            return;
        }
        if ((FunClass.StrToFloat(this.LinkButton1.ToolTip, 0) > 0)) {
            global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'已入库订单,不允许修改商品！\');", true);
            this.GetInfo();
            return;
        }
        // Rows are validated and written one at a time. When a later row fails, the earlier rows
        // are already updated and the header totals are left unchanged.
        for (int i = 0; (i < this.OrderList.Items.Count); i = (i + 1)) {
            string tbSn = (this.OrderList.Items[i].Controls[3].FindControl("tbSn") as global::System.Web.UI.WebControls.TextBox).Text;
            string tbPrice = (this.OrderList.Items[i].Controls[4].FindControl("tbPrice") as global::System.Web.UI.WebControls.TextBox).Text;
            // The row ID is taken from the delete button's CommandName in cell 5, because that
            // cell is where the ID is stored.
            string lbDelID = (this.OrderList.Items[i].Controls[5].FindControl("ibDel") as global::System.Web.UI.WebControls.ImageButton).CommandName;
            if ((FunClass.StrToFloat(tbSn, 0) <= 0)) {
                global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'商品数量不能小于0！\');", true);
                (this.OrderList.Items[i].Controls[3].FindControl("tbSn") as global::System.Web.UI.WebControls.TextBox).Focus();
                return;
            }
            if ((FunClass.StrToFloat(tbPrice, 0) < 0)) {
                global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'商品进货价格不能小于0\');", true);
                (this.OrderList.Items[i].Controls[3].FindControl("tbPrice") as global::System.Web.UI.WebControls.TextBox).Focus();
                return;
            }
            float htje = (FunClass.StrToFloat(tbSn, 0) * FunClass.StrToFloat(tbPrice, 0));
            base.RunSql(((((("Update S_进货单_明细 Set 数量=" + FunClass.StrToFloat(tbSn, 0)) 
                            + (",进货价=" + FunClass.StrToFloat(tbPrice, 0))) 
                            + (",合计=" + htje.ToString())) 
                            + " Where ID=") 
                            + lbDelID));
        }
        // GetInfo must run before the header update, so that hfOrderPrice and lbOrderCount hold
        // the sums of the values just written.
        this.GetInfo();
        // The header amount uses the same formula as the save: new line sum − discount + fee. With
        // lines summing to 80, discount 0 and fee 5, it stores 85.
        base.RunSql((((("Update S_进货单 Set 订单金额=" + ((FunClass.StrToFloat(this.hfOrderPrice.Value, 0) - FunClass.StrToFloat(this.tbYhje.Text, 0)) + FunClass.StrToFloat(this.tbFy.Text, 0))) 
                        + (",数量=" + this.lbOrderCount.Text)) 
                        + " Where 进货单号=\'" + this.lbOrderIndex.Text) 
                        + "\'"));
        // The message is sent through ScriptManager so that it also appears after a partial-page
        // update.
        global::System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert(\'商品批量更新完成！\');", true);
    }
    
    /// <summary>
    /// Profile 属性。
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        // This property returns the request's profile as DefaultProfile, so the page can reach it
        // without casting.
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    protected new global::ASP.global_asax ApplicationInstance {
        // This property returns the running application object as the site's global_asax type, so
        // its members can be reached without casting.
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
