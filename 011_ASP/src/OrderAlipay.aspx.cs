/*
 * Shows one shop order to the logged-in customer and lets them pay what is still owed. Page_Load
 * checks the shop login; on first request GetInfo fills the controls with the order, its payment
 * records, the unpaid balance, the bank and online-payment lists and the customer's prepaid
 * balance. Button1 records a bank payment as pending, with an optional voucher image. Button2 pays
 * from the prepaid balance and records the payment as confirmed, and ibDel removes unconfirmed
 * records. Each of these handlers calls GetInfo again, and raw amounts are kept in control
 * ToolTips that later handlers parse.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

public partial class Shop_OrderAlipay : FunClass
{
	protected void Page_Load(object sender, EventArgs e)
	{
       base.ChkShopLogin();
       // On first load GetInfo checks ownership itself; on postback the query below must find the
       // requested OrderNo under the session company, or the user is redirected before any click
       // handler runs.
       if (!this.IsPostBack)
       {
           this.GetInfo();
           
       }
       else if (!base.RunDataTrue("Select ID From S_订购单 Where 订单号='" + SqlStr(Request["OrderNo"]) + "' And 客户名称='" + SqlStr(Convert.ToString(Session["公司"])) + "'"))
       {
           Response.Redirect("OrderList.aspx");
       }
	}

	/// <summary>
	/// SQL 字符串值转义
	/// </summary>
	private static string SqlStr(string Str)
	{
        // Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Brien
        // becomes O''Brien; null becomes an empty string.
        return Str == null ? "" : Str.Replace("'", "''");
	}

	/// <summary>
	/// 获取订单相关信息
	/// </summary>
	protected void GetInfo()
	{
        lbOrderNo.Text = Request["OrderNo"];
        DataRow dr = base.RunDataRow("Select * From S_订购单 Where 订单号='" + SqlStr(Request["OrderNo"]) + "'");
        // The order must exist and belong to the session company; otherwise a message redirects to
        // the order list and nothing else is filled.
        if (dr == null || dr["客户名称"].ToString() != Convert.ToString(Session["公司"])) { base.MsgBoxUrl("访问错误，订单号不存在！", "OrderList.aspx"); return; }
        lbMoney.Text = FunClass.StrToFloat(dr["订单金额"], 0f).ToString("F2").Replace("¥", "");
        // The unformatted amount kept here is what later balance calculations parse, because Text
        // is rounded to two decimals.
        lbMoney.ToolTip = dr["订单金额"].ToString();
        lbCo.Text = dr["客户名称"].ToString();
        lbDate.Text = FunClass.StrToDate(dr["销售日期"].ToString());

        ddlBank.DataSource = base.RunDataTable("Select 银行 From A_银行 Where State=1 Order By ID");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // Placeholder with an empty value at index 0; Button1_Click rejects SelectedIndex 0.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));

        GvData.DataSource = base.RunDataTable("Select * From M_收付款 Where 订单号='" + SqlStr(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();

        // IIF/IsNULL yields 0 instead of NULL when the order has no payment rows, so dr[0] always
        // parses; pending and confirmed records are both summed.
        dr = base.RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlStr(Request["OrderNo"]) + "'");
        // Unpaid is the order amount minus all recorded payments, e.g. 500 - 120.5 shows 379.50,
        // while ToolTip keeps 379.5 for comparisons.
        lbWsk.Text = (FunClass.StrToFloat(lbMoney.ToolTip, 0f) - FunClass.StrToFloat(dr[0].ToString(), 0f)).ToString("F2").Replace("¥", "");
        lbWsk.ToolTip = Convert.ToString(FunClass.StrToFloat(lbMoney.ToolTip, 0f) - FunClass.StrToFloat(dr[0].ToString(), 0f));

        Button1.Enabled = true;
        Button2.Enabled = true;
        // A zero or negative balance is shown as 0 and both payment buttons are disabled.
        if (FunClass.StrToFloat(lbWsk.ToolTip, 0f) <= 0f)
        {
            lbWsk.Text = "0"; lbWsk.ToolTip = "0";
            Button1.Enabled = false;
            Button2.Enabled = false;
        }

        tbFkje.Text = lbWsk.ToolTip;    //未付款将金额写入默认框
        tbFkje0.Text = lbWsk.ToolTip;   //未付款将金额写入默认框

        // Unlike the sum above, only confirmed records count as received, and the order's received
        // amount is rewritten on every GetInfo call.
        dr = base.RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 状态='已确认' And 订单号='" + SqlStr(Request["OrderNo"]) + "'");
        base.RunSql("Update S_订购单 Set 已收款="+dr[0].ToString()+" Where 订单号='" + SqlStr(Request["OrderNo"]) + "'");

        //在线支付银行
        OrderBank.DataSource = base.RunDataTable("Select * From A_银行 Where State=1 Order By ID");
        OrderBank.DataBind();

        //在线支付方式
        OrderAlipay.DataSource = base.RunDataTable("Select *,"+lbWsk.ToolTip+" As 金额 From 在线支付 Where 状态='启用' Order By ID");
        OrderAlipay.DataBind();

        //预存款输出
        dr = base.RunDataRow("Select 预存款 From Client Where ID=" + Session["ShopClientID"]);
        lbYck.Text = FunClass.StrToFloat(dr["预存款"], 0f).ToString("F2").Replace("¥", "");
        lbYck.ToolTip = dr["预存款"].ToString();
	}

	protected void ibDel_Click(object sender, ImageClickEventArgs e)
	{
        // The button carries the record ID in CommandName, its status in CssClass and its order
        // number in CommandArgument.
        string ID = (sender as ImageButton).CommandName;
        if ((sender as ImageButton).CssClass == "已确认")
        {
            base.MsgBox("已确认付款记录，不允许删除。"); 
        }
        else
        {
            base.RunSql("Delete From M_收付款 Where ID=" + ID);
            // This sums every remaining record, but GetInfo below overwrites 已收款 with the
            // confirmed-only sum.
            DataRow dr = base.RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + (sender as ImageButton).CommandArgument + "'");
            base.RunSql("Update S_订购单 Set 已收款=" + dr[0].ToString() + " Where 订单号='" + (sender as ImageButton).CommandArgument + "'");
            this.GetInfo();
        }
	}

    /// <summary>
    /// Only 待确认 is shown plain; any other value is displayed as a red 已确认.
    /// </summary>
    public string SetState(string Str)
    {
        if (Str == "待确认") { return "待确认"; }
        return "<font color='#FF0000'>已确认</font>";
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {

    }
    protected void ibPay_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName holds the repeater item index used to find that item's tbMoney box.
        int n = FunClass.StrToInt((sender as ImageButton).CommandName);
        string Money = (OrderAlipay.Items[n].Controls[3].FindControl("tbMoney") as TextBox).Text.Trim();
        if (FunClass.StrToFloat(Money, 0f) <= 0f) { base.MsgBox("支付金额不能小于０"); (OrderAlipay.Items[n].Controls[3].FindControl("tbMoney") as TextBox).Focus(); return; }
        // lbWsk.ToolTip holds the unpaid balance computed by the last GetInfo call.
        if (FunClass.StrToFloat(Money, 0f) > FunClass.StrToFloat(lbWsk.ToolTip, 0f)) { base.MsgBox("付款金额大于订单未付款金额"); tbFkje.Focus(); return; }
        if (!base.RunDataTrue("Select ID From S_订购单 Where 订单号='" + SqlStr(lbOrderNo.Text) + "'")) { base.MsgBox("付款订单号(" + lbOrderNo.Text + ")不存在。"); (OrderAlipay.Items[n].Controls[3].FindControl("tbOrderNo") as TextBox).Focus(); return; }
        // Only 支付宝 opens a payment window; the other cases do nothing.
        switch ((sender as ImageButton).CommandArgument)
        {
            case "支付宝":
                Response.Write("<SCRIPT>window.open('../alipay/alipayto.asp?OrderNo="+lbOrderNo.Text+"&Money="+Money+"&Co="+lbCo.Text+"');</SCRIPT>");
                break;
            case "财付通":
                break;
            case "快钱":
                break;
            case "网银":
                break;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The link's ToolTip holds the voucher file name; empty hides the link, otherwise it
            // opens the uploaded image in a new window.
            HyperLink h = (e.Row.Cells[2].FindControl("hlPz") as HyperLink);
            if (h.ToolTip == "")
            {
                h.Text = "";
            }
            else
            {
                //图片
                h.Text = "已上传";
                h.NavigateUrl = "../UploadFiles/Images/" + h.ToolTip;
                h.Target = "_blank";
            }

            //状态颜色
            if (e.Row.Cells[4].Text=="已确认")
            {
                e.Row.Cells[4].ForeColor=Color.Red;
            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (FunClass.StrToFloat(tbFkje.Text, 0f) <= 0f) { base.MsgBox("付款金额不能小于0"); tbFkje.Focus(); return; }
        if (ddlBank.SelectedIndex == 0) { base.MsgBox("未选择付款到帐号"); ddlBank.Focus(); return; }

        //图片              
        string PayVoucher = "";
        // A failed format or size check only shows a message; the record below is still saved with
        // an empty voucher.
        if (upflie.HasFile == true)
        {
            FunClass.CreateDirectory("../UploadFiles/Images/");
            string FilePath = upflie.PostedFile.FileName;
            string FileExtension = FilePath.Substring(FilePath.LastIndexOf(".") + 1);
            if (FileExtension.ToLower() == "gif" || FileExtension.ToLower() == "jpg")
            {
                // Integer division: 205,823 bytes gives 200 and passes, while 205,824 gives 201
                // and is rejected.
                if (upflie.PostedFile.ContentLength / 1024 <= 200)
                {
                    // The file is named by the current time to the second, plus the lowercased
                    // extension.
                    PayVoucher = DateTime.Now.ToString("yyyyMMddHHmmss") + "." + FileExtension.ToLower();
                    upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/Images/" + PayVoucher));
                }
                else
                {
                    base.MsgBox("上传凭证图片文件超过200KB！");
                }
            }
            else
            {
                base.MsgBox("上传凭证图片格式错误！"); 
            }
        }

        // ID=0 gives an empty table whose schema supplies the columns for NewRow; the same query
        // is passed to the insert.
        string sqlStr = "Select * From M_收付款 Where ID=0";
        DataRow dr = base.RunDataTable(sqlStr).NewRow();
        dr["流水账号"] = FunClass.GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = Session["公司"];
        dr["类别"] = "收入";
        dr["收付方式"] = "销售收款";
        dr["日期"] = FunClass.GetDate();
        dr["经手人"] = "";
        dr["金额"] = FunClass.StrToFloat(tbFkje.Text, 0f);
        dr["银行"] = ddlBank.SelectedValue;
        dr["发票号"] = "";
        dr["状态"] = "待确认";  //确认前不会影响账户余额
        dr["发票类型"] = "否";
        dr["凭证"] = PayVoucher;
        if (tbMemo.Text.Trim() == "")
        {
            dr["备注"] = "销售单号(" + lbOrderNo.Text + ")";
        }
        else
        {
            dr["备注"] = tbMemo.Text + ",销售单号(" + lbOrderNo.Text + ")";
        }

        base.RunDataAdapterInsert(sqlStr, dr);
        // GetInfo refills tbFkje with the new balance, so it is cleared after the call.
        this.GetInfo(); tbFkje.Text = "";
        base.MsgBox("付款完成，请等待财务确认收款！"); 
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (FunClass.StrToFloat(tbFkje0.Text, 0f) <= 0f) { base.MsgBox("付款金额不能小于0"); tbFkje0.Focus(); return; }
        // The unpaid and prepaid balances are re-read from the database rather than taken from
        // values set at page load.
        DataRow drChk = base.RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlStr(Request["OrderNo"]) + "'");
        lbWsk.ToolTip = Convert.ToString(FunClass.StrToFloat(lbMoney.ToolTip, 0f) - FunClass.StrToFloat(drChk[0].ToString(), 0f));
        drChk = base.RunDataRow("Select 预存款 From Client Where ID=" + Session["ShopClientID"]);
        lbYck.ToolTip = drChk["预存款"].ToString();
        if (FunClass.StrToFloat(tbFkje0.Text, 0f) > FunClass.StrToFloat(lbWsk.ToolTip, 0f)) { base.MsgBox("付款金额大于订单未付款金额"); tbFkje0.Focus(); return; }
        if (FunClass.StrToFloat(tbFkje0.Text, 0f) > FunClass.StrToFloat(lbYck.ToolTip, 0f)) { base.MsgBox("付款金额大于预存款余额，付款失败。"); tbFkje0.Focus(); return; }

        //扣除预存款余额
        base.RunSql("Update Client Set 预存款=预存款-" + FunClass.StrToFloat(tbFkje0.Text, 0f) + " Where ID=" + Session["ShopClientID"]);

        //记录付款记录
        string sqlStr = "Select * From M_收付款 Where ID=0";
        DataRow dr = base.RunDataTable(sqlStr).NewRow();
        dr["流水账号"] = FunClass.GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = Session["公司"];
        dr["类别"] = "收入";
        dr["收付方式"] = "销售收款";
        dr["日期"] = FunClass.GetDate();
        dr["经手人"] = "";
        dr["金额"] = FunClass.StrToFloat(tbFkje0.Text, 0f);
        dr["银行"] = "预存款";
        dr["发票号"] = "";
        // Stored as confirmed, so the next GetInfo counts it in the received amount at once.
        dr["状态"] = "已确认";
        dr["发票类型"] = "否";
        if (tbMemo0.Text.Trim() == "")
        {
            dr["备注"] = "销售单号(" + lbOrderNo.Text + ")";
        }
        else
        {
            dr["备注"] = tbMemo0.Text + ",销售单号(" + lbOrderNo.Text + ")";
        }

        base.RunDataAdapterInsert(sqlStr, dr);

        this.GetInfo();

        base.MsgBox("付款完成，请等待财务确认收款！");
    }
    protected void OrderAlipay_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // The link's ToolTip names the payment method, which selects the gateway URL built from
        // the order number, amount and company; 财付通 gets no URL here.
        TextBox tbMoney = (e.Item.Controls[0].FindControl("tbMoney") as TextBox);
        HyperLink hl = (e.Item.Controls[0].FindControl("HyperLinkPay") as HyperLink);

        switch (hl.ToolTip)
        {
            case "支付宝":
                hl.NavigateUrl = "../alipay/alipayto.asp?OrderNo=" + lbOrderNo.Text + "&Money=" + tbMoney.Text + "&Co=" + lbCo.Text + "";
                break;
            case "快钱":
                hl.NavigateUrl = "../kuaiqian/Send.asp?OrderNo=" + lbOrderNo.Text + "&Money=" + tbMoney.Text + "&Co=" + lbCo.Text + "";
                break;
            case "网银":
                hl.NavigateUrl = "../chinabank/Send.asp?OrderNo=" + lbOrderNo.Text + "&Money=" + tbMoney.Text + "&Co=" + lbCo.Text + "";
                break;
        }

        // When the amount is zero or negative, any gateway URL is replaced by a script alert.
        if (FunClass.StrToFloat(tbMoney.Text, 0f) <= 0f)
        {
            //当金额不大于0时禁用链接
            hl.NavigateUrl = "javascript:alert('未付款金额不能小于0元。');";
        }
    }
}
