/*
 * Builds a new order from the current user's working rows in T_进货明细 and saves it as a header row
 * plus detail rows. On first load it deletes that user's leftover rows, then fills the order
 * number, date, warehouse and handler fields. Rows are edited one at a time or all together, and
 * deleted. Each change is written back with RunSql, then GetInfo re-reads the rows and recomputes
 * the totals. Every query on T_进货明细 is limited to Session["UserName"], and the sort column and
 * direction are kept in ViewState. Button2 checks the form, then clicks Button1 from client
 * script; Button1 writes C_其它出库 and C_其它出库_明细, clears the working rows and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Session state is required because the user's rows, display rights and price visibility all come
/// from Session.
/// </summary>
public class Product_QiTaCuKuAdd : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Label lbOrderIndex;
    protected DropDownList ddlCk;
    protected TextBox tbDate;
    protected DropDownList ddlType;
    protected DropDownList ddlUser;
    protected TextBox tbMemo;
    protected LinkButton 商品编号;
    protected LinkButton 商品名称;
    protected LinkButton 规格;
    protected Repeater OrderList;
    protected ImageButton ibUpdata;
    protected LinkButton LinkButton1;
    protected Label lbOrderCount;
    protected Label lbOrderPrice;
    protected Button Button1;
    protected Button Button2;
    protected HiddenField hfOrderPrice;
    protected HtmlForm form1;

    /// <summary>
    /// Set by GetInfo to 97% when eight or more rows are bound, otherwise 100%.
    /// </summary>
    public string MyWidth = "100%";

    /// <summary>
    /// 转义SQL字符串中的单引号
    /// </summary>
    private static string SqlText(object value)
    {
        // Doubles each single quote so the value can sit inside a quoted SQL literal;
        // Convert.ToString turns null into an empty string.
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Together with the following lines, this keeps the browser from caching the page, so each
        // visit shows current data.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();

        if (IsPostBack == false)
        {
            Session["SelectCp"] = "";
            //订单ID   
            ViewState["SortOrder"] = "ID";
            //订单排序方向   
            ViewState["OrderDire"] = " ASC";

            //清空订单表
            RunSql("Delete From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");

            //实体化新订单
            lbOrderIndex.Text = FunClass.GetOrderCode("QTCK");

            // The date text is later copied unchanged into the header row's 日期 column.
            tbDate.Text = FunClass.GetDate();

            //绑定仓库
            GetUserCK(ddlCk, 1);

            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem("-- 选择经手人 --"));
            // The setter throws if the session user name isn't among the 姓名 values just bound, so
            // the user must exist in A_人事.
            ddlUser.SelectedValue = Session["UserName"].ToString();
            //只有有查看所有数据权限的用户才能改动经手人   
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                // Only users whose Session["AllRecord"] is true may pick a different handler.
                ddlUser.Enabled = false;
            }

            //绑定产品列表
            GetInfo();
        }
    }
    /// <summary>
    /// 绑定订单
    /// </summary>
    protected void GetInfo()
    {
        // The sort column and direction are joined directly, which is why the direction carries a
        // leading space: "ID" + " ASC" gives "Order By ID ASC".
        DataTable dt = RunDataTable("Select * From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        //调整images宽度
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }

        // Missing or non-numeric cells count as 0; rows with 数量 3 and 2 and 合计 30 and 10 give a
        // count of 5 and a price of 40, shown as "40.00".
        float oCount = 0; float oPrice = 0;
        foreach (DataRow dr in dt.Rows)
        {
            oCount += FunClass.StrToFloat(dr["数量"], 0);
            oPrice += FunClass.StrToFloat(dr["合计"], 0);
        }
        lbOrderCount.Text = oCount.ToString();
        // The unformatted sum in the hidden field is what Button1 stores as 合计金额; the formatted
        // label is shown only when Session["ShowCpjg"] is true.
        hfOrderPrice.Value = oPrice.ToString();
        lbOrderPrice.Text = oPrice.ToString("F2");
        lbOrderPrice.Visible = Convert.ToBoolean(Session["ShowCpjg"]);
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        // CommandName carries the database row ID and CssClass carries the repeater item index, so
        // both are set per row in the markup.
        string Id = (sender as ImageButton).CommandName;
        int num = FunClass.StrToInt((sender as ImageButton).CssClass);

        // Quantity and price boxes are found in the fourth and fifth child controls of the
        // repeater item.
        string sn = (OrderList.Items[num].Controls[3].FindControl("tbSn") as TextBox).Text;
        string pPrice = (OrderList.Items[num].Controls[4].FindControl("tbPrice") as TextBox).Text;

        // Quantity must be above zero, but a price of exactly zero is allowed.
        if (FunClass.StrToFloat(sn, 0) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
            (OrderList.Items[num].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        if (FunClass.StrToFloat(pPrice, 0) < 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
            (OrderList.Items[num].Controls[3].FindControl("tbPrice") as TextBox).Focus();
            return;
        }

        // The line total is quantity times price, for example 3 × 12.5 = 37.5.
        float zjPrice = FunClass.StrToFloat(sn, 0) * FunClass.StrToFloat(pPrice, 0);

        // The user-name condition means a row ID belonging to another user matches nothing.
        RunSql("Update T_进货明细 Set 数量=" + FunClass.StrToFloat(sn, 0) + ",进货价=" + FunClass.StrToFloat(pPrice, 0) + ",合计=" + zjPrice.ToString() + " Where ID=" + FunClass.StrToInt(Id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");

        GetInfo();
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        string Id = (sender as ImageButton).CommandName;
        // Deletes only when the row belongs to the current user, then rebinds so the totals drop.
        RunSql("Delete From T_进货明细 Where ID=" + FunClass.StrToInt(Id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");

        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        //重新绑定订单
        GetInfo();
    }

    /// <summary>
    /// The direction is shared by all three sort links, so each click flips it: after load (ID
    /// ASC), the first click here gives 商品编号 DESC.
    /// </summary>
    protected void 商品编号_Click(object sender, EventArgs e)
    {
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

    /// <summary>
    /// 生成出库单
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        //根据日期构建订单号   
        string IDname = "";

        // Takes the most recent order number dated between GetDateOne and GetDate, newest ID
        // first; the # marks wrap the dates as date literals.
        DataRow drN = RunDataRow("Select 订单号 From C_其它出库 Where 日期>=#" + FunClass.GetDateOne() + "# And 日期<=#" + FunClass.GetDate() + "# Order By ID Desc");
        if (drN == null)
        {
            IDname = "QTCK" + DateTime.Now.ToString("yyyyMMddHHmm") + "-0001";
        }
        else
        {
            // The prefix uses the current minute, and only the four-digit suffix continues from
            // the last order.
            IDname = "QTCK" + DateTime.Now.ToString("yyyyMMddHHmm");
            //取最后一张订单
            string oName = drN["订单号"].ToString();
            //订单后四位   
            string CodeCh = oName.Substring(oName.Length - 4, 4);
            //如果订单中出现“-”号则为系统第一个订单(以防订单中有出现“-”号的订单起作用)
            if (CodeCh.IndexOf("-") >= 0)
            {
                IDname += "-0001";
            }
            else
            {
                //否则在原订单基础上加1
                float myPlus = FunClass.StrToFloat(CodeCh, 0) + 1;
                // A last order ending in "0041" gives 41 + 1 = 42, padded to "0042".
                IDname += "-" + myPlus.ToString().PadLeft(4, Convert.ToChar("0"));
            }
        }
        lbOrderIndex.Text = IDname;

        string CellText = "Select * From C_其它出库 Where ID=0";
        // ID=0 is used only to get the table's columns, so NewRow has the right schema.
        DataRow drNew = RunDataTable(CellText).NewRow();
        drNew["订单号"] = lbOrderIndex.Text;
        drNew["日期"] = tbDate.Text;
        drNew["合计数量"] = lbOrderCount.Text;
        drNew["合计金额"] = hfOrderPrice.Value;
        drNew["类别"] = ddlType.SelectedValue;
        drNew["经手人"] = ddlUser.SelectedValue;
        drNew["仓库"] = ddlCk.SelectedValue;
        drNew["备注"] = tbMemo.Text;
        // New orders are saved with State "0".
        drNew["State"] = "0";
        RunDataAdapterInsert(CellText, drNew);

        // Each working row is copied into the detail table under the new order number; its 进货价
        // goes into the 价格 column.
        DataTable myds = RunDataTable("Select * From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
        foreach (DataRow dr in myds.Rows)
        {
            string sqltxt = "Insert Into C_其它出库_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,价格,合计) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8})";
            // Text fields are quoted and escaped; 数量, 进货价 and 合计 are inserted as bare numbers.
            sqltxt = string.Format(sqltxt, SqlText(lbOrderIndex.Text), SqlText(dr["商品编号"]), SqlText(dr["商品名称"]), SqlText(dr["规格"]), SqlText(dr["仓库"]), SqlText(dr["单位"]), dr["数量"], dr["进货价"], dr["合计"]);
            RunSql(sqltxt);
        }

        //清空临时表
        RunSql("Delete From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");

        //给父窗口返回值
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }

    /// <summary>
    /// Checks and saves rows in order and stops at the first bad one, so rows before it stay
    /// updated and later rows are left as they were.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //批量验证每行的数量和价格均为正数   
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            //对应商品数量   
            string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            //对应商品金额   
            string pPrice = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            //订单对应的ID   
            string Id = (OrderList.Items[i].Controls[5].FindControl("ibDel") as ImageButton).CommandName;

            //验证商品数量   
            if (FunClass.StrToFloat(sn, 0) <= 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品数量不能小于0');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }
            //验证商品价格   
            if (FunClass.StrToFloat(pPrice, 0) < 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
                (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
                return;
            }

            float zjPrice = FunClass.StrToFloat(sn, 0) * FunClass.StrToFloat(pPrice, 0);
            //更新窗口中的一行数据   
            RunSql("Update T_进货明细 Set 数量=" + FunClass.StrToFloat(sn, 0) + ",进货价=" + FunClass.StrToFloat(pPrice, 0) + ",合计=" + zjPrice.ToString() + " Where ID=" + FunClass.StrToInt(Id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");
        }

        // The rebind happens only after every row passed, so the totals and the completion message
        // match what was saved.
        GetInfo();

        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品批量更新完成！');", true);
    }

    /// <summary>
    /// 按钮2 验证后生成出库单
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        //验证是否选择经手人   
        if (ddlUser.SelectedIndex == 0)
        {
            // Index 0 is the placeholder item inserted at load, so no real handler has been
            // chosen.
            MsgBox("请选择经手人！");
            return;
        }
        //验证是否选出货仓库
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选出货仓库！");
            return;
        }
        //验证订单是否为空   
        if (FunClass.StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            // The count comes from the last GetInfo call, so edits not yet saved are not included.
            MsgBox("订单为空，不能保存。");
            return;
        }

        // Disabling the button blocks a second submit while the save postback runs.
        Button2.Enabled = false;

        // The save runs in a second postback started by a client-side click on the element with id
        // Button1.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "document.all('Button1').click();", true);
    }
}
