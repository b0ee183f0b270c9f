/*
 * Shows the session company's points balance, the stock items in its sales warehouse that carry a
 * points cost, and its past exchange records, and lets it exchange an item for points. Page_Load
 * checks login and then binds all three lists on first load. OrderList_ItemDataBound fills each
 * item's quantity dropdown. ibEdit_Click checks the balance, inserts an exchange row, deducts
 * points, writes a ledger entry, sends notices and rebinds. Company, warehouse and contact values
 * come from Session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_JiFenMall : FunClass
{
    protected Label lbJF;
    protected Repeater OrderList0;
    protected Label lbError0;
    protected DataList OrderList;
    protected Label lbError;
    protected Wap_foot End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal. A null value
    /// becomes an empty string through Convert.ToString.
    /// </summary>
    protected static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void GetInfo()
    {
        DataRow r;
        DataTable mydt;
        r = RunDataRow("Select 会员积分 From Client Where 公司='"+SqlText(Session["公司"].ToString())+"'");
        // The same parsed balance goes to both the label and Session, with 0 passed to StrToFloat
        // as its second argument.
        lbJF.Text = StrToFloat(r[0].ToString(),0).ToString();
        Session["会员积分"] = StrToFloat(r[0].ToString(), 0).ToString();

        string strSql0;
        strSql0 = "Select ID,商品名称,计量单位,销售价格,库存数,图片,缩略图,新品,推荐,促销,积分 From S_商品库存 Where 仓库='" + SqlText(Session["销售仓库"]) + "' And 积分>0 Order By 推荐 Asc,排序 Desc,ID Desc";
        mydt = RunDataTable(strSql0);

        OrderList.DataSource = mydt;
        OrderList.DataBind();

        // The empty-list label is shown only when no row matched.
        lbError.Visible = mydt.Rows.Count > 0 ? false : true;

        strSql0 = "Select * From 积分兑换 Where 客户名称='" + SqlText(Session["公司"]) + "' Order By 日期 Desc";
        mydt = RunDataTable(strSql0);

        OrderList0.DataSource = mydt;
        OrderList0.DataBind();

        lbError0.Visible = mydt.Rows.Count > 0 ? false : true;
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        // A session whose ShopClientID equals DemoID gets a login prompt, and nothing is written.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "Public.tips({ content:'请先会员登录！'});", true);
            return;
        }
        string sSql, s, s1, ID;
        int iIndex;
        ID = (sender as ImageButton).CommandName;
        // The button's CssClass carries the DataList item index, used to find that row's quantity
        // dropdown. Its CommandName carries the stock row ID.
        iIndex = StrToInt((sender as ImageButton).CssClass);
        DropDownList ddl = OrderList.Items[iIndex].Controls[0].FindControl("ddlSn") as DropDownList;
        int iQty = StrToInt(ddl.SelectedValue);
        if (iQty < 1)
        {
            return;
        }
        DataRow dr, mydr;

        dr = RunDataRow("Select * From S_商品库存 Where ID=" + StrToInt(ID));

        float fUnit = StrToFloat(dr["积分"].ToString(), 0);
        if (fUnit <= 0)
        {
            return;
        }
        // The total cost is unit points times quantity, for example 25 × 3 = 75. It is checked
        // against a fresh balance read, not the Session copy.
        float J = fUnit * iQty;
        DataRow rJF = RunDataRow("Select 会员积分 From Client Where 公司='" + SqlText(Session["公司"]) + "'");
        if (J > StrToFloat(rJF[0].ToString(), 0))
        {
            MsgBox("你的积分不足，无法兑换礼品！");
            return;
        }

        // The ID=0 query gives the exchange table's columns. The new row is built from it and
        // passed with the same query to RunDataAdapterInsert.
        sSql = "Select * From 积分兑换 Where ID=0";

        mydr = RunDataTable(sSql).NewRow();
        mydr["日期"] = GetDateTime();
        mydr["商品编号"] = dr["商品编号"];
        mydr["商品名称"] = dr["商品名称"];
        mydr["规格"] = dr["规格"];
        mydr["单位"] = dr["计量单位"];
        mydr["仓库"] = Session["销售仓库"];
        mydr["积分"] = J;
        mydr["数量"] = ddl.SelectedValue;
        mydr["客户名称"] = Session["公司"];
        mydr["联系人"] = Session["姓名"];
        mydr["电话"] = Session["电话"];
        mydr["地址"] = Session["地址"];
        mydr["状态"] = "待处理";
        mydr["State"] = "0";

        // The deduction, ledger entry and notices run only when the insert reports success.
        if (RunDataAdapterInsert(sSql, mydr))
        {
            RunSql("Update Client Set 会员积分=会员积分-" + J + " Where 公司='" + SqlText(Session["公司"]) + "'");

            // The ledger amount is written as a negative string, for example '-75', with an empty
            // order number and the database's now() as the date.
            RunSql("Insert Into 积分明细 (订单号,积分,日期,类别,客户名称,备注) values ('','-" + J + "',now(),'积分兑换','" + SqlText(Session["公司"]) + "','兑换礼品:" + SqlText(dr["商品名称"]) + "')");

            string sContent = "",sContent1="";

            // sContent1 appends the CoTitle session value in brackets and is used for SMS.
            // sContent is the email body.
            sContent1 = Session["公司"] + "：于" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "兑换积分礼品(" + dr["商品名称"] + "),数量(" + ddl.SelectedValue + "),请您及时处理【" + Session["CoTitle"] + "】";
            sContent = Session["公司"] + "：于" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "兑换积分礼品(" + dr["商品名称"] + "),数量(" + ddl.SelectedValue + "),请您及时处理。";
            

            // A value longer than 6 characters is split on ';', and each entry receives one mail.
            if (Session["邮件提醒"].ToString().Length > 6)
            {
                string[] ss = Session["邮件提醒"].ToString().Split(Convert.ToChar(";"));
                foreach (string sTo in ss)
                {
                    SendMail(sTo, "会员兑换礼品提醒(" + Session["公司"] + ")", sContent.Replace(Convert.ToChar("\n").ToString(), "<br>"));
                }
            }
            //短信提醒
            if (Session["短信提醒"].ToString().Length >= 11)
            {
                // An exact 11-character value is passed as is. A longer value gets a trailing ';'
                // before SendSMS.
                if (Session["短信提醒"].ToString().Length == 11)
                {
                    s = Session["短信提醒"].ToString();
                    s1 = sContent1.Trim();
                    SendSMS(s, s1, Session["公司"] + "(" + Session["姓名"] + ")");
                }
                else
                {
                    s = Session["短信提醒"].ToString() + ";";
                    s1 = sContent1.Trim();
                    SendSMS(s, s1, Session["公司"] + "(" + Session["姓名"] + ")");
                }
            }
        }

        MsgBox("你已成功兑换礼品！");

        // Rebinding refreshes the balance, item list and exchange history.
        GetInfo();
    }
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        DropDownList ddlSn = e.Item.Controls[0].FindControl("ddlSn") as DropDownList;

        // Each item shows the number followed by the dropdown's DataTextField, while its value is
        // the bare number 1–10.
        for (int i = 1; i <= 10; i++)
        {
            ddlSn.Items.Add(new ListItem(i.ToString() + ddlSn.DataTextField, i.ToString()));
        }
    }
}
