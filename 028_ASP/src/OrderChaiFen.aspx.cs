/*
 * Splits one sales order, named by the OrderNo request value, into two new orders and then deletes
 * the original. On first load it refuses orders that are already shipped or have money received.
 * It then fills the handler list and binds the original detail lines into OrderList. The sort
 * column and direction live in ViewState, and GetInfo reapplies them after every change. Each
 * row's quantity box carries the original quantity in its ToolTip and the detail ID in its
 * ValidationGroup, and Button2_Click reads both back. Button2_Click writes entered quantities to a
 * new order and remainders to a tail order, inserts both headers, and only then removes the
 * original header and lines.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Function_OrderChaiFen : FunClass, IRequiresSessionState
{
    protected TextBox tbCk;
    protected TextBox tbCo;
    protected DropDownList ddlUser;
    protected TextBox tbDate;
    protected TextBox tbMemo;
    protected LinkButton 商品编号;
    protected LinkButton 商品名称;
    protected LinkButton 规格;
    protected Repeater OrderList;
    protected Button Button2;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is switched off so that reopening the page always shows the order as it now
        // stands in the database.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        // Both checks run on every request, postbacks included, before any data is read.
        ChkBraveroLogin();
        UserAuthorized("销售订单添加");
        if (!this.IsPostBack)
        {
            // GetInfo appends these two values directly to ORDER BY, which is why the direction
            // keeps its leading space.
            ViewState["SortOrder"] = "商品编号";
            ViewState["OrderDire"] = " ASC";

            ////经手人
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // The placeholder sits at index 0, so Button2_Click treats a SelectedIndex below 1 as
            // no handler chosen.
            ddlUser.Items.Insert(0, new ListItem("-- 选择经手人 --"));
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Users without the AllRecord session flag stay as the handler and cannot change it.
            if (!Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlUser.Enabled = false;
            }
            tbDate.Text = GetDate();

            // The original order header supplies the warehouse and customer shown on the page; the
            // customer text is later copied into every new detail line.
            DataRow drOrderNew = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            tbCk.Text = drOrderNew["仓库"].ToString();
            tbCo.Text = drOrderNew["客户名称"].ToString();
            // A shipped order (State "1") or one with any amount received is closed with a
            // message, and the return skips GetInfo so no lines are bound.
            if (drOrderNew["State"].ToString() == "1")
            {
                MsgBoxClose("已出库订单不允许订单拆分！");
                return;
            }
            if (StrToFloat(drOrderNew["已收款"].ToString()) > 0)
            {
                MsgBoxClose("已收款订单不允许订单拆分！");
                return;
            }
            GetInfo();
        }
    }
    /// <summary>
    /// Width string recalculated by GetInfo after every bind.
    /// </summary>
    public string MyWidth = "100%";
    /// <summary>
    /// Rebinds the original order's detail lines in the current ViewState sort order; with 9 or
    /// more rows MyWidth becomes "97%", with 8 or fewer "100%".
    /// </summary>
    protected void GetInfo()
    {
        OrderList.DataSource = RunDataTable("Select * From S_订购单_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"]);
        OrderList.DataBind();
        if (OrderList.Items.Count >= 9)
            MyWidth = "97%";
        else
            MyWidth = "100%";
    }
    /// <summary>
    /// Saves an edited quantity for one line: the clicked button carries the detail ID in
    /// CommandName and the repeater row index in CssClass. A quantity of 0 or less is rejected and
    /// focus returns to the box; otherwise 数量 is updated and the list is rebound.
    /// </summary>
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string MyID = ((ImageButton)sender).CommandName;
        int index = StrToInt(((ImageButton)sender).CssClass);
        string s = ((TextBox)OrderList.Items[index].Controls[3].FindControl("tbSn")).Text;
        if (StrToFloat(s) <= 0)
        {
            MsgBox("商品数量不能小于0");
            ((TextBox)OrderList.Items[index].Controls[3].FindControl("tbSn")).Focus();
            return;
        }
        RunSql("Update S_订购单_明细 Set 数量=" + StrToFloat(s)
            + " Where ID=" + StrToInt(MyID));
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// Each sort button sets its column and flips the stored direction, even when the column
    /// changes: if the list is sorted by 商品编号 ASC, a click on 商品名称 gives 商品名称 DESC.
    /// </summary>
    protected void 商品编号_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品编号";
        if (ViewState["OrderDire"].ToString() == " DESC")
            ViewState["OrderDire"] = " ASC";
        else
            ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "商品名称";
        if (ViewState["OrderDire"].ToString() == " DESC")
            ViewState["OrderDire"] = " ASC";
        else
            ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
        ViewState["SortOrder"] = "规格";
        if (ViewState["OrderDire"].ToString() == " DESC")
            ViewState["OrderDire"] = " ASC";
        else
            ViewState["OrderDire"] = " DESC";
        GetInfo();
    }
    /// <summary>
    /// Copies each line's original quantity from the box's ToolTip into the box, so submitting
    /// afterwards moves every line whole into the new order.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string fsl = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).ToolTip;
            ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).Text = fsl;
        }
    }
    /// <summary>
    /// Performs the split. A handler must be chosen, no entered quantity may exceed the original
    /// held in the ToolTip, and the entered quantities must not sum to zero; any failure returns
    /// before anything is written.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }
        float f拆分总数 = 0;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string fsl = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).ToolTip;
            string s = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).Text;
            if (StrToFloat(s) > StrToFloat(fsl))
            {
                MsgBox("拆分数量不能大于订货数量！");
                ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).Focus();
                return;
            }
            f拆分总数 += StrToFloat(s);
        }
        if (f拆分总数 == 0)
        {
            MsgBox("未填写商品拆分数量！");
            return;
        }

        // OrderNo comes from GetOrderCode; OrderNo2 is built from the current minute plus a number
        // from 100 to 876, since Next(777) yields 0 to 776.
        string OrderNo = GetOrderCode("DH");
        Random myrnd = new Random();
        string OrderNo2 = "DH-" + DateTime.Now.ToString("yyyyMMddHHmm") + "-" + (100 + myrnd.Next(777)).ToString();
        // Running quantity and amount totals for the new order (dNum, dPrice) and for the tail
        // order (dNum2, dPrice2), written into the two headers after the loop.
        float dNum = 0;
        float dPrice = 0;
        float dNum2 = 0;
        float dPrice2 = 0;
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string s = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).Text;
            string fsl = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).ToolTip;
            string MyID = ((TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn")).ValidationGroup;

            string strSql = "";
            // Product data, price and cost come from the stored detail row found by ID, not from
            // the form.
            DataRow drDet = RunDataRow("Select * From S_订购单_明细 Where ID=" + StrToInt(MyID));       
            // Each line takes one of three paths. If the entered quantity equals the original, the
            // whole line moves to OrderNo. If it lies between zero and the original, the line is
            // split. If it is zero or less, the stored 数量 moves to OrderNo2. Example: an original
            // 10 at price 5 with 4 entered gives 4 and 20 on OrderNo, and 6 and 30 on OrderNo2.
            if(StrToFloat(s)>0)
            {
                //全拆
                if (StrToFloat(s) == StrToFloat(fsl))
                {
                    //新订单
                    strSql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                    // Every inserted line gets discount 1, a total of quantity × sale price, the
                    // customer text from tbCo and today's date.
                    strSql = string.Format(strSql, OrderNo,
                        SqlText(drDet["商品编号"]),
                        SqlText(drDet["商品名称"]),
                        SqlText(drDet["规格"]),
                        SqlText(drDet["仓库"]),
                        SqlText(drDet["单位"]),
                        StrToFloat(s),
                        drDet["销售价"],
                        1,
                        StrToFloat(s)*StrToFloat(drDet["销售价"]),
                        drDet["成本价"],
                        SqlText(tbCo.Text),
                        GetDate());
                    RunSql(strSql);
                    dNum = dNum + StrToFloat(s);
                    dPrice = dPrice + StrToFloat(s) * StrToFloat(drDet["销售价"]);
                }
                else//部分拆分
                {
                    // Remainder left for the tail order.
                    float dS = StrToFloat(fsl) - StrToFloat(s);
                    //新订单
                    strSql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                    strSql = string.Format(strSql, OrderNo,
                        SqlText(drDet["商品编号"]),
                        SqlText(drDet["商品名称"]),
                        SqlText(drDet["规格"]),
                        SqlText(drDet["仓库"]),
                        SqlText(drDet["单位"]),
                        StrToFloat(s),
                        drDet["销售价"],
                        1,
                        StrToFloat(s) * StrToFloat(drDet["销售价"]),
                        drDet["成本价"],
                        SqlText(tbCo.Text),
                        GetDate());
                    RunSql(strSql);
                    dNum = dNum + StrToFloat(s);
                    dPrice = dPrice + StrToFloat(s) * StrToFloat(drDet["销售价"]);
                    //新尾单
                    strSql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                    strSql = string.Format(strSql, OrderNo2,
                        SqlText(drDet["商品编号"]),
                        SqlText(drDet["商品名称"]),
                        SqlText(drDet["规格"]),
                        SqlText(drDet["仓库"]),
                        SqlText(drDet["单位"]),
                        dS,
                        drDet["销售价"],
                        1,
                        dS * StrToFloat(drDet["销售价"]),
                        drDet["成本价"],
                        SqlText(tbCo.Text),
                        GetDate());
                    RunSql(strSql);
                    dNum2 = dNum2 + StrToFloat(dS);
                    dPrice2 = dPrice2 + dS * StrToFloat(drDet["销售价"]);
                }
            }
            else
            {
                //新尾单
                strSql = "Insert Into S_订购单_明细 (订单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')";
                strSql = string.Format(strSql, OrderNo2,
                    SqlText(drDet["商品编号"]),
                    SqlText(drDet["商品名称"]),
                    SqlText(drDet["规格"]),
                    SqlText(drDet["仓库"]),
                    SqlText(drDet["单位"]),
                    drDet["数量"],
                    drDet["销售价"],
                    1,
                    StrToFloat(drDet["数量"])*StrToFloat(drDet["销售价"]),
                    drDet["成本价"],
                    SqlText(tbCo.Text),
                    GetDate());
                RunSql(strSql);
                dNum2 = dNum2 + StrToFloat(drDet["数量"]);
                dPrice2 = dPrice2 + StrToFloat(drDet["数量"]) * StrToFloat(drDet["销售价"]);
            }
        }

        // The original header is read again here because its customer, contact, phone, address and
        // warehouse are copied into both new headers.
        DataRow drOrderOld = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        //新订单
        string sqlOrder = "Select * From S_订购单 Where ID=0";
        DataRow drOrderNew = RunDataTable(sqlOrder).NewRow();
        drOrderNew["订单号"] = OrderNo;
        drOrderNew["客户名称"] = drOrderOld["客户名称"];
        drOrderNew["联系人"] = drOrderOld["联系人"];
        drOrderNew["客户电话"] = drOrderOld["客户电话"];
        drOrderNew["交货地址"] = drOrderOld["交货地址"];
        drOrderNew["销售日期"] = GetDate();
        drOrderNew["数量"] = dNum;
        drOrderNew["订单金额"] = dPrice;
        drOrderNew["费用"] = 0;
        drOrderNew["优惠金额"] = 0;
        drOrderNew["经手人"] = ddlUser.SelectedValue;
        drOrderNew["订货方备注"] = tbMemo.Text;
        drOrderNew["仓库"] = drOrderOld["仓库"];
        // Each new header starts unpaid, with State "0" (Page_Load refuses only "1"), in the
        // picking status, not received, with zero freight and the original order number in the
        // remark.
        drOrderNew["已收款"] = "0";
        drOrderNew["State"] = "0";
        drOrderNew["状态"] = "配货中";
        drOrderNew["收货状态"] ="未收货";
        drOrderNew["快递公司"] = "";
        drOrderNew["运费"] = "0";
        drOrderNew["备注"] = Request["OrderNo"] + " 订单拆分";
        RunDataAdapterInsert(sqlOrder, drOrderNew);

        //新订单
        sqlOrder = "Select * From S_订购单 Where ID=0";
        drOrderNew = RunDataTable(sqlOrder).NewRow();
        drOrderNew["订单号"] = OrderNo2;
        drOrderNew["客户名称"] = drOrderOld["客户名称"];
        drOrderNew["联系人"] = drOrderOld["联系人"];
        drOrderNew["客户电话"] = drOrderOld["客户电话"];
        drOrderNew["交货地址"] = drOrderOld["交货地址"];
        drOrderNew["销售日期"] = GetDate();
        drOrderNew["数量"] = dNum2;
        drOrderNew["订单金额"] = dPrice2;
        drOrderNew["费用"] = 0;
        drOrderNew["优惠金额"] = 0;
        drOrderNew["经手人"] = ddlUser.SelectedValue;
        drOrderNew["订货方备注"] = tbMemo.Text;
        drOrderNew["仓库"] = drOrderOld["仓库"];
        drOrderNew["已收款"] = "0";
        drOrderNew["State"] = "0";
        drOrderNew["状态"] = "配货中";
        drOrderNew["收货状态"] ="未收货";
        drOrderNew["快递公司"] = "";
        drOrderNew["运费"] = "0";
        drOrderNew["备注"] = Request["OrderNo"] + " 订单拆分";
        RunDataAdapterInsert(sqlOrder, drOrderNew);


        // The original header and lines are deleted last, after the reads above that depend on
        // them.
        RunSql("Delete From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"])+"'");
        RunSql("Delete From S_订购单_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

        // Sets the window's return value to 1 and closes it, so the opening page can tell that a
        // split took place.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    /// <summary>
    /// Converts any value to text and doubles single quotes so it stays inside a quoted SQL
    /// literal, e.g. a'b becomes a''b.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
}
