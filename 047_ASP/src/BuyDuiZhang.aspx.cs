/*
 * Backs a purchase reconciliation page that filters purchase orders (CaiGouDan) by date range and
 * supplier, shows each order's amount, paid and payable values in GvData, and offers Excel
 * exports. Every request runs the login check and loads MinDate; on the first request the filter
 * boxes are filled with the last 30 days. The query button binds the grid, then builds the export
 * SQL and stores it in Session["FenXiDuiZhang"]. Both export buttons read that session value, so a
 * query must run before either export works.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public partial class Money_FenXiDuiZhang : FunClass
{
    /// <summary>
    /// Day before the earliest 进货日期 of any order with a number; stays default(DateTime) when no
    /// such row exists.
    /// </summary>
    public DateTime MinDate;
    protected void Page_Load(object sender, EventArgs e)
    {
        // ScriptTimeout is in seconds, so long queries and exports are not cut off.
        Server.ScriptTimeout = 30000000;
        ChkBraveroLogin();
        BindData();
        if (!IsPostBack)
        {
            
            BindDate();
        }
    }

    private void BindData()
    {
        DataSet ds = DbHelperSQL.Query("select min(进货日期) from CaiGouDan where 进货单号 is not null ");
        // Every level is checked because MIN over no rows returns one NULL row; DBNull leaves
        // MinDate untouched.
        if (ds != null && ds.Tables != null && ds.Tables[0] != null && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
        {
            DateTime dt = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
            MinDate = dt .AddDays(-1);
        }
    }

    private void BindDate()
    {
        // End box gets today and begin box today minus 30 days, both as yyyy-MM-dd so
        // Convert.ToDateTime can read them back.
        DateTime st = DateTime.Now;
        tbEndDate.Text = st.ToString("yyyy-MM-dd");
        st = st.AddDays(-30);
        tbBeginDate.Text = st.ToString("yyyy-MM-dd");
       
    }

    #region GetCount 订单总个数
    private void GetCount()
    {
        // Counts Orders rows in state '已出单'; a missing row yields 0.
        string sql = " select count(*) as OrderCou FROM Orders where OrderState = '已出单' ";
        DataTable dt = DbHelperSQL.Query(sql).Tables[0];
        int cou = 0;
        if (dt != null && dt.Rows.Count > 0)
            cou = Convert.ToInt32(dt.Rows[0]["OrderCou"]);
        lbCount.Text = Convert.ToString(cou);
    }
    #endregion

    #region 查询
    private void BindCaiGouData()
    {
        //SystemWare  系统仓库
        //SystemBuy   采购管理
        //CaiGouDan  采购
        //CaiGouDanDetail 采购清单
        string str = "select convert(varchar(10),a.进货日期,23)as 进货日期, a.进货单号,a.订单金额,(isnull(a.付款,0)-isnull(ad.出库,0))  as 已付款 ," +
               "(a.订单金额-(isnull(a.付款,0)-isnull(ad.出库,0))  ) as 应付款,a.备注  from CaiGouDan a left join " +
        " (select  进货单号,sum(商品数量) as 出库 from SystemBuy where  单号类型='采购退货' group by 进货单号)ad on a.进货单号=ad.进货单号 "
        +" where 1=1 ";
        string strWhere = string.Empty;

        if (!string.IsNullOrEmpty(tbBeginDate.Text.Trim()))
        {
            // Bounds run from 00:00 of the begin day to 23:59 of the end day; Convert.ToDateTime
            // throws on text it cannot parse.
            strWhere += " and a.进货日期>='" + Convert.ToDateTime(tbBeginDate.Text.Trim()).ToString("yyyy-MM-dd") + " 00:00'";
        }
        if (!string.IsNullOrEmpty(tbEndDate.Text.Trim()))
        {
            strWhere += " and a.进货日期<='" + Convert.ToDateTime(tbEndDate.Text.Trim()).ToString("yyyy-MM-dd") + " 23:59'";
        }
        if (!string.IsNullOrEmpty(tbCo.Text.Trim()))
        {
            // Single quotes are doubled so the supplier text stays inside the SQL string literal.
            strWhere += " and  a.供货商='" + tbCo.Text.Trim().Replace("'", "''") + "'";
        }
        str = str + strWhere + " order by 进货单号 ";
        DataTable dt = DbHelperSQL.Query(str).Tables[0];
        GvData.DataSource = dt;
        GvData.DataBind();
        GetCount();
        decimal money1 = 0;
        // Adds the sixth cell of every bound row, so that cell must hold a decimal string; lbCount
        // then shows this sum to two decimals.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            money1 += decimal.Parse(GvData.Rows[i].Cells[5].Text);
        }
        lbCount.Text = money1.ToString("F2");
    }
    #endregion

    /// <summary>
    /// Running total of the fifth cell over data rows bound in this request, shown in the footer.
    /// </summary>
    Decimal SunCount = 0;
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //进货单号
            if (!string.IsNullOrEmpty(e.Row.Cells[2].Text.Trim()))
            {
                if (!string.IsNullOrEmpty(e.Row.Cells[4].Text.Trim()))
                {
                    SunCount += Convert.ToDecimal(e.Row.Cells[4].Text);
                }

                string orderNo = e.Row.Cells[2].Text;
                // BoundField text arrives HTML-encoded, so it is decoded before URL-encoding into
                // the detail link's query string.
                e.Row.Cells[2].Text = "<a href=\"../Product/SellGetDetail.aspx?OrderNo=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(orderNo)) + "\" target=\"_blank\">" + orderNo + "</a>";
            }
        }
        if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Cells[0].Text = "合计";
            e.Row.Cells[1].Text = "本页当日：" + SunCount.ToString("F2");
        }
    }

    #region 查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        CleanSession();
        BindCaiGouData();
        // Must follow BindCaiGouData's filters: the export SQL reuses the same filter boxes.
        GetXiaoShouData();
        SetExcelButt();
    }
    #endregion
    #region  库存信息
    /// <summary>
    /// 获取订单
    /// </summary> 
    private void GetXiaoShouData()
    {

        string strUnionAll;
        strUnionAll = GetCaiGouUnionAllSql();
        // Fills the $CaiGouNo placeholder with three leading columns (订单号, 订单金额, 实收金额), so the
        // export SQL starts with them.
        strUnionAll = strUnionAll.Replace("$CaiGouNo", "CaiGouDan.进货单号 as '订单号', CaiGouDan.订单金额, (isnull(CaiGouDan.付款, 0) - isnull(ad.出库,0)) as 实收金额, ");
        Session["FenXiDuiZhang"] = strUnionAll;
    }

    protected string GetCaiGouUnionAllSql()
    {
        StringBuilder sbTotalPage = new StringBuilder();
        StringBuilder sb = new StringBuilder();
        sbTotalPage.Append("FROM CaiGouDan ");
        sbTotalPage.Append(" left join (select  进货单号,sum(商品数量) as 出库 from SystemBuy where  单号类型='采购退货' group by 进货单号)ad on CaiGouDan.进货单号=ad.进货单号 where 1=1");
        string strWhere = string.Empty;

        if (!string.IsNullOrEmpty(tbBeginDate.Text.Trim()))
        {
            strWhere += " and CaiGouDan.进货日期>='" + Convert.ToDateTime(tbBeginDate.Text.Trim()).ToString("yyyy-MM-dd") + " 00:00'";
        }
        if (!string.IsNullOrEmpty(tbEndDate.Text.Trim()))
        {
            strWhere += " and CaiGouDan.进货日期<='" + Convert.ToDateTime(tbEndDate.Text.Trim()).ToString("yyyy-MM-dd") + " 23:59'";
        }
        if (!string.IsNullOrEmpty(tbCo.Text.Trim()))
        {
            strWhere += " and  CaiGouDan.供货商='" + tbCo.Text.Trim().Replace("'", "''") + "'";
        }
        // $CaiGouNo sits before the date column so a caller can put extra columns first; the
        // filters match BindCaiGouData.
        sb.Append("select $CaiGouNo  convert(varchar(10), 进货日期, 23)'进货日期',  CaiGouDan.进货单号, 订单金额, (isnull(付款,0) - isnull(ad.出库,0)) as 实收金额 " + sbTotalPage.ToString() + strWhere);
        return sb.ToString();
    }
    #endregion


    #region 导出Excel
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        // Convert.ToString turns a missing session value into "", which leads to the prompt.
        if (Convert.ToString(Session["FenXiDuiZhang"]) != "")
        {

            CommClass.ExportExcelNoHeight(this, CommClass.GetTempTableByUnionAll(Convert.ToString(Session["FenXiDuiZhang"]), "已付款统计表"), "对账统计表" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls | yyyyMMddHHmmss");
        }
        else
        {
            CommClass.ShowMessageBox(this, "请选先查询，然后导出EXCEL!");
        }
    }
    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(Session["FenXiDuiZhang"]) != "")
        {
            string Where = Convert.ToString(Session["FenXiDuiZhang"]);
            // Drops the first three lowercase 'u' characters of the stored SQL; each later index
            // is lowered by one per earlier removal.
            int FirstIndex = Where.IndexOf("u");
            int SecondIndex = Where.IndexOf("u", FirstIndex + 1);
            int ThirdIndex = Where.IndexOf("u", SecondIndex + 1);
            Where = Where.Remove(FirstIndex, 1);
            Where = Where.Remove(SecondIndex - 1, 1);
            Where = Where.Remove(ThirdIndex - 2, 1);
            // Then drops the 'u' of the first "deu" and renames the amount labels to 已出金额 and
            // 已收金额.
            Where = Where.Remove(Where.IndexOf("deu"), 1).Replace("订单金额", "已出金额").Replace("实收金额", "已收金额");
            CommClass.ExportExcelNoHeight(this, CommClass.GetTempTableByUnionAll(Where, "未收款统计表"), "未收款统计表" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls | yyyyMMddHHmmss");
        }
        else
        {
            CommClass.ShowMessageBox(this, "请选先查询，然后导出EXCEL!");
        }
    }
    #endregion
}
