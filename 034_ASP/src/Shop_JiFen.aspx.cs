/*
 * Lists the rows of the 积分兑换 table in a grid and lets the user toggle each row's State or delete
 * checked rows. Toggling State from 0 to 1 subtracts the row's 数量 from the matching S_商品库存 stock
 * row, and toggling back adds it again. Deleting a row first adds its 积分 back to the matching
 * Client record. Every change ends by calling GetInfo, which reloads the grid from the database.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Shop_JiFen : FunClass
{
    protected LinkButton ibUpdata;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected Button Button4;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Access is checked before any data loads. The login check runs first, then the permission
        // check.
        base.ChkBraveroLogin();
        base.UserAuthorized("销售订单添加");

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    /// <summary>
    /// Rebinds the grid with every row, newest 日期 first. It hands the same SQL to the pager with
    /// Total fixed at 1.
    /// </summary>
    protected void GetInfo()
    {
        string QueryStr = "";
        QueryStr = "Select * From 积分兑换 Order By 日期 Desc";
        GvData.DataSource = base.RunDataTable(QueryStr);
        GvData.DataBind();
        this.MyPage.Total = 1;
        MyPage.Query = QueryStr;
    }
    /// <summary>
    /// Doubles single quotes for use inside a quoted SQL literal, so O'Brien becomes O''Brien. Null
    /// becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    /// <summary>
    /// Returns the number re-formatted when it parses as a long, for example "12" gives 12.
    /// Anything else, such as "abc", gives "0".
    /// </summary>
    private static string SqlId(string value)
    {
        long id;
        return long.TryParse(value, out id) ? id.ToString() : "0";
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cell 5 holds buttState, whose CommandArgument carries the row's State. A value of
            // "0" gets the approve prompt and any other value gets the reverse prompt.
            ImageButton BtnView = e.Row.Cells[5].FindControl("buttState") as ImageButton;
            if (BtnView.CommandArgument == "0")
            {
                BtnView.ImageUrl = "~/Images/01/06-2.gif";
                BtnView.OnClientClick = "return confirm('确定【审核】单据吗？\\r\\r请勿重复点击操作');";
            }

            else
            {
                BtnView.ImageUrl = "~/Images/01/06.gif";
                BtnView.OnClientClick = "return confirm('确定【反审核】单据吗？\\r\\r请勿重复点击操作');";
            }
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        Boolean Isok = false;
        for (int i = 0; i < this.GvData.Rows.Count; i++)
        {
            // The row's ID is carried in the checkbox's CssClass.
            CheckBox Cb = this.GvData.Rows[i].Cells[9].FindControl("chkDelete") as CheckBox;
            if (Cb.Checked)
            {
                DataRow DrDetail = base.RunDataRow("Select * From 积分兑换 Where ID=" + SqlId(Cb.CssClass.ToString()) + "");
                if (DrDetail == null) continue;
                // The 积分 value is returned to Client before the delete, because it is read from
                // the row that the delete removes.
                base.RunSql("Update Client Set 会员积分=会员积分+" + DrDetail["积分"] + " Where 公司='" + SqlText(DrDetail["客户名称"]) + "'");
                base.RunSql("Delete From 积分兑换 Where ID=" + SqlId(Cb.CssClass.ToString()) + "");
                Isok = true;
            }
        }
        if (Isok)
        {
            GetInfo();
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void buttState_Click(object sender, EventArgs e)
    {
        string state = (sender as ImageButton).CommandArgument;

        DataRow Dr = base.RunDataRow("Select * From 积分兑换 Where ID=" + SqlId((sender as ImageButton).CommandName) + "");
        // If the row is gone, or its State no longer matches the button's state, the page is
        // stale. It only reloads.
        if (Dr == null || Dr["State"].ToString() != state) { GetInfo(); return; }

        if (state == "0")
        {
            DataRow dr = base.RunDataRow("Select ID,库存数 From S_商品库存  Where 仓库='" + SqlText(Dr["仓库"]) + "' And 商品编号='" + SqlText(Dr["商品编号"]) + "'");
            if (dr == null)
            {
                MsgBox("兑换礼品不存在，请检查库存是否存在。");
                return;
            }
            // With 数量 5 and 库存数 3 the message shows -2, and nothing is changed.
            if (FunClass.StrToFloat(Dr["数量"].ToString(), 0) > FunClass.StrToFloat(dr["库存数"].ToString(), 0))
            {
                MsgBox("(" + Dr["商品名称"] + ")库存数不足：" + (FunClass.StrToFloat(dr["库存数"], 0) - FunClass.StrToFloat(Dr["数量"], 0)));
                return;
            }
            base.RunSql("UpDate S_商品库存 Set 库存数=库存数-" + Dr["数量"] + " Where 仓库='" + SqlText(Dr["仓库"]) + "' And 商品编号='" + SqlText(Dr["商品编号"]) + "'");
            base.RunSql("Update 积分兑换 Set State=1 Where ID=" + SqlId((sender as ImageButton).CommandName));
        }

        else
        {
            base.RunSql("UpDate S_商品库存 Set 库存数=库存数+" + Dr["数量"] + " Where 仓库='" + SqlText(Dr["仓库"]) + "' And 商品编号='" + SqlText(Dr["商品编号"]) + "'");
            base.RunSql("Update 积分兑换 Set State=0 Where ID=" + SqlId((sender as ImageButton).CommandName));
        }
        MsgBox("操作完成！");
        GetInfo();

    }
    /// <summary>
    /// This handler and LinkButton2_Click only reload the grid.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
