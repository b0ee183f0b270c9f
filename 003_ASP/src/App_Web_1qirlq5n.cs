#pragma warning disable 1591

using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Product_BuyJhTh class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public class Product_BuyJhTh : global::FunClass, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// LinkButton4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
    
    /// <summary>
    /// tbBeginDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    
    /// <summary>
    /// tbEndDate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    
    /// <summary>
    /// ddlCk control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    
    /// <summary>
    /// tbCo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    
    /// <summary>
    /// LinkButton2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    
    /// <summary>
    /// LinkButton10 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton10;
    
    /// <summary>
    /// ibUpdata control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    
    /// <summary>
    /// LinkButton7 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton7;
    
    /// <summary>
    /// lbToTxt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton lbToTxt;
    
    /// <summary>
    /// GvData control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GvData;
    
    /// <summary>
    /// lbCount control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbCount;
    
    /// <summary>
    /// lbMoney control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbMoney;
    
    /// <summary>
    /// lbError control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbError;
    
    /// <summary>
    /// MyPage control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::usercontrol_PageNavigator MyPage;
    
    /// <summary>
    /// Button4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button4;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    private static string EscapeSql(object value) {
        return Convert.ToString(value).Replace("'", "''");
    }
    
    private static string EscapeSqlDate(string value) {
        return value == null ? "" : value.Replace("#", "");
    }
    
    protected void Page_Load(object sender, EventArgs e) {
        ChkBraveroLogin();
        if (!IsPostBack) {
            UserAuthorized("采购退货");
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }
    
    protected void GetInfo() {
        string sql = "";
        string where = "";
        if (ddlCk.SelectedIndex > 0) {
            where = " 仓库='" + EscapeSql(ddlCk.SelectedValue) + "' And ";
        }
        if (tbCo.Text.Trim() != "") {
            string key = EscapeSql(tbCo.Text);
            where = where + " (订单号 like ('%" + key + "%') or 供应商 like ('%" + key + "%') or 经手人 like ('%" + key + "%')) And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"])) {
            sql = "Select * From S_进货退货 Where " + where + "日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        } else {
            sql = "Select * From S_进货退货 Where " + where + "经手人='" + EscapeSql(Session["UserName"]) + "' And 日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        DataTable table = RunDataTable(sql);
        MyPage.Total = 1;
        MyPage.Query = sql;
        float count = 0f;
        float money = 0f;
        foreach (DataRow row in table.Rows) {
            count += StrToFloat(row["数量"].ToString(), 0f);
            money += StrToFloat(row["订单金额"].ToString(), 0f);
        }
        lbCount.Text = count.ToString();
        lbMoney.Text = money.ToString("F2");
        if (!Convert.ToBoolean(Session["ShowCpjg"])) {
            lbMoney.Visible = false;
        }
    }
    
    protected void LinkButton2_Click(object sender, EventArgs e) {
        GetInfo();
    }
    
    protected void GvData_DataBound(object sender, EventArgs e) {
        if (GvData.Rows.Count == 0) {
            lbError.Visible = true;
            return;
        }
        lbError.Visible = false;
    }
    
    protected void Button4_Click(object sender, EventArgs e) {
        if (!UserAuthorizedBool("采购订单删除")) {
            MsgBox("没有使用权限！");
            return;
        }
        bool deleted = false;
        for (int i = 0; i < GvData.Rows.Count; i++) {
            CheckBox check = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (check.Checked) {
                if (check.ToolTip == "0") {
                    string orderNo = EscapeSql(check.CssClass);
                    RunSql("Delete From S_进货退货 Where 订单号='" + orderNo + "'");
                    RunSql("Delete From S_进货退货_明细 Where 订单号='" + orderNo + "'");
                    deleted = true;
                } else {
                    MsgBox("已结算订单，不允许直接删除。");
                }
            }
        }
        if (deleted) {
            GetInfo();
        }
    }
    
    protected void ibUpdata_Click(object sender, EventArgs e) {
        GetInfo();
    }
    
    protected void buttState_Click(object sender, EventArgs e) {
        ImageButton button = sender as ImageButton;
        string orderNo = button.CommandName;
        DataRow order = RunDataRow("Select * From S_进货退货 Where 订单号='" + EscapeSql(orderNo) + "'");
        string bank = order["银行帐号"].ToString();
        string amount = order["订单金额"].ToString();
        double money;
        double.TryParse(amount, out money);
        DataTable details = RunDataTable("Select * From S_进货退货_明细 Where 订单号='" + EscapeSql(orderNo) + "'");
        if ((order["State"].ToString() == "0") != (button.CommandArgument == "0")) {
            GetInfo();
            return;
        }
        if (button.CommandArgument == "0") {
            if (!UserAuthorizedBool("采购订单审核")) {
                MsgBox("没有使用权限！");
                return;
            }
            string warning = "";
            foreach (DataRow detail in details.Rows) {
                DataRow stock = RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + EscapeSql(detail["仓库"]) + "' And 商品编号='" + EscapeSql(detail["商品编号"]) + "'");
                if (stock != null && StrToFloat(stock["库存数"], 0f) < StrToFloat(detail["数量"], 0f)) {
                    warning = warning + "(" + detail["商品名称"] + ")库存数不足：" + (StrToFloat(stock["库存数"], 0f) - StrToFloat(detail["数量"], 0f)).ToString() + detail["单位"] + "\\r\\r";
                }
            }
            if (Convert.ToBoolean(Session["负库存数"]) && warning.Trim() != "") {
                MsgBox(" ==========  结算失败，库存不足  ============\\r\\r" + warning);
                return;
            }
            if (bank != "") {
                RunSql("Update A_银行 Set 金额=金额+" + money + " Where 银行='" + EscapeSql(bank) + "'");
                string paymentSql = "Select * From M_收付款 Where ID=0";
                DataRow payment = RunDataTable(paymentSql).NewRow();
                payment["流水账号"] = GetOrderCode("MO");
                payment["订单号"] = orderNo;
                payment["客户名称"] = order["供应商"].ToString();
                payment["类别"] = "收入";
                payment["收付方式"] = "采购退货";
                payment["日期"] = order["日期"].ToString();
                payment["金额"] = money;
                payment["银行"] = bank;
                payment["备注"] = "采购退货单(" + orderNo + ")";
                payment["经手人"] = order["经手人"].ToString();
                RunDataAdapterInsert(paymentSql, payment);
            }
            foreach (DataRow detail in details.Rows) {
                RunSql("UpDate S_商品库存 Set 库存数=库存数-" + detail["数量"] + " Where 仓库='" + EscapeSql(detail["仓库"]) + "' And 商品编号='" + EscapeSql(detail["商品编号"]) + "'");
            }
            RunSql("Update S_进货退货 Set State=1 Where 订单号='" + EscapeSql(orderNo) + "'");
            if (warning.Trim() == "") {
                MsgBox("采购退货单结算完成！");
            } else {
                MsgBox(" ==========  结算完成，库存预警  ============\\r\\r" + warning);
            }
        } else {
            if (!UserAuthorizedBool("采购订单反审核")) {
                MsgBox("没有使用权限！");
                return;
            }
            if (bank != "") {
                RunSql("Update A_银行 Set 金额=金额-" + money + " Where 银行='" + EscapeSql(bank) + "'");
                RunSql("Delete From M_收付款 Where 订单号='" + EscapeSql(orderNo) + "'");
            }
            foreach (DataRow detail in details.Rows) {
                RunSql("UpDate S_商品库存 Set 库存数=库存数+" + detail["数量"] + " Where 仓库='" + EscapeSql(detail["仓库"]) + "' And 商品编号='" + EscapeSql(detail["商品编号"]) + "'");
            }
            RunSql("Update S_进货退货 Set State=0 Where 订单号='" + EscapeSql(orderNo) + "'");
        }
        GetInfo();
    }
    
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e) {
        if (e.Row.RowType == DataControlRowType.DataRow) {
            ImageButton stateButton = e.Row.Cells[5].FindControl("buttState") as ImageButton;
            if (stateButton.CommandArgument == "0") {
                stateButton.ImageUrl = "~/Images/01/sh2.gif";
            } else {
                stateButton.ImageUrl = "~/Images/01/sh1.gif";
            }
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('BuyJhThPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }
    
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e) {
    }
    
    protected void lbToTxt_Click(object sender, EventArgs e) {
        bool selected = false;
        int count = 0;
        string orderNos = "";
        for (int i = 0; i < GvData.Rows.Count; i++) {
            CheckBox check = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (check.Checked) {
                count++;
                orderNos = orderNos + EscapeSql(check.CssClass) + ",";
                selected = true;
            }
        }
        if (!selected) {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择订单！');", true);
            return;
        }
        orderNos = orderNos.Remove(orderNos.Length - 1);
        string text = "财贸双全系列15.1业务单据\r\n";
        int orderIndex = 0;
        DataTable orders = RunDataTable("Select *,(Select 员工编号 From A_人事 Where 姓名=经手人) As 员工编号,(Select 仓库编号 From A_仓库 Where 仓库名称=仓库) As 仓库编号 From S_进货退货 Where 订单号 in ('" + orderNos.Replace(",", "','") + "')");
        foreach (DataRow order in orders.Rows) {
            orderIndex++;
            text = text + orderIndex.ToString() + "\tP\t进货退货单\t\t\t\t" + order["供应商"] + "\t" + order["员工编号"] + "\t" + order["经手人"] + "\t" + order["仓库"] + "\t" + order["仓库编号"] + "\t" + order["订单号"] + "\t" + StrToDate(order["日期"].ToString()) + "\t" + order["备注"] + "\t\t\t\t\r\n";
            DataTable details = RunDataTable("Select * From S_进货退货_明细 Where 订单号='" + EscapeSql(order["订单号"]) + "'");
            count = 0;
            foreach (DataRow detail in details.Rows) {
                count++;
                text = text + orderIndex.ToString() + "\tP" + count.ToString() + "\t\t" + detail["商品编号"] + "\t" + detail["商品名称"] + "\t-" + detail["数量"] + "\t" + detail["价格"] + "\t-" + detail["合计"] + "\t1\t" + detail["价格"] + "\t-" + detail["合计"] + "\t0\t-" + detail["数量"] + "\t0\t\t\t\t\t\t\t\t\t\t\t\t\t" + order["仓库编号"] + "\t" + order["仓库"] + "\t0\t\t0\t\r\n";
            }
        }
        HttpContext.Current.Response.ContentEncoding = Encoding.GetEncoding("GB2312");
        HttpContext.Current.Response.ContentType = "application/ms-txt";
        HttpContext.Current.Response.AppendHeader("Content-Disposition", "attachment;filename=JHTH.txt");
        HttpContext.Current.Response.Write(text);
        HttpContext.Current.Response.End();
    }
    
    protected void LinkButton10_Click(object sender, EventArgs e) {
        string sql = "";
        string where = "";
        if (ddlCk.SelectedIndex > 0) {
            where = " 仓库='" + EscapeSql(ddlCk.SelectedValue) + "' And ";
        }
        if (tbCo.Text.Trim() != "") {
            string key = EscapeSql(tbCo.Text);
            where = where + " ( 订单号 in (Select 订单号 From S_进货退货_明细 Where 商品编号 like ('%" + key + "%') or 商品名称 like ('%" + key + "%') or 规格 like ('%" + key + "%') ) ) And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"])) {
            sql = "Select * From S_进货退货 Where " + where + "日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        } else {
            sql = "Select * From S_进货退货 Where " + where + "经手人='" + EscapeSql(Session["UserName"]) + "' And 日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        DataTable table = RunDataTable(sql);
        MyPage.Total = 1;
        MyPage.Query = sql;
        float count = 0f;
        float money = 0f;
        foreach (DataRow row in table.Rows) {
            count += StrToFloat(row["数量"].ToString(), 0f);
            money += StrToFloat(row["订单金额"].ToString(), 0f);
        }
        lbCount.Text = count.ToString();
        lbMoney.Text = money.ToString("F2");
        if (!Convert.ToBoolean(Session["ShowCpjg"])) {
            lbMoney.Visible = false;
        }
    }
    
    protected void LinkButton7_Click(object sender, EventArgs e) {
        string sql = "";
        string where = "";
        if (ddlCk.SelectedIndex > 0) {
            where = " 仓库='" + EscapeSql(ddlCk.SelectedValue) + "' And ";
        }
        if (tbCo.Text.Trim() != "") {
            string key = EscapeSql(tbCo.Text);
            where = where + " (订单号 like ('%" + key + "%') or 供应商 like ('%" + key + "%') or 经手人 like ('%" + key + "%')) And ";
        }
        if (Convert.ToBoolean(Session["AllRecord"])) {
            sql = "Select * From S_进货退货 Where " + where + "日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        } else {
            sql = "Select * From S_进货退货 Where " + where + "经手人='" + EscapeSql(Session["UserName"]) + "' And 日期>=#" + EscapeSqlDate(tbBeginDate.Text) + "# And 日期<=#" + EscapeSqlDate(tbEndDate.Text) + "# Order By 日期 Desc";
        }
        sql = sql.Replace("Select *", "Select 订单号,日期,数量,订单金额,已退款,供应商,仓库,经手人,备注");
        DataTable table = RunDataTable(sql);
        DataTableToExcel(table, Fun_CoTitle + "进货退货单");
    }
}

