/*
 * Fills a WAP order page from a single order row and its detail lines. Page_Load checks the login,
 * reads the order header, then calls GetInfo to bind the item list and sum its totals. Both
 * queries take the order number from GetOrderNo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Wap_OrderShow : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        // Fields are filled only on the first request, so a postback does not overwrite values the
        // user has edited.
        if (!IsPostBack)
        {
            // The row must match both the requested order number and Session["公司"].
            DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + GetOrderNo() + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
            lbOrderNo.Text = dr["订单号"].ToString();
            lbDate.Text = StrToDate(dr["销售日期"].ToString());
            tbCo.Text = dr["客户名称"].ToString();
            tbMan.Text = dr["联系人"].ToString();
            tbTel.Text = dr["客户电话"].ToString();
            tbAddr.Text = dr["交货地址"].ToString();
            tbMemo.Text = dr["备注"].ToString();
            lbState.Text = dr["状态"].ToString();
            tbEms.Text = dr["快递公司"].ToString();
            if (dr["快递单号"].ToString() != "")
                tbEms.Text += "，单号：" + dr["快递单号"].ToString();
            // A freight of "12.5" is appended as "，运费：12.50". Zero or unparseable freight is left
            // out.
            if (StrToFloat(dr["运费"].ToString(), 0) > 0)
                tbEms.Text += "，运费：" + StrToFloat(dr["运费"].ToString(), 0).ToString("F2");
            GetInfo();
        }
    }

    protected string GetOrderNo()
    {
        // A missing OrderNo yields an empty string. Apostrophes are doubled to stay inside the SQL
        // literal.
        return (Request["OrderNo"] ?? "").Replace("'", "''");
    }
    
    protected void GetInfo()
    {
        string str = "";
        // Detail lines are joined to stock rows on item number and warehouse, so a line with no
        // matching stock row is missing from both the list and the totals.
        str = "Select S_订购单_明细.*,S_商品库存.ID As CommID,S_商品库存.图片,S_商品库存.缩略图,S_商品库存.销售价格,S_商品库存.起订量,S_商品库存.限购数量 From S_订购单_明细,S_商品库存 Where S_商品库存.商品编号=S_订购单_明细.商品编号 And S_商品库存.仓库=S_订购单_明细.仓库 And 订单号='" + GetOrderNo() + "'";
        DataTable dt = RunDataTable(str);
        OrderList.DataSource = dt;
        OrderList.DataBind();
        float fSn = 0, fNum = 0, fMoney2 = 0;
        foreach (DataRow dr in dt.Rows)
        {
            fNum += StrToFloat(dr["数量"], 0);
            fSn += StrToFloat(dr["销售价格"], 0) * StrToInt(dr["数量"], 0);
            // Lines with 合计 of 10 and 5.5 give a label of "15.50".
            fMoney2 += StrToFloat(dr["合计"], 0);
        }
        lbSnCount.Text = fNum.ToString();
        lbMoneyOK.Text = fMoney2.ToString("F2").Replace("¥", "");
        lbMoneyOK.ToolTip = fMoney2.ToString();
    }
}
