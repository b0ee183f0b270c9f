/*
 * Edits an existing count order: the header row comes from S_盘点单, selected by the OrderNo request
 * value, and its detail lines from S_盘点单_明细 are shown in the OrderList repeater. Detail rows whose
 * 经手人 is the current user and whose 盘点单号 is empty act as drafts. They are cleared on first load,
 * listed next to the order's own lines, and given the order number once the header saves. Each
 * row's entered quantity must be non-empty and not negative. The stored difference is the entered
 * quantity minus the value kept in that text box's ValidationGroup.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_KcPdEdit : FunClass
{
    /// <summary>
    /// GetInfo sets this to "97%" when eight or more rows are bound and to "100%" otherwise.
    /// </summary>
    public string MyWidth;
    protected Label lbOrderIndex;
    protected DropDownList ddlCk;
    protected DropDownList ddlUser;
    protected TextBox tbDate;
    protected TextBox tbMemo;
    protected Repeater OrderList;
    protected ImageButton ibUpdata;
    protected LinkButton LinkButton1;
    protected Button Button1;
    protected HiddenField hfOrderPrice;
    protected HiddenField hdOrderNo;
    protected HtmlForm form1;
    protected void Page_Load(object sender, EventArgs e)
    {
        // These response settings stop the browser from caching the page, so every visit reloads
        // from the database.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // The login and permission checks run on postbacks as well, before any data is read or
        // written.
        ChkBraveroLogin();
        UserAuthorized("盘点单");
        if (!IsPostBack)
        {
            // Runs only on first load, so drafts left over from an earlier visit do not appear in
            // GetInfo's list.
            RunSql("Delete From S_盘点单_明细 Where 经手人='" + EscapeSqlText(Session["UserName"]) + "' And 盘点单号=''");
            GetGroup();
            GetInfo();
        }
    }
    /// <summary>
    /// Doubling single quotes lets the value sit inside a quoted SQL literal. Convert.ToString
    /// turns a null session value into an empty string.
    /// </summary>
    private static string EscapeSqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void GetGroup()
    {
        DataRow dr = RunDataRow("Select * From S_盘点单 Where 盘点单号='" + EscapeSqlText(Request["OrderNo"]) + "'");
        // lbOrderIndex.Text is the order number that GetInfo and Button1_Click read later.
        hdOrderNo.Value = dr["盘点单号"].ToString();
        lbOrderIndex.Text = dr["盘点单号"].ToString();

        tbDate.Text = StrToDate(dr["日期"].ToString());
        tbMemo.Text = dr["备注"].ToString();

        // Page_Load calls GetGroup before GetInfo, so ending the response here means an order with
        // State "1" never has its lines bound.
        if (dr["State"].ToString() == "1")
        {
            MsgBoxClose("已结算订单不允许编辑");
            Response.End();
            return;
        }

        this.ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        this.ddlUser.DataTextField = "姓名";
        this.ddlUser.DataValueField = "姓名";
        this.ddlUser.DataBind();
        // The placeholder at index 0 has an empty value, and Button1_Click refuses to save while
        // it is selected.
        this.ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Unless the AllRecord session flag is true, the user sees the saved handler but cannot
        // change it.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            this.ddlUser.Enabled = false;
        }
        ddlUser.SelectedValue = dr["经手人"].ToString();

        // The list holds only the saved warehouse, used as both text and value, and Button1_Click
        // writes it back unchanged.
        ddlCk.Items.Clear();
        ddlCk.Items.Add(new ListItem(dr["仓库"].ToString()));
    }
    protected void GetInfo()
    {
        // SelectCp is rebuilt from scratch on every rebind.
        Session["SelectCp"] = "";

        // Binds this order's lines plus the current user's drafts. CommID is the S_商品库存 row that
        // matches on both warehouse and product code.
        OrderList.DataSource = RunDataTable("Select *,(Select ID From S_商品库存 Where 仓库=S_盘点单_明细.仓库 And 商品编号=S_盘点单_明细.商品编号) As CommID From S_盘点单_明细 Where 盘点单号='" + EscapeSqlText(lbOrderIndex.Text) + "' Or (经手人='" + EscapeSqlText(Session["UserName"]) + "' And 盘点单号='') Order By ID");
        OrderList.DataBind();

        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
        // Each row appends its ID and a "|", so two rows with IDs 5 and 9 give "5|9|".
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string ID = (((OrderList.Items[i].Controls[3].FindControl("ibDel")) as ImageButton).CommandArgument);
            Session["SelectCp"] += ID + "|";
        }
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The button's CommandName holds the detail row ID, and GetInfo rebinds the list after the
        // delete.
        string ID = (sender as ImageButton).CommandName;
        RunSql("Delete From S_盘点单_明细 Where ID=" + ID);
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string ID = (sender as ImageButton).CommandName;
        // The repeater row index is carried in the button's CssClass.
        int index = StrToInt((sender as ImageButton).CssClass);
        string pdKcsl = (((OrderList.Items[index].Controls[6].FindControl("tbKcs")) as TextBox).Text);
        // The text box's ValidationGroup holds the quantity the entered count is compared against.
        string ddKcsl = (((OrderList.Items[index].Controls[6].FindControl("tbKcs")) as TextBox).ValidationGroup);
        string reason = (((OrderList.Items[index].Controls[8].FindControl("tbBz")) as TextBox).Text);
        if (pdKcsl == "")
        {
            MsgBox("实盘数量不能为空");
            ((OrderList.Items[index].Controls[3].FindControl("tbKcs")) as TextBox).Focus();
            return;
        }
        if (StrToFloat(pdKcsl, 0) < 0)
        {
            MsgBox("实盘数量不能小于0");
            ((OrderList.Items[index].Controls[3].FindControl("tbKcs")) as TextBox).Focus();
            return;
        }

        // For example, an entered count of 12 against a stored 15 gives a 差异数量 of -3.
        float pk = StrToFloat(pdKcsl, 0) - StrToFloat(ddKcsl, 0);
        RunSql("Update S_盘点单_明细 Set 实盘数量=" + StrToFloat(pdKcsl, 0) + ",差异数量=" + pk + ",原因='" + EscapeSqlText(reason) + "' Where ID=" + ID);

        GetInfo();
    }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

    }
    /// <summary>
    /// Rebinds the list without saving anything.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Checks run in order: handler, then non-empty list, then each row. A row that fails
        // validation returns after the rows before it are already updated.
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }

        if (OrderList.Items.Count == 0)
        {
            MsgBox("未添加盘点商品");
            return;
        }

        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string ID = (((OrderList.Items[i].Controls[8].FindControl("ibDel")) as ImageButton).CommandName);
            string pdKcsl = (((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).Text);
            string ddKcsl = (((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).ValidationGroup);
            string reason = (((OrderList.Items[i].Controls[8].FindControl("tbBz")) as TextBox).Text);

            if (pdKcsl == "")
            {
                MsgBox("未填写商品实盘数量");
                ((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).Focus();
                return;
            }
            if (StrToFloat(pdKcsl, 0) < 0)
            {
                MsgBox("实盘数量不能小于0");
                ((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).Focus();
                return;
            }
            float pk = StrToFloat(pdKcsl, 0) - StrToFloat(ddKcsl, 0);
            RunSql("Update S_盘点单_明细 Set 实盘数量=" + StrToFloat(pdKcsl, 0) + ",差异数量=" + pk + ",原因='" + EscapeSqlText(reason) + "' Where ID=" + ID);
        }

        // Loads the header row again, overwrites it with the form values and resets State to "0".
        string SqlOrder = "Select * From S_盘点单 Where 盘点单号='" + EscapeSqlText(Request["OrderNo"]) + "'";
        DataRow dr = RunDataTable(SqlOrder).Rows[0];
        dr["盘点单号"] = lbOrderIndex.Text;
        dr["日期"] = tbDate.Text;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["备注"] = tbMemo.Text;
        dr["State"] = "0";
        dr["仓库"] = ddlCk.SelectedValue;
        if (RunDataAdapterUpdate(SqlOrder, dr))
        {
            // Drafts are attached to the order number only after the header update succeeds.
            RunSql("Update S_盘点单_明细 Set 盘点单号='" + EscapeSqlText(lbOrderIndex.Text) + "' Where 经手人='" + EscapeSqlText(Session["UserName"]) + "' And 盘点单号=''");
        }
        else
        {
            MsgBox("保存失败");
            return;
        }
        // Sets returnValue to 1 for the window that opened this dialog, then closes it.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    /// <summary>
    /// Saves every row with the same checks as Button1_Click, but leaves the header alone and stays
    /// on the page by rebinding.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string ID = (((OrderList.Items[i].Controls[8].FindControl("ibDel")) as ImageButton).CommandName);
            string pdKcsl = (((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).Text);
            string ddKcsl = (((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).ValidationGroup);
            string reason = (((OrderList.Items[i].Controls[8].FindControl("tbBz")) as TextBox).Text);

            if (pdKcsl == "")
            {
                MsgBox("未填写商品实盘数量");
                ((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).Focus();
                return;
            }
            if (StrToFloat(pdKcsl, 0) < 0)
            {
                MsgBox("实盘数量不能小于0");
                ((OrderList.Items[i].Controls[6].FindControl("tbKcs")) as TextBox).Focus();
                return;
            }
            float pk = StrToFloat(pdKcsl, 0) - StrToFloat(ddKcsl, 0);
            RunSql("Update S_盘点单_明细 Set 实盘数量=" + StrToFloat(pdKcsl, 0) + ",差异数量=" + pk + ",原因='" + EscapeSqlText(reason) + "' Where ID=" + ID);
        }
        GetInfo();
    }





    /// <summary>
    /// Typed wrappers that cast the current context's profile and application instance.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }
}
