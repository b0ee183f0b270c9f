/*
 * Renders a product detail page and handles its cart and watch-list actions on the same request.
 * Page_Load may redirect by user agent, gives a new session the DemoID client id, and on first
 * load fills the news list, product data, category breadcrumb, starting quantity and related
 * products, then counts a view. The order, watch and cart-edit handlers refuse the DemoID client
 * and write straight to the 购物车 or 关注商品 tables. GetPrice picks the unit price from session
 * membership data. Every cart change ends by calling ibUpdata_Click so the totals and cart list
 * match the table.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Shop_ProductShow : FunClass
{
    /// <summary>
    /// Set in Page_Load from the product's 商品名称 column; public so the page markup can read it.
    /// </summary>
    public string CommTitle;
    /// <summary>
    /// Last '|'-separated segment of the product's category string, set by GetTreeTitle.
    /// </summary>
    public string CommTree;
    /// <summary>
    /// Accumulates the category-tree script built by GetTree, which also stores it in
    /// Session["MyTree"].
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        // IndexOf gives -1 when "windows" is absent. Such agents are sent to the same URL with
        // "mall/" replaced by "wap/", unless the lowercased URL already contains "/wap/".
        String UserAgent = Request.ServerVariables["HTTP_USER_AGENT"];
        if (UserAgent.ToLower().IndexOf("windows") <= 0 && Request.Url.ToString().ToLower().IndexOf("/wap/") == -1)
        {
            Response.Redirect(Request.Url.ToString().ToLower().Replace("mall/", "wap/"));
        }
        // A new session acts as the DemoID client until a login changes it. The order and watch
        // handlers refuse that id, and GetPrice gives it the plain 销售价格.
        if (Session["ShopClientID"] == null)
        {
            Session["ShopClientID"] = DemoID;
            Response.Cookies["ShopClientID"].Value = DemoID;
            // The cookie lasts 26 hours from now.
            Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(26);
            SysShopInit();
        }
        if (!IsPostBack)
        {
            ChkShopLogin();
            ddlNews.DataSource = RunDataTable("Select Top 10 ID,标题 From News Where 类别='新闻资讯' Order By 排序 Desc,ID Desc");
            ddlNews.DataBind();
            DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,品牌,计量单位,商品名称,商品类别 From S_商品库存 Where ID=" + StrToInt(Request["ID"]));
            if (dr == null)
            {
                Response.Write("<strong>链接错误，商品不存在或已下架！</strong>");
                // Response.End throws ThreadAbortException, so the dr reads below never run on a
                // null row.
                Response.End();
            }
            CommTitle = dr["商品名称"].ToString();
            GetTreeTitle(dr["商品类别"].ToString());
            // The limit label only appears when 限购数量 parses above 0.
            if (StrToFloat(dr["限购数量"], 0) > 0)
            {
                lbStr.Text = "限购：" + dr["限购数量"] + dr["计量单位"];
            }
            // An existing cart row for this client and product sets the starting quantity;
            // otherwise the product's 起订量 is used.
            DataRow ddr = RunDataRow("Select 数量 From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + StrToInt(Request["ID"]));
            if (ddr == null)
            {
                tbSn.Text = dr["起订量"].ToString();
            }
            else
            {
                tbSn.Text = ddr["数量"].ToString();
            }
            RunSql("Update S_商品库存 set 点击量=点击量+1 Where ID=" + StrToInt(Request["ID"]));
            // The category string may hold several '|'-separated codes; only the last one picks
            // related products. For "|01|0105" the code is "0105".
            string[] t = dr["商品类别"].ToString().Split(Convert.ToChar("|"));
            string code = t[t.Length - 1];
            // Finds up to 6 other products whose category string contains '|' plus that code,
            // case-insensitively, for the related-products list.
            DataTable dt = RunDataTable("Select Top 6 ID,商品名称,缩略图 From S_商品库存 Where ID<>" + StrToInt(Request["ID"]) + " And InStr(1,LCase(商品类别),LCase('|" + code + "'),0)<>0 Order By 排序 Desc,ID Asc");
            TcListMx.DataSource = dt;
            TcListMx.DataBind();
            // Fills the cart summary on first load.
            ibUpdata_Click(this, null);
        }
        tbSn.Focus();
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许订购产品！');", true);
            return;
        }
        // Members whose 会员状态 is "1" may not order.
        if (Session["会员状态"].ToString() == "1")
        {
            MsgBox("会员处于锁定/待审核状态,不能订购产品！");
            return;
        }
        // Checks run in order: maximum purchase limit, minimum order, then stock. The first one
        // that fails shows a message and leaves the cart unchanged.
        string MySn = tbSn.Text.Trim();
        DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + StrToInt(Request["ID"]));
        if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
        {
            MsgBox("该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！");
            return;
        }
        if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 1))
        {
            MsgBox("该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！");
            return;
        }
        // Stock is only enforced when Session["缺货处理"] is "0". The message shows stock minus
        // quantity: stock 3 and quantity 5 shows "(-2)".
        if (Session["缺货处理"].ToString() == "0" && StrToFloat(dr["库存数"].ToString(), 0) < StrToFloat(MySn, 0))
        {
            MsgBox("该商品库存不足(" + (StrToFloat(dr["库存数"].ToString(), 0) - StrToFloat(MySn, 0)).ToString() + ")，无法订购！");
            return;
        }
        // The line total uses the client's own price from GetPrice. Price 12.5 and quantity 4
        // store 合计金额 50.
        float MyPrice = StrToFloat(GetPrice(Request["ID"].ToString()), 0);
        float MyMoney = MyPrice * StrToFloat(MySn, 0);
        // A quantity of 0 or less removes the cart row. It gets here only when the minimum-order
        // check passed.
        if (StrToFloat(MySn, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + StrToInt(Request["ID"]));
        }
        else
        {
            // Updates this client's existing row for the product, or inserts one, so each
            // client-product pair keeps a single row.
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + StrToInt(Request["ID"])))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",价格=" + MyPrice + ",合计金额=" + MyMoney + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + StrToInt(Request["ID"]));
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + StrToInt(Request["ID"]) + "," + StrToFloat(MySn, 0) + "," + MyPrice + "," + MyMoney + ")");
            }
        }
        ibUpdata_Click(this, null);
        MsgBox("添加成功，请在购物车中查看！");
    }
    /// <summary>
    /// Called from the markup for stock display. Under Session["库存显示"] "1" it shows only in-stock
    /// or a red out-of-stock word, with 0 or less counting as out of stock. Any other setting shows
    /// the raw count.
    /// </summary>
    public string SetKcs(String MyKc)
    {
        switch (Session["库存显示"].ToString())
        {
            case "0":
                return MyKc;
            case "1":
                return StrToFloat(MyKc, 0) <= 0 ? "<font color='#FF0000'>缺货</font>" : "有货";
            default:
                return MyKc;
        }
    }
    public string GetPrice(String MyID)
    {
        // The subquery returns this client's fixed price from S_商品指定价 for the product, aliased as
        // 指定价.
        DataRow dr = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + StrToInt(MyID));
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            return dr["销售价格"].ToString();
        }
        // Price precedence: the DemoID client gets 销售价格; otherwise a fixed price above 0 wins;
        // then the member-level price or discount below.
        if (StrToFloat(dr["指定价"], 0) > 0)
        {
            return dr["指定价"].ToString();
        }
        else
        {
            // With a 销售折扣 of 1, a member level from "1" to "6" uses its 会员价格 column when that
            // value is not 0. A 0 value, or any other level, falls back to 销售价格.
            if (StrToFloat(Session["销售折扣"], 1) == 1)
            {
                switch (Session["会员等级ID"].ToString())
                {
                    case "1":
                        if (StrToFloat(dr["会员价格1"].ToString(), 0) != 0)
                            return dr["会员价格1"].ToString();
                        break;
                    case "2":
                        if (StrToFloat(dr["会员价格2"].ToString(), 0) != 0)
                            return dr["会员价格2"].ToString();
                        break;
                    case "3":
                        if (StrToFloat(dr["会员价格3"].ToString(), 0) != 0)
                            return dr["会员价格3"].ToString();
                        break;
                    case "4":
                        if (StrToFloat(dr["会员价格4"].ToString(), 0) != 0)
                            return dr["会员价格4"].ToString();
                        break;
                    case "5":
                        if (StrToFloat(dr["会员价格5"].ToString(), 0) != 0)
                            return dr["会员价格5"].ToString();
                        break;
                    case "6":
                        if (StrToFloat(dr["会员价格6"].ToString(), 0) != 0)
                            return dr["会员价格6"].ToString();
                        break;
                    default:
                        return dr["销售价格"].ToString();
                }
                return dr["销售价格"].ToString();
            }
            else
            {
                // A discount other than 1 scales the sale price. 销售价格 100 with 销售折扣 0.9 returns
                // "90".
                return (StrToFloat(dr["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
            }
        }
    }
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未登陆，不允许添加关注！');", true);
            return;
        }
        string MyID = StrToInt(Request["ID"]).ToString();
        // Inserts only when no row exists for this client and product, so repeat clicks create no
        // duplicates. The alert shows either way.
        if (!RunDataTrue("Select ID From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID))
        {
            RunSql("Insert Into 关注商品 (客户ID,产品ID) values (" + Session["ShopClientID"] + "," + MyID + ")");
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入关注！');", true);
    }
    /// <summary>
    /// Writes a dTree script of up to three category levels, taken from 编号 codes of length 2, 4 and
    /// 6. Each child's code starts with its parent's code.
    /// </summary>
    private void GetTree()
    {
        // ID numbers the nodes in output order. ParentID1 and ParentID2 hold the node number of
        // the current level-1 and level-2 parent.
        int ID = 0;
        int ParentID1 = 0;
        int ParentID2 = 0;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.bravero.co/01/29.gif');");
        DataTable dt;
        DataTable dt1;
        DataTable dt2;
        dt = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 And 显示 Order By 排序");
        foreach (DataRow dr1 in dt.Rows)
        {
            ID = ID + 1;
            MyTree.Append("d.add(" + ID + "," + ParentID1 + ",'" + dr1["类别名称"].ToString() + "','?Code=" + dr1["编号"].ToString() + "');");
            dt1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + dr1["编号"].ToString() + "' And 显示 Order By 排序");
            foreach (DataRow dr2 in dt1.Rows)
            {
                if (ParentID1 == 0)
                {
                    // On the first child, ID still holds the parent's node number. For example,
                    // top category node 1 gives its first child node 2 with parent 1, and that
                    // child's first child becomes node 3 with parent 2.
                    ParentID1 = ID;
                }
                ID = ID + 1;
                MyTree.Append("d.add(" + ID + "," + ParentID1 + ",'" + dr2["类别名称"].ToString() + "','?Code=" + dr2["编号"].ToString() + "');");
                dt2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + dr2["编号"].ToString() + "' And 显示 Order By 排序");
                foreach (DataRow dr3 in dt2.Rows)
                {
                    if (ParentID2 == 0)
                    {
                        ParentID2 = ID;
                    }
                    ID = ID + 1;
                    MyTree.Append("d.add(" + ID + "," + ParentID2 + ",'" + dr3["类别名称"].ToString() + "','?Code=" + dr3["编号"].ToString() + "');");
                }
                ParentID2 = 0;
            }
            // Resetting to 0 lets the next top-level node attach to the root, which is 0, and lets
            // its children capture a new parent number.
            ParentID1 = 0;
        }
        MyTree.Append("document.write(d);");
        // The tree is only expanded in full while the script stays at or under 1000 characters.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
    }
    /// <summary>
    /// Builds the breadcrumb in lbDir from the last '|' segment. A code such as "010203" shows the
    /// names for "01", "0102" and "010203", joined by " &gt; ". Codes of any length other than 2, 4
    /// or 6 leave the label empty.
    /// </summary>
    private void GetTreeTitle(string StrCode)
    {
        string[] t = StrCode.Split(Convert.ToChar("|"));
        StrCode = t[t.Length - 1];
        CommTree = StrCode;
        DataRow dr = null;
        lbDir.Text = "";
        if (StrCode.Length == 2)
        {
            dr = RunDataRow("Select * From A_商品类别 Where 编号='" + StrCode + "'");
            if (dr != null)
            {
                lbDir.Text = dr["类别名称"].ToString();
            }
        }
        if (StrCode.Length == 4)
        {
            dr = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + StrCode.Substring(0, 2) + "'");
            if (dr != null)
            {
                lbDir.Text = dr["类别名称"].ToString() + " > ";
            }
            dr = RunDataRow("Select * From A_商品类别 Where 编号='" + StrCode + "'");
            if (dr != null)
            {
                lbDir.Text += dr["类别名称"].ToString();
            }
        }
        if (StrCode.Length == 6)
        {
            dr = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + StrCode.Substring(0, 2) + "'");
            if (dr != null)
            {
                lbDir.Text = dr["类别名称"].ToString() + " > ";
            }
            dr = RunDataRow("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,4)='" + StrCode.Substring(0, 4) + "'");
            if (dr != null)
            {
                lbDir.Text += dr["类别名称"].ToString() + " > ";
            }
            dr = RunDataRow("Select * From A_商品类别 Where 编号='" + StrCode + "'");
            if (dr != null)
            {
                lbDir.Text += dr["类别名称"].ToString();
            }
        }
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        // Totals all of this client's cart rows, not just the 15 listed below.
        DataRow dr = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbCartSn.Text = StrToFloat(dr[0].ToString(), 0).ToString();
        lbCartMoney.Text = StrToFloat(dr[1].ToString(), 0).ToString("F2").Replace("¥", "");
        // Lists the 15 newest cart rows joined with their product's code, name, minimum and limit.
        String Str = "Select Top 15 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
        CartList.DataSource = RunDataTable(Str); //数据表作为数据源
        CartList.DataBind(); //绑定数据
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {
        // The delete link carries the cart row ID in CommandName. The delete is limited to the
        // current client's rows.
        String MyID = ((LinkButton)sender).CommandName;
        int MySn = StrToInt(((LinkButton)sender).CssClass);
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + StrToInt(MyID));
        ibUpdata_Click(this, null);
    }
    /// <summary>
    /// Reads each cart row's edited quantity and saves it. The delete link gives the row ID in
    /// CommandName and the product ID in CommandArgument. The quantity box's ValidationGroup holds
    /// the unit price.
    /// </summary>
    protected void ibCartEdit_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < CartList.Items.Count; i++)
        {
            String MyID = ((LinkButton)CartList.Items[i].Controls[1].FindControl("buttDel")).CommandName;
            String MyProID = ((LinkButton)CartList.Items[i].Controls[1].FindControl("buttDel")).CommandArgument;
            String MySn = ((TextBox)CartList.Items[i].Controls[1].FindControl("tbSn")).Text;
            float MyPrice = StrToFloat(((TextBox)CartList.Items[i].Controls[1].FindControl("tbSn")).ValidationGroup, 0);
            // Quantity 3 at unit price 12.5 gives 37.5 as the new 合计金额.
            MyPrice = StrToFloat(MySn, 0) * MyPrice;
            DataRow dr = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyProID);
            // A row that fails the limit or minimum check stops the loop at once. Rows before it
            // stay saved, and the cart display is not refreshed.
            if (StrToFloat(dr["限购数量"], 0) > 0 && StrToFloat(MySn, 0) > StrToFloat(dr["限购数量"], 0))
            {
                MsgBox("该商品最大限购" + dr["限购数量"] + dr["计量单位"] + "，无法订购！");
                return;
            }
            if (StrToFloat(MySn, 0) < StrToFloat(dr["起订量"], 1))
            {
                MsgBox("该商品最低起订量" + dr["起订量"] + dr["计量单位"] + "，订购数不足！");
                return;
            }
            if (StrToFloat(MySn, 0) <= 0)
            {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
            }
            else
            {
                if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID))
                {
                    RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn, 0) + ",合计金额=" + MyPrice + " Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
                }
                else
                {
                    // Reached only if the row was removed after the page was rendered. It re-adds
                    // the row without a 价格 value.
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,合计金额) values (" + Session["ShopClientID"] + "," + MyProID + "," + StrToFloat(MySn, 0) + "," + MyPrice + ")");
                }
            }
        }
        ibUpdata_Click(this, null);
    }
}
