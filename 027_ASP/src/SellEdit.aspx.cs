/*
 * Edits an existing sales order named by the OrderNo request value. On first load it checks the
 * user's permission and a per-URL authorization key, fills the header fields and handler list from
 * the order row, and binds the order's detail lines into a repeater while totalling them.
 * Single-line edits, batch edits and deletions write straight to the detail table and then rebind
 * through GetInfo, which recomputes the quantity and amount totals. Saving sums the stored detail
 * lines, updates the header row and, for order numbers starting with "DH", copies the lines and
 * totals into the purchase-order tables. Sort column and direction live in ViewState, and the
 * LinkButton1 tooltip holds the delivered quantity that blocks line edits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

public partial class Product_SellEdit : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffering, immediate expiry and no-cache keep the browser from showing a stale copy of
        // the order.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {

            // Permission is checked only on the first request; a denied user gets an error
            // fragment and the response ends there.
            if (!UserAuthorizedBool("销售订单添加"))
            {
                Response.Write("<title>雨田订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
                Response.End();
            }

            // The direction is stored with a leading space because GetInfo appends it directly
            // after the column name in its ORDER BY.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";

            // GetGroup runs before GetInfo because GetInfo's totals overwrite the count and amount
            // that GetGroup copied from the header row.
            GetGroup();
            GetInfo();

            //授权验证
            string UrlAdderss = "";
            if (Request.Url.Query == "")
            {
                UrlAdderss = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "7xhO5T15");
            }
            else
            {
                UrlAdderss = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "7xhO5T15");
            }
            // The key list is loaded only once per session, and the check below expects GetTextKey
            // to leave Session["TextKey"] non-null.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }

            // Access is granted only when the encrypted URL appears somewhere inside the session
            // key text.
            if (Session["TextKey"].ToString().IndexOf(UrlAdderss) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal. Convert.ToString
    /// turns null into an empty string.
    /// </summary>
    protected static string EscapeSqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetGroup()
    {
        // With AllRecord set, every staff name is listed; otherwise only staff in the user's
        // department are listed.
        if (Convert.ToBoolean(Session["AllRecord"]))
            this.ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        else
            this.ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + EscapeSqlText(Session["UserBm"]) + "' Order By ID");

        this.ddlUser.DataTextField = "姓名";
        this.ddlUser.DataValueField = "姓名";
        this.ddlUser.DataBind();
        // The blank first item lets Button1_Click detect "no handler chosen" through SelectedIndex
        // 0.
        this.ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        this.ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only users with BmAdmin can change the handler.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        GetUserCK(this.ddlCk, 0);


        // Loads the order header row; every field below is filled from it.
        DataRow dr = RunDataRow("Select * From S_销售单 Where 销售单号='" + EscapeSqlText(Request["OrderNo"]) + "'");
        lbOrderIndex.Text = dr["销售单号"].ToString();
        tbCo.Text = dr["客户名称"].ToString();
        tbMan.Text = dr["联系人"].ToString();
        tbTel.Text = dr["客户电话"].ToString();
        tbAddr.Text = dr["交货地址"].ToString();
        tbDate.Text = StrToDate(dr["销售日期"].ToString());
        lbOrderCount.Text = dr["数量"].ToString();
        hfOrderPrice.Value= dr["订单金额"].ToString();
        tbFy.Text = StrToFloat(dr["费用"].ToString(), 0).ToString();
        tbYF.Text = StrToFloat(dr["运费"].ToString(), 0).ToString();
        tbYhje.Text = StrToFloat(dr["优惠金额"].ToString(), 0).ToString();
        // A stored handler outside the listed staff, such as someone from another department, is
        // appended so that selecting it succeeds.
        if (ddlUser.Items.FindByValue(dr["经手人"].ToString()) == null)
            ddlUser.Items.Add(new ListItem(dr["经手人"].ToString(), dr["经手人"].ToString()));
        ddlUser.SelectedValue = dr["经手人"].ToString();
        tbMemo.Text = dr["备注"].ToString();
        ddlCk.SelectedValue = dr["仓库"].ToString();
        // For an approved order (State "1"), a message is shown and the delivered check is
        // skipped. The fields are already filled, and Page_Load still goes on to GetInfo.
        if (dr["State"].ToString() == "1")
        {
            MsgBoxClose("【已审核】订单不允许编辑");

            return;
        }

        // The delivered amount is kept in the tooltip, which persists across postbacks.
        // ibEdit_Click and LinkButton1_Click read it back to refuse line changes.
        if (StrToFloat(dr["已交货"].ToString(), 0) > 0)
        {
            LinkButton1.ToolTip = dr["已交货"].ToString();
        }
    }

    protected void GetInfo()
    {
        // Rebuilt on every bind as a "|"-terminated list of stock IDs, for example "12|15|".
        Session["SelectCp"] = "";//存储正在操作的订单中商品的库存编号


        // The subquery finds the stock row with the same warehouse and product code as each line
        // and returns it as CommID. The sort column and direction from ViewState are appended.
        DataTable dt = RunDataTable("Select *,(Select ID From S_商品库存 Where 仓库=S_销售单_明细.仓库 And 商品编号=S_销售单_明细.商品编号) As CommID From S_销售单_明细 Where 销售单号='" + 
            EscapeSqlText(Request["OrderNo"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataSource = dt;
        OrderList.DataBind();

        // Eight or more rows narrow the width to 97%. MyWidth is a public field, so the page
        // markup can read it.
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }

        // Quantity and line totals are summed with 0 as the fallback value passed to StrToFloat.
        float OrderCount = 0;
        float OrderPrice = 0;
        foreach (DataRow dr in dt.Rows)
        {
            //为仓库盘点操作准备正在编辑的商品编号（ID）进行操作
            Session["SelectCp"] = Session["SelectCp"] + dr["CommID"].ToString() + "|";
            OrderCount = OrderCount + StrToFloat(dr["数量"],0);
            OrderPrice = OrderPrice + StrToFloat(dr["合计"], 0);
        }

        // These replace the header values set in GetGroup, so the totals shown always match the
        // current detail lines.
        lbOrderCount.Text = OrderCount.ToString();
        hfOrderPrice.Value = OrderPrice.ToString();
        lbOrderPrice.Text = OrderPrice.ToString("F2");
    }

    public string MyWidth;

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The last remaining line cannot be deleted, which keeps the order from becoming empty.
        if (OrderList.Items.Count > 1)
        {
            // The button's CommandName carries the detail row ID, and its ToolTip carries the
            // product code.
            string sID = (sender as ImageButton).CommandName;
            RunSql("Delete From S_销售单_明细 Where ID=" + StrToInt(sID));
            // Orders whose number starts with "DH" also lose the matching purchase-order detail
            // line.
            if (Request["OrderNo"].ToString().Substring(0, 2) == "DH")
            {
                RunSql("Delete From S_订购单_明细 Where 商品编号='" + EscapeSqlText((sender as ImageButton).ToolTip) + "' And 订单号='" + EscapeSqlText(Request["OrderNo"]) + "'");
            }

            GetInfo();
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('订单不能为空！');", true);      
        }
    }

    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        // Once anything has been delivered, line quantities and prices are locked.
        if (StrToFloat(LinkButton1.ToolTip, 0) > 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已交货订单不允许修改商品！');", true);
            return;
        }

        string sID = (sender as ImageButton).CommandName;
        // The row index comes from the button's CssClass, and the inputs are found by fixed
        // control positions 3, 4 and 5 in that repeater item.
        int Row = StrToInt((sender as ImageButton).CssClass);
        string Count = (OrderList.Items[Row].Controls[3].FindControl("tbSn") as TextBox).Text;
        string Price = (OrderList.Items[Row].Controls[4].FindControl("tbPrice") as TextBox).Text;
        string Zq = (OrderList.Items[Row].Controls[5].FindControl("tbZq") as TextBox).Text;

        if (StrToFloat(Count, 0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品数量不能小于0');", true);
            (OrderList.Items[Row].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }

        if (StrToFloat(Price, 0) < 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品销售价格不能小于0');", true);
            (OrderList.Items[Row].Controls[3].FindControl("tbPrice") as TextBox).Focus();
            return;
        }

        // The discount must be a fraction in (0, 1]. For example, 8.5折 is entered as 0.85.
        if (StrToFloat(Zq, 0) > 1 || StrToFloat(Zq, 0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品打折错误，如：8.5折 = 0.85');", true);
            (OrderList.Items[Row].Controls[3].FindControl("tbZq") as TextBox).Focus();
            return;
        }

        // The line total is quantity × price × discount. For example, 3 × 20 × 0.85 = 51.
        float GoodsPrice = StrToFloat(Count, 0) * StrToFloat(Price, 0) * StrToFloat(Zq, 0);
        RunSql("Update S_销售单_明细 Set 数量=" + StrToFloat(Count, 0) + ",销售价=" + StrToFloat(Price, 0) + ",折扣=" + StrToFloat(Zq, 0) + ",合计=" + GoodsPrice.ToString() + " Where ID=" + StrToInt(sID));

        GetInfo();
    }

    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }

    protected void Button1_Click(object sender, EventArgs e)//保存
    {

        // Checks run in this order: handler, then warehouse, then a non-zero quantity total. The
        // first failure stops the save.
        if (ddlUser.SelectedIndex==0)
        {
            MsgBox("请选择经手人！");
            return;
        }
        if (ddlCk.SelectedValue == "")
        {
            MsgBox("请选出货仓库！");
            return;
        }
        if (StrToFloat(this.lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }

        string Count = "";//销售数量
        string Price = "";//销售单价
        string GoodsPrice = "";//每行总计
        float PriceTotal = 0;//总计

        // The total is rebuilt from the stored detail rows, not the textboxes, so line edits count
        // only after they have been applied.
        DataTable dt = RunDataTable("Select * From S_销售单_明细 Where 销售单号='" + EscapeSqlText(Request["OrderNo"]) + "'");
        foreach (DataRow dr in dt.Rows)
        {
            Count = dr["数量"].ToString();
            Price = dr["销售价"].ToString();
            GoodsPrice = dr["合计"].ToString();
            PriceTotal = PriceTotal + StrToFloat(GoodsPrice, 0);
            if (Request["OrderNo"].ToString().Substring(0, 2) == "DH")
            {
                if (RunDataTrue("Select ID From S_订购单_明细 Where 订单号='" + EscapeSqlText(Request["OrderNo"]) + "' And 商品编号='" + EscapeSqlText(dr["商品编号"]) + "'"))
                {
                    // Braces in the quoted values are doubled because string.Format later runs
                    // over the whole SQL text; a single brace would otherwise be read as a format
                    // item.
                    string Sql = "Update S_订购单_明细 Set 销售价={0},数量={1},合计={2} Where 订单号='" + EscapeSqlText(Request["OrderNo"]).Replace("{", "{{").Replace("}", "}}") + "' And 商品编号='" + EscapeSqlText(dr["商品编号"]).Replace("{", "{{").Replace("}", "}}") + "'";
                    Sql = string.Format(Sql, Price, Count, GoodsPrice);
                    RunSql(Sql);
                }
                else
                {
                    // Lines that have no purchase-order counterpart are copied in with the
                    // discount fixed at 1 and the sales line's total.
                    string Sql = "Insert Into S_订购单_明细 " +
                        "(订单号,商品编号,商品名称,规格,单位,仓库,数量,销售价,折扣,合计,成本价,客户) VALUES " +
                        "('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},1,{8},{9},'{10}')";
                    Sql = string.Format(Sql, EscapeSqlText(dr["销售单号"]), EscapeSqlText(dr["商品编号"]), EscapeSqlText(dr["商品名称"]), EscapeSqlText(dr["规格"]), EscapeSqlText(dr["单位"]), EscapeSqlText(dr["仓库"]), dr["数量"], dr["销售价"], dr["合计"],
                        dr["成本价"], EscapeSqlText(dr["客户"]));
                    RunSql(Sql);
                }
            }
        }
        {
            string Sql = "Select * From S_销售单 Where 销售单号='" + EscapeSqlText(Request["OrderNo"]) + "'";
            {
                // Rows[0] assumes the order still exists.
                DataRow dr = RunDataTable(Sql).Rows[0];
                dr["销售单号"] = lbOrderIndex.Text;
                dr["客户名称"] = tbCo.Text;
                dr["联系人"] = tbMan.Text;
                dr["客户电话"] = tbTel.Text;
                dr["交货地址"] = tbAddr.Text;
                dr["销售日期"] = tbDate.Text;
                dr["数量"] = lbOrderCount.Text;
                // The order amount is the line total plus freight minus the discount amount; 费用 is
                // not included. For example, 500 + 20 − 10 = 510.
                dr["订单金额"] = PriceTotal + StrToFloat(tbYF.Text, 0) - StrToFloat(tbYhje.Text, 0);
                dr["费用"] = StrToFloat(tbFy.Text, 0);
                dr["运费"] = StrToFloat(tbYF.Text, 0);
                dr["优惠金额"] = StrToFloat(tbYhje.Text, 0);
                dr["经手人"] = ddlUser.SelectedValue;
                dr["仓库"] = ddlCk.SelectedValue;
                dr["备注"] = tbMemo.Text;
                RunDataAdapterUpdate(Sql, dr);

                if (Request["OrderNo"].ToString().Substring(0, 2) == "DH")
                {
                    // For "DH" orders, the purchase-order header receives the same freight,
                    // discount, quantity and amount.
                    RunSql("Update S_订购单 Set 运费=" + StrToFloat(tbYF.Text, 0) + ",优惠金额=" + StrToFloat(tbYhje.Text, 0) + ",数量=" + StrToFloat(lbOrderCount.Text, 0) + ",订单金额="+(PriceTotal + StrToFloat(tbYF.Text, 0) - StrToFloat(tbYhje.Text, 0)) + " Where 订单号='" + EscapeSqlText(Request["OrderNo"]) + "'");
                }
                // Sets returnValue to 1 and closes the window, so an opener that shows this page
                // as a dialog can detect the save.
                Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");

            }
        }
    }

    protected void 商品编号_Click(object sender, EventArgs e)
    {
        // All three sort handlers share one direction value, so switching columns also flips the
        // current direction.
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

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // The batch update applies the same checks as ibEdit_Click to every row in turn.
        if (StrToFloat(LinkButton1.ToolTip, 0) > 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已交货订单不允许修改商品！');", true);
            return;
        }

        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string Count = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string Price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            string Zq = (OrderList.Items[i].Controls[5].FindControl("tbZq") as TextBox).Text;
            // The row ID is read from the delete button's CommandName at control position 7.
            string sID = (OrderList.Items[i].Controls[7].FindControl("ibDel") as ImageButton).CommandName;

            // Validation stops at the first bad row. Rows before it have already been written, but
            // no rebind or completion message follows.
            if (StrToFloat(Count, 0) <= 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品数量不能小于0');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }

            if (StrToFloat(Price, 0) < 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品销售价格不能小于0');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
                return;
            }

            if (StrToFloat(Zq, 0) > 1 || StrToFloat(Zq, 0) <= 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品打折错误，如：8.5折 = 0.85');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbZq") as TextBox).Focus();
                return;
            }

            float GoodsPrice = StrToFloat(Count, 0) * StrToFloat(Price, 0) * StrToFloat(Zq, 0);
            RunSql("Update S_销售单_明细 Set 数量=" + StrToFloat(Count, 0) + ",销售价=" + StrToFloat(Price, 0) + ",折扣=" + StrToFloat(Zq, 0) + ",合计=" + GoodsPrice.ToString() + " Where ID=" + StrToInt(sID));
        }
        // Rebinds once after all rows are written, so the totals reflect every updated line.
        GetInfo();
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('商品批量更新完成！');", true);
    }
}
