/*
 * Builds the page for a new stock-count order. Detail rows live in S_盘点单_明细 with an empty 盘点单号 and
 * the current user as 经手人, so they act as that user's draft. On first load the page deletes any
 * leftover draft rows, sets the order code and date, binds the drafts to OrderList, and fills the
 * handler and warehouse lists. Row buttons update or delete single rows and then rebind through
 * GetInfo. Saving updates every row, inserts the header, stamps the order code onto the drafts,
 * and closes the dialog.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Product_KcPdAdd : FunClass
{
    /// <summary>
    /// Set by GetInfo from the row count: "97%" at eight or more detail rows, otherwise "100%".
    /// </summary>
    public string MyWidth;
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();//验证用户是否登陆
        UserAuthorized("盘点单");//进销存权限验证
        if (!IsPostBack)
        {
            // First request only: this clears the SelectCp cache and deletes the user's unsaved
            // rows, so every new order starts empty.
            Session["SelectCp"] = "";
            // Single quotes in the user name are doubled so the name stays inside the SQL string
            // literal.
            RunSql("Delete From S_盘点单_明细 Where 经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' And 盘点单号=''");
            // Button1_Click writes this code into the header and stamps it onto the detail rows.
            lbOrderIndex.Text = GetOrderCode("PD");//单据编号
            tbDate.Text = GetDate();//日期
            GetInfo();
            GetGroup();
        }
    }
    /// <summary>
    /// 绑定下拉菜单
    /// </summary>
    protected void GetGroup()
    {
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder sits at index 0 with an empty value, and Button1_Click treats index 0 as
        // "no handler chosen".
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        //判断是否允许修改所有经手人的订单
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            // Without AllRecord the list is locked on the current user, which is selected just
            // below.
            ddlUser.Enabled = false;
        }
        ddlUser.SelectedValue = Session["UserName"].ToString();//默认当前用户

        // Button1_Click rejects index 0 of this list as "no warehouse chosen".
        GetUserCK(ddlCk, 1);
    }

    /// <summary>
    /// 获取盘点单明细信息
    /// </summary>
    protected void GetInfo()
    {
        // Loads only this user's draft rows. The correlated subquery adds CommID, the S_商品库存 ID
        // that matches each row's warehouse and product.
        OrderList.DataSource = RunDataTable("Select *,(Select ID From S_商品库存 Where 仓库=S_盘点单_明细.仓库 And 商品编号=S_盘点单_明细.商品编号) As CommID From S_盘点单_明细 Where 盘点单号='' And 经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' Order By ID");
        OrderList.DataBind();
        //判断单据明细条数
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "97%";
        }
        else
        {
            MyWidth = "100%";
        }
        //生成已添加商品缓存
        Session["SelectCp"] = "";
        // Rebuilds SelectCp as a '|'-terminated list of each row's ibDel CommandArgument. For
        // example, rows with 5 and 9 give "5|9|".
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string id = ((ImageButton)OrderList.Items[i].Controls[3].FindControl("ibDel")).CommandArgument;
            Session["SelectCp"] += id + "|";
        }
    }

    /// <summary>
    /// 删除明细
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The detail row ID is carried in the button's CommandName.
        string id = (sender as ImageButton).CommandName;
        RunSql("Delete From S_盘点单_明细 Where ID=" + id);
        GetInfo();
    }
    /// <summary>
    /// 编辑明细
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string id = (sender as ImageButton).CommandName;
        // The repeater row index is carried in the button's CssClass.
        int i = StrToInt((sender as ImageButton).CssClass);
        string tbKcs = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbKcs")).Text;//实盘数量
        // The book stock figure is carried in the text box's ValidationGroup, so the difference
        // can be computed without another query.
        string kcs = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbKcs")).ValidationGroup;//库存数量
        string tbBz = ((TextBox)OrderList.Items[i].Controls[8].FindControl("tbBz")).Text;//备注
        //判断非空
        if (tbKcs == "")
        {
            MsgBox("实盘数量不能为空");
            (OrderList.Items[i].Controls[3].FindControl("tbKcs") as TextBox).Focus();
            return;
        }
        //判断数量合法
        if (StrToFloat(tbKcs, 0) < 0)
        {
            MsgBox("实盘数量不能小于0");
            (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        // The difference is counted minus book. Counted 8 against stock 10 gives -2.
        float cyKcs = StrToFloat(tbKcs, 0) - StrToFloat(kcs, 0);
        RunSql("Update S_盘点单_明细 Set 实盘数量=" + StrToFloat(tbKcs, 0) + ",差异数量=" + cyKcs + ",原因='" + tbBz.Replace("'", "''") + "' Where ID=" + id);
        GetInfo();
    }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

    }
    /// <summary>
    /// Rebinds the repeater from the database.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// 添加单据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        //验证非空
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！"); return;
        }
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选盘点仓库！");
            return;
        }
        // At least one detail row is required before a header is created.
        if (OrderList.Items.Count == 0)
        {
            MsgBox("未添加盘点商品");
            return;
        }
        //添加并保存明细
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            // Each row is checked and saved in turn. A rejected row returns at once, so earlier
            // rows stay updated and no header is inserted.
            string id = ((ImageButton)OrderList.Items[i].Controls[8].FindControl("ibDel")).CommandName;
            string tbKcs = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbKcs")).Text;//实盘数量
            string kcs = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbKcs")).ValidationGroup;//库存数量
            string tbBz = ((TextBox)OrderList.Items[i].Controls[8].FindControl("tbBz")).Text;//备注
            //判断非空
            if (tbKcs == "")
            {
                MsgBox("未填写商品实盘数量");
                (OrderList.Items[i].Controls[6].FindControl("tbKcs") as TextBox).Focus();
                return;
            }
            //判断数量合法
            if (StrToFloat(tbKcs, 0) < 0)
            {
                MsgBox("实盘数量不能小于0");
                (OrderList.Items[i].Controls[6].FindControl("tbKcs") as TextBox).Focus();
                return;
            }
            float cyKcs = StrToFloat(tbKcs, 0) - StrToFloat(kcs, 0);
            RunSql("Update S_盘点单_明细 Set 实盘数量=" + StrToFloat(tbKcs, 0) + ",差异数量=" + cyKcs + ",原因='" + tbBz.Replace("'", "''") + "' Where ID=" + id);
        }

        // Selecting ID=0 gives the header table's columns, which are used to build an empty row
        // for the insert.
        string sql = "Select * From S_盘点单 Where ID=0";
        DataRow dr = RunDataTable(sql).NewRow();
        dr["盘点单号"] = lbOrderIndex.Text;
        dr["日期"] = tbDate.Text;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["备注"] = tbMemo.Text;
        // A new order is saved with State "0".
        dr["State"] = "0";
        dr["仓库"] = ddlCk.SelectedValue;
        if (RunDataAdapterInsert(sql, dr))
        {
            // The rows are attached to the order only after the header insert succeeds, and on
            // failure they remain drafts. The filter uses the session user, not the selected
            // handler.
            RunSql("Update S_盘点单_明细 Set 盘点单号='" + lbOrderIndex.Text.Replace("'", "''") + "' Where 经手人='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "' And 盘点单号=''");
        }
        else
        {
            MsgBox("保存失败！");
            return;
        }

        // Sends returnValue 1 back to the window that opened this dialog and closes it.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    /// <summary>
    /// Runs the same per-row checks and updates as Button1_Click but creates no header, then
    /// rebinds so the saved figures are shown.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //添加并保存明细
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string id = ((ImageButton)OrderList.Items[i].Controls[8].FindControl("ibDel")).CommandName;
            string tbKcs = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbKcs")).Text;//实盘数量
            string kcs = ((TextBox)OrderList.Items[i].Controls[6].FindControl("tbKcs")).ValidationGroup;//库存数量
            string tbBz = ((TextBox)OrderList.Items[i].Controls[8].FindControl("tbBz")).Text;//备注
            //判断非空
            if (tbKcs == "")
            {
                MsgBox("未填写商品实盘数量");
                (OrderList.Items[i].Controls[6].FindControl("tbKcs") as TextBox).Focus();
                return;
            }
            //判断数量合法
            if (StrToFloat(tbKcs, 0) < 0)
            {
                MsgBox("实盘数量不能小于0");
                (OrderList.Items[i].Controls[6].FindControl("tbKcs") as TextBox).Focus();
                return;
            }
            float cyKcs = StrToFloat(tbKcs, 0) - StrToFloat(kcs, 0);
            RunSql("Update S_盘点单_明细 Set 实盘数量=" + StrToFloat(tbKcs, 0) + ",差异数量=" + cyKcs + ",原因='" + tbBz.Replace("'", "''") + "' Where ID=" + id);
        }
        GetInfo();
    }
}
