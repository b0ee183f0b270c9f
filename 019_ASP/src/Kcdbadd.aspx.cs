/*
 * Builds a stock-transfer order for the session user, using rows in T_销售明细 whose 经手人 is that user
 * as a scratch list of items. The first load checks access, clears that list, assigns an order
 * number and fills the warehouse and handler lists. Grid handlers then edit, delete or re-sort
 * those rows, and each one calls GetInfo to rebind the grid and total the quantities.
 * Button1_Click validates the form and writes one S_调拨单 header plus one S_调拨单_明细 row per scratch
 * row, then clears the list and closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_KcdbAdd : FunClass
{
    /// <summary>
    /// Set by GetInfo from the row count: "97%" once the grid has 8 or more rows, otherwise "100%".
    /// </summary>
    public string MyWidth = "100%";

    protected void Page_Load(object sender, EventArgs e)
    {
        // These settings mark the response as not cacheable, so each visit is served fresh.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        // This runs before the IsPostBack test, so it applies to postbacks as well as the first
        // load.
        ChkBraveroLogin();

        if (!IsPostBack)
        {
            UserAuthorized("库存调拨"); //检查权限  --依据单据类型设置权限

            string FormUrl = "";
            if (Request.Url.Query == "")
            {
                FormUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
            }
            else
            {
                FormUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "CHANGEME");
            }
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            if (Session["TextKey"].ToString().IndexOf(FormUrl) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            Session["SelectCp"] = "";
            // GetInfo appends these two values straight after ORDER BY, so the direction keeps its
            // leading space: "ID" + " ASC" gives "ID ASC".
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " ASC";

            // The scratch rows for this user are cleared so each new order starts empty.
            RunSql("Delete From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");      //--预清理

            lbOrderIndex.Text = GetOrderCode("DB");            //---单号

            tbDate.Text = GetDate();                           //--单据日期
            GetUserCK(ddlDcCk, 0);
  
            
            // Index 0 is a placeholder, so Button1_Click treats SelectedIndex < 1 as no choice.
            ddlDrCk.DataSource = RunDataTable("Select 仓库名称 From A_仓库 Order By ID");
            ddlDrCk.DataTextField = "仓库名称";
            ddlDrCk.DataValueField = "仓库名称";
            ddlDrCk.DataBind();
            ddlDrCk.Items.Insert(0, new ListItem("--选择仓库--"));


            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem("-- 选择经手人 --"));
            // The session user name must be one of the bound 姓名 values for this selection to
            // succeed.
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Without AllRecord the handler stays fixed to the current user.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlUser.Enabled = false;
            }

            GetInfo();
        }
    }
    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal: "a'b" becomes
    /// "a''b".
    /// </summary>
    protected string SqlText(object Value)
    {
        return Convert.ToString(Value).Replace("'", "''");
    }
    protected void GetInfo()
    {
        // Only this user's scratch rows are shown, in the order kept in ViewState.
        OrderList.DataSource = RunDataTable("Select * From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();

        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }

        float Num;
        Num = 0;
        string Val;

        // The total is summed from the quantity boxes of the rows just bound, each parsed with
        // StrToFloat(..., 0). For example, 2 and 3.5 give "5.5", which Button1_Click checks and
        // saves.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            Val = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            Num += StrToFloat(Val, 0);
        }

        lbOrderCount.Text = Num.ToString();
    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string LCase;
        LCase = (sender as ImageButton).CommandName;

        int TdIndex;
        // The button's CssClass holds the grid row index and its CommandName holds that row's ID.
        TdIndex = StrToInt((sender as ImageButton).CssClass);

        string tbVal;
        tbVal = (OrderList.Items[TdIndex].Controls[3].FindControl("tbSn") as TextBox).Text;
        // A quantity of 0 or less is refused and focus returns to its box; nothing is written.
        if (StrToFloat(tbVal, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[TdIndex].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }

        RunSql("Update T_销售明细 Set 数量=" + StrToFloat(tbVal, 0) + " Where ID=" + LCase);

        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string LCase;
        LCase = (sender as ImageButton).CommandName;

        RunSql("Delete From T_销售明细 Where ID=" + LCase);

        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        // Every sort handler toggles the current direction, even when it switches to a new column.
        // For example, after the default "ID ASC", a click here sorts by 商品编号 DESC.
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
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlDcCk.SelectedIndex < 1)
        {
            MsgBox("请选择调出(发货)仓库");
            ddlDcCk.Focus();
            return;
        }
        if (ddlDrCk.SelectedIndex < 1)
        {
            MsgBox("请选择调入(收货)仓库");
            ddlDrCk.Focus();
            return;
        }
        // The two warehouses are compared by their selected values.
        if (ddlDcCk.SelectedValue == ddlDrCk.SelectedValue)
        {
            MsgBox("调出与调入仓库不能相同");
            return;
        }
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        // lbOrderCount holds the total from the last GetInfo call.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("调拨单数量不能为空！");
            return;
        }

        // No row has ID 0, so this query returns an empty table whose NewRow supplies the columns;
        // the same query is passed to the insert.
        string LsIndex = "Select * From S_调拨单 Where ID=0";
        DataRow LNewRow = RunDataTable(LsIndex).NewRow();
        LNewRow["订单号"] = lbOrderIndex.Text;
        LNewRow["日期"] = tbDate.Text;
        LNewRow["调出仓库"] = ddlDcCk.SelectedValue;
        LNewRow["调入仓库"] = ddlDrCk.SelectedValue;
        LNewRow["数量"] = lbOrderCount.Text;
        LNewRow["经手人"] = ddlUser.SelectedValue;
        LNewRow["备注"] = tbMemo.Text;
        LNewRow["State"] = "0"; //正常

        // Detail rows are written only after the header insert succeeds. Each scratch row gets the
        // order number and both warehouses, and its 数量 is inserted without quotes.
        if (RunDataAdapterInsert(LsIndex, LNewRow))
        {
            DataTable MyData;
            MyData = RunDataTable("Select * From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
            string LsContent;
            foreach (DataRow LMyRow in MyData.Rows)
            {
                LsContent = "Insert Into S_调拨单_明细 (订单号,商品编号,商品名称,规格,单位,数量,调出仓库,调入仓库) values ('{0}','{1}','{2}','{3}','{4}',{5},'{6}','{7}')";
                LsContent = String.Format(LsContent, SqlText(lbOrderIndex.Text), SqlText(LMyRow["商品编号"]), SqlText(LMyRow["商品名称"]), SqlText(LMyRow["规格"]), SqlText(LMyRow["单位"]), LMyRow["数量"], SqlText(ddlDcCk.SelectedValue), SqlText(ddlDrCk.SelectedValue));

                RunSql(LsContent);
            }
        }
        else
        {
            MsgBox("调拨单保存失败！");
            return;
        }

        // The scratch rows are cleared after a successful save, then the dialog closes and reports 1 to
        // its opener.
        RunSql("Delete From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    /// <summary>
    /// Writes every row's quantity, using the ID kept in that row's delete button.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        string tbVal;
        string LCase;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            tbVal = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            
            if (StrToFloat(tbVal, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                // Rows before the invalid one are already updated, and the grid is not rebound on
                // this path.
                return;
            }

            LCase = (OrderList.Items[i].Controls[5].FindControl("ibDel") as ImageButton).CommandName;
            RunSql("Update T_销售明细 Set 数量=" + StrToFloat(tbVal, 0) + " Where ID=" + LCase);

        }
        GetInfo();    
    }
}
