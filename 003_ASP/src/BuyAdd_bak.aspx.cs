/*
 * Builds a purchase order from line items kept in the working table T_进货明细, filtered by the
 * signed-in user's name. Page_Load checks login and the "采购订单添加" right, clears that user's working
 * rows, and then calls GetInfo and GetGroup to fill the list and the dropdowns. Each delete, edit,
 * bulk update or sort handler writes to the working table or to ViewState and then calls GetInfo.
 * GetInfo rebinds OrderList and recomputes the quantity and amount totals. Button1_Click reads
 * those totals, writes a header row to S_进货单 and detail rows to S_进货单_明细, and then empties the
 * working table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// 采购处理类
/// </summary>
public partial class Product_BuyAdd : FunClass
{
    /// <summary>
    /// Set by GetInfo to "97%" when there are eight or more rows and to "100%" otherwise; it is
    /// public, so the page can read it.
    /// </summary>
    public string MyWidth;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Headers that stop caching, so the browser requests the page again each time. Expires is
        // assigned twice, and the last value, 0, is the one that stays.
        Response.Buffer = true;
        Response.Expires = (-1);
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        if (!IsPostBack)
        {
            // The right is checked only on the first load, not on postbacks. Response.End stops
            // the page after the error markup is written.
            if (!UserAuthorizedBool("采购订单添加"))
            {
                Response.Write("<title>雨田订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End();
            }

            Session["SelectCp"] = "";
            // Default sort is ID ascending; GetInfo appends both values directly after ORDER BY.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            // A fresh order number from GetOrderCode("JH"); it is saved later as 进货单号.
            lbOrderIndex.Text = FunClass.GetOrderCode("JH");
            MyWidth = "100%";
            // Removes this user's leftover working rows, so each fresh load starts an empty order.
            // The same delete runs after a successful save.
            RunSql("Delete From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");

            tbDate.Text = FunClass.GetDate();

            //采购数据
            GetInfo();
            //初始化
            GetGroup();
        }
    }

    /// <summary>
    /// 文本值中的单引号转义，用于拼接SQL
    /// </summary>
    private static string SqlText(object value)
    {
        // Doubles single quotes so the value can sit inside a quoted SQL literal; for example, a'b
        // becomes a''b.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// 初始化(经手人、仓库；授权)
    /// </summary>
    protected void GetGroup()
    {
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Preselects the signed-in user; when AllRecord is false, the list is locked to that
        // choice.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.Enabled = false;
        }

        GetUserCK(ddlCk, 1);

        string Url;
        if (Request.Url.Query == "")
        {
            Url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
        }
        else
        {
            Url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "KEY_HERE");
        }
        // TextKey is loaded once per session and reused on later pages.
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }

        if (Session["TextKey"].ToString().IndexOf(Url) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
    }

    /// <summary>
    /// 采购
    /// </summary>
    protected void GetInfo()
    {
        // Only this user's rows are read, sorted by the column and direction held in ViewState.
        DataTable dt = RunDataTable("Select * From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataSource = dt;
        OrderList.DataBind();

        float count = 0;
        float price = 0;
        if (OrderList.Items.Count >= 8)
        {
            //大于8项时，控件宽度设置为97%，否则有竖线窗口出现
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }

        // For example, rows with 数量 2 and 3 and 合计 11 and 4.5 give a count of 5 and a price of
        // 15.5, shown as "15.50".
        foreach (DataRow dr in dt.Rows)
        {
            count = count + FunClass.StrToFloat(dr["数量"], 0);
            price = price + FunClass.StrToFloat(dr["合计"], 0);
        }

        lbOrderCount.Text = count.ToString();
        // The unrounded sum goes into a hidden field, so the save can use it even when
        // lbOrderPrice is hidden by ShowCpjg.
        hfOrderPrice.Value = price.ToString();

        lbOrderPrice.Text = price.ToString("F2");
        lbOrderPrice.Visible = Convert.ToBoolean(Session["ShowCpjg"]);

    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName carries the row ID; the delete also requires 经手人 to match the current user.
        string id = (sender as ImageButton).CommandName;
        RunSql("Delete From T_进货明细 Where ID=" + FunClass.StrToInt(id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");
        //删除
        GetInfo();
    }

    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string id = (sender as ImageButton).CommandName;
        // CssClass holds the item index into OrderList.Items. Controls[3] and Controls[4] rely on
        // the layout of the item template.
        int index = FunClass.StrToInt((sender as ImageButton).CssClass);
        string sn = (OrderList.Items[index].Controls[3].FindControl("tbSn") as TextBox).Text;
        string price = (OrderList.Items[index].Controls[4].FindControl("tbPrice") as TextBox).Text;
        // Quantity must be above zero, but a price of zero is accepted.
        if (FunClass.StrToFloat(sn, 0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
            (OrderList.Items[index].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        if (FunClass.StrToFloat(price, 0) < 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
            (OrderList.Items[index].Controls[3].FindControl("tbPrice") as TextBox).Focus();
            return;
        }
        // 合计 is quantity times price; for example, 4 × 2.5 = 10.
        float Price = FunClass.StrToFloat(sn, 0) * FunClass.StrToFloat(price, 0);
        //更新每行的数据
        RunSql("Update T_进货明细 Set 数量=" + FunClass.StrToFloat(sn, 0) + ",进货价=" + FunClass.StrToFloat(price, 0) + ",合计=" + Price.ToString() + " Where ID=" + FunClass.StrToInt(id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");

        GetInfo();
    }

    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }

    //统计
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the " - 选择经手人 - " placeholder inserted by GetGroup.
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }

        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选出货仓库！");
            return;
        }

        //判断是否有数据
        if (FunClass.StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            // lbOrderCount holds the total from the last GetInfo call, so an order with no rows or
            // all-zero quantities is refused.
            MsgBox("订单为空，不能保存。");
            return;
        }

        // ID=0 is used only to get the table's columns for a blank row; RunDataAdapterInsert
        // writes that row.
        string strSql = "Select * From S_进货单 Where ID=0";
        DataRow dr = RunDataTable(strSql).NewRow();
        dr["进货单号"] = lbOrderIndex.Text;
        dr["供应商"] = tbCo.Text;
        dr["联系人"] = tbMan.Text;
        dr["联系电话"] = tbTel.Text;
        dr["进货地址"] = tbAddr.Text;
        dr["进货日期"] = tbDate.Text;
        dr["数量"] = lbOrderCount.Text;
        // Order amount is the goods total minus the discount plus fees; for example, 100 − 5 + 3 =
        // 98.
        dr["订单金额"] = FunClass.StrToFloat(hfOrderPrice.Value, 0) - FunClass.StrToFloat(tbYhje.Text, 0) + FunClass.StrToFloat(tbFy.Text, 0);
        dr["费用"] = FunClass.StrToFloat(tbFy.Text, 0); ;
        dr["优惠金额"] = FunClass.StrToFloat(tbYhje.Text, 0);
        dr["经手人"] = ddlUser.SelectedValue;
        dr["仓库"] = ddlCk.SelectedValue;
        dr["备注"] = tbMemo.Text;
        dr["已付款"] = "0";
        dr["State"] = "0";
        // Detail rows are copied only after the header insert succeeds. Each working row becomes
        // one detail row, with the order number, supplier and date taken from the form.
        if (RunDataAdapterInsert(strSql, dr))
        {
            //成功插入明细表
            DataTable dt = RunDataTable("Select * From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
            foreach (DataRow drr in dt.Rows)
            {
                // Text fields are quoted and escaped, while quantity, price and total are inserted
                // unquoted as numbers.
                strSql = "Insert Into S_进货单_明细 (进货单号,商品编号,商品名称,规格,仓库,单位,数量,进货价,合计,供应商,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},'{9}','{10}')";
                strSql = string.Format(strSql, SqlText(lbOrderIndex.Text), SqlText(drr["商品编号"]), SqlText(drr["商品名称"]), SqlText(drr["规格"]), SqlText(drr["仓库"]), SqlText(drr["单位"]), drr["数量"], drr["进货价"], drr["合计"], SqlText(tbCo.Text), SqlText(tbDate.Text));
                RunSql(strSql);
            }
            RunSql("Delete From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
            // Sets window.returnValue to 1 and closes the window once the order is stored.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
            
        }
        else
        {
            //插入单据失败
            MsgBox("订单添加失败！");
        }
    }

    protected void 商品编号_Click(object sender, EventArgs e)
    {
        // The direction is shared by all columns and simply toggles. After ID ASC, clicking here
        // sorts by 商品编号 DESC.
        ViewState["SortOrder"] = "商品编号";
        if (ViewState["OrderDire"].ToString() == " DESC")
        {
            ViewState["OrderDire"] = " ASC";
        }
        else
        {
            ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
        // Same toggle as 商品编号_Click, applied to 商品名称.
        ViewState["SortOrder"] = "商品名称";
        if (ViewState["OrderDire"].ToString() == " DESC")
        {
            ViewState["OrderDire"] = " ASC";
        }
        else
        {
            ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }

    protected void 规格_Click(object sender, EventArgs e)
    {
        // Same toggle, applied to 规格.
        ViewState["SortOrder"] = "规格";
        if (ViewState["OrderDire"].ToString() == " DESC")
        {
            ViewState["OrderDire"] = " ASC";
        }
        else
        {
            ViewState["OrderDire"] = " DESC";
        }
        GetInfo();
    }

    /// <summary>
    /// 批量改数量和价格
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Rows are validated and updated in order. On the first invalid row the loop returns, so
        // earlier rows stay updated and GetInfo is not called.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            // The row ID is taken from the delete button's CommandName.
            string id = (OrderList.Items[i].Controls[5].FindControl("ibDel") as ImageButton).CommandName;
            if (FunClass.StrToFloat(sn, 0) <= 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }
            if (FunClass.StrToFloat(price, 0) < 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
                return;
            }
            float Price = FunClass.StrToFloat(sn, 0) * FunClass.StrToFloat(price, 0);
            //更新每行的数据
            RunSql("Update T_进货明细 Set 数量=" + FunClass.StrToFloat(sn, 0) + ",进货价=" + FunClass.StrToFloat(price, 0) + ",合计=" + Price.ToString() + " Where ID=" + FunClass.StrToInt(id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");
        }
        GetInfo();
        // Shown only after every row has passed the checks and the list has been rebound.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品批量更新完成！');", true);
    }
}
