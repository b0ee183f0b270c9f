/*
 * Lists up to 96 active bulk-purchase offers (F_量采), highest 排序 and newest first, in a paged
 * DataList, and lets a member add one to the cart. Page_Load reads the page size from MallPSize
 * and binds once on the first request, and each pager change rebinds the same query. While
 * binding, each row shows its quantity panel only when its hidden product value returns product
 * rows. The buy button passes its CommandName and the row's tbSn text to BuyLc, which checks the
 * session before pricing.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Shop_LiangCai : FunClass
{
        private string tag;
        /// <summary>
        /// The pager pages only within these rows, so offers past the first 96 never appear.
        /// </summary>
        private const string strSql = "select top 96 * from F_量采 where 状态='正常' order by 排序 desc,发布日期 desc";
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A non-numeric MallPSize value makes Convert.ToInt32 throw, and a missing one
                // gives a page size of 0.
                AspNetPager.PageSize = Convert.ToInt32(ConfigurationManager.AppSettings["MallPSize"]);
                sqlBind(strSql);
            }
        }

        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected void AspNetPager_PageChanged(object sender, EventArgs e)
        {
            sqlBind(strSql);
        }

        protected void sqlBind(string sql)
        {

            SqlHelper.FillDataList(this.dlTg, sql, AspNetPager);
        }

        protected void dlTcPz_ItemDataBound(object sender, DataListItemEventArgs e)
        {
            // Header, footer and separator items lack these controls, so only data items are
            // handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var hidPro = ((HiddenField)e.Item.FindControl("hidPro"));

                var SS = new Shop_ShopPublicClass();
                if (hidPro != null)
                {
                    var dtPro = SS.proInfo(hidPro.Value);
                    if (dtPro.Rows.Count != 0)
                    {
                        var pnlChangeShuL = ((Panel)e.Item.FindControl("pnlChangeShuL"));
                        pnlChangeShuL.Visible = true;

                        var tbSn = ((TextBox)e.Item.FindControl("tbSn"));
                        // Value "1" locks the quantity box with no postback, and any other value
                        // lets the member edit it and posts back on change.
                        if (hidPro.Value == @"1")
                        {
                            tbSn.ReadOnly = true;
                            tbSn.AutoPostBack = false;
                        }
                        else
                        {
                            tbSn.ReadOnly = false;
                            tbSn.AutoPostBack = true;
                        }
                    }
                }
            }
        }
        public string tagK
        {
            get { return tag; }
            set { tag = value; }
        }

        public string wzname
        {
            get
            {
                // The default name is stored in the session on first read, so later reads return
                // it.
                if (Session["网站名称"] == null)
                    Session["网站名称"] = "示例商城";

                return Session["网站名称"].ToString();
            }
        }

        protected void ibNcBuy_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton bt = (ImageButton)sender;
            // CommandName carries the offer ID, and tbSn is looked up inside the same DataList
            // item as the button.
            BuyLc(this, StrToInt(bt.CommandName), ((TextBox)bt.NamingContainer.FindControl("tbSn")).Text);
        }

        // Puts the quantity of the bulk-purchase offer (F_量采) into the member's cart at the offer's
        // price for it (价格1, or 价格2..4 from 数量2..4 on); Mall/LiangCaiShow.aspx buys through it too.
        public static void BuyLc(FunClass p, int lcID, string snText)
        {
            if (p.Session["ShopClientID"].ToString() == p.DemoID)
            {
                p.MsgBox("未登陆，不允许订购产品！");
                return;
            }
            if (p.Session["会员状态"].ToString() == "1")
            {
                p.MsgBox("会员处于锁定/待审核状态,不能订购产品！");
                return;
            }
            // Rows[0] throws when no offer has this ID.
            System.Data.DataRow dr = Dal.SqlHelper.Query("Select * From F_量采 Where ID=?", lcID).Rows[0];
            float sn = StrToFloat(snText, 0);
            float price = StrToFloat(dr["价格1"], 0);
            // The last tier that matches wins. With 价格1=10, 数量2=50/价格2=9, 数量3=100/价格3=8 and 数量4=0,
            // a quantity of 120 first gets 9, then 8, and tier 4 is skipped.
            for (int i = 2; i <= 4; i++)
            {
                if (StrToFloat(dr["数量" + i], 0) > 0 && sn >= StrToFloat(dr["数量" + i], 0))
                    price = StrToFloat(dr["价格" + i], 0);
            }
            string msg = ShopCart.Add(p, StrToInt(dr["CommID"]), sn, price);
            // An empty string from ShopCart.Add means the item was added.
            p.MsgBox(msg == "" ? "已加入购物车！" : msg);
        }
}
