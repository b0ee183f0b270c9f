/*
 * Builds a quote from per-user scratch rows in T_销售明细, keyed by 经手人 equal to the session user
 * name. The first load clears that user's scratch rows, reserves a new number with
 * GetOrderCode("BJ"), and fills the handler list, warehouse list and sender details. ibEdit_Click
 * and LinkButton1_Click write grid edits back to the scratch rows, and GetInfo rebinds the grid
 * and recomputes the totals. Button1_Click validates the form, adds the client if it is new,
 * inserts a header row into S_报价单 and copies each scratch row into S_报价单_明细. It then closes the
 * window with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Function_BjdAdd : FunClass
{
    public string MyWidth;

    /// <summary>
    /// Doubles single quotes so the value can sit inside a single-quoted SQL literal; for example,
    /// O'Neil becomes O''Neil. A null value becomes an empty string through Convert.ToString.
    /// </summary>
    private static string EscapeSql(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so the page always goes back to the server.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // Checks login first, then permission for "报价单", before any data is touched.
        ChkBraveroLogin();
        UserAuthorized("报价单");

        if (!IsPostBack)
        {
            Session["SelectCp"] = "";
            lbOrderIndex.Text = GetOrderCode("BJ");

            MyWidth = "100%";
            // Empties this user's scratch rows so a new quote starts blank; the same rows are read
            // by GetInfo and copied on save.
            RunSql("Delete From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
            tbDate.Text = GetDate();
            GetInfo();
            GetGroup();
        }
    }
    protected void GetGroup()
    {
        //绑定登陆人
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The empty placeholder sits at index 0, and Button1_Click rejects SelectedIndex 0.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));

        //显示有全局查看权限的当前操作人
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            // Users without AllRecord cannot change the handler, which stays on their own name.
            ddlUser.Enabled = false;
        }
        ddlUser.SelectedValue = Session["UserName"].ToString();

        //根据目前用户绑定仓库
        GetUserCK(ddlCk, 1);

        // Sender details come from the row with ID 1 and are stored into the xFrom fields on save.
        DataRow dr = RunDataRow("Select * From A_报价条款 Where ID=1");
        From.Text = dr["公司名称"].ToString();
        From_Attn.Text = dr["联系人"].ToString();
        From_Tel.Text = dr["电话"].ToString();
        From_Fax.Text = dr["传真"].ToString();
    }
    protected void GetInfo()
    {
        OrderList.DataSource = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["UserName"] + "' Order By ID");
        OrderList.DataBind();
        if (OrderList.Items.Count >= 8) { MyWidth = "100%"; } else { MyWidth = "100%"; }
        // The totals come from the textbox text, not the database, and StrToFloat turns unparsable
        // text into 0. For rows 3×2.5 and 2×4 this gives a count of 5 and a total of 15.5.
        float sn = 0;
        float priceCount = 0;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string str = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string sPrice = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            sn += StrToFloat(str, 0);
            priceCount += StrToFloat(str, 0) * StrToFloat(sPrice, 0);
        }
        lbOrderCount.Text = sn.ToString();
        // The hidden field keeps the raw total that Button1_Click saves, while the label shows it
        // as currency.
        hfOrderPrice.Value = priceCount.ToString();
        lbOrderPrice.Text = priceCount.ToString("C");
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName carries the scratch row ID.
        string id = (sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID=" + id);
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string id = (sender as ImageButton).CommandName;
        // CssClass carries the repeater item index, which locates that row's textboxes.
        int tN = StrToInt((sender as ImageButton).CssClass);
        string sn = (OrderList.Items[tN].Controls[3].FindControl("tbSn") as TextBox).Text;
        string price = (OrderList.Items[tN].Controls[4].FindControl("tbPrice") as TextBox).Text;
        string jhq = (OrderList.Items[tN].Controls[6].FindControl("tbJhq") as TextBox).Text;
        string bz = (OrderList.Items[tN].Controls[7].FindControl("tbBz") as TextBox).Text;
        // A zero, negative or unparsable quantity stops the update.
        if (StrToFloat(sn, 0) <= 0)
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[tN].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        if (StrToFloat(price, 0) <= 0)
        {
            MsgBox("商品销售价格不能小于0");
            (OrderList.Items[tN].Controls[3].FindControl("tbPrice") as TextBox).Focus();
            return;
        }
        float snValue = StrToFloat(sn, 0);
        float priceValue = StrToFloat(price, 0);
        // The line total is recomputed here, for example 3 × 2.5 = 7.5.
        float hj = snValue * priceValue;
        RunSql("Update T_销售明细 Set 数量=" + snValue.ToString() + ",销售价=" + priceValue.ToString() + ",合计=" + hj.ToString() + ",交货期='" + EscapeSql(jhq) + "',备注='" + EscapeSql(bz) + "' Where ID=" + id);
        GetInfo();
    }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        //保存报价单
        if (tbCo.Text == "")
        {
            MsgBox("报价客户不能为空！");
            tbCo.Focus();
            return;
        }
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选销售出货仓库！");
            return;
        }
        // Relies on lbOrderCount from the last GetInfo; a count of 0 means no items.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }

        //添加客户信息
        if (tbCo.Text.Trim() != "")
        {
            // Adds a client only when no row has the same 公司; the contact name falls back to the
            // company name when tbMan is empty.
            if (!RunDataTrue("Select ID From Client Where 公司='" + EscapeSql(tbCo.Text.Trim()) + "'"))
            {
                RunSql("Insert Into Client (公司,姓名,手机,传真) values ('" + EscapeSql(tbCo.Text.Trim()) + "','" + EscapeSql(tbMan.Text.Trim() == "" ? tbCo.Text.Trim() : tbMan.Text.Trim()) + "','" + EscapeSql(tbTel.Text) + "','" + EscapeSql(tbFax.Text) + "')");
            }
        }

        // This query supplies a DataTable whose NewRow has the columns of S_报价单.
        string sql = "Select * From S_报价单 Where ID=0";
        DataRow dr = RunDataTable(sql).NewRow();
        dr["报价单号"] = lbOrderIndex.Text;
        dr["日期"] = tbDate.Text;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["备注"] = tbMemo.Text;
        dr["State"] = "0";
        dr["数量"] = lbOrderCount.Text;
        dr["订单金额"] = hfOrderPrice.Value;
        dr["仓库"] = ddlCk.SelectedValue;
        dr["合同编号"] = 合同编号.Text;

        //联系客户信息
        dr["xTo"] = tbCo.Text;
        dr["To_Attn"] = tbMan.Text;
        dr["To_Tel"] = tbTel.Text;
        dr["To_Fax"] = tbFax.Text;
        dr["xFrom"] = From.Text;
        dr["From_Attn"] = From_Attn.Text;
        dr["From_Tel"] = From_Tel.Text;
        dr["From_Fax"] = From_Fax.Text;
        // Detail rows are written only after the header insert succeeds, and each one gets the
        // same 报价单号. The scratch rows stay in place until the next first load clears them.
        if (RunDataAdapterInsert(sql, dr))
        {
            //添加订单详细数据
            DataTable dtD = RunDataTable("Select * From T_销售明细 Where 经手人='" + Session["UserName"] + "'");
            foreach (DataRow tdr in dtD.Rows)
            {
                string snSql = "Insert Into S_报价单_明细 (报价单号,商品编号,商品名称,规格,单位,数量,单价,合计,交货期,备注,成本价,仓库) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')";
                snSql = string.Format(snSql, EscapeSql(lbOrderIndex.Text), EscapeSql(tdr["商品编号"]), EscapeSql(tdr["商品名称"]), EscapeSql(tdr["规格"]), EscapeSql(tdr["单位"]), tdr["数量"], tdr["销售价"], tdr["合计"], EscapeSql(tdr["交货期"]), EscapeSql(tdr["备注"]), tdr["成本价"], EscapeSql(tdr["仓库"]));
                RunSql(snSql);
            }
        }
        else
        {
            MsgBox("报价单保存失败！");
            return;
        }
        // Sets window.returnValue to 1 and closes the dialog, so the opener can tell the save
        // succeeded.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    /// <summary>
    /// Saves every grid row in one pass. The first invalid row stops the loop, so earlier rows stay
    /// updated and GetInfo is not run.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //先保存修改信息
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            // The row ID is read from the delete button's CommandName.
            string id = (OrderList.Items[i].Controls[3].FindControl("ibDel") as ImageButton).CommandName;
            string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            string jhq = (OrderList.Items[i].Controls[6].FindControl("tbJhq") as TextBox).Text;
            string bz = (OrderList.Items[i].Controls[7].FindControl("tbBz") as TextBox).Text;
            if (StrToFloat(sn, 0) <= 0)
            {
                MsgBox("商品数量不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }
            if (StrToFloat(price, 0) <= 0)
            {
                MsgBox("商品销售价格不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
                return;
            }
            float snValue = StrToFloat(sn, 0);
            float priceValue = StrToFloat(price, 0);
            float hj = snValue * priceValue;
            RunSql("Update T_销售明细 Set 数量=" + snValue.ToString() + ",销售价=" + priceValue.ToString() + ",合计=" + hj.ToString() + ",交货期='" + EscapeSql(jhq) + "',备注='" + EscapeSql(bz) + "' Where ID=" + id);
        }
        GetInfo();
    }
}
