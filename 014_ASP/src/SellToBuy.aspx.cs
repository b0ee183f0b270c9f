/*
 * Turns the logged-in user's pending purchase lines in T_进货明细 into a purchase order. On first load
 * it assigns an order number and date, lists the lines with their totals, and fills the handler
 * and warehouse lists. If a Co parameter matches a supplier, it also prefills that supplier's
 * contact fields. Row buttons edit or delete lines, and each action calls GetInfo again so the
 * totals stay current. Button1_Click inserts the order header into S_进货单, copies each pending line
 * into S_进货单_明细, and then removes that line from T_进货明细.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls; 

public class Product_SellToBuy : FunClass, System.Web.SessionState.IRequiresSessionState
{
    public string MyWidth;
    protected Label lbOrderIndex;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected TextBox tbMan;
    protected TextBox tbTel;
    protected TextBox tbDate;
    protected TextBox tbFy;
    protected TextBox tbAddr;
    protected DropDownList ddlCk;
    protected DropDownList ddlUser;
    protected TextBox tbMemo;
    protected Repeater OrderList;
    protected ImageButton ibUpdata;
    protected Label lbOrderCount;
    protected Label lbOrderPrice;
    protected Button Button1;
    protected HiddenField hfOrderPrice;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("采购订单添加");
        if (!IsPostBack)
        {
            // The code carries prefix JH and becomes 进货单号 for both the header and every detail
            // line.
            lbOrderIndex.Text = GetOrderCode("JH");
            tbDate.Text = GetDate();
            GetInfo();
            GetGroup();

            // The contact fields are filled only when a supplier row with exactly this 公司 exists;
            // otherwise they stay blank.
            if (Request["Co"] != null)
            {
                DataRow drFind = RunDataRow("Select * From 供应商 Where 公司='" + SqlText(Request["Co"]) + "'");
                if (drFind != null)
                {
                    tbCo.Text = drFind["公司"].ToString();
                    tbMan.Text = drFind["姓名"].ToString();
                    tbTel.Text = drFind["手机"].ToString();
                    tbAddr.Text = drFind["地址"].ToString();
                }
            }
        }
    }

    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    protected void GetGroup()
    {
        // With AllRecord every staff member is listed; otherwise only staff from the session's
        // UserBm department appear.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        }
        else
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlText(Session["UserBm"]) + "' Order By ID");
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder has an empty value, and Button1_Click rejects index 0.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only BmAdmin users may pick a handler other than themselves.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
        GetUserCK(ddlCk, 1); 
    }

    protected void GetInfo()
    {
        // Pending lines are keyed by handler name, so each user sees and converts only their own
        // list.
        OrderList.DataSource = RunDataTable("Select * From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "' Order By ID");
        OrderList.DataBind();
        // MyWidth is public so the markup can read it; it is 97% at eight or more rows and 100%
        // otherwise.
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }

        float TS = 0;
        float JE = 0;

        // Totals are summed from the repeater text boxes in child controls 3 and 4, not from the
        // table. For example, lines of 2 at 1.5 and 3 at 4 give a count of 5 and an amount of 15.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            String SL = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            String JHJ = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;

            TS += StrToFloat(SL, 0);
            JE += StrToFloat(SL, 0) * StrToFloat(JHJ, 0);
        }

        lbOrderCount.Text = TS.ToString();
        // The hidden field keeps the raw amount for saving, while the label shows the currency
        // format with the ¥ sign removed.
        hfOrderPrice.Value = JE.ToString();
        lbOrderPrice.Text = JE.ToString("c").Replace("¥", "");
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName carries the database ID of the line.
        String _ID = (sender as ImageButton).CommandName;
        RunSql("Delete From T_进货明细 Where ID=" + StrToInt(_ID));
        GetInfo();
    }

    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        String _ID = (sender as ImageButton).CommandName;
        // CssClass carries the repeater item index, which is used to find this row's text boxes.
        var _Index = StrToInt((sender as ImageButton).CssClass);
        String SL = (OrderList.Items[_Index].Controls[3].FindControl("tbSn") as TextBox).Text;
        String JHJ = (OrderList.Items[_Index].Controls[4].FindControl("tbPrice") as TextBox).Text;

        // Both the quantity and the price must be above zero, so 0 is rejected too.
        if (StrToFloat(SL, 0) <= 0)
        {
            MsgBox("商品数量不能小于0"); 
            (OrderList.Items[_Index].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }

        if (StrToFloat(JHJ, 0) <= 0)
        {
            MsgBox("商品进货价格不能小于0");
            (OrderList.Items[_Index].Controls[4].FindControl("tbPrice") as TextBox).Focus();
            return;
        }

        // For example, 4 at 2.5 gives 10, which is written to 合计.
        float JE = StrToFloat(SL, 0) * StrToFloat(JHJ, 0);
        RunSql("Update T_进货明细 Set 数量=" + StrToFloat(SL, 0) + ",进货价=" + StrToFloat(JHJ, 0) + ",合计=" + JE.ToString() + " Where ID=" + StrToInt(_ID));
        GetInfo();
    }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

    }

    /// <summary>
    /// Re-reads the pending lines and recomputes the totals.
    /// </summary>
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
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选出货仓库！");
            return;
        }
        // lbOrderCount holds the total quantity from GetInfo, which is 0 for an empty list.
        if (StrToInt(lbOrderCount.Text) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }

        // 保存订单表主体部分
        String strSql = "Select * From S_进货单 Where ID=0";
        DataRow newRow = RunDataTable(strSql).NewRow();
        newRow["进货单号"] = lbOrderIndex.Text;
        newRow["供应商"] = tbCo.Text;
        newRow["联系人"] = tbMan.Text;
        newRow["联系电话"] = tbTel.Text;
        newRow["进货地址"] = tbAddr.Text;
        newRow["进货日期"] = tbDate.Text;
        newRow["数量"] = lbOrderCount.Text;
        newRow["订单金额"] = hfOrderPrice.Value;
        newRow["费用"] = tbFy.Text;
        newRow["经手人"] = ddlUser.SelectedValue;
        newRow["仓库"] = ddlCk.SelectedValue;
        newRow["备注"] = tbMemo.Text;
        // A new order starts with 已付款 and State both set to 0.
        newRow["已付款"] = "0"; //转成采购单后 已付款为0
        newRow["State"] = "0";
        // The header goes in first, and the detail lines link to it through the same 进货单号.
        RunDataAdapterInsert(strSql, newRow);

        //保存订单明细表内容
        DataTable dt = RunDataTable("Select * From T_进货明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
        foreach (DataRow dr in dt.Rows)
        {
            strSql = "Insert Into S_进货单_明细 (进货单号,商品编号,商品名称,规格,仓库,单位,数量,进货价,合计,供应商,日期) " +
                    "values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},'{9}','{10}')";
            // Numeric values are written unquoted, while text values pass through SqlText inside
            // quotes.
            strSql = String.Format(strSql, SqlText(lbOrderIndex.Text), SqlText(dr["商品编号"]), SqlText(dr["商品名称"]), SqlText(dr["规格"]), SqlText(dr["仓库"]), SqlText(dr["单位"]), dr["数量"], dr["进货价"], dr["合计"], SqlText(tbCo.Text), SqlText(tbDate.Text));
            RunSql(strSql);
            // Each copied line is deleted, which leaves the user's pending list empty for the next
            // order.
            RunSql("Delete From T_进货明细 Where ID=" + StrToInt(dr["ID"].ToString()));
        }
        MsgBoxClose("转采购单成功，请返回查看！");
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
}
