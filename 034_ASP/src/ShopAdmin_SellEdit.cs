using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

// The shop order's edit page, ShopAdmin/SellEdit.aspx?OrderNo= (the compiled page shopadmin_selledit_aspx,
// "订货单 - 修改"): written from what that page builds and calls, in the manner of the order's add page
// (013) and the sale's edit page (027). The order's lines are S_订购单_明细, to which the goods picker
// GetXsComm.aspx adds; the header is S_订购单.
public partial class ShopAdmin_SellEdit : FunClass
{
    public string MyWidth;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("销售订单添加");
            // The sort column and direction are joined straight into GetInfo's Order By, so the
            // direction keeps its leading space, as in "ID" + " ASC".
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";
            GetGroup();
            // An OrderNo that matches no order leaves Rows empty, and Rows[0] throws.
            DataRow dr = Dal.SqlHelper.Query("Select * From S_订购单 Where 订单号=?", Request["OrderNo"]).Rows[0];
            lbOrderIndex.Text = dr["订单号"].ToString();
            tbCo.Text = dr["客户名称"].ToString();
            tbMan.Text = dr["联系人"].ToString();
            tbTel.Text = dr["客户电话"].ToString();
            tbAddr.Text = dr["交货地址"].ToString();
            tbDate.Text = StrToDate(dr["销售日期"].ToString());
            tbYF.Text = StrToFloat(dr["运费"].ToString(), 0).ToString();
            优惠金额.Text = StrToFloat(dr["优惠金额"].ToString(), 0).ToString();
            // These are set after GetGroup has filled the lists. A stored value that is missing
            // from its list makes the SelectedValue setter throw.
            ddlCk.SelectedValue = dr["仓库"].ToString();
            ddlEms.SelectedValue = dr["快递公司"].ToString();
            ddlState.SelectedValue = dr["状态"].ToString();
            ddlUser.SelectedValue = dr["经手人"].ToString();
            tbKddh.Text = dr["快递单号"].ToString();
            tbMemo.Text = dr["备注"].ToString();
            tbDhMemo.Text = dr["订货方备注"].ToString();
            // The lines are loaded last, after the header fields are filled.
            GetInfo();
        }
    }
    protected void GetGroup()
    {
        // Users with AllRecord may pick any staff member. Everyone else sees only staff of their
        // own department.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        }
        else
        {
            ddlUser.DataSource = Dal.SqlHelper.Query("Select 姓名 From A_人事 Where 部门=? Order By ID", Convert.ToString(Session["UserBm"]));
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // Index 0 is the empty placeholder, and Button1_Click rejects it by index.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Only department admins may change the handler.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        ddlEms.DataSource = RunDataTable("Select 配送方式 From 配送方式 Order By ID");
        ddlEms.DataTextField = "配送方式";
        ddlEms.DataValueField = "配送方式";
        ddlEms.DataBind();
        ddlEms.Items.Insert(0, new ListItem(" - 选择物流公司 - ", ""));

        GetUserCK(ddlCk, 1);
    }
    protected void GetInfo()
    {
        DataTable dt = Dal.SqlHelper.Query("Select * From S_订购单_明细 Where 订单号=? Order By " + ViewState["SortOrder"] + ViewState["OrderDire"], Request["OrderNo"]);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
        // Unreadable values count as 0. For example, lines with 数量 2 and 3 and 合计 20 and 15 give 5
        // and 35.
        float count = 0;
        float price = 0;
        foreach (DataRow dr in dt.Rows)
        {
            count += StrToFloat(dr["数量"], 0);
            price += StrToFloat(dr["合计"], 0);
        }
        lbOrderCount.Text = count.ToString();
        // The hidden field keeps the unrounded sum for Button1_Click, while the label shows two
        // decimals (12.5 shows as "12.50").
        hfOrderPrice.Value = price.ToString();
        lbOrderPrice.Text = price.ToString("F2");
    }
    // Checks a line's quantity, price and discount as the add page does; the message names the first fault.
    protected string CheckLine(string Count, string Price, string Zq)
    {
        if (StrToFloat(Count, 0) <= 0) return "商品数量不能小于0";
        if (StrToFloat(Price, 0) < 0) return "商品价格不能小于0";
        // The discount is a fraction in (0, 1]. 1 means no discount.
        if (StrToFloat(Zq, 0) > 1 || StrToFloat(Zq, 0) <= 0) return "商品打折错误，如：8.5折 = 0.85";
        return "";
    }
    protected void SaveLine(string CurrentID, string Count, string Price, string Zq)
    {
        // For example, 3 × 20 × 0.85 gives a 合计 of 51.
        float all = StrToFloat(Count, 0) * StrToFloat(Price, 0) * StrToFloat(Zq, 0);
        Dal.SqlHelper.ExecuteSql("Update S_订购单_明细 Set 数量=?,销售价=?,折扣=?,合计=? Where ID=?", StrToFloat(Count, 0), StrToFloat(Price, 0), StrToFloat(Zq, 0), all, StrToInt(CurrentID));
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The delete button's CommandName holds the line's ID.
        Dal.SqlHelper.ExecuteSql("Delete From S_订购单_明细 Where ID=?", StrToInt((sender as ImageButton).CommandName));
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        // CssClass holds the Repeater item index, and CommandName holds the line's ID.
        RepeaterItem it = OrderList.Items[StrToInt((sender as ImageButton).CssClass)];
        string Count = (it.FindControl("tbSn") as TextBox).Text;
        string Price = (it.FindControl("tbPrice") as TextBox).Text;
        string Zq = (it.FindControl("tbZq") as TextBox).Text;
        string err = CheckLine(Count, Price, Zq);
        if (err != "")
        {
            MsgBox(err);
            return;
        }
        SaveLine((sender as ImageButton).CommandName, Count, Price, Zq);
        GetInfo();
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // This stops at the first bad line. Lines before it are already saved.
        foreach (RepeaterItem it in OrderList.Items)
        {
            string Count = (it.FindControl("tbSn") as TextBox).Text;
            string Price = (it.FindControl("tbPrice") as TextBox).Text;
            string Zq = (it.FindControl("tbZq") as TextBox).Text;
            string err = CheckLine(Count, Price, Zq);
            if (err != "")
            {
                MsgBox(err);
                return;
            }
            SaveLine((it.FindControl("ibDel") as ImageButton).CommandName, Count, Price, Zq);
        }
        GetInfo();
    }
    // 库存检查: a line whose warehouse holds less than its quantity is out of stock (缺货).
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // A line with no stock row for its goods and warehouse gets a null 库存数. Stock equal to the
        // quantity counts as 有货.
        DataTable dt = Dal.SqlHelper.Query("Select S_订购单_明细.ID,S_订购单_明细.数量,S_商品库存.库存数 From S_订购单_明细 Left Join S_商品库存 On S_商品库存.商品编号=S_订购单_明细.商品编号 And S_商品库存.仓库=S_订购单_明细.仓库 Where S_订购单_明细.订单号=?", Request["OrderNo"]);
        foreach (DataRow dr in dt.Rows)
        {
            Dal.SqlHelper.ExecuteSql("Update S_订购单_明细 Set 库存状态=? Where ID=?", StrToFloat(dr["库存数"], 0) < StrToFloat(dr["数量"], 0) ? "缺货" : "有货", StrToInt(dr["ID"]));
        }
        GetInfo();
    }
    // A line's stock state (有货/缺货), set by hand.
    protected void lbKcState_Click(object sender, EventArgs e)
    {
        // This toggles the state: 缺货 becomes 有货, and anything else becomes 缺货.
        Dal.SqlHelper.ExecuteSql("Update S_订购单_明细 Set 库存状态=? Where ID=?", (sender as LinkButton).Text == "缺货" ? "有货" : "缺货", StrToInt((sender as LinkButton).CommandName));
        GetInfo();
    }
    protected void OrderList_ItemDataBound1(object sender, RepeaterItemEventArgs e)
    {
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }
        if (ddlCk.SelectedValue == "")
        {
            MsgBox("请选出货仓库！");
            return;
        }
        // The totals are recomputed from the stored lines. Quantities edited but not yet saved do
        // not count.
        GetInfo();
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }
        // 订单金额 is the lines' total plus freight minus the discount. For example, 200 + 15 − 10 =
        // 205.
        Dal.SqlHelper.ExecuteSql("Update S_订购单 Set 客户名称=?,联系人=?,客户电话=?,交货地址=?,数量=?,订单金额=?,优惠金额=?,运费=?,经手人=?,备注=?,仓库=?,快递公司=?,快递单号=?,状态=? Where 订单号=?",
            tbCo.Text, tbMan.Text, tbTel.Text, tbAddr.Text, StrToFloat(lbOrderCount.Text, 0), StrToFloat(hfOrderPrice.Value, 0) + StrToFloat(tbYF.Text, 0) - StrToFloat(优惠金额.Text, 0),
            StrToFloat(优惠金额.Text, 0), StrToFloat(tbYF.Text, 0), ddlUser.SelectedValue, tbMemo.Text, ddlCk.SelectedValue, ddlEms.SelectedValue, tbKddh.Text, ddlState.SelectedValue, Request["OrderNo"]);
        // This hands 1 back to the window that opened this one, then closes it.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        // The direction flips on every click, even when the sort column changes.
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
}
// Controls of the compiled page shopadmin_selledit_aspx.
public partial class ShopAdmin_SellEdit
{
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox 优惠金额;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.TextBox tbYF;
    protected global::System.Web.UI.WebControls.DropDownList ddlEms;
    protected global::System.Web.UI.WebControls.DropDownList ddlState;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.TextBox tbKddh;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.LinkButton 商品编号;
    protected global::System.Web.UI.WebControls.LinkButton 商品名称;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.ImageButton ibUpdata;
    protected global::System.Web.UI.WebControls.HiddenField hfOrderPrice;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderPrice;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.TextBox tbDhMemo;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
