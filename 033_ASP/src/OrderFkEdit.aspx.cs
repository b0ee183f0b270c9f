/*
 * Edits one payment record in M_收付款, keyed by the OrderNo request value. On first load the page
 * checks the shop login, fills the form from the record and binds the active banks, or shows a
 * message and closes if the payment is confirmed. On save it checks the amount and bank, reloads
 * the record by the same key, and writes back the date, bank, invoice number, memo and invoice
 * flag. It then returns 1 to the opening window and closes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public class Shop_OrderFkEdit : FunClass
{
    protected Label lbMoneyNo;
    protected Label lbOrderNo;
    protected TextBox tbDate;
    protected TextBox tbType;
    protected TextBox tbMoney;
    protected DropDownList ddlBank;
    protected CheckBox cbFp;
    protected TextBox tbFph;
    protected TextBox tbMemo;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Setting these headers before any output stops the browser from caching the page, so each
        // opening reads the record afresh.
        Response.Buffer=true;
        Response.Expires=-1;
        Response.Expires=0;
        Response.CacheControl = "no-cache";
        ChkShopLogin();
        if (!IsPostBack)
        {
            //使用上个页面传过来的变量
            lbMoneyNo.Text = HttpUtility.HtmlEncode(Request["OrderNo"]);
            tbType.Text = "采购付款";
            GetInfo();
        }
    }
    //显示信息
    protected void GetInfo()
    {
        //定义SQl操作语句，找出满足条件的记录
        string SQL;
        // Quotes are doubled so the key stays inside the SQL literal, e.g. O'1 becomes 'O''1'; a
        // missing OrderNo becomes an empty key.
        SQL = "Select * From M_收付款 Where 流水账号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'";
        DataRow Dr;
        //执行返回记录
        Dr = RunDataRow(SQL);

        if (Dr["状态"].ToString() == "已确认")
        {
            MsgBoxClose("已确认付款记录，不允许修改。");
        }
        else
        {
            //记录订单号
            lbOrderNo.Text = Dr["订单号"].ToString();
            //显示金额
            tbMoney.Text = Dr["金额"].ToString();
            //显示日期
            tbDate.Text = StrToDate(Dr["日期"].ToString()).ToString();
            //显示备注
            tbMemo.Text = Dr["备注"].ToString();
            //显示发票原始号
            tbFph.Text = Dr["发票号"].ToString();
            //判断是否已开发票
            if (Dr["发票类型"].ToString() == "是")
            {
                cbFp.Checked = true;
            }
            else
            {
                cbFp.Checked = false;
            }

            //读入公司银行帐号资料
            ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Where State=1 Order By ID");
            ddlBank.DataTextField = "银行";
            ddlBank.DataValueField = "银行";
            ddlBank.DataBind();
            //插入第一栏为空白栏
            ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
            //设定显示栏目
            ddlBank.SelectedValue = Dr["银行"].ToString();
        }
    }
    //保存付款信息
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (StrToFloat(tbMoney.Text, 0) <= 0)
        {
            MsgBox("付款金额不能为0");
        }
        else
        {
            //检查是否设置了付款银行
            if (ddlBank.SelectedIndex <= 0)
            { MsgBox("未选择付款到银行帐号"); ddlBank.Focus(); return; }

            //定义SQl操作语句，找出满足条件的记录
            string SQL;
            SQL = "Select * From M_收付款 Where 流水账号='" + (Request["OrderNo"] ?? "").Replace("'", "''") + "'";
            DataTable Dtb;
            DataRow Dr;
            //执行返回data table结构
            Dtb = RunDataTable(SQL);
            //取得第一笔记录
            Dr = Dtb.Rows[0];

            //保存数据
            Dr["日期"] = tbDate.Text;
            Dr["银行"] = ddlBank.SelectedValue;
            Dr["发票号"] = tbFph.Text;
            Dr["备注"] = tbMemo.Text;
            //判断是否已开发票
            if (cbFp.Checked)
            {
                Dr["发票类型"] = "是";
            }
            else
            {
                Dr["发票类型"] = "否";
            }  
            //执行递交数据
            RunDataAdapterUpdate(SQL,Dr);
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    }
}
