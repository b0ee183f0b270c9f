/*
 * Records receipts against one sales order. Page_Load stops unless the user is logged in, has the
 * 收款 permission and the page's URL key is found in the session key list. It then fills the labels
 * from the query string and the client's 预存款, and calls GetInfo. GetInfo binds the lists and the
 * grid, works out the received and outstanding amounts, and writes the confirmed total back to the
 * order tables. Button1_Click inserts a payment and moves any overpayment into 预存款. ibDel_Click
 * reverses a payment's balance change and deletes the row. Both handlers call GetInfo again
 * afterwards.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Profile;

public class Product_SellXsSk : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Label lbZje;
    protected Label lbEsk;
    protected Label lbWsk;
    protected Label lbOrderNo;
    protected Label lbClient;
    protected Label lbYck;
    protected TextBox tbType;
    protected DropDownList ddlBank;
    protected CheckBox cbYck;
    protected TextBox tbMoney;
    protected TextBox tbDate;
    protected CheckBox cbFp;
    protected TextBox tbFph;
    protected DropDownList ddlUser;
    protected TextBox tbMemo;
    protected Button Button1;
    protected GridView GvData;
    protected HtmlForm form1;

    #region 集成VS编辑器声明类对象智能提示

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Setting Expires and CacheControl keeps browsers from showing a cached copy, so the amounts
    /// are always reloaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("收款");

            //验证系统授权
            String TextKey = "";
            if (Request.Url.Query == "")
                TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
            else
                TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "KEY_HERE");
            if (Session["TextKey"] == null) GetTextKey();
            if (Session["TextKey"].ToString().IndexOf(TextKey) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            lbOrderNo.Text = Request["OrderNo"];
            lbClient.Text = Request["Client"];
            tbDate.Text = GetDate();
            lbZje.Text = StrToFloat(Request["Money"].ToString(), 0).ToString("F2").Replace("¥", "");
            tbType.Text = "销售收款";

            // If the client row does not exist, the 预存款 label shows 0.00 instead of failing on a
            // null row.
            DataRow drc = RunDataRow("Select 预存款 From Client Where 公司='" + SqlText(lbClient.Text.Trim()) + "'");
            if (drc == null)
                lbYck.Text = "0.00";
            else
                lbYck.Text = StrToFloat(drc["预存款"].ToString(), 0).ToString("F2").Replace("¥", "");
            GetInfo();
        }
    }
    /// <summary>
    /// Runs on the first load and again after every save or delete, so each of those also rewrites
    /// the 已收款 columns below.
    /// </summary>
    protected void GetInfo()
    {
        #region Info

        // When AllRecord is set, every staff member can be chosen as 经手人; otherwise only staff
        // from the user's own department are listed.
        if (Convert.ToBoolean(Session["AllRecord"]))
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        else
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + Session["UserBm"] + "' Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // The current user is preselected, and only department admins (BmAdmin) can change the
        // selection.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));

        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();

        // IIF/IsNULL turns the sum of an order with no payments into 0, not NULL. This sum counts
        // rows of every status.
        DataRow drc = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        lbEsk.Text = StrToFloat(drc[0].ToString(), 0).ToString("F2").Replace("¥", "");
        lbWsk.Text = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(drc[0].ToString(), 0)).ToString("F2").Replace("¥", "");
        // The unrounded outstanding amount is kept in CssClass and ToolTip. Button1_Click reads
        // CssClass back on postback as the limit for the order. Example: Money 1000 and 400
        // already recorded gives 600, so 600.00 is shown and tbMoney is prefilled with 600.
        lbWsk.CssClass = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(drc[0].ToString(), 0)).ToString();
        lbWsk.ToolTip = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(drc[0].ToString(), 0)).ToString();
        tbMoney.Text = lbWsk.ToolTip;
        // When nothing is outstanding (zero or overpaid), the save button is disabled.
        if (StrToFloat(lbWsk.CssClass, 0) <= 0)
            Button1.Enabled = false;
        else
            Button1.Enabled = true;

        #region 更新已经付款金额

        // Only 已确认 rows count toward 已收款. The same total goes to S_订购单 by 订单号 and to S_销售单 by
        // 销售单号.
        drc = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 状态='已确认' And 订单号='" + SqlText(Request["OrderNo"]) + "'");

        RunSql("Update S_订购单 Set 已收款=" + drc[0].ToString() + " Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

        RunSql("Update S_销售单 Set 已收款=" + drc[0].ToString() + " Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");
        #endregion
        #endregion
    }

    /// <summary>
    /// Doubles single quotes so that a value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    #region 保存

    protected void Button1_Click(object sender, EventArgs e)
    {
        #region 验证

        // Index 0 is the placeholder inserted in GetInfo. A bank is required unless the payment is
        // taken from 预存款.
        if (cbYck.Checked == false && ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择收款资金帐户"); ddlBank.Focus(); return;
        }
        if (StrToFloat(tbMoney.Text, 0) <= 0)
        {
            MsgBox("收款金额不能为0"); tbMoney.Focus(); return;
        }

        #endregion

        #region 判断预存款

        DataRow drc;
        if (cbYck.Checked)
        {
            drc = RunDataRow("Select 预存款 From Client Where 公司='" + SqlText(lbClient.Text.Trim()) + "'");
            if (drc == null)
            {
                MsgBox("该客户不存在！"); return;
            }
            // Stops when the client's 预存款 is less than the amount typed, and shows the shortfall
            // as a negative number.
            if (StrToFloat(drc["预存款"].ToString(), 0) - StrToFloat(tbMoney.Text, 0) < 0)
            {
                MsgBox("保存失败，客户预存款不足：" + (StrToFloat(drc["预存款"].ToString(), 0) - StrToFloat(tbMoney.Text, 0)).ToString());
                return;
            }
        }

        #endregion

        // ID=0 returns an empty table with the M_收付款 schema, which is used only to create a blank
        // row.
        string SQL = "Select * From M_收付款 Where ID=0";
        DataRow dr = RunDataTable(SQL).NewRow();

        dr["流水账号"] = GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = lbClient.Text;
        dr["类别"] = "收入";
        dr["收付方式"] = "销售收款";
        dr["日期"] = tbDate.Text;
        dr["经手人"] = ddlUser.SelectedValue;

        // The recorded amount is capped at the outstanding amount. Example: outstanding 600 and
        // 800 typed records 600.
        dr["金额"] = (StrToFloat(tbMoney.Text, 0) > StrToFloat(lbWsk.CssClass, 0)) ? lbWsk.CssClass : tbMoney.Text;
        dr["银行"] = cbYck.Checked ? "预存款" : ddlBank.SelectedValue;

        dr["状态"] = "已确认";
        dr["发票号"] = tbFph.Text;

        if (cbFp.Checked) dr["发票类型"] = "是"; else dr["发票类型"] = "否";

        if (tbMemo.Text.Trim() == "")
            dr["备注"] = "销售单号(" + lbOrderNo.Text + ")";
        else
            dr["备注"] = tbMemo.Text + ",销售单号(" + lbOrderNo.Text + ")";

        // The follow-up writes run only if the insert succeeds; GetInfo and the form reset below
        // run either way.
        if (RunDataAdapterInsert(SQL, dr))
        {
            #region 填入够记入客户预存款

            // Example: 800 typed against 600 outstanding adds 200 to the client's 预存款 and records
            // a separate 会员充值 row of 200 with no order number.
            if (StrToFloat(tbMoney.Text, 0) > StrToFloat(lbWsk.CssClass, 0))
            {
                float Yck = StrToFloat(tbMoney.Text, 0) - StrToFloat(lbWsk.CssClass, 0);
                RunSql("Update Client Set 预存款=预存款+" + Yck + " Where 公司='" + SqlText(lbClient.Text) + "'");

                SQL = "Select * From M_收付款 Where ID=0";
                dr = RunDataTable(SQL).NewRow();
                dr["流水账号"] = GetOrderCode("MO");
                dr["订单号"] = "";
                dr["客户名称"] = lbClient.Text.Trim();
                dr["类别"] = "收入";
                dr["收付方式"] = "会员充值";
                dr["发票类型"] = "否";
                dr["日期"] = tbDate.Text;
                dr["金额"] = Yck;
                dr["银行"] = "预存款";
                dr["经手人"] = ddlUser.SelectedValue;
                dr["备注"] = "订单多付款充值," + Request["OrderNo"];
                dr["状态"] = "已确认";
                RunDataAdapterInsert(SQL, dr);
            }

            #endregion

            #region 写入订单状态

            // The status text shows the amount as typed, not the capped amount.
            RunSql("Insert Into S_订购单_状态 (订单号,日期,描述,经手人) values ('" + SqlText(Request["OrderNo"]) + "','" + GetDateTime() + "','你的订单确认【已付款】金额：" + SqlText(tbMoney.Text) + "元','" + Session["UserName"] + "')");

            #endregion

            #region 修改客户预存款和银行金额

            // Both branches use the full typed amount. With 800 typed and a bank chosen, the bank
            // gains 800 even though the order row records 600.
            if (cbYck.Checked)
            {
                RunSql("Update Client Set 预存款=预存款-" + StrToFloat(tbMoney.Text, 0) + " Where 公司='" + SqlText(lbClient.Text.Trim()) + "'");
            }
            else
            {
                if (ddlBank.SelectedValue != "")
                    RunSql("Update A_银行 Set 金额=金额+" + StrToFloat(tbMoney.Text, 0) + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
            }

            #endregion
        }

        GetInfo();
        tbMoney.Text = "";
        cbFp.Checked = false;
        tbFph.Text = "";
    }
    #endregion
    #region Operations

    /// <summary>
    /// Handles a grid image button. CommandName carries the row ID, CommandArgument the bank,
    /// CssClass the amount and ToolTip the status.
    /// </summary>
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        #region 验证身份

        // Repeats the Page_Load key check, because Page_Load runs that check only on the first
        // request.
        String TextKey = "";
        if (Request.Url.Query == "")
            TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
        else
            TextKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "KEY_HERE");
        if (Session["TextKey"] == null) GetTextKey();
        if (Session["TextKey"].ToString().IndexOf(TextKey) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        if (!UserAuthorizedBool("财务删除"))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        #endregion

        String ID = ((ImageButton)(sender)).CommandName;
        String CommandArgument = ((ImageButton)(sender)).CommandArgument; //银行
        String ybank = ((ImageButton)(sender)).CssClass;//金额
        // Only confirmed rows with a bank change balances: 预存款 rows refund the client and other
        // rows deduct from that bank. The row is deleted in every case.
        if (CommandArgument != "" && ((ImageButton)sender).ToolTip == "已确认")
        {
            #region 扣除预存款
            if (CommandArgument == "预存款")
            {
                RunSql("Update Client Set 预存款=预存款+" + ybank + " Where 公司='" + SqlText(lbClient.Text.Trim()) + "'");
            }
            else
            {
                RunSql("Update A_银行 Set 金额=金额-" + ybank + " Where 银行='" + SqlText(CommandArgument) + "'");
            }
            #endregion
        }
        RunSql("Delete From M_收付款 Where ID=" + ID);
        GetInfo();
    }

    #endregion


    /// <summary>
    /// Both branches reset the bank list to its placeholder. The list is disabled while 预存款 is
    /// checked, so no bank can be sent with such a payment.
    /// </summary>
    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
        if (cbYck.Checked)
        {
            ddlBank.SelectedIndex = 0;
            ddlBank.Enabled = false;
        }
        else
        {
            ddlBank.SelectedIndex = 0;
            ddlBank.Enabled = true;
        }
    }
    #endregion
}
