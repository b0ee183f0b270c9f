/*
 * Lets a user edit one stored quotation, picked by the OrderNo query value, in a web page: its
 * header fields in S_报价单 and its detail lines in S_报价单_明细. On first load GetInfo binds the detail
 * lines to OrderList and sums their totals, then GetGroup fills the handler list and the header
 * controls. The row buttons and LinkButton1 write edited quantity, price, delivery and remark text
 * back with UPDATE statements and then call GetInfo again. Button1 writes the header back and
 * closes the window with a return value of 1.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Function_BjdEdit : FunClass
{
    /// <summary>
    /// Set to "100%" in both Page_Load and GetInfo.
    /// </summary>
    public string MyWidth;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Buffering and expiry headers stop the browser from reusing a cached copy, so reopening
        // the page shows the current database state.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin(); //检查用户是否登录
        // On postbacks the controls keep their values through view state, so the database is only
        // read again by the handlers that call GetInfo.
        if ( ! Page.IsPostBack)
        {
            MyWidth = "100%";
            GetInfo();                //获取订单信息
            GetGroup();
        }

    }

    //转义SQL文本中的单引号
    private static string SqlEscape(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    //将数字文本转换为SQL数值文本
    private static bool TryFormatNumber(string value, out string number)
    {
        decimal d;
        // NumberStyles.Float allows a sign, a decimal point and an exponent but no thousands
        // separator. For example, "1e3" gives "1000", "1.50" keeps its scale as "1.50", and "1,5"
        // returns false.
        if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
        {
            number = d.ToString(CultureInfo.InvariantCulture);
            return true;
        }
        number = null;
        return false;
    }

    /// 获取经手人列表及报价单信息
    protected void GetGroup()
    {
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Convert.ToBoolean on a missing session value returns false, so the handler list is
        // locked unless AllRecord is set to true.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.Enabled = false;
        }
        //获取可选的仓库
        GetUserCK(ddlCk, 1);

        // This runs after GetInfo, so the stored 数量 and 订单金额 replace the totals GetInfo just put
        // in lbOrderCount and hfOrderPrice. lbOrderPrice keeps the computed figure.
        DataRow ZD = RunDataRow("Select * From S_报价单 Where 报价单号='" + SqlEscape(Request["OrderNo"]) + "'");
        lbOrderIndex.Text = ZD["报价单号"].ToString();
        tbCo.Text = ZD["xTo"].ToString();
        tbMan.Text = ZD["To_Attn"].ToString() ;
        tbTel.Text = ZD["To_Tel"].ToString();
        tbFax.Text = ZD["To_Fax"].ToString();
        From.Text = ZD["xFrom"].ToString();
        From_Attn.Text = ZD["From_Attn"].ToString();
        From_Tel.Text = ZD["From_Tel"].ToString();
        From_Fax.Text = ZD["From_Fax"].ToString();
        tbDate.Text = StrToDate(ZD["日期"].ToString());
        lbOrderCount.Text = ZD["数量"].ToString();
        hfOrderPrice.Value = ZD["订单金额"].ToString();
        ddlUser.SelectedValue = ZD["经手人"].ToString();
        tbMemo.Text = ZD["备注"].ToString();
        合同编号.Text = ZD["合同编号"].ToString();

        tbDate.Text = StrToDate(ZD["日期"].ToString());
        // The choices added by GetUserCK are dropped, and only the stored warehouse stays in the
        // list.
        ddlCk.Items.Clear();
        ddlCk.Items.Add(new ListItem(ZD["仓库"].ToString()));

    }

    //获取报价单明细
    protected void GetInfo()
    {

        //获取明细清单
        OrderList.DataSource = RunDataTable("Select * From S_报价单_明细 Where 报价单号='" + SqlEscape(Request["OrderNo"]) + "' Order By ID");
        OrderList.DataBind();

        //调整框
        if (OrderList.Items.Count >= 8)
        {
            MyWidth = "100%";
        }
        else
        {
            MyWidth = "100%";
        }

        //设置合计
        float xs = 0;
        float je = 0;
        // The child indices 3 and 4 depend on the Repeater template layout. For example, rows with
        // quantity 2 at price 3.5 and quantity 1 at price 10 give xs = 3 and je = 17.
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;

            xs = xs + StrToFloat(sn, 0);
            je = je + StrToFloat(sn, 0) * StrToFloat(price, 0);
        }
        lbOrderCount.Text = xs.ToString();
        hfOrderPrice.Value = je.ToString();
        // The "C" format uses the current culture's currency symbol. hfOrderPrice keeps the plain
        // number for saving.
        lbOrderPrice.Text = je.ToString("C");


    }

    //删除订单中的商品
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        string oid = (sender as ImageButton).CommandName;
        RunSql("Delete From S_报价单_明细 Where ID=" + oid );
        GetInfo();
    }

    //修改订单明细中的数量、价格等
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        string oid = (sender as ImageButton).CommandName;       //明细的ID号
        // The row's Repeater index is read from the button's CssClass.
        int i = StrToInt((sender as ImageButton).CssClass);     //Repeater中的行数

        //获取界面数据
        string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
        string price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
        string jhq = (OrderList.Items[i].Controls[6].FindControl("tbJhq") as TextBox).Text;
        string bz = (OrderList.Items[i].Controls[7].FindControl("tbBz") as TextBox).Text;

        //数量应该大于0
        string snValue, priceValue;
        // Quantity must be above zero by StrToFloat and must also parse under the invariant
        // culture, so the text put into the SQL is a plain number.
        if (StrToFloat(sn, 0) <= 0 || !TryFormatNumber(sn, out snValue))
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
            return;
        }

        if (StrToFloat(price, 0) <= 0 || !TryFormatNumber(price, out priceValue))
        {
            MsgBox("商品销售价格不能小于0");
            (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
            return;
        }

        //计算金额
        decimal je = decimal.Parse(snValue, CultureInfo.InvariantCulture) * decimal.Parse(priceValue, CultureInfo.InvariantCulture);
        RunSql("Update S_报价单_明细 Set 数量=" + snValue + ",单价=" + priceValue + ",合计=" + je.ToString(CultureInfo.InvariantCulture) + ",交货期='" + SqlEscape(jhq) + "',备注='" + SqlEscape(bz) + "' Where ID=" + oid);
        GetInfo();

    }

    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {}

    //刷新明细
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        GetInfo();
    }



    //修改并保存订单
    protected void Button1_Click(object sender, EventArgs e)
    {
        //需要对相关数据进行检查
        if (tbCo.Text == "")
        {
            MsgBox("报价客户不能为空！");
            tbCo.Focus();
            return;
        }
        //经手人不能空
        if (ddlUser.SelectedIndex == 0)
        {
            MsgBox("请选择经手人！");
            return;
        }


        // This uses whatever count the last GetInfo or GetGroup left in the label.
        if (StrToFloat(lbOrderCount.Text, 0) <= 0)
        {
            MsgBox("订单为空，不能保存。");
            return;
        }

        string pSql = "Select * From S_报价单 Where 报价单号='" + SqlEscape(Request["OrderNo"]) + "'";
        // If no quotation matches, Rows[0] throws before any change is made.
        DataRow pRow = RunDataTable(pSql).Rows[0];

        //设置参数
        pRow["报价单号"] = lbOrderIndex.Text;
        pRow["日期"] = tbDate.Text;
        pRow["经手人"] = ddlUser.SelectedValue;
        pRow["备注"] = tbMemo.Text;
        pRow["数量"] = lbOrderCount.Text;
        pRow["订单金额"] = hfOrderPrice.Value;
        pRow["合同编号"] = 合同编号.Text;
        pRow["xTo"] = tbCo.Text;
        pRow["To_Attn"] = tbMan.Text;
        pRow["To_Tel"] = tbTel.Text;
        pRow["To_Fax"] = tbFax.Text;
        pRow["xFrom"] = From.Text;
        pRow["From_Attn"] = From_Attn.Text;
        pRow["From_Tel"] = From_Tel.Text;
        pRow["From_Fax"] = From_Fax.Text;
        //保存
        RunDataAdapterUpdate(pSql, pRow);
        // Sets the dialog return value to 1 and closes the window, so the opener can tell the
        // quotation was saved.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");

    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            // The detail ID is taken from the delete button's CommandName in the same row.
            string oid = (OrderList.Items[i].Controls[3].FindControl("ibDel") as ImageButton).CommandName;

            //获取界面数据
            string sn = (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Text;
            string price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as TextBox).Text;
            string jhq = (OrderList.Items[i].Controls[6].FindControl("tbJhq") as TextBox).Text;
            string bz = (OrderList.Items[i].Controls[7].FindControl("tbBz") as TextBox).Text;

            //数量应该大于0
            string snValue, priceValue;
            // Rows are saved in order. The first invalid row stops the loop, rows before it are
            // already updated, and GetInfo is not called, so the totals are not refreshed.
            if (StrToFloat(sn, 0) <= 0 || !TryFormatNumber(sn, out snValue))
            {
                MsgBox("商品数量不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbSn") as TextBox).Focus();
                return;
            }

            if (StrToFloat(price, 0) <= 0 || !TryFormatNumber(price, out priceValue))
            {
                MsgBox("商品销售价格不能小于0");
                (OrderList.Items[i].Controls[3].FindControl("tbPrice") as TextBox).Focus();
                return;
            }

            //计算金额
            decimal je = decimal.Parse(snValue, CultureInfo.InvariantCulture) * decimal.Parse(priceValue, CultureInfo.InvariantCulture);
            RunSql("Update S_报价单_明细 Set 数量=" + snValue + ",单价=" + priceValue + ",合计=" + je.ToString(CultureInfo.InvariantCulture) + ",交货期='" + SqlEscape(jhq) + "',备注='" + SqlEscape(bz) + "' Where ID=" + oid);
        }
        GetInfo();
    }
}
