/*
 * Shows the session company's 会员积分 balance, the S_商品库存 items with 积分 above zero (only the
 * session's 销售仓库 when one is set) and a paged list of that company's 积分兑换 rows. Clicking an item's
 * image button checks the session, multiplies the item's 积分 by the quantity picked in that row's
 * dropdown and compares the total with the balance. If the balance covers it, a 积分兑换 row with 状态
 * 待处理 is inserted and the total is subtracted from 会员积分. GetInfo then rebinds everything.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using Wuqi.Webdiyer;
using FunLib;

public class Shop_JiFenMall : FunClass
{
    protected Shop_Top Top1;
    protected Label lbJF;
    protected DataList OrderList;
    protected Label lbError;
    protected Repeater OrderList0;
    protected Label lbError0;
    protected AspNetPager AspNetPager;
    protected Mall_End End1;
    protected HtmlForm form1;

   protected void Page_Load(object sender, EventArgs e)
    {

        ChkShopLogin();
        // Binding only on first load keeps the user's dropdown choices, which ibEdit_Click reads
        // on postback.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        DataRow dr = RunDataRow("Select 会员积分 From Client Where 公司='" + Session["公司"].ToString().Replace("'", "''") + "'");
        lbJF.Text = StrToFloat(dr[0].ToString(), 0.0f).ToString();
        string SqlStr = "";
        if (Session["销售仓库"].ToString() == "")
        {
            SqlStr = "Select ID,商品名称,计量单位,销售价格,库存数,图片,缩略图,新品,推荐,促销,积分 From S_商品库存 " +
                "Where 积分>0 Order By 推荐 Asc,排序 Desc,ID Desc";
        }
        else
        {
            SqlStr = "Select ID,商品名称,计量单位,销售价格,库存数,图片,缩略图,新品,推荐,促销,积分 From S_商品库存 " +
            "Where 仓库='" + Session["销售仓库"].ToString().Replace("'", "''") + "' And 积分>0 Order By 推荐 Asc,排序 Desc,ID Desc";
        }

        DataTable Dt = RunDataTable(SqlStr);
        OrderList.DataSource = Dt;
        OrderList.DataBind();
        lbError.Visible = Dt.Rows.Count > 0 ? false : true;

        Dt = RunDataTable("Select * From 积分兑换 Where 客户名称='" + Session["公司"].ToString().Replace("'", "''") + "' Order By 日期 Desc");
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = Dt.DefaultView;
        pds.AllowPaging = true;
        pds.PageSize = 10;
        int Page = 0;
        if (Request.QueryString["Page"] != null)
        {
            Page = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            Page = 1;
        }
        // The query-string page is 1-based and CurrentPageIndex is 0-based, so ?Page=3 shows rows
        // 21 to 30.
        pds.CurrentPageIndex = Page - 1;
        OrderList0.DataSource = pds;
        OrderList0.DataBind();
        // The pager counts 10 per page, matching the data source.
        AspNetPager.PageSize = 10;
        // The pager gets the full row count, so 25 rows give 3 pages.
        AspNetPager.RecordCount = Dt.Rows.Count;
        lbError0.Visible = Dt.Rows.Count > 0 ? false : true;
    }

    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {

        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许兑换礼品！');", true);
            return;
        }

        if (Session["会员状态"].ToString() == "1")
        {
            MsgBox("会员处于锁定/待审核状态,不能订购产品！");
            return;
        }
        string ID = (sender as ImageButton).CommandName;
        // CssClass carries the DataList item index, used to reach that row's ddlSn dropdown.
        int index = StrToInt((sender as ImageButton).CssClass);
        DropDownList ddlSn = OrderList.Items[index].Controls[0].FindControl("ddlSn") as DropDownList;
        DataRow dr = RunDataRow("Select * From S_商品库存 Where ID=" + StrToInt(ID));
        float unitJF = StrToFloat(dr["积分"].ToString(), 0.0f);
        float quantity = StrToFloat(ddlSn.SelectedValue, 0.0f);
        // Rejects items whose 积分 is zero or less, quantities under 1, and a selected value that is
        // not among the dropdown's items.
        if (unitJF <= 0 || quantity < 1 || ddlSn.Items.FindByValue(ddlSn.SelectedValue) == null)
        {
            MsgBox("兑换数量不正确！");
            return;
        }
        // An item worth 50 with quantity 3 gives 150, which must not exceed the current balance.
        float sumJF = unitJF * quantity;
        DataRow clientRow = RunDataRow("Select 会员积分 From Client Where 公司='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        if (sumJF > StrToFloat(clientRow[0].ToString(), 0.0f))
        {
            MsgBox("你的积分不足，无法兑换礼品！");
            return;
        }

        string SqlStr = "Select * From 积分兑换 Where ID=0";
        // The ID=0 query supplies the 积分兑换 columns, and NewRow gives an empty row with that schema
        // for the insert.
        DataRow Dr = RunDataTable(SqlStr).NewRow();
        Dr["日期"] = GetDateTime();
        Dr["商品编号"] = dr["商品编号"];
        Dr["商品名称"] = dr["商品名称"];
        Dr["规格"] = dr["规格"];
        Dr["单位"] = dr["计量单位"];
        Dr["仓库"] = Session["销售仓库"];
        Dr["积分"] = sumJF;
        Dr["数量"] = ddlSn.SelectedValue;
        Dr["客户名称"] = Session["公司"];
        Dr["联系人"] = Session["姓名"];
        Dr["电话"] = Session["电话"];
        Dr["地址"] = Session["地址"];
        Dr["状态"] = "待处理";
        Dr["State"] = "0";
        if (RunDataAdapterInsert(SqlStr, Dr))
        {
            // The balance is reduced only when the insert reports success.
            RunSql("Update Client Set 会员积分=会员积分-" + sumJF + " Where 公司='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        }

        MsgBox("你已成功兑换礼品！");
        // Rebinding refreshes the balance label and the redemption history.
        GetInfo();

    }
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        DropDownList ddlSn = e.Item.Controls[0].FindControl("ddlSn") as DropDownList;
        for (int i = 1; i <= 10; i++)
        {
            int j = i;
            // The option text is the number followed by the dropdown's DataTextField string; the
            // value is the number alone, e.g. value "3".
            ddlSn.Items.Add(new ListItem(j.ToString() + ddlSn.DataTextField, j.ToString()));
        }
    }
}
