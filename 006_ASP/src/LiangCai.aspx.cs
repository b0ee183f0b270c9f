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
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Throws if "MallPSize" is missing or not an integer, and it overrides the
                // PageSize set in the markup.
                AspNetPager.PageSize = Convert.ToInt32(ConfigurationManager.AppSettings["MallPSize"]);
                // Quotes are doubled before the site name and tag go into the SQL text. A null tag
                // makes the concatenation produce tag comparisons with an empty string.
                string strWhere = "isLiang='1' and 所属网站='" + SqlSafe(wzname) + "' and (类别='" + SqlSafe(tag) + "' or 父类='" + SqlSafe(tag) + "')";
           
                // At most 96 rows are bound, so paging never reaches past 96 items.
                string strSql = "select top 96 * from 论坛BBS where " + strWhere + " order by isNewer desc,isHot desc,isTj desc,NaddDate desc";
                sqlBind(strSql);
            }
        }

        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected void AspNetPager_PageChanged(object sender, EventArgs e)
        {
            DataBind();
        }

        protected void sqlBind(string sql)
        {

            SqlHelper.FillDataList(this.dlTg, sql, AspNetPager);
        }

        protected void dlTcPz_ItemDataBound(object sender, DataListItemEventArgs e)
        {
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
                        // The quantity box for product "1" is locked; all other items post back as
                        // soon as the quantity changes.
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
                // Falls back to a default site name, so the page query always has a site to filter
                // on.
                if (Session["网站名称"] == null)
                    Session["网站名称"] = "示例商城";

                return Session["网站名称"].ToString();
            }
        }

        protected void ibNcBuy_Click(object sender, ImageClickEventArgs e)
        {
            // Reads the hidden field "名称" from the clicked button's own item through reflection,
            // so the field's exact control type never has to be named here; a missing control
            // throws.
            string hx = (((System.Web.UI.WebControls.WebControl)(sender)).Parent.FindControl("名称"))
        .GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, (((System.Web.UI.WebControls.WebControl)(sender)).Parent.FindControl("名称")), null).ToString();
            
            string bm = (((System.Web.UI.WebControls.WebControl)(sender)).Parent.FindControl("编码"))
        .GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, (((System.Web.UI.WebControls.WebControl)(sender)).Parent.FindControl("编码")), null).ToString();
            
            // The quantity is read from "TextBox1", not "tbSn"; the value is stored as typed, with
            // no parsing.
            string sl = (((System.Web.UI.WebControls.WebControl)(sender)).Parent.FindControl("TextBox1"))
        .GetType().InvokeMember("Text", System.Reflection.BindingFlags.GetProperty, null, (((System.Web.UI.WebControls.WebControl)(sender)).Parent.FindControl("TextBox1")), null).ToString();
            // Only the item code and quantity are remembered for the order step; the name read
            // above is not stored.
            Session["QQOrderBM"] = bm;
            Session["QQOrderSL"] = sl;
        }
}
