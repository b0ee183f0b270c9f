/*
 * Shows a paged, filterable product list for a shop and lets the visitor add items to a cart kept
 * per client ID in the database. Page_Load sets a guest client ID in session when none exists. On
 * first load it fills the price-range buttons, the category breadcrumb, the product list (or a
 * keyword search), the news list and the brand list. Filter and sort choices are kept on controls
 * between postbacks: the price SQL in lbPrice1.ToolTip, the type SQL in lbType1.ToolTip, and the
 * sort in button text and CssClass. GetInfo rebuilds the whole query from these each time it runs.
 * The buy handlers check quantity limits, then delete, update or insert cart rows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Wuqi.Webdiyer;
public partial class Shop_Product : FunClass
{
    /// <summary>
    /// WHERE fragment built during one request; GetInfo puts it before 上架, so its pieces end in
    /// "And ", while GetSearch puts it after the hidden-group test, so its pieces start with " And
    /// ".
    /// </summary>
    public string Str = "";
    /// <summary>
    /// Default ORDER BY; GetInfo replaces it when one of the sort controls is active.
    /// </summary>
    public string StrOrder = "排序 Desc,ID Desc";
    /// <summary>
    /// Script text built by GetTree and then stored in Session["MyTree"].
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        // With no client in session, the visitor runs as DemoID, which is also written to a cookie
        // lasting 26 hours before SysShopInit runs.
        if (Session["ShopClientID"] == null)
        {
            Session["ShopClientID"] = DemoID;
            Response.Cookies["ShopClientID"].Value = DemoID;
            Response.Cookies["ShopClientID"].Expires = System.DateTime.Now.AddHours(26);
            SysShopInit();
        }
        // ChkShopLogin runs on every request, postbacks included, while the list below is only
        // built on first load; later requests depend on event handlers calling GetInfo.
        ChkShopLogin();
        if (!IsPostBack)
        {
            // Must run before GetInfo: it sets lbType1.ToolTip from the Type query value and the
            // price-bound ToolTips, and GetInfo and lbPrice1_Click read both.
            GetJgQj();//初始化价格区间
            if (Request.QueryString["Code"] != null)
            {
                GetTreeTitle();
            }
            // GetInfo itself switches to GetSearch when Keys is present, so both branches end in
            // GetSearch whenever a search is given.
            if (Request["Keys"] == null)
            {
                GetInfo();
            }
            else
            {
                GetSearch();
            }
            ddlNews.DataSource = RunDataTable("Select Top 10 ID,标题 From News Where 类别='新闻资讯' Order By 排序 Desc,ID Desc");
            ddlNews.DataBind();

            string MySql = "";
            // Without a category, the brand table is queried once and kept in Session["PpTable"];
            // later requests in the session bind the stored table without querying again.
            if (Request["Code"] == null)
            {
                if (Session["PpTable"] == null)
                {
                    // An empty 销售仓库 means no warehouse filter; the warehouse variant lists at most
                    // 30 brands instead of 50.
                    if (Session["销售仓库"].ToString() == "")
                    {
                        MySql = "Select Top 50 品牌 From S_商品库存 Where 上架 And 品牌<>'' Group By 品牌 Order By 品牌";
                    }
                    else
                    {
                        MySql = "Select Top 30 品牌 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 And 品牌<>'' Group By 品牌 Order By 品牌";
                    }
                    Session["PpTable"] = RunDataTable(MySql);
                    dListPp.DataSource = (DataTable)Session["PpTable"];
                    dListPp.DataBind();
                }
                else
                {
                    dListPp.DataSource = (DataTable)Session["PpTable"];
                    dListPp.DataBind();
                }
            }
            else
            {
                // With a category, the brand list is always queried fresh. InStr looks for "|"
                // plus the code, so Code "0102" also matches a 商品类别 holding "|010203", and brands
                // of subcategories are included.
                if (Session["销售仓库"].ToString() == "")
                {
                    MySql = "Select 品牌 From S_商品库存 Where 上架 And 品牌<>'' And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 " +
                        "Group By 品牌 Order By 品牌";
                }
                else
                {
                    MySql = "Select 品牌 From S_商品库存 Where 仓库='" + Session["销售仓库"] +
                        "' And 上架 And 品牌<>'' And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 " + "Group By 品牌 Order By 品牌";
                }
                dListPp.DataSource = RunDataTable(MySql);
                dListPp.DataBind();
            }
        }
    }
    //转义SQL字符串中的单引号
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    //主数据显示
    private void GetInfo()
    {
        // Keeps a search active when GetInfo is reached from paging or sorting postbacks.
        if (Request["Keys"] != null)
        {
            GetSearch();
            return;
        }

        // The price-range fragment comes first, then the type fragment, e.g. " 推荐 And "; each is
        // empty or ends in "And ", so it can sit directly before 上架.
        Str = lbPrice1.ToolTip + lbType1.ToolTip;//价格区间语句
        if (Request["Pp"] != null) { Str += "品牌='" + SqlText(Request["Pp"]) + "' And "; }

        // These checks run in order and a later match overwrites an earlier one, so lbOrderBy3
        // wins over lbOrderBy2, which wins over lbOrderBy1, which wins over the name sort.
        if (lbTitle.Text == "产品名称↓") { StrOrder = "商品名称 ASC"; }
        if (lbTitle.Text == "产品名称↑") { StrOrder = "商品名称 Desc"; }
        if (lbOrderBy1.CssClass == "ClassSet") { StrOrder = " 累计销售 Desc"; }
        if (lbOrderBy2.CssClass == "ClassSet")
        {
            // The sort column is chosen by appending the member level to 会员价格, e.g. level 3 sorts
            // on 会员价格3.
            StrOrder = lbOrderBy2.Text == "价格↑" ? "会员价格" + Session["会员等级ID"] + " ASC" : "会员价格" + Session["会员等级ID"] + " Desc";
        }
        if (lbOrderBy3.CssClass == "ClassSet") { StrOrder = " ID Desc"; }

        string MySql = "";
        // There are four query variants: without a category the rows are capped at Top 1000, and a
        // warehouse adds a 仓库 filter. The two subqueries bring in this client's cart quantity and
        // specific price for each product. A product is hidden when 隐藏组 contains the member level
        // ID, and a null 隐藏组 shows to everyone.
        if (Request.QueryString["Code"] == null)
        {
            if (Session["销售仓库"].ToString() == "")
            {
                MySql = "Select Top 1000 ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量" +
                ",(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价" +
                " From S_商品库存 Where " + Str + "上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By " + StrOrder;
            }
            else
            {
                MySql = "Select Top 1000 ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量" +
                ",(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价" +
                " From S_商品库存 Where " + Str + "仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By " + StrOrder;
            }
        }
        else
        {
            if (Session["销售仓库"].ToString() == "")
            {
                MySql = "Select ID,商品名称,计量单位,销售价格,规格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量" +
                ",(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价" +
                " From S_商品库存 Where " + Str + "上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Order By " + StrOrder;
            }
            else
            {
                MySql = "Select ID,商品名称,计量单位,销售价格,规格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量" +
                ",(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价" +
                " From S_商品库存 Where " + Str + "仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Order By " + StrOrder;
            }
        }

        // The full result is loaded and PagedDataSource slices it in memory. The pager's index is
        // 1-based and PagedDataSource's is 0-based, so page 3 at 15 per page shows rows 30 to 44.
        DataTable MyTable = RunDataTable(MySql);
        PagedDataSource objPds = new PagedDataSource();
        objPds.DataSource = MyTable.DefaultView;
        objPds.AllowPaging = true;
        objPds.PageSize = StrToInt(Session["每页数量"], 15);
        int curpage = AspNetPager.CurrentPageIndex;
        objPds.CurrentPageIndex = curpage - 1;   //当前页的索引 
        OrderList.DataSource = objPds;
        OrderList.DataBind();

        // Keeps the pager's page size and record count in step with the slice above so its page
        // links match.
        AspNetPager.PageSize = StrToInt(Session["每页数量"], 15);//设置分页控件的每页项数
        AspNetPager.RecordCount = MyTable.Rows.Count;

        lbError.Visible = MyTable.Rows.Count == 0 ? true : false;
        // The count query is made by text replacement: the exact select list, including Top 1000,
        // becomes Count(ID), and the ORDER BY is dropped. The count can therefore exceed the 1000
        // listed rows. Any edit to the select list at 118/124 must be copied here, or the Replace
        // changes nothing and MyRow[0] will not hold a count.
        if (Request.QueryString["Code"] == null)
        {
            //统计总记录数
            string MyCountSql = MySql;
            MyCountSql = MyCountSql.Replace("Top 1000 ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" +
                     Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价", "Count(ID)");// 只取数量
            //替换排序字符
            MyCountSql = MyCountSql.Replace("Order By " + StrOrder, "");
            DataRow MyRow = RunDataRow(MyCountSql);
            lbCommCount.Text = MyRow[0].ToString();
        }
        else
        {
            // With a category there is no Top cap, so the loaded row count is the full count.
            lbCommCount.Text = MyTable.Rows.Count.ToString();
        }

        // Cart totals for this client; Sum yields no value on an empty cart, and StrToFloat is
        // given 0 as the fallback.
        DataRow MyRow1 = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = StrToFloat(MyRow1[0].ToString(), 0).ToString();
        lbMoneyOK.Text = StrToFloat(MyRow1[1].ToString(), 0).ToString("F2").Replace("¥", "");//格式化四舍五入并且去掉人民币符号
    }
    //目录显示
    private void GetTreeTitle()
    {
        // Category codes grow by two characters per level, so "010203" is shown as the names of
        // "01", "0102" and "010203" joined by " > "; other code lengths leave the breadcrumb
        // empty.
        string MyCode = Request.QueryString["Code"];
        DataRow MyRow = null;
        lbDir.Text = "";
        if (MyCode.Length == 2)
        {
            MyRow = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(MyCode) + "'");
            lbDir.Text = MyRow["类别名称"].ToString();
        }
        if (MyCode.Length == 4)
        {
            MyRow = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + SqlText(MyCode.Substring(0, 2)) + "'");
            lbDir.Text = MyRow["类别名称"].ToString() + " > ";
            MyRow = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(MyCode) + "'");
            lbDir.Text += MyRow["类别名称"].ToString();
        }
        if (MyCode.Length == 6)
        {
            MyRow = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + SqlText(MyCode.Substring(0, 2)) + "'");
            lbDir.Text = MyRow["类别名称"].ToString() + " > ";
            MyRow = RunDataRow("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,4)='" + SqlText(MyCode.Substring(0, 4)) + "'");
            lbDir.Text += MyRow["类别名称"].ToString() + " > ";
            MyRow = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(MyCode) + "'");
            lbDir.Text += MyRow["类别名称"].ToString();
        }
        // The brand from the query string is HTML-encoded before it is added to the label, with a
        // " > " separator only when a category path is already present.
        if (Request.QueryString["Pp"] != null)
        {
            if (lbDir.Text.Trim() == "")
            {
                lbDir.Text += HttpUtility.HtmlEncode(Request.QueryString["Pp"].ToString());
            }
            else
            {
                lbDir.Text += " > " + HttpUtility.HtmlEncode(Request.QueryString["Pp"].ToString());
            }
        }
    }
    //产生目录树
    private void GetTree()
    {
        // Each node is written as d.add(id, parentId, name, link). c is one running ID over all
        // nodes, and c2 and c3 take the current parent's ID the first time a child appears. For
        // example, the first top node gets 1 with parent 0, its first child gets c2=1 and id 2,
        // and that child's first child gets c3=2 and id 3.
        int c = 0, c2 = 0, c3 = 0;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.mall.example/01/29.gif');");
        DataTable Index = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow MyRow in Index.Rows)
        {
            c++;
            MyTree.Append("d.add(" + c + "," + c2 + ",'" + MyRow["类别名称"].ToString() + "','?Code=" + MyRow["编号"].ToString() + "');");
            DataTable ProCing_cn = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + MyRow["编号"].ToString() + "' Order By 排序");
            foreach (DataRow MyRow3 in ProCing_cn.Rows)
            {
                // At this point c still equals the ID just given to the enclosing top node, so
                // copying it makes that node the parent.
                if (c2 == 0) { c2 = c; }
                c++;
                MyTree.Append("d.add(" + c + "," + c2 + ",'" + MyRow3["类别名称"].ToString() + "','?Code=" + MyRow3["编号"].ToString() + "');");
                DataTable ProCing_kj = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + MyRow3["编号"].ToString() + "' Order By 排序");
                foreach (DataRow MyRow4 in ProCing_kj.Rows)
                {
                    if (c3 == 0) { c3 = c; }
                    c++;
                    MyTree.Append("d.add(" + c + "," + c3 + ",'" + MyRow4["类别名称"].ToString() + "','?Code=" + MyRow4["编号"].ToString() + "');");
                }
                c3 = 0;//操作完第三项菜单后重设
            }
            // Resetting to 0 makes the next top-level node hang under root node 0 again.
            c2 = 0;//操作完第二项菜单后重设
        }
        MyTree.Append("document.write(d);");
        // The tree is fully expanded only when the generated script is 1000 characters or fewer.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        // The StringBuilder itself is stored, not a string copy.
        Session["MyTree"] = MyTree;
    }
    //记录库存数转换
    public string SetKcs(string MyKc)
    {
        // Mode "1" shows availability text instead of the number: zero or negative stock gives a
        // red 缺货 and anything else gives 有货; "0" and any other mode show the raw stock count.
        switch (Session["库存显示"].ToString())
        {
            case "0": return MyKc;
            case "1": if (StrToFloat(MyKc, 0) <= 0) return "<font color='#FF0000'>缺货</font>"; else return "有货";
            default: return MyKc;
        }
    }
    //转换购物车数量，用于列表显示
    public string GetCartSn(string MySn, string MyQdl)
    {
        // Products not in the cart get an empty quantity box instead of 0.
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        else
        {
            return "";
        }
    }
    /// <summary>
    /// Gives red for items already in the cart (quantity above 0) and black otherwise.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return "#E80000";
        }
        else
        {
            return "#000000";
        }
    }
    //产品搜素数据显示
    protected void GetSearch()
    {
        // Only entered when Keys is present; price, type and brand filters are not applied to
        // searches.
        if (Request["Keys"] != null)
        {
            string strName = Request.QueryString["Keys"].ToString();
            // Each space-separated word adds its own AND group matching any of four columns, so
            // "red 100" needs both words somewhere; empty pieces from repeated spaces are skipped.
            string[] strpp = strName.Split(Convert.ToChar(" "));//按字段分割
            foreach (string strpp1 in strpp)
            {
                if (strpp1 != "")
                {
                    string strKey = SqlText(strpp1);
                    Str += " And ((商品编号 like ('%" + strKey + "%')) or (商品名称 like ('%" + strKey + "%')) or (规格 like ('%" + strKey + "%')) or (拼音 like ('%" + strKey + "%')))";
                }
            }

            //数据库操作
            string MySql = "";
            // The order here is fixed and ignores the sort controls.
            if (Session["销售仓库"].ToString() == "")
            {
                MySql = "Select ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量" +
                    ",(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价" +
                    " From S_商品库存 Where 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) " + Str + " Order By 推荐 Asc,排序 Desc,ID Desc";
            }
            else
            {
                MySql = "Select ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量" +
                    ",(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价" +
                    " From S_商品库存 Where 仓库='" + Session["销售仓库"] + "'And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) " + Str + " Order By 推荐 Asc,排序 Desc,ID Desc";
            }
            DataTable MyTable = RunDataTable(MySql);
            PagedDataSource objPds = new PagedDataSource();
            objPds.DataSource = MyTable.DefaultView;
            objPds.AllowPaging = true;
            // The page-size fallback here is 16, and the pager's PageSize is left as it is.
            objPds.PageSize = StrToInt(Session["每页数量"], 16);

            int curpage = AspNetPager.CurrentPageIndex;
            objPds.CurrentPageIndex = curpage - 1;   //当前页的索引 
            OrderList.DataSource = objPds;
            OrderList.DataBind();

            AspNetPager.RecordCount = MyTable.Rows.Count;
            lbError.Visible = MyTable.Rows.Count == 0 ? true : false;
            //价格显示，数量显示
            DataRow MyRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
            lbSnCount.Text = StrToFloat(MyRow[0].ToString(), 0).ToString();
            lbMoneyOK.Text = StrToFloat(MyRow[1].ToString(), 0).ToString("F2").Replace("¥", "");//格式化四舍五入并且去掉人民币符号
            // Searches have no Top cap, so the loaded row count is the total.
            lbCommCount.Text = MyTable.Rows.Count.ToString();
        }
    }
    //按价格排序
    protected void lbPrice_Click(object sender, EventArgs e)
    {
        // Toggles the arrow and clears the name-sort arrow, so GetInfo's name checks no longer
        // match.
        if (lbPrice.Text == "价格↑")
        {
            lbPrice.Text = "价格↓";
        }
        else
        {
            lbPrice.Text = "价格↑";
        }
        lbTitle.Text = "产品名称";
        GetInfo();
    }
    //按名称排序
    protected void lbTitle_Click(object sender, EventArgs e)
    {
        // Starting from the plain label, the first click gives "产品名称↓", which GetInfo reads as
        // ascending name order; each later click flips it.
        if (lbTitle.Text == "产品名称↓")
        {
            lbTitle.Text = "产品名称↑";
        }
        else
        {
            lbTitle.Text = "产品名称↓";
        }
        lbPrice.Text = "价格";
        GetInfo();
    }
    //价格区间选择
    protected void lbPrice1_Click(object sender, EventArgs e)
    {
        //初化
        lbPrice1.Style.Value = "";
        lbPrice2.Style.Value = "";
        lbPrice3.Style.Value = "";
        lbPrice4.Style.Value = "";
        lbPrice5.Style.Value = "";
        lbPrice6.Style.Value = "";
        lbPrice7.Style.Value = "";
        lbPrice8.Style.Value = "";
        lbType1.Style.Value = "";
        lbType2.Style.Value = "";
        lbType3.Style.Value = "";
        lbType4.Style.Value = "";

        //按会员级别获取价格并且替换
        string val = "";
        // Member levels 1 to 6 compare on their own price column; any other level compares on
        // 销售价格.
        switch (Session["会员等级ID"].ToString())
        {
            case "1": val = "会员价格1"; break;
            case "2": val = "会员价格2"; break;
            case "3": val = "会员价格3"; break;
            case "4": val = "会员价格4"; break;
            case "5": val = "会员价格5"; break;
            case "6": val = "会员价格6"; break;
            default: val = "销售价格"; break;
        }

        //设置样式和区间
        ((LinkButton)sender).Style.Value = "background-color:" + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;";
        // Range bounds come from the ToolTips set by GetJgQj. With 价格区间
        // "100|200|500|1000|2000|5000", lbPrice4 gives 销售价格<=500 And 销售价格>=200, and lbPrice8 gives
        // 销售价格>=5000.
        switch (((LinkButton)sender).ID)
        {
            case "lbPrice1": Str = ""; break;
            case "lbPrice2": Str = " 销售价格<=" + lbPrice2.ToolTip + " And "; break;
            case "lbPrice3": Str = " (销售价格<=" + lbPrice3.ToolTip + " And 销售价格>=" + lbPrice2.ToolTip + ") And "; break;
            case "lbPrice4": Str = " (销售价格<=" + lbPrice4.ToolTip + " And 销售价格>=" + lbPrice3.ToolTip + ") And "; break;
            case "lbPrice5": Str = " (销售价格<=" + lbPrice5.ToolTip + " And 销售价格>=" + lbPrice4.ToolTip + ") And "; break;
            case "lbPrice6": Str = " (销售价格<=" + lbPrice6.ToolTip + " And 销售价格>=" + lbPrice5.ToolTip + ") And "; break;
            case "lbPrice7": Str = " (销售价格<=" + lbPrice7.ToolTip + " And 销售价格>=" + lbPrice6.ToolTip + ") And "; break;
            case "lbPrice8": Str = " 销售价格>=" + lbPrice8.ToolTip + " And "; break;
        }
        //价格区间按折扣间整
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            Str = Str.Replace("销售价格", val);
        }
        else
        {
            Str = Str.Replace("销售价格", "销售价格*" + Session["销售折扣"].ToString());
        }

        // Stored in a ToolTip so the filter survives later postbacks through view state; lbPrice1
        // stores an empty filter and so clears it.
        lbPrice1.ToolTip = Str;
        // Returns to page 1 because the filtered result may have fewer pages than the current
        // index.
        AspNetPager.CurrentPageIndex = 1;//回到第一页
        GetInfo();
    }
    //类型选择
    protected void lbType1_Click(object sender, EventArgs e)
    {
        //速初化
        lbPrice1.Style.Value = "";
        lbPrice2.Style.Value = "";
        lbPrice3.Style.Value = "";
        lbPrice4.Style.Value = "";
        lbPrice5.Style.Value = "";
        lbPrice6.Style.Value = "";
        lbPrice7.Style.Value = "";
        lbPrice8.Style.Value = "";
        lbType1.Style.Value = "";
        lbType2.Style.Value = "";
        lbType3.Style.Value = "";
        lbType4.Style.Value = "";

        ((LinkButton)sender).Style.Value = "background-color: " + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;";
        // Matches on the button text; "所有商品" redirects, which ends the response, so the lines
        // after the switch do not run for it.
        switch (((LinkButton)sender).Text)
        {
            case "所有商品": Response.Redirect("Product.aspx"); break;
            case "推荐商品": Str = " 推荐 And "; break;
            case "促销商品": Str = " 促销 And "; break;
            case "新品上架": Str = " 新品 And "; break;
        }
        lbType1.ToolTip = Str;
        AspNetPager.CurrentPageIndex = 1;//回到第一页
        GetInfo();
    }
    //获取价格和会员价格
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6, string HyPrice)
    {
        // Guests always see the list price. A specific price above 0 (the 指定价 column, passed as
        // HyPrice) overrides every other rule for logged-in clients.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            return Price;
        }
        else
        {
            //如果客户有指定价按指定价走
            if (StrToFloat(HyPrice, 0) > 0)
            {
                return HyPrice;
            }
            else
            {
                //会员价格输出(区分折扣和价格两种方法)
                if (StrToFloat(Session["销售折扣"], 1) == 1)
                {
                    switch (Session["会员等级ID"].ToString())
                    {
                        case "1": if (StrToFloat(HyPrice1, 0) != 0) return HyPrice1; break;
                        case "2": if (StrToFloat(HyPrice2, 0) != 0) return HyPrice2; break;
                        case "3": if (StrToFloat(HyPrice3, 0) != 0) return HyPrice3; break;
                        case "4": if (StrToFloat(HyPrice4, 0) != 0) return HyPrice4; break;
                        case "5": if (StrToFloat(HyPrice5, 0) != 0) return HyPrice5; break;
                        case "6": if (StrToFloat(HyPrice6, 0) != 0) return HyPrice6; break;
                        default: return Price;
                    }
                    // Reached when the member column for levels 1 to 6 is zero, so the list price
                    // is used.
                    return Price;
                }
                else
                {
                    return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
                }
            }
        }
    }
    //初始化价格区间
    protected void GetJgQj()
    {
        // Needs at least six "|"-separated bounds, or the indexing below throws. Each button's
        // ToolTip holds its upper bound, which lbPrice1_Click also uses as the lower bound of the
        // next range; lbPrice8 reuses the last bound as its minimum.
        string MyStr = Session["价格区间"].ToString();//分割价格区间到列表
        string[] MyStr1;
        MyStr1 = MyStr.Split(Convert.ToChar("|"));
        lbPrice2.Text = MyStr1[0] + "元以下";
        lbPrice3.Text = MyStr1[0] + "-" + MyStr1[1] + "元";
        lbPrice4.Text = MyStr1[1] + "-" + MyStr1[2] + "元";
        lbPrice5.Text = MyStr1[2] + "-" + MyStr1[3] + "元";
        lbPrice6.Text = MyStr1[3] + "-" + MyStr1[4] + "元";
        lbPrice7.Text = MyStr1[4] + "-" + MyStr1[5] + "元";
        lbPrice8.Text = MyStr1[5] + "元以上";
        lbPrice2.ToolTip = MyStr1[0];
        lbPrice3.ToolTip = MyStr1[1];
        lbPrice4.ToolTip = MyStr1[2];
        lbPrice5.ToolTip = MyStr1[3];
        lbPrice6.ToolTip = MyStr1[4];
        lbPrice7.ToolTip = MyStr1[5];
        lbPrice8.ToolTip = MyStr1[5];

        //特定栏位处理
        switch (Request["Type"])
        {
            case "推荐": lbType1.ToolTip = " 推荐 And "; lbType2.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;"; break;
            case "促销": lbType1.ToolTip = " 促销 And "; lbType3.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;"; break;
            case "新品": lbType1.ToolTip = " 新品 And "; lbType4.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;"; break;
        }
    }
    //刷新购物车信息
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        // Recomputes only the cart totals; the product list is not rebound.
        DataRow MyRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = StrToFloat(MyRow[0].ToString(), 0).ToString();
        lbMoneyOK.Text = StrToFloat(MyRow[1].ToString(), 0).ToString("F2").Replace("¥", "");//格式化四舍五入并且去掉人民币符号
    }
    //列表页变化时间
    protected void AspNetPager_PageChanged(object sender, EventArgs e)
    {
        // GetInfo passes to GetSearch when Keys is present, so paging also works for searches.
        GetInfo();
    }

    //订购产品
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        // Guests get an alert and the parent frame is sent to Login.aspx.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未登陆，不允许订购产品！');parent.location='Login.aspx'", true);
            return;
        }
        if (Session["会员状态"].ToString() == "1")
        {
            lbErr.Text = "会员处于锁定/待审核状态,不能订购产品！";
            return;
        }
        lbErr.Text = "";
        // The product ID is carried in CommandName and the list row index in CssClass; quantity
        // and price are then read from that row's controls.
        string id = ((LinkButton)sender).CommandName;
        int row = StrToInt(((LinkButton)sender).CssClass);
        string sum = ((TextBox)OrderList.Items[row].Controls[1].FindControl("tbSn")).Text;

        // The cart price is taken from the label as it was displayed, i.e. what GetPrice produced.
        float sales_price = StrToFloat(((Label)OrderList.Items[row].Controls[1].FindControl("lbPrice")).Text, 0);
        // An empty or zero entry buys 1. The value is rewritten with InvariantCulture so the SQL
        // gets a "." decimal point. A negative entry stays negative, skips the limit checks, and
        // leads to the Delete below, removing the item from the cart.
        if (StrToFloat(sum, 0) == 0) sum = "1";
        sum = StrToFloat(sum, 0).ToString(CultureInfo.InvariantCulture);
        if (StrToFloat(sum, 0) > 0)
        {
            DataRow temp = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + id);
            //限购数量判断
            if (StrToFloat(temp["限购数量"], 0) > 0)
            {
                if (StrToFloat(sum, 0) > StrToFloat(temp["限购数量"], 0))
                {
                    lbErr.Text = "该商品最大限购" + temp["限购数量"] + temp["计量单位"] + "，无法订购！";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('" + lbErr.Text + "');", true);
                    return;
                }
            }
            if (StrToFloat(sum, 0) < StrToFloat(temp["起订量"], 0))
            {
                lbErr.Text = "该商品最低起订量" + temp["起订量"] + temp["计量单位"] + "，订购数不足！";
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('" + lbErr.Text + "');", true);
                return;
            }
        }

        // The line total is quantity times the shown price, e.g. 3 × 12.5 = 37.5. An existing row
        // for this client and product is updated; otherwise a new row is inserted.
        float MoneySum = StrToFloat(sum, 0) * sales_price;
        if (StrToFloat(sum, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + id);
        }
        else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + id))
        {
            RunSql("Update 购物车 Set 数量=" + sum + ",价格=" + sales_price + ",合计金额=" + MoneySum + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + id);
        }
        else
        {
            RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + id + "," + sum + "," + sales_price + "," + MoneySum + ")");
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已加入购物车！');", true);
        GetInfo();
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {
        string id = ((LinkButton)sender).CommandName;
        int row = StrToInt(((LinkButton)sender).CssClass);
        // Deletes by the cart row's own ID, not by product ID as the buy path does.
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + id);
        GetInfo();
    }
    //产品批量定购
    protected void ibPlDg_Click(object sender, ImageClickEventArgs e)
    {
        // There is no check of 会员状态 here, only the guest check.
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未登陆，不允许订购产品！');parent.location='Login.aspx'", true);
            return;
        }

        //循环所有记录更新
        for (int i = 0; i < OrderList.Items.Count; i++)
        {
            string id = ((LinkButton)OrderList.Items[i].Controls[2].FindControl("buttBuy")).CommandName;
            TextBox tbSn = (TextBox)OrderList.Items[i].Controls[2].FindControl("tbSn");
            float sales_price = StrToFloat(((Label)OrderList.Items[i].Controls[2].FindControl("lbPrice")).Text, 0);
            string sum = tbSn.Text;

            if (StrToFloat(sum, 0) > 0)
            {
                sum = StrToFloat(sum, 0).ToString(CultureInfo.InvariantCulture);
                DataRow temp = RunDataRow("Select 库存数,限购数量,起订量,计量单位,商品名称 From S_商品库存 Where ID=" + id);
                //限购数量判断
                if (StrToFloat(temp["限购数量"], 0) > 0)
                {
                    if (StrToFloat(sum, 0) > StrToFloat(temp["限购数量"], 0))
                    {
                        lbErr.Text = "(" + temp["商品名称"] + ")最大限购" + temp["限购数量"] + temp["计量单位"] + "，无法订购！";
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('" + lbErr.Text + "');", true);
                        return;
                    }
                }
                if (StrToFloat(sum, 0) < StrToFloat(temp["起订量"], 0))
                {
                    lbErr.Text = "(" + temp["商品名称"] + ")最低起订量" + temp["起订量"] + temp["计量单位"] + "，订购数不足！";
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('" + lbErr.Text + "');", true);
                    return;
                }

                float MoneySum = StrToFloat(sum, 0) * sales_price;
                if (StrToFloat(sum, 0) <= 0)
                {
                    RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + id);
                }
                else if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + id))
                {
                    RunSql("Update 购物车 Set 数量=" + sum + ",价格=" + sales_price + ",合计金额=" + MoneySum + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + id);
                }
                else
                {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + id + "," + sum + "," + sales_price + "," + MoneySum + ")");
                }
            }
        }
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('批量订购成功，请在购物车中查看！');", true);
        // Refreshes only the cart totals; the list keeps its current binding.
        ibUpdata_Click(this, null);
    }
    //按销量排序
    protected void lbOrderBy1_Click(object sender, EventArgs e)
    {
        // Selects sales order. Exactly one of the three order buttons carries ClassSet after each
        // click, which is what GetInfo tests.
        lbOrderBy2.Text = "价格";
        lbOrderBy1.CssClass = "ClassSet";
        lbOrderBy2.CssClass = "ClassLink";
        lbOrderBy3.CssClass = "ClassLink";
        GetInfo();
    }
    //按价格排序
    protected void lbOrderBy2_Click(object sender, EventArgs e)
    {
        // Starting from the plain "价格", the first click gives "价格↑", i.e. ascending member price;
        // later clicks flip it.
        if (lbOrderBy2.Text == "价格↑")
        {
            lbOrderBy2.Text = "价格↓";
        }
        else
        {
            lbOrderBy2.Text = "价格↑";
        }
        lbOrderBy1.CssClass = "ClassLink";
        lbOrderBy2.CssClass = "ClassSet";
        lbOrderBy3.CssClass = "ClassLink";
        GetInfo();
    }
    //默认排序
    protected void lbOrderBy3_Click(object sender, EventArgs e)
    {
        // Restores the ID-descending order and resets the price button's arrow.
        lbOrderBy2.Text = "价格";
        lbOrderBy1.CssClass = "ClassLink";
        lbOrderBy2.CssClass = "ClassLink";
        lbOrderBy3.CssClass = "ClassSet";
        GetInfo();
    }
}
