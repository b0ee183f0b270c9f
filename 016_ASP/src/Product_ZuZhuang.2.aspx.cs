/*
 * Lists the current merchant's assembly records for a date range and an optional warehouse, and
 * deletes one record together with its cost rows. Page_Load reads the permission flags on every
 * request, and on first load it sets the dates, then the warehouse list, then the grid. The filter
 * and refresh handlers rebind through BindData, and refresh first resets both dates to today.
 * Deletion checks the settlement status and each component's stock, then runs its statements in
 * order on one connection, renumbers the remaining records and rebinds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Product_ZuZhuang : MyWeb.PageClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Power is set on postbacks too, because GvData_RowDataBound reads it whenever the grid is
        // bound.
        Power = IsAuthority("库存管理/商品组装增删改");
        if (!IsPostBack)
        {
            // FillData and BindCk must run before BindData, which reads the date boxes and
            // ddlCk.SelectedValue.
            FillData();
            BindCk();
            BindData();
        }
    }
    void FillData()
    {
        DateTime dt = DateTime.Now;
        // Both boxes hold today, so the first query covers today from 00:00:00 to 23:59:59.
        tbBeginDate.Text = dt.ToString("yyyy-MM-dd");
        tbEndDate.Text = dt.ToString("yyyy-MM-dd");
    }
    //绑定仓库
    void BindCk()
    {
        binddropdownlist ckon = new binddropdownlist();
        // If the session value is missing, ToString throws before any query runs.
        ckon.SqlCommandText = "select 编号,仓库名 from Mk_Ck where 盘点域订货系统商户ID=" + Session["SYS_RTCSYGYSID"].ToString();
        ckon.DtclassDropDownList(ddlCk, 2, 0, 1, 0, 0);
    }
    //绑定查询表
    void BindData()
    {
        string strSqlText;
        strSqlText = "Select a.*, isnull(h.ColorAndSize, '') ColorAndSize, b.编号 As hw_Bm,"
                     + "b.名称 As hw_Name, c.单位名称 dw_Name, h.仓库编号 ck_Bm, h.仓库 ck_Name, b.简码 jm_Name "
            + "From mk_组装主表 a Left Join Mk_Spxx b On a.商品编号=b.编号 "
            + "Left Join Mk_Dwb c On b.单位编号=c.单位编号 and b.盘点域订货系统商户ID=c.商户ID "
            + "Left Join vi_MK_ZZGoodsStock h On a.订单号=h.IDentIty_Num "
            + "Where a.盘点域订货系统商户ID=" + Session["SYS_RTCSYGYSID"].ToString()
            + " and 日期 between '"
            + tbBeginDate.Text.Trim().Replace("'", "''") + " 00:00:00' and '" + tbEndDate.Text.Trim().Replace("'", "''") + " 23:59:59'";
        // A selected value of "0" adds no warehouse condition, so every warehouse's records are
        // listed.
        if (ddlCk.SelectedValue.ToString() != "0")
        {
            strSqlText += " And a.组装仓库编号='" + ddlCk.SelectedValue.Replace("'", "''") + "'";
        }
        strSqlText += " Order By a.订单号 Desc ";
        SqlHelper.FillDataSet(MyWeb.PubConstant.ConnectionString, strSqlText, "MyDataAll");
        MyPage.BindGroupControl(GvData, MyWeb.PubConstant.ConnectionString, strSqlText, false);
    }
    protected void ddlFgs_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindData();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        BindData();
    }
    //刷新
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        FillData();
        BindData();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Header and data cells are hidden the same way so the columns stay aligned: Power[2]
            // controls column 10, and Power[1] controls columns 11 and 12.
            e.Row.Cells[10].Visible = Power[2];
            e.Row.Cells[11].Visible = Power[1];
            e.Row.Cells[12].Visible = Power[1];
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[10].Visible = Power[2];
            e.Row.Cells[11].Visible = Power[1];
            e.Row.Cells[12].Visible = Power[1];
        }
    }
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void buttDel_Click(object sender, ImageClickEventArgs e)
    {
        // The button's CommandName carries the order number used by every query below. Deletion
        // goes on only when the status equals "尚未结算" exactly, so a missing row or a null status
        // also blocks it.
        if (Convert.ToString(SqlHelper.ExecuteScalar(MyWeb.PubConstant.ConnectionString, CommandType.Text,
            "select 销售状态 from View_MK_Cbwsje where 入库让利订单号='" + ((ImageButton)sender).CommandName.Replace("'", "''") + "'")) != "尚未结算")
        {
            MessageBox.ShowAndRedirect(this, "成本会计已经结算，已组装商品无法删除！", PageName);
            return;
        }
        //检查被组装商品现行库存量
        using (DataSet ds = SqlHelper.ExecuteDataset(MyWeb.PubConstant.ConnectionString, CommandType.Text,
            "Select IDentIty_Num, GoodsOrder, GoodsName, AmountNum, OstockAmount From vi_MK_ZZGoodsStock Where IDentIty_Num='"
            + ((ImageButton)sender).CommandName.Replace("'", "''") + "'"))
        {
            // The first component whose GetOutStockNum result is below its GetOutStockTime result
            // shows a message and returns before anything is deleted.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (GetOutStockNum(ds.Tables[0].Rows[i]["GoodsOrder"].ToString(),
                    "出库", Convert.ToInt32(ds.Tables[0].Rows[i]["AmountNum"])) <
                    GetOutStockTime(DateTime.Parse(ds.Tables[0].Rows[i]["OstockAmount"].ToString()), ds.Tables[0].Rows[i]["GoodsOrder"].ToString()))
                {
                    MessageBox.Show(this, "序号为：" + ds.Tables[0].Rows[i]["GoodsOrder"].ToString() + "的被组装商品[" 
                        + ds.Tables[0].Rows[i]["GoodsName"].ToString() + "]低于组装时剩余数量！");
                    return;
                }
            }
        }
        
        SqlCommand cmd = new SqlCommand();
        SqlConnection conn = new SqlConnection();

        conn = new SqlConnection(MyWeb.PubConstant.ConnectionString);
        cmd.Connection = conn;
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = "delete mk_组装主表 where 订单号=@订单号";

        // The parameter is added once and reused by each later command text.
        cmd.Parameters.Add("@订单号", SqlDbType.NVarChar).Value = ((ImageButton)sender).CommandName;
        cmd.Connection.Open();
        cmd.ExecuteNonQuery();
        // These statements run in this order on the connection opened once above. The master row
        // is already deleted when the cost rows are updated and cleaned.
        cmd.CommandText = "update Mk_Cbwsjs Set 应收成本=a.组装成本 From View_MK_Cbwsje a where Mk_Cbwsjs.日期=a.日期 and Mk_Cbwsjs.入库让利订单号=a.入库让利订单号 and a.入库让利订单号=@订单号";
        cmd.ExecuteNonQuery();
        cmd.CommandText = "delete Mk_Cbwsjs From vi_MK_ZZGoodsStock Where Mk_Cbwsjs.摘要=vi_MK_ZZGoodsStock.IDentIty_Num And vi_MK_ZZGoodsStock.GoodsName=Mk_Cbwsjs.GoodsName and vi_MK_ZZGoodsStock.IDentIty_Num=@订单号";
        cmd.ExecuteNonQuery();
        cmd.CommandText = "update Mk_Cbwsjs Set 订单号=a.Clearance_Order From Mk_Cprk a Where Mk_Cbwsjs.类型=1 And Mk_Cbwsjs.订单号=a.订货入库订单号 and a.订货入库订单号=@订单号";
        cmd.ExecuteNonQuery();
        // Drops this order's rows whose amounts are all null or zero, but keeps the '小计：' subtotal
        // rows.
        cmd.CommandText = "delete Mk_Cbwsjs where isnull(销售,0)=0 and isnull(进货,0)=0 and isnull(出库,0)=0 and isnull(应收成本,0)=0 and isnull(余额,0)=0 and  摘要<>'小计：' And 订单号=@订单号";
        cmd.ExecuteNonQuery();
        //对编号字段进行排序
        cmd.CommandText = "update mk_组装主表 set 编号=13338000002+(convert(decimal,a.序号)) From (Select row_number() over(order by 序号) as 序号, 订单号 From mk_组装主表) a Where mk_组装主表.订单号=a.订单号";
        cmd.ExecuteNonQuery();
        cmd.Connection.Close();


        // The change is logged only after all statements have succeeded. An exception above ends
        // the method before this line.
        Insert_WareHouse_Item_Chg("商品组装（删除组装记录）", "组装商品", "-", 0, 0);
        MessageBox.Show(this, "删除成功！");
        BindData();
    }
}