#if PART003_GETXSTHCOMM
/// <summary>
/// Product_GetXsThComm class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public class Product_GetXsThComm : global::FunClass, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// lbChck control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbChck;
    
    /// <summary>
    /// tbKey control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    
    /// <summary>
    /// LinkButton2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    
    /// <summary>
    /// GvData control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GvData;
    
    /// <summary>
    /// lbError control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbError;
    
    /// <summary>
    /// MyPage control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::usercontrol_PageNavigator2 MyPage;
    
    /// <summary>
    /// lbDw control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField lbDw;
    
    /// <summary>
    /// lbCbjg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField lbCbjg;
    
    /// <summary>
    /// lbXh control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField lbXh;
    
    /// <summary>
    /// txBh control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField txBh;
    
    /// <summary>
    /// txName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField txName;
    
    /// <summary>
    /// txCk control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField txCk;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    public StringBuilder MyTree = new StringBuilder("");
    
    private static string EscapeSql(object value) {
        return Convert.ToString(value).Replace("'", "''");
    }
    
    protected void Page_Load(object sender, EventArgs e) {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack) {
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            GetInfo();
        }
        if (Session["MyTree"] == null || Session["MySetFgsTree"] == null) {
            GetTree();
            return;
        }
        if (Session["MySetFgsTree"].ToString() == Request["CK"].ToString()) {
            if (Session["OrderNo"].ToString() == Request["OrderNo"].ToString()) {
                MyTree.Append(Session["MyTree"]);
                return;
            }
            GetTree();
            return;
        }
        GetTree();
    }
    
    protected void GetInfo() {
        string sql = "";
        if (Request.QueryString["Code"] == null) {
            sql = "Select Top 500 * From S_商品库存 Where 仓库='" + EscapeSql(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        } else {
            sql = "Select * From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + EscapeSql(Request.QueryString["Code"]) + "'),0)<>0 And 仓库='" + EscapeSql(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        MyPage.Total = 1;
        MyPage.Query = sql;
    }
    
    private string TreeUrlValue(object value) {
        return HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Convert.ToString(value), Request.ContentEncoding));
    }
    
    private void GetTree() {
        int nodeId = 0;
        int parentId = 0;
        int subParentId = 0;
        string orderNoParam = TreeUrlValue(Request["OrderNo"]);
        string ckParam = TreeUrlValue(HttpUtility.HtmlDecode(lbChck.Text));
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?OrderNo=" + orderNoParam + "&CK=" + ckParam + "','../www.sample-shop.example/01/29.gif');");
        DataTable topCategories = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow top in topCategories.Rows) {
            nodeId++;
            MyTree.Append("d.add(" + nodeId + "," + parentId + ",'" + HttpUtility.JavaScriptStringEncode(top["类别名称"].ToString()) + "','?Code=" + TreeUrlValue(top["编号"]) + "&OrderNo=" + orderNoParam + "&CK=" + ckParam + "');");
            DataTable middleCategories = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + EscapeSql(top["编号"]) + "' Order By 排序");
            foreach (DataRow middle in middleCategories.Rows) {
                if (parentId == 0) {
                    parentId = nodeId;
                }
                nodeId++;
                MyTree.Append("d.add(" + nodeId + "," + parentId + ",'" + HttpUtility.JavaScriptStringEncode(middle["类别名称"].ToString()) + "','?Code=" + TreeUrlValue(middle["编号"]) + "&OrderNo=" + orderNoParam + "&CK=" + ckParam + "');");
                DataTable subCategories = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + EscapeSql(middle["编号"]) + "' Order By 排序");
                foreach (DataRow sub in subCategories.Rows) {
                    if (subParentId == 0) {
                        subParentId = nodeId;
                    }
                    nodeId++;
                    MyTree.Append("d.add(" + nodeId + "," + subParentId + ",'" + HttpUtility.JavaScriptStringEncode(sub["类别名称"].ToString()) + "','?Code=" + TreeUrlValue(sub["编号"]) + "&OrderNo=" + orderNoParam + "&CK=" + ckParam + "');");
                }
                subParentId = 0;
            }
            parentId = 0;
        }
        MyTree.Append("document.write(d);");
        if (MyTree.Length <= 1000) {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
        Session["MySetFgsTree"] = HttpUtility.HtmlDecode(lbChck.Text);
        Session["OrderNo"] = Request["OrderNo"];
    }
    
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e) {
        string sortExpression = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == sortExpression) {
            if (string.Equals(ViewState["OrderDire"].ToString(), " DESC", StringComparison.OrdinalIgnoreCase)) {
                ViewState["OrderDire"] = " ASC";
            } else {
                ViewState["OrderDire"] = " DESC";
            }
        } else {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e) {
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
    }
    
    protected void GvData_DataBound(object sender, EventArgs e) {
        if (GvData.Rows.Count == 0) {
            lbError.Visible = true;
            return;
        }
        lbError.Visible = false;
    }
    
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e) {
    }
    
    protected void LinkButton2_Click(object sender, EventArgs e) {
        string sql = "";
        string where = "";
        if (tbKey.Text.Trim() != "") {
            string key = EscapeSql(tbKey.Text);
            where = " ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) or (拼音 like ('%" + key + "%'))) And ";
        }
        sql = "Select * From S_商品库存 Where " + where + "仓库='" + EscapeSql(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        GvData.DataSource = RunDataTable(sql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = sql;
    }
    
    protected void buttState_Click(object sender, EventArgs e) {
        int productId;
        int.TryParse((sender as ImageButton).CommandName, out productId);
        DataRow product = RunDataRow("Select * From S_商品库存 Where ID=" + productId);
        string detailSql = "Select * From S_进货退货_明细 Where ID=0";
        DataRow detail = RunDataTable(detailSql).NewRow();
        detail["订单号"] = Request["OrderNo"];
        detail["商品编号"] = product["商品编号"].ToString();
        detail["商品名称"] = product["商品名称"].ToString();
        detail["规格"] = product["规格"].ToString();
        detail["单位"] = product["计量单位"].ToString();
        detail["数量"] = "1";
        detail["价格"] = product["成本价格"].ToString();
        detail["合计"] = product["成本价格"].ToString();
        detail["仓库"] = HttpUtility.HtmlDecode(lbChck.Text);
        RunDataAdapterInsert(detailSql, detail);
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
#endif

#pragma warning restore 1591
