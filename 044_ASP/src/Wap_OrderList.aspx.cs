/*
 * Lists the session company's S_订购单 orders in a grid of 15 rows per page, with totals for all
 * matching rows. The rbType radio list picks a filter: the last 30 or 60 days, a start date from
 * GetDateOne, or unpaid or paid orders over a default 360-day window. Page_Load checks the login,
 * sends the DemoID account back to the login view and binds once; later changes rebind through
 * GetInfo. The Get*State helpers build cell markup from bound values, and the two click handlers
 * delete pending unpaid orders or record receipt confirmation, rebinding afterwards.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.OleDb;
using Wuqi.Webdiyer;

public partial class Wap_OrderList : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            base.ChkWapLogin();
            // The demo client account is redirected to the login view instead of seeing an order
            // list.
            if (Session["ShopClientID"].ToString() == DemoID)
            {
                Response.Redirect("Default.aspx?Type=Login");
                Response.End();
            }
            GetInfo();
        }
    }

    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetInfo()
    {
        string sqlwhere = "";
        string dataStart = "";
        string dataend = "";
        // This is the default window, used for cases 3 and 4 and for any other index, such as -1
        // when nothing is selected.
        dataStart = DateTime.Today.AddDays(-360).ToString("yyyy-MM-dd");
        dataend = GetDate();
        int index = rbType.SelectedIndex;
        switch (index)
        {
            case 0:
                dataStart = DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd");
                dataend = GetDate();
                break;
            case 1:
                dataStart = DateTime.Today.AddDays(-60).ToString("yyyy-MM-dd");
                dataend = GetDate();
                break;
            case 2:
                dataStart = GetDateOne();
                dataend = GetDate();
                break;
            case 3:
                // The clause ends in "And " because it goes before the date condition, e.g. "Where
                // 订单金额>已收款 And (销售日期>=#...#...".
                sqlwhere += " 订单金额>已收款 And ";
                break;
            case 4:
                sqlwhere += " 订单金额<=已收款 And ";
                break;
        }


        // The #...# delimiters are Jet/Access date literals, filled with the yyyy-MM-dd strings
        // built above.
        DataTable dt = base.RunDataTable("Select * From S_订购单 Where " + sqlwhere + "(销售日期>=#" + dataStart + "# And 销售日期<=#" + dataend + "#) And 客户名称='" + SqlText(Session["公司"]) + "' Order By 销售日期 Desc,ID Desc");
        System.Web.UI.WebControls.PagedDataSource pds = new PagedDataSource();
        pds.DataSource = dt.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = 15;//设置每页显示的记录条数
        int curpage;
        if (Request.QueryString["Page"] != null)
        {
            curpage = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            curpage = 1;
        }
        pds.CurrentPageIndex = curpage - 1;//数据控制显示的页数
        OrderList.DataSource = pds;
        OrderList.DataBind();
        //分页
        AspNetPager.PageSize = 15;
        AspNetPager.RecordCount = dt.Rows.Count;
        lbError.Visible = dt.Rows.Count == 0;
        lbPageIndex.Text = curpage.ToString();
        // PageCount is read after RecordCount is set, so 31 rows at 15 per page show 3.
        lbPageCount.Text = AspNetPager.PageCount.ToString();
        // The totals run over every matching row, not just the current page; an order of 100 with
        // 40 received adds 100 to Sum and 60 to Wfk.
        Single Sum = 0, Wfk = 0;
        foreach (DataRow Dr in dt.Rows)
        {
            Sum += StrToFloat(Dr["订单金额"], 0.0F);
            Wfk += StrToFloat(Dr["订单金额"], 0.0F) - StrToFloat(Dr["已收款"], 0.0F);
        }
        lbSum.Text = Sum.ToString("F2");
        lbCount.Text = dt.Rows.Count.ToString();
        lbWfk.Text = Wfk.ToString("F2");
    }

    /// <summary>
    /// 待处理 is returned plain, 已完成 in red, and any other state in orange.
    /// </summary>
    public string GetState(String Str)
    {
        if (Str == "待处理")
        {
            return Str;
        }
        else if (Str == "已完成")
        {
            return "<font color=\'#FF0000\'>已完成</font>";
        }
        else
        {
            return "<font color=\'#FF8800\'>" + Str + "</font>";
        }
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        // The button's CommandArgument holds the order state and its CommandName the order number;
        // only 待处理 orders go on.
        if ((sender as LinkButton).CommandArgument != "待处理")
        {
            base.MsgBox("订单" + (sender as LinkButton).CommandArgument + "，不允许删除。");
            return;
        }
        // Any M_收付款 row with this order number counts as a payment and blocks deletion.
        if (base.RunDataTrue("Select ID From M_收付款 Where 订单号='" + SqlText((sender as LinkButton).CommandName) + "'"))
        {
            base.MsgBox("订单已付款，不能删除。");
            return;
        }
        // The order header and its detail lines are both removed by the same 订单号.
        base.RunSql("Delete From S_订购单 Where 订单号='" + SqlText((sender as LinkButton).CommandName) + "'");
        base.RunSql("Delete From S_订购单_明细 Where 订单号='" + SqlText((sender as LinkButton).CommandName) + "'");
        GetInfo();
    }

    public string GetKcState(string Str, string Index)
    {
        DataRow DrCheck;
        // If any detail line is marked 缺货, a red marker is shown instead of Index.
        DrCheck = base.RunDataRow("Select ID From S_订购单_明细 Where 订单号='" + SqlText(Str) + "' And 库存状态='缺货'");
        if (DrCheck != null)
        {
            return "<font color=\'#FF0000\'>缺货</font>";
        }
        else
        {
            return Index;
        }
    }

    protected void rbType_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    public string GetShState(String Str)
    {
        if (Str == "未收货")
        {
            // This link text is what lbShState_Click checks before it confirms receipt.
            return "确认收货";
        }
        else
        {
            return "<font color=\'#FF0000\'>已收货</font>";
        }
    }

    protected void lbShState_Click(object sender, EventArgs e)
    {

        // Here CommandName holds the shipping state and ToolTip the order number; only 已发货 or 已完成
        // orders can be confirmed.
        if ((sender as LinkButton).CommandName == "已发货" || (sender as LinkButton).CommandName == "已完成")
        {
            if ((sender as LinkButton).Text == "确认收货")
            {
                base.RunSql("Update S_订购单 Set 收货状态='已收货' Where 订单号='" + SqlText((sender as LinkButton).ToolTip) + "'");
                // A status row stamped with the current time and handler 客户 records the
                // confirmation.
                base.RunSql("Insert Into S_订购单_状态 (订单号,日期,描述,经手人) values ('" + SqlText((sender as LinkButton).ToolTip) + "','" + GetDateTime() + "','【已收货】订单确认收货','客户')");
            }
            else
            {
                base.MsgBox("【已收货】订单不允许修改！");
            }
            GetInfo();
        }
        else
        {
            base.MsgBox("订单处于未发货状态！");
        }
    }
}
