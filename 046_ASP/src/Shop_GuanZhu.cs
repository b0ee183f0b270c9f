/*
 * Shows a signed-in shop client the products they follow, lets them set cart quantities, and lists
 * their cart. The product list comes from joining 关注商品 with S_商品库存. Page_Load checks the login,
 * sends the DemoID client to Login.aspx, binds the lists through GetInfo on the first request, and
 * builds a dTree category script that is cached in Session["MyTree"]. Each quantity handler reads
 * the row's tbSn TextBox, checks the new quantity against S_商品库存, then deletes, updates or inserts
 * the 购物车 row and calls GetInfo to rebind. Session values hold the client ID, warehouse, page
 * size, discount and member level that all methods share.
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

public partial class Shop_GuanZhu : FunClass, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Collects the dTree script text, either built by GetTree or copied from the instance cached
    /// in Session.
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");

    protected void Page_Load(object sender, EventArgs e) {
        ChkShopLogin();
        // Response.Redirect followed by Response.End stops the request, so the demo client never
        // reaches the binding code below.
        if (Session["ShopClientID"].ToString() == DemoID) {
            Response.Redirect("Login.aspx");
            Response.End();
        }
        // Lists are bound only on the first request; each postback handler calls GetInfo itself
        // after changing data.
        if (!IsPostBack) {
            GetInfo();
        }
        // Session["目录显示"] must be set, because calling ToString on a missing key throws before the
        // tree check runs.
        if (Session["目录显示"].ToString() == "1") {
            // Reusing the cached script means GetTree's per-category queries run only once per
            // session.
            if (Session["MyTree"] == null) {
                GetTree();
            } else {
               MyTree.Append(Session["MyTree"]);
            }
        }
    }

    /// <summary>
    /// Builds a three-level tree from A_商品类别, using codes of length 2, 4 and 6, where a child's
    /// code starts with its parent's code. Num gives every node a sequential id, and node 0 is the
    /// root.
    /// </summary>
    private void GetTree() { 
        int Num = 0, FatherNum = 0, GrandfatherNum = 0;

        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1," + "'" + "所有商品" + "','Product.aspx','../www.bravero.co/01/29.gif');");

        DataTable SQLTable = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 And 显示 Order By 排序");
        // Trace: top category A becomes id 1 under 0. Its first child sets FatherNum=1 and becomes
        // id 2. That child's first grandchild sets GrandfatherNum=2 and becomes id 3, and the next
        // grandchild becomes id 4, also under 2. A second child becomes id 5 under 1.
        foreach (DataRow SQLRow in SQLTable.Rows) {//1
            Num++;
            // FatherNum is 0 here because it is reset after each top category, so every top-level
            // node attaches to the root.
            MyTree.Append("d.add(" + Num.ToString() + "," + FatherNum.ToString() + ",'" + SQLRow["类别名称"].ToString() + "','Product.aspx?Code=" + SQLRow["编号"].ToString() + "');");

            DataTable SQLTable1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + SQLRow["编号"].ToString() + "' And 显示 Order By 排序");
            foreach (DataRow SQLRow1 in SQLTable1.Rows) {//2
                // The parent id is captured lazily on the first child, when Num still equals the
                // id just given to the parent row.
                if (FatherNum == 0) {
                    FatherNum = Num;
                }
                Num++;
                MyTree.Append("d.add(" + Num.ToString() + "," + FatherNum.ToString() + ",'" + SQLRow1["类别名称"].ToString() + "','Product.aspx?Code=" + SQLRow1["编号"].ToString() + "');");

                DataTable SQLTable2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + SQLRow1["编号"].ToString() + "' And 显示 Order By 排序");
                foreach (DataRow SQLRow2 in SQLTable2.Rows) {//3
                    // As with FatherNum, Num at this moment is the current child's id, so
                    // grandchildren attach to it.
                    if (GrandfatherNum == 0) {
                        GrandfatherNum = Num;
                    }
                    Num++;
                    MyTree.Append("d.add(" + Num.ToString() + "," + GrandfatherNum.ToString() + ",'" + SQLRow2["类别名称"].ToString() + "','Product.aspx?Code=" + SQLRow2["编号"].ToString() + "');");

                }//End Loop 3
                // Resetting here lets the next child's grandchildren capture that child's id
                // instead of the previous one.
                GrandfatherNum = 0;
            }//End Loop 2
            // Resetting here lets the next top category's children point at its own id.
            FatherNum = 0;
        }//End Loop 1

        MyTree.Append("document.write(d);");
        // The tree is fully expanded only when the script is at most 1000 characters long, so only
        // small trees open completely.
        if (MyTree.Length <= 1000) {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        // The StringBuilder object itself is stored; Page_Load later appends it, and Append uses
        // its text.
        Session["MyTree"] = MyTree;
    }

    /// <summary>
    /// Binds the current page of followed products, the pager, the cart totals and the cart list,
    /// in that order.
    /// </summary>
    protected void GetInfo() {
        string MySql = "";
        // Joins followed products to stock by 产品ID for this client. A warehouse filter is added
        // only when Session["销售仓库"] is non-empty.
        string MyWhere = " 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + " And ";
        if (Session["销售仓库"].ToString() != "") MyWhere += "仓库='" + Session["销售仓库"] + "' And ";
        string MyOrder = "推荐 Asc,排序 Desc,S_商品库存.ID Desc";
        // The 数量 subquery gives this client's cart quantity for each product; it is null when the
        // product is not in the cart.
        if (Request.QueryString["Code"] == null) {
            MySql = "Select Top 1000 S_商品库存.ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量 From S_商品库存,关注商品 Where " + MyWhere + "上架 Order By " + MyOrder;
        } else {
            // With a Code value, only products whose 商品类别 contains '|' followed by Code are kept
            // (InStr non-zero). Single quotes in Code are doubled before it is placed in the SQL.
            MySql = "Select S_商品库存.ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID="+Session["ShopClientID"].ToString()+") As 数量 From S_商品库存,关注商品 Where " + MyWhere + "上架 And InStr(1,商品类别,'|" + Request.QueryString["Code"].Replace("'", "''") + "',0)<>0 Order By " + MyOrder;
        }

        DataTable LogTable = RunDataTable(MySql);

        // Paging happens in memory over the whole result table.
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = LogTable.DefaultView;
        ps.AllowPaging = true;
        ps.PageSize = FunClass.StrToInt(Session["每页数量"], 15);
        int CurrentPageIndex;
        if (Request.QueryString["Page"] != null) {
            // Page is 1-based in the query string, so Page=3 becomes index 2 below.
            // Convert.ToInt32 throws FormatException on non-numeric text.
            CurrentPageIndex = Convert.ToInt32(Request.QueryString["Page"]);
        } else {
            CurrentPageIndex = 1;
        }
        ps.CurrentPageIndex = CurrentPageIndex - 1;
        OrderList.DataSource = ps;
        OrderList.DataBind();

        // The pager is given the same page size and the full row count so it can draw page links
        // that match the in-memory paging.
        AspNetPager.PageSize = FunClass.StrToInt(Session["每页数量"], 15);
        AspNetPager.RecordCount = LogTable.Rows.Count;

        // The empty message is only ever made visible here, never hidden again.
        if (LogTable.Rows.Count == 0) {
            lbError.Visible = true;
        }

        // Totals cover the whole cart. ToString("c") formats with the current culture, and any ¥
        // symbol is then removed.
        DataRow SQLRow1 = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = FunClass.StrToFloat(SQLRow1[0].ToString(),0).ToString();
        lbMoneyOK.Text = FunClass.StrToFloat(SQLRow1[1].ToString(),0).ToString("c").Replace("¥","");
        
        // Cart rows are joined to stock to show product code, name, 起订量 and 限购数量.
        MySql="Select 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID="+Session["ShopClientID"]+" Order By 购物车.ID";
        LogTable = RunDataTable(MySql);
        CartList.DataSource = LogTable;
        CartList.DataBind();

        lbCartSn.Text = lbSnCount.Text;
        lbCartMoney.Text = lbMoneyOK.Text;
    }

    /// <summary>
    /// Chooses the displayed price. When 销售折扣 is 1, a non-zero member price for 会员等级ID 1–4 wins,
    /// otherwise Price is used. For example, level "2" with HyPrice2 "85" gives "85", while
    /// HyPrice2 "0" falls back to Price. Any other discount gives Price×discount, so "100" at 0.9
    /// gives "90".
    /// </summary>
    public string GetPrice(string Price,string HyPrice1,string HyPrice2,string HyPrice3,string HyPrice4) {
        if (FunClass.StrToFloat(Session["销售折扣"], 1) == 1) {
            switch (Session["会员等级ID"].ToString()) {
                case "1":
                    if (FunClass.StrToFloat(HyPrice1, 0) != 0) {
                        return HyPrice1;
                    }
                    break;
                case "2":
                    if (FunClass.StrToFloat(HyPrice2, 0) != 0) {
                        return HyPrice2;
                    }
                    break;
                case "3":
                    if (FunClass.StrToFloat(HyPrice3, 0) != 0) {
                        return HyPrice3;
                    }
                    break;
                case "4":
                    if (FunClass.StrToFloat(HyPrice4, 0) != 0) {
                        return HyPrice4;
                    }
                    break;
                default:
                    return Price;
            }
            return Price;
        }
        return (FunClass.StrToFloat(Price, 0) * FunClass.StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
    }

    /// <summary>
    /// Default quantity shown in the box: the cart quantity when it is positive, otherwise the
    /// minimum order. For example, MySn "" with MyQdl "5" gives "5".
    /// </summary>
    public string GetCartSn (string MySn,string MyQdl) {
        if (FunClass.StrToFloat(MySn, 0) > 0) {
            return MySn;
        }
        return FunClass.StrToFloat(MyQdl, 1).ToString();
    }
    /// <summary>
    /// Products already in the cart (quantity &gt; 0) are shown in red.
    /// </summary>
    public string GetColor (string MySn) {
        if (FunClass.StrToFloat(MySn, 0) > 0) {
            return "#E80000";
        }
        return "#000000";
    }
    /// <summary>
    /// A stock value of zero or below shows a red out-of-stock marker.
    /// </summary>
    public string SetKcs (string MyKc) {
        if (FunClass.StrToFloat(MyKc, 0) <= 0) {
            return "<font color='#FF0000'>缺货</font>";
        }
        return "有货";
    }

    /// <summary>
    /// Sets a product's cart quantity to the number typed in its row. The button's CommandName
    /// carries the product ID and its CssClass carries the row index.
    /// </summary>
    protected void ibEdit_Click(object sender, ImageClickEventArgs e) {
        if (Session["会员状态"].ToString() == "1") {
            lbErr.Text = "会员处于锁定/待审核状态,不能订购产品！";
            return;
        } else {
            lbErr.Text = "";
        }
        string MyID = (sender as ImageButton).CommandName;
        int MyNum = FunClass.StrToInt((sender as ImageButton).CssClass);
        string MySn = (OrderList.Items[MyNum].Controls[1].FindControl("tbSn") as TextBox).Text;

        // The TextBox's ValidationGroup carries a number that is stored as 价格 and multiplied by
        // the quantity.
        float qdl = FunClass.StrToFloat((OrderList.Items[MyNum].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup,0);
        // Limit checks run only for a positive quantity; zero or below falls through to the delete
        // branch.
        if (FunClass.StrToFloat(MySn, 0) > 0) {
            DataRow SQLRow1 = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyID);
            if (FunClass.StrToFloat(SQLRow1["限购数量"], 0) > 0 && FunClass.StrToFloat(MySn, 0) > FunClass.StrToFloat(SQLRow1["限购数量"], 0)) {
                lbErr.Text = "该商品最大限购" + SQLRow1["限购数量"] + SQLRow1["计量单位"] + "，无法订购！";
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + lbErr.Text + "');", true);
                return;
            }
            if (FunClass.StrToFloat(MySn, 0) < FunClass.StrToFloat(SQLRow1["起订量"], 0)) {
                lbErr.Text = "该商品最低起订量" + SQLRow1["起订量"] + SQLRow1["计量单位"] + "，订购数不足！";
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + lbErr.Text + "');", true);
                return;
            }
        }
        // For example, quantity "3" with 12.5 in ValidationGroup gives 37.5 for 合计金额.
        float MyAmountOk = FunClass.StrToFloat(MySn, 0) * qdl;

        if (FunClass.StrToFloat(MySn, 0) <= 0) {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        } else {
            // Updates the row if one exists for this client and product, otherwise inserts it, so
            // each product keeps at most one row per client.
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID)) {
                RunSql("Update 购物车 Set 数量=" + FunClass.StrToFloat(MySn, 0) + ",价格=" + qdl + ",合计金额=" + MyAmountOk + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            } else {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + FunClass.StrToFloat(MySn, 0) + "," + qdl + "," + MyAmountOk + ")");
            }
        }

        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        // Rebinding refreshes the 数量 column, colours and totals to match the new cart row.
        GetInfo();        
    }

    /// <summary>
    /// Adds one to the row's current quantity. Only the 限购数量 maximum is checked; 起订量 is not.
    /// </summary>
    protected void ibUp_Click(object sender, ImageClickEventArgs e) {//+
        if (Session["会员状态"].ToString() == "1") {
            lbErr.Text = "会员处于锁定/待审核状态,不能订购产品！";
            return;
        } else {
            lbErr.Text = "";
        }
        string MyID = (sender as ImageButton).CommandName;
        int MyNum = FunClass.StrToInt((sender as ImageButton).CssClass);
        // For example, a box showing "4" becomes 5 before the checks.
        float MySn = FunClass.StrToFloat((OrderList.Items[MyNum].Controls[1].FindControl("tbSn") as TextBox).Text, 0);

        float qdl = FunClass.StrToFloat((OrderList.Items[MyNum].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup,0);
        MySn += 1;
        DataRow SQLRow1 = RunDataRow("Select 库存数,限购数量,计量单位 From S_商品库存 Where ID=" + MyID);
        if (FunClass.StrToFloat(SQLRow1["限购数量"], 0) > 0 && FunClass.StrToFloat(MySn, 0) > FunClass.StrToFloat(SQLRow1["限购数量"], 0)) {
            lbErr.Text = "该商品最大限购" + SQLRow1["限购数量"] + SQLRow1["计量单位"] + "，无法订购！";
            return;
        }
        float MyAmountOk = FunClass.StrToFloat(MySn, 0) * qdl;

        if (FunClass.StrToFloat(MySn, 0) <= 0) {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        } else {
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID)) {
                RunSql("Update 购物车 Set 数量=" + MySn + ",价格=" + qdl + ",合计金额=" + MyAmountOk + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            } else {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + MySn + "," + qdl + "," + MyAmountOk + ")");
            }
        }
        GetInfo();
    }

    /// <summary>
    /// Subtracts one from the row's current quantity.
    /// </summary>
    protected void ibDn_Click(object sender, ImageClickEventArgs e) {//-
        if (Session["会员状态"].ToString() == "1") {
            lbErr.Text = "会员处于锁定/待审核状态,不能订购产品！";
            return;
        } else {
            lbErr.Text = "";
        }
        string MyID = (sender as ImageButton).CommandName;
        int MyNum = FunClass.StrToInt((sender as ImageButton).CssClass);
        float MySn = FunClass.StrToFloat((OrderList.Items[MyNum].Controls[1].FindControl("tbSn") as TextBox).Text, 0);

        float qdl = FunClass.StrToFloat((OrderList.Items[MyNum].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup,0);
        MySn -= 1;
        // The minimum comes from the button's CommandArgument, and the check is skipped when the
        // result is 0 or less. With a minimum of 5, going from 5 to 4 is refused, while going from
        // 1 to 0 deletes the row.
        if (FunClass.StrToFloat(MySn, 0) < FunClass.StrToFloat((sender as ImageButton).CommandArgument, 0) && MySn>0) {
            lbErr.Text = "该商品最低起订量" + (sender as ImageButton).CommandArgument + "件，超出限制！";
            return;
        } 
        // The maximum is read from the database, not from the row.
        DataRow SQLRow1 = RunDataRow("Select 库存数,起订量,限购数量,计量单位 From S_商品库存 Where ID=" + MyID);
        if (FunClass.StrToFloat(SQLRow1["限购数量"], 0) > 0 && FunClass.StrToFloat(MySn, 0) > FunClass.StrToFloat(SQLRow1["限购数量"], 0)) {
            lbErr.Text = "该商品最大限购" + SQLRow1["限购数量"] + SQLRow1["计量单位"] + "，超出限制！";
            return;
        }
        float MyAmountOk = FunClass.StrToFloat(MySn, 0) * qdl;

        if (FunClass.StrToFloat(MySn, 0) <= 0) {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        } else {
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID)) {
                RunSql("Update 购物车 Set 数量=" + MySn + ",价格=" + qdl + ",合计金额=" + MyAmountOk + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            } else {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + MySn + "," + qdl + "," + MyAmountOk + ")");
            }
        }
        GetInfo();
    }

    /// <summary>
    /// Deletes by the 购物车 row ID, not by product ID, limited to the current client.
    /// </summary>
    protected void ibDel_Click(object sender, ImageClickEventArgs e) {
        string MyID = (sender as ImageButton).CommandName;
        int MyNum = FunClass.StrToInt((sender as ImageButton).CssClass);
        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
        GetInfo();
    }

    /// <summary>
    /// Saves every quantity in the cart list. Returning at the first row that breaks a limit leaves
    /// earlier rows saved and skips the rebind.
    /// </summary>
    protected void ibCartEdit_Click(object sender, ImageClickEventArgs e) {

        for (int i = 0; i < CartList.Items.Count; i++) {
            lbErr.Text = "";
            // In the cart list, ibDel's CommandName is the 购物车 row ID and its CommandArgument is
            // the product ID used for the limit lookup.
            string MyID = (CartList.Items[i].Controls[1].FindControl("ibDel") as ImageButton).CommandName;
            string pdtID = (CartList.Items[i].Controls[1].FindControl("ibDel") as ImageButton).CommandArgument;
            string MySn = (CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).Text;

            float qdl = FunClass.StrToFloat((CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup,0);
            float MyAmountOk = FunClass.StrToFloat(MySn, 0) * qdl;

            DataRow SQLRow1 = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + pdtID);
            if (FunClass.StrToFloat(SQLRow1["限购数量"], 0) > 0 && FunClass.StrToFloat(MySn, 0) > FunClass.StrToFloat(SQLRow1["限购数量"], 0)) {
                lbErr.Text = "该商品最大限购" + SQLRow1["限购数量"] + SQLRow1["计量单位"] + "，无法订购！";
                return;
            }
            // Because this check comes before the delete branch, a quantity below 起订量 returns
            // instead of removing the row.
            if (FunClass.StrToFloat(MySn, 0) < FunClass.StrToFloat(SQLRow1["起订量"], 1)) {
                lbErr.Text = "该商品最低起订量" + SQLRow1["起订量"] + SQLRow1["计量单位"] + "，订购数不足！";
                return;
            }

            if (FunClass.StrToFloat(MySn, 0) <= 0) {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
            } else {
                if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID)) {
                    // Only 数量 and 合计金额 are updated; 价格 keeps its stored value.
                    RunSql("Update 购物车 Set 数量=" + FunClass.StrToFloat(MySn, 0) + ",合计金额=" + MyAmountOk + " Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
                } else {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + FunClass.StrToFloat(MySn, 0) + "," + MyAmountOk + ")");
                }
            }
        }
        GetInfo();
    }

    /// <summary>
    /// Removes the follow entry for this product. The cart is left as is, and on rebind the product
    /// drops out of OrderList because that list is built from 关注商品.
    /// </summary>
    protected void lbGz_Click(object sender, EventArgs e) {
        string MyID = (sender as LinkButton).CommandName;

        RunSql("Delete From 关注商品 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已取消关注！');", true);
        GetInfo();
    }

    /// <summary>
    /// Recomputes the totals and rebinds only the cart list; OrderList and the pager are left
    /// unchanged.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e) {
        DataRow SQLRow1 = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = FunClass.StrToFloat(SQLRow1[0].ToString(), 0).ToString();
        lbMoneyOK.Text = FunClass.StrToFloat(SQLRow1[1].ToString(), 0).ToString("c").Replace("¥", "");

        string MySql = "Select 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID";
        CartList.DataSource = RunDataTable(MySql);
        CartList.DataBind();

        lbCartSn.Text = lbSnCount.Text;
        lbCartMoney.Text = lbMoneyOK.Text;
    }
}
