/*
 * Code-behind for a shop product listing page that builds SQL text from session values,
 * query-string values and filter state, then binds the results to a paged product list, a brand
 * list, a category tree and a mini cart. Page_Load renders the first view, and the price, type and
 * sort link buttons change filter state before calling GetInfo again. Filter fragments survive
 * postbacks in the ToolTip of lbPrice1 and lbType1, and the active sort survives in the CssClass
 * of the lbOrderBy buttons. GetInfo passes control to GetSearch whenever a Keys request value is
 * present. The buy, edit and delete handlers write to the 购物车 table, then rebind the cart summary.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using Wuqi.Webdiyer;

public partial class Shop_Product2 : FunClass
{
    /// <summary>
    /// Holds WHERE fragments for the current request; each fragment ends in " And " so the fixed
    /// conditions that follow can be appended directly.
    /// </summary>
    string Str = "";
    /// <summary>
    /// Default ORDER BY used unless one of the lbOrderBy buttons carries the ClassSet class.
    /// </summary>
    string StrOrder = "排序 Desc,ID Desc";
    /// <summary>
    /// Collects the dTree JavaScript for the category menu; a new instance is created per request
    /// and filled either by GetTree or from the copy kept in Session["MyTree"].
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");

    /// <summary>
    /// Doubles every single quote so the value can be placed inside a single-quoted SQL literal; a
    /// null value becomes an empty string through Convert.ToString.
    /// </summary>
    private static string SqlText(object Value)
    {
        return Convert.ToString(Value).Replace("'", "''");
    }

    /// <summary>
    /// Runs the login check on every request, renders filters, products, help links and brands only
    /// on the first GET, and adds the category tree on every request when the session enables it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!(IsPostBack))
        {
            // Price range labels must be filled before GetInfo or GetSearch, because those methods
            // read the range bounds and the type filter from ToolTips set here.
            GetJgQj();
            // A Code value means a category is selected, so the breadcrumb label is built from it.
            if ((Request.QueryString["Code"] != null))
            {
                GetTreeTitle();
            }
            // Either the category/brand listing or the keyword search fills OrderList; GetInfo
            // would also reroute to GetSearch on its own.
            if ((Request["Keys"] == null))
            {
                GetInfo();
            }
            else
            {
                GetSearch();
            }
            // 在线帮助
            ddlNews.DataSource = RunDataTable("Select Top 10 ID,标题 From News Where 类别='帮助中心' Order By 排序 Desc,ID Desc");
            // Binds the ten highest-sorted 帮助中心 news rows to the help list.
            ddlNews.DataBind();

            //品牌
            string Sql = "";
            // Without a category the brand list is the same for the whole session, so it is
            // queried once and cached in Session["PpTable"]; with a category it is queried fresh
            // each time.
            if (Request["Code"] == null)
            {
                if (Session["PpTable"]==null)
                {
                    // An empty Session["销售仓库"] means no warehouse filter; the value must be
                    // present, since ToString is called on it.
                    if (Session["销售仓库"].ToString() == "")
                    {
                        Sql = "Select Top 50 品牌 From S_商品库存 Where 上架 And 品牌<>'' Group By 品牌 Order By 品牌";
                    }
                    else
                    {
                        Sql = "Select Top 30 品牌 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 And 品牌<>'' Group By 品牌 Order By 品牌";
                    }
                    Session["PpTable"] =RunDataTable(Sql);
                    dListPp.DataSource = (DataTable)Session["PpTable"];
                    dListPp.DataBind();
                }
                else {
                    dListPp.DataSource = (DataTable)Session["PpTable"];
                    dListPp.DataBind();
                }
            }
            else
            {
                // Brands are limited to products whose 商品类别 text contains '|' followed by the
                // selected code, so a short code also matches longer codes that begin with it.
                if (Session["销售仓库"].ToString() == "")
                {
                    Sql = "Select 品牌 From S_商品库存 Where 上架 And 品牌<>'' And " + " InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Group By 品牌 Order By 品牌";
                }
                else
                {
                    Sql = "Select 品牌 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 And 品牌<>'' And " + " InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Group By 品牌 Order By 品牌";
                }
                dListPp.DataSource = RunDataTable(Sql);
                dListPp.DataBind();
            }
        }
        //目录
        if (Session["目录显示"].ToString() == "1")
        {
            // The tree script is built once and reused from the session; Append(object) writes the
            // stored builder's text into the fresh MyTree.
            if (Session["MyTree"] == null)
            {
                GetTree();
            }
            else
            {
                MyTree.Append(Session["MyTree"]);
            }
        }
    }

    /// <summary>
    /// Builds the product query from the stored filters, brand, category, warehouse and sort, binds
    /// the current page, then fills the product count and the cart summary.
    /// </summary>
    private void GetInfo()
    {
        // Pager and sort handlers call this method directly, so an active search must be sent back
        // to GetSearch to keep its keyword filter.
        if (Request["Keys"] != null)
        {
            GetSearch();
            return;
        }
        string SqlStr = "";
        // Concatenates the price fragment and the type fragment, for example " 推荐 And " plus a
        // price range, each already ending in " And ".
        Str = lbPrice1.ToolTip + lbType1.ToolTip;
        if (Request["Pp"] != null)
        {
            Str = Str + "品牌='" + SqlText(Request["Pp"]) + "' And ";
        }
        // The sort buttons are checked in order and the last one marked ClassSet wins; with none
        // marked, the default 排序/ID order stays.
        if (lbOrderBy1.CssClass == "ClassSet")
        {
            StrOrder = " 累计销售 Desc";
        }
        // The price sort column is chosen by member level, for example level 3 with the button
        // showing "价格↑" gives "会员价格3 ASC".
        if (lbOrderBy2.CssClass == "ClassSet")
        {
            if (lbOrderBy2.Text == "价格↑")
            {
                StrOrder = "会员价格" + Session["会员等级ID"] + " ASC";
            }
            else
            {
                StrOrder = "会员价格" + Session["会员等级ID"] + " Desc";
            }
        }
        if (lbOrderBy3.CssClass == "ClassSet")
        {
            StrOrder = " ID Desc";
        }
        // Without a category the list is capped at 1000 rows; a product is excluded when its 隐藏组
        // contains the member level ID, unless 隐藏组 is null.
        if (Request.QueryString["Code"] == null)
        {
            if (Session["销售仓库"].ToString() == "")
            {
                // The two sub-selects add this client's cart quantity and any 指定价 price for the
                // client to each product row.
                SqlStr = "Select Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + "上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By " + this.StrOrder + "";
            }
            else
            {
                SqlStr = "Select Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + "仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By " + this.StrOrder + "";
            }
        }
        else
        {
            if (Session["销售仓库"].ToString() == "")
            {
                SqlStr = "Select ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价  From S_商品库存 Where " + Str + "上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Order By " + this.StrOrder + "";
            }
            else
            {
                SqlStr = "Select ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价  From S_商品库存 Where " + Str + "仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Order By " + this.StrOrder + "";
            }
        }
        // The whole result is loaded and paged in memory; AspNetPager only receives the total row
        // count.
        DataTable DT = RunDataTable(SqlStr);
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = DT.DefaultView;
        ps.AllowPaging = true;
        ps.PageSize = StrToInt(Session["每页数量"], 16);
        // AspNetPager numbers pages from 1 while PagedDataSource numbers them from 0, so page 2
        // becomes index 1.
        int CurPage = AspNetPager.CurrentPageIndex;
        ps.CurrentPageIndex = CurPage - 1;
        OrderList.DataSource = ps;
        OrderList.DataBind();
        AspNetPager.PageSize = StrToInt(Session["每页数量"], 16);
        AspNetPager.RecordCount = DT.Rows.Count;
        lbError.Visible = (DT.Rows.Count == 0);

        //购物车统计
        DataRow Dr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"] + "");
        // With an empty cart both sums come back empty, and StrToFloat with 0 as its default shows
        // 0 and 0.00.
        lbSnCount.Text = StrToFloat(Dr[0].ToString(), 0) + "";
        lbMoneyOK.Text = StrToFloat(Dr[1].ToString(), 0).ToString("F2").Replace("¥", "");

        //产品数
        if (Request.QueryString["Code"] == null)
        {
            // The count query is derived by text replacement, so this select list must stay
            // identical, character for character, to the one built above; otherwise Replace finds
            // nothing and the original row query runs instead. Because the replaced text includes
            // Top 1000, the count covers every matching row, not only the first 1000.
            SqlStr = SqlStr.Replace("Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价", "Count(ID)");
        }
        else
        {
            SqlStr = SqlStr.Replace("ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价", "Count(ID)");
        }
        // Removes the ORDER BY clause so that only the aggregate Count(ID) remains.
        SqlStr = SqlStr.Replace("Order By " + StrOrder + "", "");
        Dr = RunDataRow(SqlStr);
        // Takes the first column of the single row returned by the count query.
        lbCommCount.Text = Dr[0].ToString();

        //购物车
        SqlStr = "Select Top 15 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
        // Shows only the 15 newest cart lines, together with stock fields from S_商品库存.
        DT = RunDataTable(SqlStr);
        CartList.DataSource = DT;
        CartList.DataBind();
        lbCartSn.Text = lbSnCount.Text;
        lbCartMoney.Text = lbMoneyOK.Text;
    }

    /// <summary>
    /// Builds the breadcrumb from the category code, which has two characters per level; for
    /// example "010203" looks up 编号 "01", then "0102", then "010203", giving "A &gt; B &gt; C".
    /// </summary>
    private void GetTreeTitle()
    {
        string MyTreeStr = Request.QueryString["Code"];
        DataRow Dr=null;
        lbDir.Text = "";
        // Only codes of length 2, 4 or 6 produce category text; any other length leaves only the
        // brand, if one is given.
        if (MyTreeStr.Length == 2)
        {
            Dr = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(MyTreeStr) + "'");
            if (Dr != null)  
            {
                lbDir.Text =Dr["类别名称"].ToString();
            }
        }
        // A missing parent row leaves its segment out while the other segments are still appended.
        if (MyTreeStr.Length == 4)
        {
            Dr = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + SqlText(MyTreeStr.Substring(0, 2)) + "'");
            if (Dr != null)  
            {
                lbDir.Text = Dr["类别名称"].ToString() + " > ";
            }
            Dr = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(MyTreeStr) + "'");
            if (Dr != null)  
            {
                lbDir.Text += Dr["类别名称"].ToString();
            }
        }
        if (MyTreeStr.Length == 6)
        {
            Dr = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + SqlText(MyTreeStr.Substring(0, 2)) + "'");
            if (Dr != null)  
            {
                lbDir.Text = Dr["类别名称"].ToString() + " > ";
            }
            Dr = RunDataRow("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,4)='" + SqlText(MyTreeStr.Substring(0, 4)) + "'");
            if (Dr != null)  
            {
                lbDir.Text += Dr["类别名称"].ToString() + " > ";
            }
            Dr = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(MyTreeStr) + "'");
            if (Dr != null)  
            {
                lbDir.Text += Dr["类别名称"].ToString();
            }
        }
        // The brand name is HTML-encoded before being added, separated by " > " when category text
        // already exists.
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

    /// <summary>
    /// Reads UploadFiles\ProdTree.xml with up to three nested levels under the Hardware root and
    /// writes one d.add(id, parentId, text, link) call per node, with node 0 as the root.
    /// </summary>
    private void GetTree()
    {
        int ID = 0;
        int PID = 0;
        int PID1 = 0;
        // The script tags are part of the stored string, so the session copy can be appended as it
        // is later.
        MyTree.Append(@"<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.shop.example/01/29.gif');");
        // The file is read from the application's physical root, and a missing file or a missing
        // Hardware element throws here.
        string DataFile = (Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml");
        XmlDocument myXmlDoc = new XmlDocument();
        // With XmlResolver set to null, no external resources referenced by the document are
        // loaded.
        myXmlDoc.XmlResolver = null;
        myXmlDoc.Load(DataFile);
        XmlNode MyRoot = myXmlDoc.SelectSingleNode("Hardware");
        XmlNodeList MyList = MyRoot.ChildNodes;
        // IDs increase in document order; for example, top node A gets 1, its children B and C get
        // 2 and 5, and B's children get 3 and 4, each attached to its parent's ID.
        foreach (XmlNode MyNode in MyList)
        {
            XmlElement MyElement = (XmlElement)MyNode;
            ID += 1;
            MyTree.Append("d.add(" + ID + "," + PID + ",'" + MyElement.GetAttribute("Text") + "','?Code=" + MyElement.GetAttribute("Value") + "');");
            XmlNodeList MyList1 = MyElement.ChildNodes;
            foreach (XmlNode MyNode1 in MyList1)
            {
                XmlElement MyElement1 = (XmlElement)MyNode1;
                // PID is zero only before the first child of a top-level node, so it captures that
                // node's ID; later siblings reuse it until the reset after the loop.
                if (PID == 0)
                {
                    PID = ID;
                }
                ID += 1;
                MyTree.Append("d.add(" + ID + "," + PID + ",'" + MyElement1.GetAttribute("Text") + "','?Code=" + MyElement1.GetAttribute("Value") + "');");
                XmlNodeList MyList2 = MyElement1.ChildNodes;
                foreach (XmlNode MyNode2 in MyList2)
                {
                    XmlElement MyElement2 = (XmlElement)MyNode2;
                    // PID1 captures the ID of the current second-level node in the same way and is
                    // reset when that node's children are done.
                    if (PID1 == 0)
                    {
                        PID1 = ID;
                    }
                    ID += 1;
                    MyTree.Append("d.add(" + ID + "," + PID1 + ",'" + MyElement2.GetAttribute("Text") + "','?Code=" + MyElement2.GetAttribute("Value") + "');");
                }
                // Resetting to 0 makes the next second-level node take its own ID as the parent of
                // its children.
                PID1 = 0;
            }
            PID = 0;
        }
        MyTree.Append(@"document.write(d);");
        // The tree is expanded fully only when the generated script is 1000 characters or fewer.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        // The builder object itself is stored, so later requests append its text instead of
        // reading the XML file again.
        Session["MyTree"] = MyTree;
    }

    /// <summary>
    /// Shows a stock of zero or less, or text that does not parse, as red 缺货 markup, and any
    /// positive value unchanged.
    /// </summary>
    public string SetKcs(string MyKc)
    {
        if (StrToFloat(MyKc, 0) <= 0)
        {
            return "<font color='#FF0000'>缺货</font>";
        }
        else
        {
            return MyKc;
        }
    }

    //搜索
    protected void GetSearch()
    {
        //分组条件
        string SqlStr = "";
        // Applies the stored price and type filters, then adds one condition group per search word
        // before the fixed conditions.
        Str = lbPrice1.ToolTip + lbType1.ToolTip;
        if (lbOrderBy1.CssClass == "ClassSet")
        {
            StrOrder = " 累计销售 Desc";
        }
        if (lbOrderBy2.CssClass == "ClassSet")
        {
            if (lbOrderBy2.Text == "价格↑")
            {
                StrOrder = "会员价格" + Session["会员等级ID"] + " ASC";
            }
            else
            {
                StrOrder = "会员价格" + Session["会员等级ID"] + " Desc";
            }
        }
        if (lbOrderBy3.CssClass == "ClassSet")
        {
            StrOrder = " ID Desc";
        }
        //条件
        if (Request["Keys"] != null)
        {
            string Key = Request.QueryString["Keys"].ToString();
            // Words are split on single spaces and empty entries are skipped, so "red  cup" yields
            // two words, and every word must match at least one of 商品编号, 商品名称, 条码 or 拼音.
            string[] Keys = Key.Split(Convert.ToChar(" "));
            foreach (string KeyStr in Keys)
            {
                if (KeyStr != "")
                {
                    string SafeKey = SqlText(KeyStr);
                    Str += " ((商品编号 like ('%" + SafeKey + "%')) or (商品名称 like ('%" + SafeKey + "%')) or (条码 like ('%" + SafeKey + "%')) or (拼音 like ('%" + SafeKey + "%'))) And ";
                }
            }
            SqlStr = "";
            if (Session["销售仓库"].ToString() == "")
            {
                SqlStr = "Select ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + " 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By 推荐 Asc,排序 Desc,ID Desc";
            }
            else
            {
                SqlStr = "Select ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + " 仓库='" + Session["销售仓库"] + "' And 上架 And (InStr(1,隐藏组,'" + Session["会员等级ID"] + "',0)=0 or isnull(隐藏组)) Order By 推荐 Asc,排序 Desc,ID Desc";
            }
            //产品数
            DataTable DT = RunDataTable(SqlStr);
            // Paging works as in GetInfo, with the page size taken from the session.
            PagedDataSource ps = new PagedDataSource();
            ps.DataSource = DT.DefaultView;
            ps.AllowPaging = true;
            ps.PageSize = StrToInt(Session["每页数量"], 16);
            int CurPage = AspNetPager.CurrentPageIndex;
            ps.CurrentPageIndex = CurPage - 1;
            OrderList.DataSource = ps;
            OrderList.DataBind();
            AspNetPager.RecordCount = DT.Rows.Count;
            lbError.Visible = (DT.Rows.Count == 0);
            //购物车统计
            DataRow Dr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"] + "");
            lbSnCount.Text = StrToFloat(Dr[0].ToString(), 0) + "";
            lbMoneyOK.Text = StrToFloat(Dr[1].ToString(), 0).ToString("F2").Replace("¥", "");
            // The count is the row count of the search result, because no separate count query is
            // run here.
            lbCommCount.Text = DT.Rows.Count.ToString();
            //购物车
            SqlStr = "Select 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
            // Unlike GetInfo and ibUpdata_Click, this cart query has no Top 15 limit.
            DT = RunDataTable(SqlStr);
            CartList.DataSource = DT;
            CartList.DataBind();
            lbCartSn.Text = lbSnCount.Text;
            lbCartMoney.Text = lbMoneyOK.Text;
        }
    }

    //价格区间
    protected void lbPrice1_Click(object sender, EventArgs e)
    {
        //初始样式
        lbPrice1.Style.Value = "";
        // Clears the highlight on every price and type button so that only the clicked one is
        // marked below.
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
        //附加条件
        string Price = "";
        // Member levels 1 to 6 map to the columns 会员价格1 to 会员价格6; any other level filters on 销售价格.
        string Type = Session["会员等级ID"].ToString();
        switch (Type)
        {
            case "1":
                Price = "会员价格1";
                break;
            case "2":
                Price = "会员价格2";
                break;
            case "3":
                Price = "会员价格3";
                break;
            case "4":
                Price = "会员价格4";
                break;
            case "5":
                Price = "会员价格5";
                break;
            case "6":
                Price = "会员价格6";
                break;
            default:
                Price = "销售价格";
                break;
        }
        (sender as LinkButton).Style.Value = "background-color:" + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;";
        // Each range uses the previous button's ToolTip as its lower bound; with 价格区间
        // "50|100|200|300|500|1000", lbPrice3 gives "(销售价格<=100 And 销售价格>=50) And ", and lbPrice1
        // clears the price filter.
        switch ((sender as LinkButton).ID)
        {
            case "lbPrice1":
                Str = "";
                break;
            case "lbPrice2":
                Str = " 销售价格<=" + lbPrice2.ToolTip + " And ";
                break;
            case "lbPrice3":
                Str = " (销售价格<=" + lbPrice3.ToolTip + " And 销售价格>=" + lbPrice2.ToolTip + ") And ";
                break;
            case "lbPrice4":
                Str = " (销售价格<=" + lbPrice4.ToolTip + " And 销售价格>=" + lbPrice3.ToolTip + ") And ";
                break;
            case "lbPrice5":
                Str = " (销售价格<=" + lbPrice5.ToolTip + " And 销售价格>=" + lbPrice4.ToolTip + ") And ";
                break;
            case "lbPrice6":
                Str = " (销售价格<=" + lbPrice6.ToolTip + " And 销售价格>=" + lbPrice5.ToolTip + ") And ";
                break;
            case "lbPrice7":
                Str = " (销售价格<=" + lbPrice7.ToolTip + " And 销售价格>=" + lbPrice6.ToolTip + ") And ";
                break;
            case "lbPrice8":
                Str = " 销售价格>=" + lbPrice8.ToolTip + " And ";
                break;
        }
        // With no discount the filter compares the member price column, matching GetPrice; with a
        // discount such as 0.9 it compares 销售价格*0.9.
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            Str = Str.Replace("销售价格", Price);
        }
        else
        {
            Str = Str.Replace("销售价格", "销售价格*" + Session["销售折扣"].ToString());
        }
        // Stores the fragment in the ToolTip so that GetInfo reads it on this and later postbacks.
        lbPrice1.ToolTip = Str;
        // Returns to the first page because the filtered result can have fewer pages.
        AspNetPager.CurrentPageIndex = 1;
        GetInfo();
    }

    //推荐促销新品
    protected void lbType1_Click(object sender, EventArgs e)
    {
        //初始样式
        lbPrice1.Style.Value = "";
        // Resets the price highlights as well, although the stored price fragment in
        // lbPrice1.ToolTip is left unchanged.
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
        (sender as LinkButton).Style.Value = "background-color:" + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;";

        //附加条件
        switch ((sender as LinkButton).Text)
        {
            case "所有商品":
                // Response.Redirect ends the response by default, so the ToolTip and GetInfo lines
                // below are skipped for this button.
                Response.Redirect("Product2.aspx");
                break;
            case "推荐商品":
                Str = " 推荐 And ";
                break;
            case "促销商品":
                Str = " 促销 And ";
                break;
            case "新品上架":
                Str = " 新品 And ";
                break;
        }
        // Stores the type fragment, which GetInfo joins with the price fragment.
        lbType1.ToolTip = Str;
        AspNetPager.CurrentPageIndex = 1;
        GetInfo();
    }

    //指定价
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6, string HyPrice)
    {
        // Precedence: a positive assigned price wins; then, without a discount, the member-level
        // price if it is non-zero; otherwise the base price. For example, with Price 100 and a
        // discount of 0.9 the result is "90".
        if (StrToFloat(HyPrice, 0) > 0)
        {
            return HyPrice;
        }
        else
        {
            // StrToFloat gets 1 as its default here, so a session discount that does not parse is
            // handled as no discount.
            if (StrToFloat(Session["销售折扣"], 1) == 1)
            {
                // Levels outside 1 to 6 return the base price directly.
                switch (Session["会员等级ID"].ToString())
                {
                    case "1":
                        if (StrToFloat(HyPrice1, 0) != 0)
                            return HyPrice1;
                        break;
                    case "2":
                        if (StrToFloat(HyPrice2, 0) != 0)
                            return HyPrice2;
                        break;
                    case "3":
                        if (StrToFloat(HyPrice3, 0) != 0)
                            return HyPrice3;
                        break;
                    case "4":
                        if (StrToFloat(HyPrice4, 0) != 0)
                            return HyPrice4;
                        break;
                    case "5":
                        if (StrToFloat(HyPrice5, 0) != 0)
                            return HyPrice5;
                        break;
                    case "6":
                        if (StrToFloat(HyPrice6, 0) != 0)
                            return HyPrice6;
                        break;
                    default:
                        return Price;
                }
                return Price;
            }
            else
            {
                // With a discount, member-level prices are ignored and the base price is
                // multiplied by the discount.
                return (StrToFloat(Price, 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
            }
        }
    }

    //数据绑定
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Each list item must contain tbSn, sub and add controls.
        TextBox TB = (e.Item.Controls[0].FindControl("tbSn") as TextBox);
        LinkButton lbSub = (e.Item.Controls[0].FindControl("sub") as LinkButton);
        LinkButton lbAdd = (e.Item.Controls[0].FindControl("add") as LinkButton);
        // The quantity buttons call client-side functions with that row's textbox ClientID, and
        // return false stops the postback.
        lbSub.OnClientClick = "javascript:SetSnSub('" + TB.ClientID + "');return false;";
        lbAdd.OnClientClick = "javascript:SetSnAdd('" + TB.ClientID + "');return false;";
    }

    //删除购物车
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName carries the 购物车 row ID, and the client condition limits the delete to this
        // customer's rows.
        string Id = (sender as ImageButton).CommandName;
        int i = StrToInt((sender as ImageButton).CssClass);
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + Id);
        GetInfo();
    }
    /// <summary>
    /// Shows the cart quantity when it is positive, otherwise the minimum order quantity, which
    /// falls back to 1.
    /// </summary>
    public string GetCartSn(string MySn, string MyQdl)
    {
        if (StrToFloat(MySn, 0) > 0)
        {
            return MySn;
        }
        else
        {
            return StrToFloat(MyQdl, 1) + "";
        }
    }
    /// <summary>
    /// Red marks products that already have a positive quantity in the cart.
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

    //价格区间
    protected void GetJgQj()
    {
        // Session["价格区间"] must split on '|' into at least six values, or the indexing below
        // throws.
        string[] MyJgQj;
        MyJgQj = Session["价格区间"].ToString().Split(Convert.ToChar("|"));
        lbPrice2.Text = MyJgQj[0] + "元以下";
        lbPrice3.Text = MyJgQj[0] + "-" + MyJgQj[1] + "元";
        lbPrice4.Text = MyJgQj[1] + "-" + MyJgQj[2] + "元";
        lbPrice5.Text = MyJgQj[2] + "-" + MyJgQj[3] + "元";
        lbPrice6.Text = MyJgQj[3] + "-" + MyJgQj[4] + "元";
        lbPrice7.Text = MyJgQj[4] + "-" + MyJgQj[5] + "元";
        lbPrice8.Text = MyJgQj[5] + "元以上";
        // ToolTips keep the raw bounds that lbPrice1_Click reads; lbPrice7 and lbPrice8 both hold
        // the sixth value, which is the upper bound of one and the lower bound of the other.
        lbPrice2.ToolTip = MyJgQj[0];
        lbPrice3.ToolTip = MyJgQj[1];
        lbPrice4.ToolTip = MyJgQj[2];
        lbPrice5.ToolTip = MyJgQj[3];
        lbPrice6.ToolTip = MyJgQj[4];
        lbPrice7.ToolTip = MyJgQj[5];
        lbPrice8.ToolTip = MyJgQj[5];
        // A Type request value preselects a type filter on the first load and highlights the
        // matching button.
        switch (Request["Type"])
        {
            case "推荐":
                lbType1.ToolTip = " 推荐 And ";
                lbType2.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;";
                break;
            case "促销":
                lbType1.ToolTip = " 促销 And ";
                lbType3.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;";
                break;
            case "新品":
                lbType1.ToolTip = " 新品 And ";
                lbType4.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;";
                break;
        }
    }

    //购物车统计
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        // Recomputes the cart totals and rebinds the 15 newest cart lines; other handlers call it
        // with null arguments, which it does not read.
        DataRow Dr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"] + "");
        lbSnCount.Text = StrToFloat(Dr[0].ToString(), 0) + "";
        lbMoneyOK.Text = StrToFloat(Dr[1].ToString(), 0).ToString("F2").Replace("¥", "");
        string SqlStr = "Select Top 15 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
        CartList.DataSource = RunDataTable(SqlStr);
        CartList.DataBind();
        lbCartSn.Text = lbSnCount.Text;
        lbCartMoney.Text = lbMoneyOK.Text;
    }

    //数据库分页改变
    protected void AspNetPager_PageChanged(object sender, EventArgs e)
    {
        // GetInfo reroutes to GetSearch when a search is active, so paging keeps the keyword
        // filter.
        GetInfo();
    }

    //购买
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        // Members with 会员状态 "1" cannot add products.
        if (Session["会员状态"].ToString() == "1")
        {
            lbErr.Text = "会员处于锁定/待审核状态,不能订购产品！";
            return;
        }
        lbErr.Text = "";
        // CommandName carries the product ID and CssClass carries the row index within OrderList.
        string Id = (sender as LinkButton).CommandName;
        int i = StrToInt((sender as LinkButton).CssClass);
        TextBox Sn = (OrderList.Items[i].Controls[0].FindControl("tbSn") as TextBox);
        string MySn = Sn.Text.Trim();
        // The unit price is read from the rendered price label of that row.
        Label lbPrice = (OrderList.Items[i].Controls[0].FindControl("lbPrice") as Label);
        float MyPrice = StrToFloat(lbPrice.Text, 0);
        if (StrToFloat(MySn, 0) > 0)
        {
            // The limit, minimum and stock checks run only for a positive quantity, because zero
            // or less means the line is removed.
            DataRow Dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + Id);
            // A 限购数量 of zero or less means no purchase limit.
            if (StrToFloat(Dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(Dr["限购数量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最大限购" + Dr["限购数量"] + Dr["计量单位"] + "，无法订购！');", true);
                return;
            }
            if (StrToFloat(MySn, 0) < StrToFloat(Dr["起订量"], 0))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品最低起订量" + Dr["起订量"] + Dr["计量单位"] + "，订购数不足！');", true);
                return;
            }
            // Stock is checked only when 缺货处理 is "0".
            if (Session["缺货处理"].ToString() == "0")
            {
                if (StrToFloat(Dr["库存数"].ToString(), 0) < StrToFloat(MySn, 0))
                {
                    // The alert shows stock minus quantity, for example stock 3 and quantity 5
                    // give (-2).
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品库存不足(" + (StrToFloat(Dr["库存数"].ToString(), 0) - StrToFloat(MySn, 0)) + ")，无法订购！');", true);
                    return;
                }
            }
        }
        //提交
        float MyJe = StrToFloat(MySn, 0) * MyPrice;
        // The line total is quantity times unit price, for example 3 × 12.5 = 37.5; a quantity of
        // zero or less removes the product from the cart instead.
        if (StrToFloat(MySn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + Id);
        }
        else
        {
            // Keeps one cart line per customer and product, updating it if it exists and inserting
            // it otherwise.
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + Id))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + MyPrice + ",合计金额=" + MyJe + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + Id);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + Id + "," + StrToFloat(MySn, 0) + "," + MyPrice + "," + MyJe + ")");
            }
        }
        // Every alert uses the key "ok", and each failing check returns before reaching this line,
        // so only one alert is registered per click.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('已加入购物车！');", true);
        // Refreshes the cart summary after the change.
        ibUpdata_Click(this, null);
    }

    //取消购物车
    protected void buttDel_Click(object sender, EventArgs e)
    {
        // Removes one cart line by its 购物车 ID, then rebuilds the whole listing, including the
        // cart.
        string Id = (sender as LinkButton).CommandName;
        int i = StrToInt((sender as LinkButton).CssClass);
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + Id);
        GetInfo();
    }

    //购物车确认修改
    protected void ibCartEdit_Click(object sender, EventArgs e)
    {
        // Validates and saves each cart row in order; on the first invalid row it shows the
        // message and returns, so earlier rows keep their changes and the summary is not
        // refreshed.
        for (int i = 0; i < CartList.Items.Count; i++)
        {
            lbErr.Text = "";
            // In the cart list, CommandName holds the 购物车 row ID and CommandArgument holds the
            // product ID used for the stock lookup.
            string Id = (CartList.Items[i].Controls[1].FindControl("buttDel") as LinkButton).CommandName;
            string SId = (CartList.Items[i].Controls[1].FindControl("buttDel") as LinkButton).CommandArgument;
            string MySn = (CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).Text;
            // The unit price is carried in the textbox's ValidationGroup, and the next line turns
            // it into the line total.
            float MyPrice = StrToFloat((CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup, 0);
            MyPrice = StrToFloat(MySn, 0) * MyPrice;
            DataRow Dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + SId);
            if (StrToFloat(Dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(Dr["限购数量"], 0))
            {
                lbErr.Text = "该商品最大限购" + Dr["限购数量"] + Dr["计量单位"] + "，无法订购！";
                return;
            }
            // Here a missing or unparsable 起订量 defaults to 1, whereas buttBuy_Click defaults it to
            // 0.
            if (StrToFloat(MySn, 0) < StrToFloat(Dr["起订量"], 1))
            {
                lbErr.Text = "该商品最低起订量" + Dr["起订量"] + Dr["计量单位"] + "，订购数不足！";
                return;
            }
            // Only a quantity of zero or less deletes the line, which is reached only when the
            // minimum check above passes.
            if (StrToFloat(MySn, 0) <= 0)
            {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + Id);
            }
            else
            {
                if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + Id))
                {
                    RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",合计金额=" + MyPrice + " Where 客户ID=" + Session["ShopClientID"] + " And ID=" + Id);
                }
                else
                {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,合计金额) values (" + Session["ShopClientID"] + "," + Id + "," + StrToFloat(MySn, 0) + "," + MyPrice + ")");
                }
            }
        }
        // Rebinds the totals and cart list once all rows are saved.
        ibUpdata_Click(this, null);
    }

    //排序改变
    protected void lbOrderBy1_Click(object sender, EventArgs e)
    {
        // Resets the price button text so that the next price click starts ascending again.
        this.lbOrderBy2.Text = "价格";
        this.lbOrderBy1.CssClass = "ClassSet";
        this.lbOrderBy2.CssClass = "ClassLink";
        this.lbOrderBy3.CssClass = "ClassLink";
        GetInfo();
    }

    protected void lbOrderBy2_Click(object sender, EventArgs e)
    {
        // Toggles the direction on each click; the first click from "价格" gives "价格↑", which
        // GetInfo turns into ASC.
        if (this.lbOrderBy2.Text == "价格↑")
        {
            this.lbOrderBy2.Text = "价格↓";
        }
        else
        {
            this.lbOrderBy2.Text = "价格↑";
        }
        // Marks only the price button as the active sort, which GetInfo reads through CssClass.
        this.lbOrderBy1.CssClass = "ClassLink";
        this.lbOrderBy2.CssClass = "ClassSet";
        this.lbOrderBy3.CssClass = "ClassLink";
        GetInfo();
    }

    protected void lbOrderBy3_Click(object sender, EventArgs e)
    {
        // Marks the ID sort as active, giving newest products first.
        this.lbOrderBy2.Text = "价格";
        this.lbOrderBy1.CssClass = "ClassLink";
        this.lbOrderBy2.CssClass = "ClassLink";
        this.lbOrderBy3.CssClass = "ClassSet";
        GetInfo();
    }
}
