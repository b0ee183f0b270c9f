/*
 * A pop-up for buying a product in a flash sale, identified by the ID and QgID request values.
 * First load checks that the product exists, shows its purchase limit and prefills the quantity
 * from the client's cart. It also counts a click and disables buying once the sale's group count
 * is reached. The buy button checks expiry and the sale's own limit, then deletes, updates or
 * inserts the cart row at the sale price with 抢购 set to 1. SetKcs and GetPrice format stock and
 * price text, and ImageButton2_Click adds the product to the client's watch list.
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

public class Shop_XsQgShow : FunClass, IRequiresSessionState
{
    protected TextBox tbSn;
    protected ImageButton ImageButton1;
    protected Label lbStr;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkShopLogin();
        if (!this.IsPostBack)
        {
            // Response.End stops the request when the product is missing, so the lines below run
            // only with a row.
            DataRow drK = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + StrToInt(Request["ID"]));
            if (drK == null)
            {
                Response.Write("商品不存在");
                Response.End();
            }
            // The limit label is shown only for a limit above zero; a sold-out sale overwrites it
            // below.
            if (StrToFloat(drK["限购数量"]) > 0)
                lbStr.Text = "限购：" + drK["限购数量"] + drK["计量单位"];

            DataRow dr = RunDataRow("Select 数量 From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + StrToInt(Request["ID"]));
            if (dr != null)
                tbSn.Text = dr["数量"].ToString();

            // The click counter rises once per first load, not on postbacks.
            RunSql("Update S_商品库存 set 点击量=点击量+1 Where ID=" + StrToInt(Request["ID"]));

            DataRow drQg = RunDataRow("Select ID,有效期,成团数量,已团数量 From F_限时抢购 Where ID=" + StrToInt(Request["QgID"]));
            // The sale counts as sold out when 已团数量 reaches 成团数量, e.g. 50 of 50.
            if(StrToFloat(drQg["已团数量"])>=StrToFloat(drQg["成团数量"]))
            {
                ImageButton1.Enabled = false;
                lbStr.Text = "商品数量已售完，欢迎下次抢购";
            }
        }
        tbSn.Focus();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // The demo client ID gets an alert and no cart change.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');", true);
            return;
        }

        //限购数量
        DataRow drQg = RunDataRow("Select * From F_限时抢购 Where ID=" + StrToInt(Request["QgID"]));
        if (StrToDateTime(drQg["有效期"].ToString()) < DateTime.Now)
        {
            MsgBox("限时抢购结束，请等待下次抢购！");
            return;
        }
        // This limit comes from the flash-sale row, not the product limit shown on load. With a
        // limit of 2, entering 3 is rejected; a limit of 0 means no limit.
        if (StrToFloat(drQg["限购数量"]) > 0 && StrToFloat(tbSn.Text) > StrToFloat(drQg["限购数量"]))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('订购数量大于限购数量（" + drQg["限购数量"] + "件）');", true);
            return;
        }

        string s = tbSn.Text;
        // Product ID and price come from the sale row; at a 团购价 of 9.5, a quantity of 3 gives
        // 28.5.
        string MyID = drQg["CommID"].ToString();
        float fPrice = StrToFloat(drQg["团购价"]);
        float fTotal = StrToFloat(s) * fPrice;

        // A quantity of 0 or less removes the cart row; otherwise the existing row is updated or a
        // new one is inserted, both marked 抢购=1.
        if (StrToFloat(s) <= 0)
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        else
            if(RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID))
                RunSql("Update 购物车 Set 抢购=1,数量=" + StrToFloat(s) + ",价格="+fPrice+",合计金额="+fTotal+" Where 客户ID=" + Session["ShopClientID"]+" And 产品ID="+MyID);
            else
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额,抢购) values (" + Session["ShopClientID"] + "," + MyID + ","
                    +StrToFloat(s)+","+fPrice+","+fTotal+",1)");
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        ImageButton1.Enabled = false;
        tbSn.Enabled = false;
    }
    /// <summary>
    /// Returns red out-of-stock markup for a stock of 0 or less, and the in-stock text otherwise.
    /// </summary>
    public string SetKcs(string MyKc)
    {
        if (StrToFloat(MyKc) <= 0)
            return "<font color='#FF0000'>缺货</font>";
        else
            return "有货";
    }
    /// <summary>
    /// With a session discount of 1, levels 1 to 4 use their member price when it is nonzero and
    /// the list price otherwise. Any other discount multiplies the list price, e.g. 100 × 0.8 = 80.
    /// </summary>
    public string GetPrice(string MyID)
    {
        DataRow dr = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4 From S_商品库存 Where ID=" + MyID);
        if (StrToFloat(Session["销售折扣"],1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    if (StrToFloat(dr["会员价格1"].ToString()) != 0)
                        return dr["会员价格1"].ToString();
                    else
                        return dr["销售价格"].ToString(); ;
                case "2":
                    if (StrToFloat(dr["会员价格2"].ToString()) != 0)
                        return dr["会员价格2"].ToString(); ;
                    return dr["销售价格"].ToString();
                case "3":
                    if (StrToFloat(dr["会员价格3"].ToString()) != 0)
                        return dr["会员价格3"].ToString();
                    else
                        return dr["销售价格"].ToString();
                case "4":
                    if (StrToFloat(dr["会员价格4"].ToString()) != 0)
                        return dr["会员价格4"].ToString();
                    else
                        return dr["销售价格"].ToString();
            }
            return dr["销售价格"].ToString();
        }
        return (StrToFloat(dr["销售价格"].ToString()) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
    }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        string MyID = StrToInt(Request["ID"]).ToString();
        // Inserts only when the product is not yet watched; the alert shows either way.
        if (!RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID))
            RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + MyID + ")");
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入关注！');", true);
    }
}
