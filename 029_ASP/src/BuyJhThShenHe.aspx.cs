/*
 * Settles or reverses the purchase return order named by the OrderNo request value. Page_Load
 * reads the order's State into Button1.ToolTip, and Button1_Click uses it to choose the direction.
 * When State is "0", each detail line's quantity is subtracted from S_商品库存 and State becomes 1.
 * Otherwise the quantities are added back and State becomes 0. On completion, a script sets
 * window.returnValue to 1 and closes the dialog.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using ExceptionClass;

public partial class Product_BuyJhThShenHe : FunClass
{

    protected void Page_Load(object sender, EventArgs e)
    {

        // Buffers output and disables caching so the dialog reflects the order's current State
        // instead of a cached page.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";


        DataRow dr = this.RunDataRow("Select State From S_进货退货 Where 订单号='" + SqlQuote(Request["OrderNo"]) + "'");
        // Page_Load also runs on postback, so the ToolTip is re-read from the database before
        // Button1_Click tests it.
        Button1.ToolTip = dr["State"].ToString();
        if (Button1.ToolTip == "0")
        {
            Label1.Text = "结算采购退货单，同时将减少库存数量。";
            Button1.Text = " 确认结算 ";
        }
        else 
        {
            Label1.Text = "反结算采购退货单，同时将增加库存数量。";
            Button1.Text = " 确认反结算 ";
        }

        TextBox1.Focus();
    }



    protected void Button1_Click(object sender, EventArgs e)
    {

        if (Convert.ToBoolean(Session["分批出入库"]))//分批出入库，审核需要“入库单”权限
        {
            if (!UserAuthorizedBool("入库单"))
            {
                MsgBox("没有使用权限！");
                return;
            }
        }
        else
        {
            // Without batch stock-in, the purchase order review permission is required instead.
            if (!UserAuthorizedBool("采购订单审核"))
            {
                MsgBox("没有使用权限！");
                return;
            }
        }



        string OrderNo = SqlQuote(Request["OrderNo"]);
        DataRow dr = this.RunDataRow("Select * From S_进货退货 Where 订单号='" + OrderNo + "'");
        string BankNo = dr["银行帐号"].ToString();
        string OrderMoney = dr["订单金额"].ToString();
        DataTable dt = this.RunDataTable("Select * From S_进货退货_明细 Where 订单号='" + OrderNo + "'");



        if (Button1.ToolTip == "0")//“结算”功能
        {

            //负库存判断
            string errorCommMC = "";
            foreach (DataRow dr0 in dt.Rows)
            {
                // A detail line with no stock row for its warehouse and product is skipped and
                // never counts as a shortage.
                DataRow drKcInfo = this.RunDataRow("Select 库存数 From S_商品库存  Where 仓库='" + SqlQuote(dr0["仓库"]) + "' And 商品编号='" + SqlQuote(dr0["商品编号"]) + "'");
                if (drKcInfo != null)
                {
                    // Example: a stock of 3 against a return quantity of 5 adds a message showing
                    // -2 followed by the unit.
                    if (StrToFloat(drKcInfo["库存数"], 0f) < StrToFloat(dr0["数量"], 0f))//负库存判断
                    {
                        errorCommMC = errorCommMC + "(" + dr0["商品名称"] + ")库存数不足：" +
                            (StrToFloat(drKcInfo["库存数"], 0f) - StrToFloat(dr0["数量"], 0f)).ToString() +
                            dr0["单位"] + "\\r\\r";
                    }
                }
            }
            // Shortages block settlement only when the 负库存数 session flag is true; otherwise the
            // stock may go negative.
            if ((Convert.ToBoolean(Session["负库存数"])) && (errorCommMC.Trim() != ""))
            {
                MsgBox(" ==========  结算失败，库存不足  ============" + "\\r\\r" + errorCommMC);
                return;
            }




            foreach (DataRow dr1 in dt.Rows)
            {
                // The quantity is inserted unquoted as a number, and a line with no matching stock
                // row updates nothing.
                RunSql("UpDate S_商品库存 Set 库存数=库存数-" + dr1["数量"] + " Where 仓库='" + SqlQuote(dr1["仓库"]) + "' And 商品编号='" + SqlQuote(dr1["商品编号"]) + "'");
            }
            // State flips only after every stock line has been updated.
            RunSql("Update S_进货退货 Set State=1 Where 订单号='" + OrderNo + "'");
        }
        else//“反结算”功能
        {
            foreach (DataRow dr1 in dt.Rows)
            {
                RunSql("UpDate S_商品库存 Set 库存数=库存数+" + dr1["数量"] + " Where 仓库='" + SqlQuote(dr1["仓库"]) + "' And 商品编号='" + SqlQuote(dr1["商品编号"]) + "'");
            }

            this.RunSql("Update S_进货退货 Set State=0 Where 订单号='" + OrderNo + "'");
        }





        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }


    /// <summary>
    /// Convert.ToString turns null into an empty string, and doubling each single quote keeps the
    /// value inside the SQL string literal.
    /// </summary>
    private static string SqlQuote(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

}
