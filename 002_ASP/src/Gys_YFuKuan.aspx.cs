/*
 * Lists purchase, return and payment totals for the supplier whose name is in session Gys over a
 * date range, plus the balance still owed. Page_Load checks the login, seeds the dates on first
 * load and calls GetInfo, which LinkButton2 also reruns. GetInfo builds one grouped query, binds
 * it to GvData and sums the balance into lbMoney. GvData_RowDataBound recomputes each row's
 * balance from the rendered cells and hides rows with nothing owing. cbTh decides in both places
 * whether returns are subtracted.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Gys_YFuKuan : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();
        // Dates are seeded only on first load, so a postback keeps what the user typed.
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }

    private static string SqlText(object value)
    {
        // Doubling each single quote keeps the value inside the quoted literal in the query text.
        return Convert.ToString(value).Replace("'", "''");
    }

    private static string SqlDate(string value)
    {
        // Null becomes empty, and '#' is removed because the query wraps each date in #...#.
        return (value ?? "").Replace("#", "").Replace("'", "''");
    }

    protected void GetInfo()
    {
        string sqlstr = "";
        // The trailing And lets the State condition follow directly after the supplier filter.
        string WhereGys = " 供应商='" + SqlText(Session["BraveroGysName"]) + "' And ";
        string beginDate = SqlDate(tbBeginDate.Text);
        string endDate = SqlDate(tbEndDate.Text);
        // When checked, paid comes from the order's own 已付款 column; otherwise it is summed from
        // M_收付款 rows of kind 采购付款 for that supplier within the range.
        if (cbDd.Checked)//订单
        {
            sqlstr = "SELECT 供应商,(Sum(订单金额)) As 进货金额,(Select IIf(IsNull(sum(订单金额)),0,sum(订单金额)) From S_进货退货 Where State=1 And 供应商=S_进货单.供应商 And (日期>=#" + beginDate + "# and 日期<=#" + endDate + "#)) As 退货金额,Sum(已付款) As 已付款2  FROM S_进货单 Where " + WhereGys + "State=1 And (进货日期>=#" + beginDate + "# and 进货日期<=#" + endDate + "#) GROUP BY 供应商 Order By Sum(订单金额) Desc";
        }
        else
        {
            sqlstr = "SELECT 供应商,(Sum(订单金额)) As 进货金额,(Select IIf(IsNull(sum(订单金额)),0,sum(订单金额)) From S_进货退货 Where State=1 And 供应商=S_进货单.供应商 And (日期>=#" + beginDate + "# and 日期<=#" + endDate + "#)) As 退货金额,(Select IIf(IsNull(sum(金额)),0,sum(金额)) From M_收付款 Where 收付方式='采购付款' And 客户名称=S_进货单.供应商 And (日期>=#" + beginDate + "# and 日期<=#" + endDate + "#)) As 已付款2  FROM S_进货单 Where " + WhereGys + " State=1 And (进货日期>=#" + beginDate + "# and 进货日期<=#" + endDate + "#) GROUP BY 供应商 Order By Sum(订单金额) Desc";
        }
        DataTable dt = RunDataTable(sqlstr);
        GvData.DataSource = dt;
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = sqlstr;

        //计算总额
        float jine = 0;
        // Example: 进货金额 1000, 退货金额 200, 已付款2 500 adds 300 with cbTh checked, 500 without; rows the
        // grid hides still count here.
        foreach (DataRow row in dt.Rows)
        {
            if (cbTh.Checked)//扣除退货
            {
                jine += FunClass.StrToFloat(row["进货金额"], 0f) - FunClass.StrToFloat(row["退货金额"], 0f) - FunClass.StrToFloat(row["已付款2"], 0f);
            }
            else
            {
                jine += FunClass.StrToFloat(row["进货金额"], 0f) - FunClass.StrToFloat(row["已付款2"], 0f);
            }
        }
        // The "c" format adds a culture currency sign, and any ¥ sign is removed.
        lbMoney.Text = jine.ToString("c").Replace("¥", "");
    }


    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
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
            // Cell text is already formatted, so the full-width ￥ and thousands separators are
            // stripped before parsing.
            string purchase = e.Row.Cells[2].Text.Replace("￥", "").Replace(",", "");
            string returned = e.Row.Cells[3].Text.Replace("￥", "").Replace(",", "");
            string paid = e.Row.Cells[4].Text.Replace("￥", "").Replace(",", "");

            float Jine = 0;

            if (cbTh.Checked)
            {
                Jine = FunClass.StrToFloat(purchase, 0f) - FunClass.StrToFloat(returned, 0f) - FunClass.StrToFloat(paid, 0f);
                e.Row.Cells[5].Text = Jine.ToString("c").Replace("¥", "");
                // A zero or negative balance hides the row but leaves it bound.
                if (Jine <= 0)//已付完 不显示记录
                    e.Row.Visible = false;
            }
            else
            {
                Jine = FunClass.StrToFloat(purchase, 0f) - FunClass.StrToFloat(paid, 0f);
                e.Row.Cells[5].Text = Jine.ToString("c").Replace("¥", "");
                if (Jine <= 0)//已付完 不显示记录
                    e.Row.Visible = false;
            }
        }
    }
}
