/*
 * Drives a shop home page. On the first request it binds announcements, new and recommended
 * products and six category lists, and shows the user's spending, deposit and points from Session.
 * Flash-sale buttons check the sale row and write a one-entry MyQgCart cookie, then redirect to
 * XsQgShow.aspx. The buy buttons check a typed quantity against stock (数量) and minimum order
 * (起订量), record clicks and a favourite, merge the item into the MyShopCart cookie and refresh the
 * user's recent-product list before sending the browser on. Every handler gates on
 * Session["ShopUserLogin"] and keys database writes on Session["ShopClientID"].
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;

public partial class Shop_Default : System.Web.UI.Page
{
    /// <summary>
    /// Every list and label is filled only on the first request. On a postback the DataLists are
    /// not rebound, so their items and typed quantity boxes come back from view state, and the buy
    /// handlers can find a row by its ItemIndex.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Announcements are the 新闻资讯 rows whose 类型 is '公告', newest ID first, with no row
            // limit.
            DataTable NewGG = RunDataTable("Select * From 新闻资讯 Where 类型='公告' Order By ID Desc");
            DataList1.DataSource = NewGG;
            DataList1.DataBind();


            // Twelve active products flagged 是否新品=1, most recently modified first. The query
            // selects the same fourteen columns as every other product list on this page,
            // including stock 数量, minimum 起订量 and unit 计量单位. buttBuy_Click reads its quantity box
            // back from this list's items.
            DataTable MyorderList = RunDataTable("Select Top 12 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位 From  商品"
                + " Where 是否新品=1 And 状态='正常'  Order By 修改日期 Desc ");
            OrderList.DataSource = MyorderList;
            OrderList.DataBind();

            // Six active products flagged 是否推荐=1, ordered like the new-product list.
            DataTable MyorderList0 = RunDataTable("Select Top 6 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where  是否推荐=1 And 状态='正常'  Order By 修改日期 Desc ");
            OrderList0.DataSource = MyorderList0;
            OrderList0.DataBind();



            // CHARINDEX(code, 分类编码)=1 keeps products whose category code begins with the Code
            // query value. For example, Code "01" keeps "0102" (found at position 1) but not
            // "1001" (found at position 2). An absent Code becomes '' through SqlText. At most 200
            // rows come back.
            DataTable MyorderList1 = RunDataTable("Select Top 200 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where CHARINDEX('" + SqlText(Request.QueryString["Code"]) + "',分类编码)=1  And 状态='正常' Order By 修改日期 Desc");
            // DataListTree1 pairs with CommandArgument "1" in buttBuyTree_Click, which reads
            // tbSnTree from this list's items.
            DataListTree1.DataSource = MyorderList1;
            DataListTree1.DataBind();

            // The query text is the same as for DataListTree1, so all six tree lists are bound to
            // the same rows. Each list gets its own DataTable from a separate query.
            DataTable MyorderList2 = RunDataTable("Select Top 200 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where CHARINDEX('" + SqlText(Request.QueryString["Code"]) + "',分类编码)=1  And 状态='正常' Order By 修改日期 Desc");
            DataListTree2.DataSource = MyorderList2;
            DataListTree2.DataBind();

            // DataListTree3 pairs with CommandArgument "3" in buttBuyTree_Click.
            DataTable MyorderList3 = RunDataTable("Select Top 200 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where CHARINDEX('" + SqlText(Request.QueryString["Code"]) + "',分类编码)=1  And 状态='正常' Order By 修改日期 Desc");
            DataListTree3.DataSource = MyorderList3;
            DataListTree3.DataBind();

            // DataListTree4 pairs with CommandArgument "4" in buttBuyTree_Click.
            DataTable MyorderList4 = RunDataTable("Select Top 200 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where CHARINDEX('" + SqlText(Request.QueryString["Code"]) + "',分类编码)=1  And 状态='正常' Order By 修改日期 Desc");
            DataListTree4.DataSource = MyorderList4;
            DataListTree4.DataBind();

            // DataListTree5 pairs with CommandArgument "5"; only the spacing of the query text
            // differs from the lists above.
            DataTable MyorderList5 = RunDataTable("Select Top 200 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where CHARINDEX('" + SqlText(Request.QueryString["Code"]) + "',分类编码)=1 And 状态='正常'  Order By 修改日期 Desc");
            DataListTree5.DataSource = MyorderList5;
            DataListTree5.DataBind();

            // DataListTree6 pairs with CommandArgument "6" in buttBuyTree_Click.
            DataTable MyorderList6 = RunDataTable("Select Top 200 商品名称,缩略图,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,指定价,ID,数量,起订量,计量单位   From  商品"
                + " Where CHARINDEX('" + SqlText(Request.QueryString["Code"]) + "',分类编码)=1 And 状态='正常'  Order By 修改日期 Desc");
            DataListTree6.DataSource = MyorderList6;
            DataListTree6.DataBind();

            // An empty session string shows "0". Any other value is converted to double and shown
            // with two decimals, so 1234.5 becomes "1234.50".
            累计消费.Text = Session["累计消费"].ToString() == "" ? "0" : Convert.ToDouble(Session["累计消费"]).ToString("F2");
            预存款.Text = Session["预存款"].ToString() == "" ? "0" : Convert.ToDouble(Session["预存款"]).ToString("F2");
            // Points use F0, which rounds to a whole number on display only: 12.6 shows as "13".
            // The session value itself is not changed.
            积分.Text = Session["积分数量"].ToString() == "" ? "0" : Convert.ToDouble(Session["积分数量"]).ToString("F0");

        }
        UpdatePanel4.Dispose();
    }
    /// <summary>
    /// Buys from the first flash-sale block: login check, sale row lookup, sold-out and expiry
    /// checks, quantity from tbQgSn, then the cookie write and redirect. ibQgBuy2–4 follow the same
    /// steps with their own quantity box, so a rule change has to go into all four.
    /// </summary>
    protected void ibQgBuy_Click(object sender, ImageClickEventArgs e)
    {
        // Convert.ToBoolean turns a missing session value (null) into false, so a guest gets the
        // login script. The return ends the handler, but the page still renders after the script.
        if (!Convert.ToBoolean(Session["ShopUserLogin"]))
        {
            Response.Write("<script language=javascript>alert('您尚未登陆，请登陆！');location.href='UserLogin.aspx';</script>");
            return;
        }
        else
        {
            // CommandName holds the F_限时抢购 row ID. It is used both to look up the sale and as the
            // ID passed on to XsQgShow.aspx.
            string strQgID = ((ImageButton)sender).CommandName;
            DataTable orderList = RunDataTable("Select * From F_限时抢购 Where ID=" + strQgID + "");
            // An ID with no matching row makes Rows[0] throw. Nothing in this handler catches it.
            DataRow drXsQg = orderList.Rows[0];
            {
                // Sold out is tested before expiry. With 已团数量 50 and 成团数量 50, 50 >= 50 reports
                // sold out, even when 有效期 has also passed.
                if (FunClass.StrToFloat(drXsQg["已团数量"].ToString(), 0) >= FunClass.StrToFloat(drXsQg["成团数量"].ToString(), 0))
                {
                    Alert("该团已抢购完毕.");
                    return;
                }
                else if (FunClass.StrToDateTime(drXsQg["有效期"].ToString()) < DateTime.Now)
                {
                    Alert("该团已经过期.");
                    return;
                }
            }
            // Convert.ToInt32 throws FormatException for empty text, "abc" or "1.5", so only whole
            // numbers reach the next check.
            int sn = Convert.ToInt32(tbQgSn.Text);

            // Zero and negative quantities stop here, so the cookie is only ever written with a
            // positive quantity.
            if (sn <= 0)
            {
                Alert("连接失败，请重试");
                return;
            }
            // The incoming cookie object is reused when the browser sent one; otherwise a new one
            // with the same name is made. Either way its value is overwritten below.
            HttpCookie objCookie = Request.Cookies["MyQgCart"];
            if (objCookie == null)
                objCookie = new HttpCookie("MyQgCart");
            Server.HtmlEncode(objCookie.Value);
            // The flash-sale cookie holds one entry only, "ID,qty|", where ID is the chosen
            // sale's product (CommID). Any earlier entry is replaced, not added to.
            objCookie.Value = drXsQg["CommID"].ToString() + "," + sn.ToString() + "|";
            // The expiry is renewed to one day from now on every flash-sale purchase.
            objCookie.Expires = DateTime.Now.AddDays(1);
            Response.Cookies.Add(objCookie);

            // Step=1 is fixed. QgID is copied from the current URL, and a missing QgID yields an
            // empty "QgID=" value. Response.Redirect ends the request here.
            Response.Redirect("XsQgShow.aspx?ID=" + ((ImageButton)sender).CommandName + "&Step=1&QgID=" + Request.QueryString["QgID"] + "");
        }
    }
    /// <summary>
    /// Same steps as ibQgBuy_Click; the quantity comes from tbQgSn2.
    /// </summary>
    protected void ibQgBuy2_Click(object sender, ImageClickEventArgs e)
    {
        if (!Convert.ToBoolean(Session["ShopUserLogin"]))
        {
            Response.Write("<script language=javascript>alert('您尚未登陆，请登陆！');location.href='UserLogin.aspx';</script>");
            return;
        }
        else
        {
            // The sender's CommandName selects the sale row, so this button's markup must carry
            // the F_限时抢购 ID.
            string strQgID = ((ImageButton)sender).CommandName;
            DataTable orderList = RunDataTable("Select * From F_限时抢购 Where ID=" + strQgID + "");
            DataRow drXsQg = orderList.Rows[0];
            {
                // A sold-out sale is rejected before the quantity box is read, so a bad quantity
                // only raises an error for a sale that is still open.
                if (FunClass.StrToFloat(drXsQg["已团数量"].ToString(), 0) >= FunClass.StrToFloat(drXsQg["成团数量"].ToString(), 0))
                {
                    Alert("该团已抢购完毕.");
                    return;
                }
                else if (FunClass.StrToDateTime(drXsQg["有效期"].ToString()) < DateTime.Now)
                {
                    Alert("该团已经过期.");
                    return;
                }
            }
            // The quantity comes from tbQgSn2; non-numeric text throws here as in the first
            // handler.
            int sn = Convert.ToInt32(tbQgSn2.Text);

            if (sn <= 0)
            {
                Alert("连接失败，请重试");
                return;
            }
            HttpCookie objCookie = Request.Cookies["MyQgCart"];
            if (objCookie == null)
                objCookie = new HttpCookie("MyQgCart");
            Server.HtmlEncode(objCookie.Value);
            // The cookie keeps only this sale's product and quantity. For CommID 31 and quantity 2
            // it becomes "31,2|".
            objCookie.Value = drXsQg["CommID"].ToString() + "," + sn.ToString() + "|";
            objCookie.Expires = DateTime.Now.AddDays(1);
            Response.Cookies.Add(objCookie);


            // The redirect carries the sale row ID, not CommID. XsQgShow.aspx gets the product
            // only through the cookie.
            Response.Redirect("XsQgShow.aspx?ID=" + ((ImageButton)sender).CommandName + "&Step=1&QgID=" + Request.QueryString["QgID"] + "");


        }
    }
    /// <summary>
    /// Same steps as ibQgBuy_Click; the quantity comes from tbQgSn3.
    /// </summary>
    protected void ibQgBuy3_Click(object sender, ImageClickEventArgs e)
    {
        if (!Convert.ToBoolean(Session["ShopUserLogin"]))
        {
            Response.Write("<script language=javascript>alert('您尚未登陆，请登陆！');location.href='UserLogin.aspx';</script>");
            return;
        }
        else
        {
            string strQgID = ((ImageButton)sender).CommandName;
            DataTable orderList = RunDataTable("Select * From F_限时抢购 Where ID=" + strQgID + "");
            DataRow drXsQg = orderList.Rows[0];
            {
                if (FunClass.StrToFloat(drXsQg["已团数量"].ToString(), 0) >= FunClass.StrToFloat(drXsQg["成团数量"].ToString(), 0))
                {
                    Alert("该团已抢购完毕.");
                    return;
                }
                else if (FunClass.StrToDateTime(drXsQg["有效期"].ToString()) < DateTime.Now)
                {
                    Alert("该团已经过期.");
                    return;
                }
            }
            // tbQgSn3 feeds this handler; a value of 0 or below is rejected by the next check.
            int sn = Convert.ToInt32(tbQgSn3.Text);

            if (sn <= 0)
            {
                Alert("连接失败，请重试");
                return;
            }
            HttpCookie objCookie = Request.Cookies["MyQgCart"];
            if (objCookie == null)
                objCookie = new HttpCookie("MyQgCart");
            Server.HtmlEncode(objCookie.Value);
            // Writing the value replaces any earlier flash-sale entry, so buying from two blocks
            // leaves only the last one in the cookie.
            objCookie.Value = drXsQg["CommID"].ToString() + "," + sn.ToString() + "|";
            objCookie.Expires = DateTime.Now.AddDays(1);
            Response.Cookies.Add(objCookie);


            Response.Redirect("XsQgShow.aspx?ID=" + ((ImageButton)sender).CommandName + "&Step=1&QgID=" + Request.QueryString["QgID"] + "");
        }
    }
    /// <summary>
    /// Same steps as ibQgBuy_Click; the quantity comes from tbQgSn4.
    /// </summary>
    protected void ibQgBuy4_Click(object sender, ImageClickEventArgs e)
    {
        if (!Convert.ToBoolean(Session["ShopUserLogin"]))
        {
            Response.Write("<script language=javascript>alert('您尚未登陆，请登陆！');location.href='UserLogin.aspx';</script>");
            return;
        }
        else
        {
            string strQgID = ((ImageButton)sender).CommandName;
            DataTable orderList = RunDataTable("Select * From F_限时抢购 Where ID=" + strQgID + "");
            DataRow drXsQg = orderList.Rows[0];
            {
                if (FunClass.StrToFloat(drXsQg["已团数量"].ToString(), 0) >= FunClass.StrToFloat(drXsQg["成团数量"].ToString(), 0))
                {
                    Alert("该团已抢购完毕.");
                    return;
                }
                else if (FunClass.StrToDateTime(drXsQg["有效期"].ToString()) < DateTime.Now)
                {
                    Alert("该团已经过期.");
                    return;
                }
            }
            // tbQgSn4 feeds this handler.
            int sn = Convert.ToInt32(tbQgSn4.Text);

            if (sn <= 0)
            {
                Alert("连接失败，请重试");
                return;
            }
            HttpCookie objCookie = Request.Cookies["MyQgCart"];
            if (objCookie == null)
                objCookie = new HttpCookie("MyQgCart");
            Server.HtmlEncode(objCookie.Value);
            objCookie.Value = drXsQg["CommID"].ToString() + "," + sn.ToString() + "|";
            objCookie.Expires = DateTime.Now.AddDays(1);
            Response.Cookies.Add(objCookie);


            // Like the other flash-sale handlers, this ends the request with a redirect to step 1
            // of XsQgShow.aspx.
            Response.Redirect("XsQgShow.aspx?ID=" + ((ImageButton)sender).CommandName + "&Step=1&QgID=" + Request.QueryString["QgID"] + "");
        }
    }
    /// <summary>
    /// For a logged-in user, copies each C_Cart row of that user into JM_Cart with spec text built
    /// from the SpecConfig.xml product lines. It then empties the MyShopCart cookie and goes to
    /// ShoppingInput.aspx?Type=CartInput. Guests go straight to that page.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        #region Cookie
        try
        {
            if (Convert.ToBoolean(Session["ShopUserLogin"]))
            {
                // The join with B_CommSku keeps only cart rows whose SkuID exists there. Rows are
                // filtered by the session's ShopClientID, inserted as a bare number.
                DataTable myOrder = RunDataTable("Select a.*,b.CommID From C_Cart a inner join B_CommSku b on a.SkuID=b.SkuID"
                    + " Where UserID=" + Session["ShopClientID"] + "");
                // Each cart row has its own try block. A missing product-line row or SKU skips
                // only that row's insert; the other rows are still copied.
                foreach (DataRow mydr in myOrder.Rows)
                {
                    #region
                    try
                    {
                        // The XML is loaded again for every cart row. A null XmlResolver means
                        // external DTDs or entities named in the file are not fetched.
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(Server.MapPath("UploadFiles/SpecConfig.xml"));
                        // Each child of the root <tables> element is one spec slot, in document
                        // order, and its Value attribute is a ProdLineCode. A file with no
                        // <tables> root leaves root null, and the row catch absorbs the resulting
                        // exception.
                        XmlNode root = xmlDoc.SelectSingleNode("tables");
                        XmlNodeList nodeList = root.ChildNodes;

                        string sql = "insert into JM_Cart(Spec1,Spec2,全型号,SkuID,UserID) select ";
                        // i counts every node, including ones whose product line is not marked
                        // "T". The node's position, not the number of marked lines, decides
                        // whether Spec1 or Spec2 is used.
                        int i = 0;

                        string Comm全型号 = "";
                        string Comm规格1 = "";
                        string Comm规格2 = "";

                        foreach (XmlNode xn in nodeList)
                        {
                            XmlElement xe = (XmlElement)xn;
                            // Rows[0] throws when no B_ProdLines row has this code. The row is
                            // then skipped by the catch, with no JM_Cart insert.
                            DataTable drComm = RunDataTable("Select There,ProdLineCode+' '+Name as ProdLineName From B_ProdLines Where ProdLineCode = '" + SqlText(xe.GetAttribute("Value")) + "'");
                            DataRow drSku = drComm.Rows[0];
                            // Only product lines whose There column is exactly "T" add spec text.
                            // Others leave the strings as they were.
                            if (drSku["There"].ToString() == "T")
                            {
                                string FiledName = "Spec" + (i + 1);

                                // The same SKU query runs once per marked slot and only matches
                                // rows with Is_deleted='F'. No match makes Rows[0] throw, so the
                                // whole cart row is skipped.
                                string sql1 = "Select  c.Spec1,c.Spec2 From B_CommSku c"
                                + " inner join B_Comm d On c.CommID = d.CommID"
                                + " Where c.SkuID = '" + SqlText(mydr["SkuID"]) + "' And Is_deleted='F'";

                                DataTable skus = RunDataTable(sql1, "skus");

                                // Worked example: slots A and B are both "T", with Spec1 "Red" and
                                // Spec2 "XL". The result is 全型号 "Red|XL", 规格1 "Red" and 规格2 "XL".
                                // If only B is "T", 全型号 is "XL" with no bar and 规格1 stays empty.
                                // If only A is "T", 全型号 is "Red|".
                                if (i == 0)
                                {
                                    Comm全型号 = skus.Rows[0]["Spec1"].ToString() + '|';
                                    Comm规格1 = skus.Rows[0]["Spec1"].ToString();
                                }
                                else
                                {
                                    Comm全型号 += skus.Rows[0]["Spec2"].ToString();
                                    Comm规格2 = skus.Rows[0]["Spec2"].ToString();
                                }
                            }
                            i++;
                        }
                        // INSERT ... SELECT with literal values adds exactly one row. The value
                        // order Spec1, Spec2, 全型号, SkuID, UserID follows the column list. SkuID
                        // goes in quoted, UserID unquoted.
                        sql = sql + "'" + SqlText(Comm规格1) + "','" + SqlText(Comm规格2) + "','" + SqlText(Comm全型号) + "',"
                            + "'" + SqlText(mydr["SkuID"]) + "'," + Session["ShopClientID"] + "";

                        RunSql(sql);
                    }
                    catch (Exception)
                    {

                    }
                    #endregion
                }
                // The browser cart cookie is emptied only after the loop, once every copyable row
                // has gone to JM_Cart. Using Response.Cookies[name] creates the cookie if it was
                // not set yet.
                Response.Cookies["MyShopCart"].Value = "";
                Response.Redirect("ShoppingInput.aspx?Type=CartInput");
            }
            else
            {
                Response.Redirect("ShoppingInput.aspx?Type=CartInput");
            }
        }
        catch (Exception)
        {
            // Any exception outside the per-row blocks empties the cart cookie and sends the
            // browser back to Default.aspx by script.
            Response.Cookies["MyShopCart"].Value = "";
            Response.Write("<script language=javascript>location.href='Default.aspx'</script>");
        }
        #endregion
    }



    /// <summary>
    /// Cuts text to nLength characters plus "...". SubStr("abcdef", 4) gives "abcd...". Text
    /// exactly nLength long also gets the ellipsis: "abcd" with 4 gives "abcd...". Shorter text
    /// comes back unchanged.
    /// </summary>
    public string SubStr(object oText, int nLength)
    {
        if (oText.ToString().Length >= nLength)
            return oText.ToString().Substring(0, nLength) + "...";
        return oText.ToString();
    }

    /// <summary>
    /// Doubles single quotes so a value fits inside a '...' SQL literal: "O'Neil" becomes
    /// "O''Neil". Null becomes the empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// URL-encodes first, so characters such as &amp; and = cannot split the query string, then
    /// JavaScript-encodes so the text can sit inside the single-quoted location.href literal. For
    /// example, "a b&amp;c" becomes "a+b%26c". Null becomes "".
    /// </summary>
    private static string UrlScriptText(object value)
    {
        return value == null ? "" : HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(value.ToString()));
    }

    /// <summary>
    /// Adds a product from OrderList to the cart. It checks the quantity against stock and minimum
    /// order, bumps click counters, records a favourite and merges the item into the MyShopCart
    /// cookie. With any flag other than "xj" it also updates the recent-product list and sends the
    /// browser to shoppingCart.aspx; with "xj" it hands off to Ajax/Comm.aspx.
    /// </summary>
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        if (!Convert.ToBoolean(Session["ShopUserLogin"]))
        {
            Response.Write("<script language=javascript>alert('您尚未登陆，请登陆！');location.href='UserLogin.aspx';</script>");
            return;
        }
        else
        {
            // A button inside a DataList item has that DataListItem as its NamingContainer. Its
            // ItemIndex is the row position used to find the quantity box.
            LinkButton btn = (LinkButton)sender;
            DataListItem item = (DataListItem)btn.NamingContainer;


            int i = item.ItemIndex;
            string ID = ((LinkButton)sender).CommandName;
            // The quantity always comes from OrderList's item at that index, using the control ID
            // "tbSn".
            TextBox tbOK = ((TextBox)OrderList.Items[i].FindControl("tbSn"));

            // Convert.ToDecimal throws for empty or non-numeric text. Fractional quantities such
            // as 2.5 are accepted.
            decimal Sn = Convert.ToDecimal(tbOK.Text);



            DataTable CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
            DataRow CommRow = CommOrder.Rows[0];

            // Stock is checked first. With stock 8 and quantity 10 the add fails with the
            // not-enough-stock alert, and the script reloads the page.
            if (Convert.ToDecimal(CommRow["数量"]) < Sn)
            {
                Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                return;
            }
            // The normal minimum rule: with stock 10 and minimum 5, quantity 4 is rejected with a
            // message naming 5 and the unit, while 5 passes.
            if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
            {
                Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                return;
            }
            else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
            {
                Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                return;
            }

            // Counter and favourite updates are best effort. Any exception here is swallowed, so
            // the cookie step below runs either way.
            try
            {
                DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                DataRow drMyorder = myOrder.Rows[0];
                string[] sqls = new string[3];
                // The statement ends by adding one to 总点击数, 周点击数 and 月点击数 of this product on every
                // successful add.
                sqls[0] = "Declare @User int Select @User="
                   + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                   + " Then 99 Else " + Session["会员类型"] + " End"
                   + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                // The new favourite's ID is max(ID)+1, or 1 when 会员收藏 is empty, and it links to
                // ProdShow.aspx?ID=. That ID is then appended to 会员.商品ID: "4,7" with new ID 9
                // becomes "4,7,9", and a NULL or empty value becomes "9".
                sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                   + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                   + " if @ID IS NULL"
                   + " Select @ID=(1)"

                   + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                   + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                   + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                   + " if @Arr IS NULL Select @Arr=''"
                   + " if @Arr<>'' Select @Arr=@Arr+','"
                   + " Select @Arr=@Arr+convert(varchar,@ID)"

                   + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                // The two batches run in order. If the first throws, the catch skips the second,
                // so no favourite is written for that add.
                RunSql(sqls[0]);
                RunSql(sqls[1]);
            }
            catch (Exception)
            {

            }
            #region
            switch ("0")
            {
                case "0":
                    #region 标准购物车
                    int FalgUp = 0;
                    string sCartValue = "";
                    // The cart cookie holds entries of the form "ID,qty|", each one ending in "|".
                    HttpCookie objCookie = Request.Cookies["MyShopCart"];
                    if (objCookie != null)
                    {
                        Server.HtmlEncode(objCookie.Value);
                        sCartValue = objCookie.Value;
                        // A trailing "|" leaves an empty last element. Its Sku[0] is "", which
                        // never equals a product ID, and Sku[1] is read only on a match.
                        string[] sCart = sCartValue.Split('|');
                        foreach (string strSku in sCart)
                        {

                            string[] Sku = strSku.Split(',');
                            if (Sku[0].ToString() == ID)
                            {
                                // An existing entry is replaced with the new quantity, not
                                // increased: "12,3|" with quantity 5 becomes "12,5|". A leading
                                // "|" makes only the whole entry match, so "112,3|" stays.
                                sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                    "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                FalgUp = 1;
                            }

                        }
                        // A product not found is appended: "12,3|" plus ID 15 with quantity 2
                        // gives "12,3|15,2|".
                        if (FalgUp == 0)
                        {
                            sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                        }
                    }
                    else
                    {
                        // Without an incoming cookie, a new one starts with this single entry.
                        objCookie = new HttpCookie("MyShopCart");
                        sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                    }
                    objCookie.Value = sCartValue;
                    // Every add pushes the cart cookie's expiry to one day from now.
                    objCookie.Expires = DateTime.Now.AddDays(1);
                    Response.Cookies.Add(objCookie);


                    #endregion
                    break;
            }
            #endregion
            #region
            // An absent flag is null, which is not "xj", so a plain request takes this local path.
            if (Convert.ToString(Request.QueryString["flag"]) != "xj")
            {
                Alert("加入成功");

                // F_订货会员.商品ID holds recent product IDs, newest first. Rows[0] throws when the user
                // has no such row; nothing catches it, and the cookie has already been written by
                // then.
                DataTable UserOrder = RunDataTable("Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + "");
                DataRow UserOrderRow = UserOrder.Rows[0];
                {
                    // An empty list simply becomes this ID.
                    if (UserOrderRow["商品ID"].ToString() == "")
                    {

                        RunSql("Update F_订货会员 Set 商品ID='" + ID + "' Where ID=" + Session["ShopClientID"]);
                    }
                    else
                    {
                        string[] Array;

                        // Wrapping the list and the ID in commas matches whole entries only. For
                        // list "12,115" and ID "15", ",12,115," does not contain ",15,", so 15
                        // counts as new.
                        string Temp = string.Concat(",", UserOrderRow["商品ID"], ",");

                        if (Temp.IndexOf(string.Concat(",", ID, ",")) == -1)
                        {

                            if (UserOrderRow["商品ID"].ToString()!="")
                            {
                                Array = UserOrderRow["商品ID"].ToString().Split(',');
                                // With fewer than ten entries the new ID goes in front: "7,3" with
                                // ID 9 becomes "9,7,3".
                                if (Array.Length < 10)
                                {
                                    RunSql("Update F_订货会员 Set 商品ID='" + ID + "," + SqlText(UserOrderRow["商品ID"]) + "' Where ID=" + Session["ShopClientID"]);
                                }
                                else
                                {

                                    // With 10 or more entries, the last one is dropped before the
                                    // new ID goes in front. This keeps the list from growing. The
                                    // kept entries are joined with commas.
                                    string tempList = "";
                                    // For entries 1 through 10 and ID 42, the loop keeps 1 through
                                    // 9 and the stored value becomes "42,1,2,...,9". The list
                                    // stays at ten entries.
                                    for (int j = 0; j < (Array.Length - 1); j++)
                                    {
                                        tempList += (j > 0 ? "," : "") + Array[j];
                                    }
                                    RunSql("Update F_订货会员 Set 商品ID='" + ID + "," + SqlText(tempList) + "' Where ID=" + Session["ShopClientID"]);
                                }
                            }
                        }
                        else
                        {
                            // Handles a product that is already in the list. The column is cleared
                            // and rebuilt from every entry except this ID. The last statement then
                            // writes this ID in front of the rebuilt list.
                            Array = UserOrderRow["商品ID"].ToString().Split(',');
                            // Moving an existing ID to the front: "5,8,12" with ID 8 gives
                            // "8,5,12".
                            string rebuilt = ID;
                            RunSql("Update F_订货会员 Set 商品ID='' Where ID=" + Session["ShopClientID"]);
                            foreach (string eveSku in Array)
                            {
                                if (eveSku != ID)
                                {
                                    rebuilt += "," + eveSku;
                                }
                            }
                            RunSql("Update F_订货会员 Set 商品ID='" + SqlText(rebuilt) + "' Where ID=" + Session["ShopClientID"]);
                        }
                    }
                }
                // The startup script runs once the page has rendered and sends the browser to
                // shoppingCart.aspx. It is registered under the String type with an empty key, so
                // a second registration with the same pair in this request would be ignored.
                string JsFun = "\r\n<script language=\"JavaScript\">window.location.href=\"shoppingCart.aspx\";</script>\r\n";
                ClientScript.RegisterStartupScript(Type.GetType("System.String"), "", JsFun);
            }
            else
            {
                // With flag "xj" the browser goes to Ajax/Comm.aspx with Shop_Action=Add, the
                // product ID and quantity, and the flag passed through UrlScriptText. The cookie
                // and counters have already been updated by this point.
                Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
            }
            #endregion
        }
    }

    /// <summary>
    /// Adds a product from one of the six category lists, picked by CommandArgument "1" to "6".
    /// With an empty flag it checks and records everything locally, like buttBuy_Click. Otherwise
    /// it only checks the quantity and hands off to Ajax/Comm.aspx.
    /// </summary>
    protected void buttBuyTree_Click(object sender, EventArgs e)
    {
        if (!Convert.ToBoolean(Session["ShopUserLogin"]))
        {
            Response.Write("<script language=javascript>alert('您尚未登陆，请登陆！');location.href='UserLogin.aspx';</script>");
            return;
        }
        else
        {
            LinkButton btn = (LinkButton)sender;
            DataListItem item = (DataListItem)btn.NamingContainer;


            int i = item.ItemIndex;
            // CommandName carries the product ID for the 商品 lookup and the cookie entry.
            string ID = ((LinkButton)sender).CommandName;
            TextBox tbOK;
            decimal Sn = 0;
            DataTable CommOrder;
            DataRow CommRow;

            // Convert.ToString on a string returns it unchanged, so a missing flag stays null and
            // fails this test. Only a URL with an empty flag, such as "?flag=", takes this branch;
            // no flag or any other value takes the hand-off branch.
            if (Convert.ToString(Request.QueryString["flag"]) == "")
            {
                // CommandArgument picks the list whose items are searched. The ItemIndex i only
                // makes sense for the list that raised the click.
                switch (btn.CommandArgument)
                {
                    case "1":
                        // Case "1" reads tbSnTree from DataListTree1. The steps that follow match
                        // buttBuy_Click apart from the list searched.
                        tbOK = ((TextBox)DataListTree1.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        // The same stock-first order applies: a quantity above 数量 is rejected
                        // before the minimum is considered.
                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }

                        // Failures here are swallowed, as in buttBuy_Click, so a cart add still
                        // succeeds when the favourite insert fails.
                        try
                        {
                            DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                            DataRow drMyorder = myOrder.Rows[0];
                            string[] sqls = new string[3];
                            sqls[0] = "Declare @User int Select @User="
                               + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                               + " Then 99 Else " + Session["会员类型"] + " End"
                               + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                            sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                               + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                               + " if @ID IS NULL"
                               + " Select @ID=(1)"

                               + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                               + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                               + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                               + " if @Arr IS NULL Select @Arr=''"
                               + " if @Arr<>'' Select @Arr=@Arr+','"
                               + " Select @Arr=@Arr+convert(varchar,@ID)"

                               + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                            RunSql(sqls[0]);
                            RunSql(sqls[1]);
                        }
                        catch (Exception)
                        {

                        }
                        #region
                        switch ("0")
                        {
                            case "0":
                                #region 标准购物车
                                int FalgUp = 0;
                                string sCartValue = "";
                                HttpCookie objCookie = Request.Cookies["MyShopCart"];
                                if (objCookie != null)
                                {
                                    Server.HtmlEncode(objCookie.Value);
                                    sCartValue = objCookie.Value;
                                    string[] sCart = sCartValue.Split('|');
                                    foreach (string strSku in sCart)
                                    {

                                        string[] Sku = strSku.Split(',');
                                        // Matching compares the whole ID text, so ID "12" does not
                                        // match an entry for "112".
                                        if (Sku[0].ToString() == ID)
                                        {
                                            sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                                "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                            FalgUp = 1;
                                        }

                                    }
                                    if (FalgUp == 0)
                                    {
                                        sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                                    }
                                }
                                else
                                {
                                    objCookie = new HttpCookie("MyShopCart");
                                    sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                                }
                                objCookie.Value = sCartValue;
                                objCookie.Expires = DateTime.Now.AddDays(1);
                                Response.Cookies.Add(objCookie);


                                #endregion
                                break;
                        }
                        #endregion
                        break;
                    // Case "2" differs from case "1" only in reading DataListTree2; a rule change
                    // must be repeated in all six cases and in buttBuy_Click.
                    case "2":
                        tbOK = ((TextBox)DataListTree2.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        // With stock 10 and minimum 5, quantity 4 is rejected here, naming 5 and
                        // the unit.
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }

                        try
                        {
                            DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                            DataRow drMyorder = myOrder.Rows[0];
                            string[] sqls = new string[3];
                            sqls[0] = "Declare @User int Select @User="
                               + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                               + " Then 99 Else " + Session["会员类型"] + " End"
                               + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                            sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                               + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                               + " if @ID IS NULL"
                               + " Select @ID=(1)"

                               + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                               + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                               + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                               + " if @Arr IS NULL Select @Arr=''"
                               + " if @Arr<>'' Select @Arr=@Arr+','"
                               + " Select @Arr=@Arr+convert(varchar,@ID)"

                               + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                            RunSql(sqls[0]);
                            RunSql(sqls[1]);
                        }
                        catch (Exception)
                        {

                        }
                        #region
                        switch ("0")
                        {
                            case "0":
                                #region 标准购物车
                                int FalgUp = 0;
                                string sCartValue = "";
                                HttpCookie objCookie = Request.Cookies["MyShopCart"];
                                if (objCookie != null)
                                {
                                    Server.HtmlEncode(objCookie.Value);
                                    sCartValue = objCookie.Value;
                                    string[] sCart = sCartValue.Split('|');
                                    foreach (string strSku in sCart)
                                    {

                                        string[] Sku = strSku.Split(',');
                                        if (Sku[0].ToString() == ID)
                                        {
                                            sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                                "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                            FalgUp = 1;
                                        }

                                    }
                                    if (FalgUp == 0)
                                    {
                                        // Appending keeps the earlier entries in order, so the
                                        // newest product is last in the cookie.
                                        sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                                    }
                                }
                                else
                                {
                                    objCookie = new HttpCookie("MyShopCart");
                                    sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                                }
                                objCookie.Value = sCartValue;
                                objCookie.Expires = DateTime.Now.AddDays(1);
                                Response.Cookies.Add(objCookie);


                                #endregion
                                break;
                        }
                        #endregion
                        break;
                    // Case "3" reads tbSnTree from DataListTree3.
                    case "3":
                        tbOK = ((TextBox)DataListTree3.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }

                        try
                        {
                            DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                            DataRow drMyorder = myOrder.Rows[0];
                            string[] sqls = new string[3];
                            sqls[0] = "Declare @User int Select @User="
                               + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                               + " Then 99 Else " + Session["会员类型"] + " End"
                               + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                            sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                               + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                               + " if @ID IS NULL"
                               + " Select @ID=(1)"

                               + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                               + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                               + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                               + " if @Arr IS NULL Select @Arr=''"
                               + " if @Arr<>'' Select @Arr=@Arr+','"
                               + " Select @Arr=@Arr+convert(varchar,@ID)"

                               + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                            RunSql(sqls[0]);
                            RunSql(sqls[1]);
                        }
                        catch (Exception)
                        {

                        }
                        #region
                        switch ("0")
                        {
                            case "0":
                                #region 标准购物车
                                int FalgUp = 0;
                                string sCartValue = "";
                                HttpCookie objCookie = Request.Cookies["MyShopCart"];
                                if (objCookie != null)
                                {
                                    Server.HtmlEncode(objCookie.Value);
                                    sCartValue = objCookie.Value;
                                    string[] sCart = sCartValue.Split('|');
                                    foreach (string strSku in sCart)
                                    {

                                        string[] Sku = strSku.Split(',');
                                        if (Sku[0].ToString() == ID)
                                        {
                                            // The leading "|" makes the first entry matchable by
                                            // the same "|ID,qty|" pattern; Substring(1) removes it
                                            // again.
                                            sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                                "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                            FalgUp = 1;
                                        }

                                    }
                                    if (FalgUp == 0)
                                    {
                                        sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                                    }
                                }
                                else
                                {
                                    objCookie = new HttpCookie("MyShopCart");
                                    sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                                }
                                objCookie.Value = sCartValue;
                                objCookie.Expires = DateTime.Now.AddDays(1);
                                Response.Cookies.Add(objCookie);


                                #endregion
                                break;
                        }
                        #endregion
                        break;
                    // Case "4" reads tbSnTree from DataListTree4.
                    case "4":
                        tbOK = ((TextBox)DataListTree4.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }

                        try
                        {
                            DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                            DataRow drMyorder = myOrder.Rows[0];
                            string[] sqls = new string[3];
                            sqls[0] = "Declare @User int Select @User="
                               + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                               + " Then 99 Else " + Session["会员类型"] + " End"
                               + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                            // 会员收藏 IDs come from max(ID)+1 inside the batch, not from an identity
                            // column.
                            sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                               + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                               + " if @ID IS NULL"
                               + " Select @ID=(1)"

                               + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                               + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                               + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                               + " if @Arr IS NULL Select @Arr=''"
                               + " if @Arr<>'' Select @Arr=@Arr+','"
                               + " Select @Arr=@Arr+convert(varchar,@ID)"

                               + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                            RunSql(sqls[0]);
                            RunSql(sqls[1]);
                        }
                        catch (Exception)
                        {

                        }
                        #region
                        switch ("0")
                        {
                            case "0":
                                #region 标准购物车
                                int FalgUp = 0;
                                string sCartValue = "";
                                HttpCookie objCookie = Request.Cookies["MyShopCart"];
                                if (objCookie != null)
                                {
                                    Server.HtmlEncode(objCookie.Value);
                                    sCartValue = objCookie.Value;
                                    string[] sCart = sCartValue.Split('|');
                                    foreach (string strSku in sCart)
                                    {

                                        string[] Sku = strSku.Split(',');
                                        if (Sku[0].ToString() == ID)
                                        {
                                            sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                                "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                            FalgUp = 1;
                                        }

                                    }
                                    if (FalgUp == 0)
                                    {
                                        sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                                    }
                                }
                                else
                                {
                                    objCookie = new HttpCookie("MyShopCart");
                                    sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                                }
                                objCookie.Value = sCartValue;
                                objCookie.Expires = DateTime.Now.AddDays(1);
                                Response.Cookies.Add(objCookie);


                                #endregion
                                break;
                        }
                        #endregion
                        break;
                    // Case "5" reads tbSnTree from DataListTree5.
                    case "5":
                        tbOK = ((TextBox)DataListTree5.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }

                        try
                        {
                            DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                            DataRow drMyorder = myOrder.Rows[0];
                            string[] sqls = new string[3];
                            sqls[0] = "Declare @User int Select @User="
                               + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                               + " Then 99 Else " + Session["会员类型"] + " End"
                               + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                            sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                               + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                               + " if @ID IS NULL"
                               + " Select @ID=(1)"

                               + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                               + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                               + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                               + " if @Arr IS NULL Select @Arr=''"
                               + " if @Arr<>'' Select @Arr=@Arr+','"
                               + " Select @Arr=@Arr+convert(varchar,@ID)"

                               + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                            RunSql(sqls[0]);
                            RunSql(sqls[1]);
                        }
                        catch (Exception)
                        {

                        }
                        #region
                        switch ("0")
                        {
                            case "0":
                                #region 标准购物车
                                int FalgUp = 0;
                                string sCartValue = "";
                                HttpCookie objCookie = Request.Cookies["MyShopCart"];
                                if (objCookie != null)
                                {
                                    Server.HtmlEncode(objCookie.Value);
                                    sCartValue = objCookie.Value;
                                    string[] sCart = sCartValue.Split('|');
                                    foreach (string strSku in sCart)
                                    {

                                        string[] Sku = strSku.Split(',');
                                        if (Sku[0].ToString() == ID)
                                        {
                                            sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                                "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                            FalgUp = 1;
                                        }

                                    }
                                    if (FalgUp == 0)
                                    {
                                        sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                                    }
                                }
                                else
                                {
                                    objCookie = new HttpCookie("MyShopCart");
                                    sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                                }
                                objCookie.Value = sCartValue;
                                objCookie.Expires = DateTime.Now.AddDays(1);
                                // Adding the cookie to Response.Cookies sends the merged cart back
                                // to the browser with this response.
                                Response.Cookies.Add(objCookie);


                                #endregion
                                break;
                        }
                        #endregion
                        break;
                    // Case "6" reads tbSnTree from DataListTree6.
                    case "6":
                        tbOK = ((TextBox)DataListTree6.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }

                        try
                        {
                            DataTable myOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                            DataRow drMyorder = myOrder.Rows[0];
                            string[] sqls = new string[3];
                            sqls[0] = "Declare @User int Select @User="
                               + " Case When Exists(Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + " And 有效期<=GetDate())"
                               + " Then 99 Else " + Session["会员类型"] + " End"
                               + " Update 商品 Set 总点击数=总点击数+1,周点击数=周点击数+1,月点击数=月点击数+1 Where ID=" + drMyorder["ID"] + "";

                            sqls[1] = "Declare @ID int Declare @Arr varchar(500)"
                               + " SELECT @ID=(select max(ID)+1 From 会员收藏)"
                               + " if @ID IS NULL"
                               + " Select @ID=(1)"

                               + " INSERT INTO 会员收藏 (ID,分类,链接,标题,创建日期,会员ID,备注,收藏商品ID)"
                               + " VALUES (@ID,'商品','ProdShow.aspx?ID=" + drMyorder["ID"] + "','" + SqlText(drMyorder["商品名称"]) + "',GETDATE()," + Session["ShopClientID"] + ",'" + SqlText(drMyorder["备注"]) + "'," + drMyorder["ID"] + ")"

                               + " SELECT @Arr=(select 商品ID From 会员 Where ID=" + Session["ShopClientID"] + ")"
                               + " if @Arr IS NULL Select @Arr=''"
                               + " if @Arr<>'' Select @Arr=@Arr+','"
                               + " Select @Arr=@Arr+convert(varchar,@ID)"

                               + " Update 会员 Set 商品ID=@Arr Where ID=" + Session["ShopClientID"] + "";
                            RunSql(sqls[0]);
                            RunSql(sqls[1]);
                        }
                        catch (Exception)
                        {

                        }
                        #region
                        switch ("0")
                        {
                            case "0":
                                #region 标准购物车
                                int FalgUp = 0;
                                string sCartValue = "";
                                HttpCookie objCookie = Request.Cookies["MyShopCart"];
                                if (objCookie != null)
                                {
                                    Server.HtmlEncode(objCookie.Value);
                                    sCartValue = objCookie.Value;
                                    string[] sCart = sCartValue.Split('|');
                                    foreach (string strSku in sCart)
                                    {

                                        string[] Sku = strSku.Split(',');
                                        if (Sku[0].ToString() == ID)
                                        {
                                            sCartValue = ("|" + sCartValue).Replace("|" + Sku[0] + "," + Sku[1] + "|",
                                                "|" + Sku[0] + "," + Sn + "|").Substring(1);
                                            FalgUp = 1;
                                        }

                                    }
                                    if (FalgUp == 0)
                                    {
                                        sCartValue = sCartValue + ID.ToString() + "," + Sn.ToString() + "|";
                                    }
                                }
                                else
                                {
                                    objCookie = new HttpCookie("MyShopCart");
                                    sCartValue = ID.ToString() + "," + Sn.ToString() + "|";
                                }
                                objCookie.Value = sCartValue;
                                objCookie.Expires = DateTime.Now.AddDays(1);
                                Response.Cookies.Add(objCookie);


                                #endregion
                                break;
                        }
                        #endregion
                        break;
                }
                #region
                if (Convert.ToString(Request.QueryString["flag"]) == "")
                {
                    // Reached after the cookie has been written. The recent-product list and the
                    // shoppingCart.aspx redirect follow, as in buttBuy_Click.
                    Alert("加入成功");

                    DataTable UserOrder = RunDataTable("Select * From F_订货会员 Where ID=" + Session["ShopClientID"] + "");
                    DataRow UserOrderRow = UserOrder.Rows[0];
                    {
                        if (UserOrderRow["商品ID"].ToString() == "")
                        {

                            RunSql("Update F_订货会员 Set 商品ID='" + ID + "' Where ID=" + Session["ShopClientID"]);
                        }
                        else
                        {
                            string[] Array;

                            string Temp = string.Concat(",", UserOrderRow["商品ID"], ",");

                            // Whole-entry matching with surrounding commas decides between the
                            // insert path and the move-to-front path.
                            if (Temp.IndexOf(string.Concat(",", ID, ",")) == -1)
                            {

                                if (UserOrderRow["商品ID"].ToString() != "")
                                {
                                    Array = UserOrderRow["商品ID"].ToString().Split(',');
                                    if (Array.Length < 10)
                                    {
                                        RunSql("Update F_订货会员 Set 商品ID='" + ID + "," + SqlText(UserOrderRow["商品ID"]) + "' Where ID=" + Session["ShopClientID"]);
                                    }
                                    else
                                    {

                                        string tempList = "";
                                        // Dropping the last entry and putting the new ID first
                                        // keeps the stored list at ten entries.
                                        for (int j = 0; j < (Array.Length - 1); j++)
                                        {
                                            tempList += (j > 0 ? "," : "") + Array[j];
                                        }
                                        RunSql("Update F_订货会员 Set 商品ID='" + ID + "," + SqlText(tempList) + "' Where ID=" + Session["ShopClientID"]);
                                    }
                                }
                            }
                            else
                            {
                                Array = UserOrderRow["商品ID"].ToString().Split(',');
                                string rebuilt = ID;
                                // The column is cleared and then rewritten with the rebuilt list,
                                // which holds this ID first.
                                RunSql("Update F_订货会员 Set 商品ID='' Where ID=" + Session["ShopClientID"]);
                                foreach (string eveSku in Array)
                                {
                                    if (eveSku != ID)
                                    {
                                        rebuilt += "," + eveSku;
                                    }
                                }
                                RunSql("Update F_订货会员 Set 商品ID='" + SqlText(rebuilt) + "' Where ID=" + Session["ShopClientID"]);
                            }
                        }
                    }
                    // After the alert, the registered script sends the browser to
                    // shoppingCart.aspx.
                    string JsFun = "\r\n<script language=\"JavaScript\">window.location.href=\"shoppingCart.aspx\";</script>\r\n";
                    ClientScript.RegisterStartupScript(Type.GetType("System.String"), "", JsFun);
                }
                else
                {
                    // This line sits inside the empty-flag branch, where the flag test above is
                    // already true, so control does not reach it from there.
                    Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                }
                #endregion
            }
            else
            {
                // In the hand-off branch only the stock and minimum checks run. No counters,
                // favourites, cart cookie or recent-list changes happen here; Ajax/Comm.aspx
                // receives the product ID and quantity.
                switch (btn.CommandArgument)
                {
                    case "1":
                        // Case "1" reads DataListTree1; the checks below reject the same
                        // quantities as in the local branch.
                        tbOK = ((TextBox)DataListTree1.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        // The flag goes through UrlScriptText, so its value stays inside the
                        // single-quoted script string and the query string.
                        Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                        break;

                    case "2":
                        // Case "2" reads DataListTree2 before handing off.
                        tbOK = ((TextBox)DataListTree2.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                        break;
                    case "3":
                        // Case "3" reads DataListTree3 before handing off.
                        tbOK = ((TextBox)DataListTree3.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        // With stock 10 and minimum 5, quantity 4 stops here before any hand-off.
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                        break;
                    case "4":
                        // Case "4" reads DataListTree4 before handing off.
                        tbOK = ((TextBox)DataListTree4.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                        break;
                    case "5":
                        // Case "5" reads DataListTree5 before handing off.
                        tbOK = ((TextBox)DataListTree5.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                        break;
                    case "6":
                        // Case "6" reads DataListTree6 before handing off.
                        tbOK = ((TextBox)DataListTree6.Items[i].FindControl("tbSnTree"));

                        Sn = Convert.ToDecimal(tbOK.Text);

                        CommOrder = RunDataTable("Select * From 商品 Where ID=" + ID + "");
                        CommRow = CommOrder.Rows[0];

                        if (Convert.ToDecimal(CommRow["数量"]) < Sn)
                        {
                            Response.Write("<script language=javascript>alert('加入失败,库存数量不够!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        if (Sn < Convert.ToDecimal(CommRow["起订量"]) && Convert.ToDecimal(CommRow["数量"]) >= Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["起订量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        else if (Sn < Convert.ToDecimal(CommRow["数量"]) && Convert.ToDecimal(CommRow["数量"]) < Convert.ToDecimal(CommRow["起订量"]))
                        {
                            Response.Write("<script language=javascript>alert('加入失败,商品最少购买" + Convert.ToDecimal(CommRow["数量"]) + "" + CommRow["计量单位"].ToString() + "!');window.location.href=window.location.href;</script>");
                            return;
                        }
                        // A quantity that passes all checks is sent as Sn, formatted by
                        // decimal.ToString, to Ajax/Comm.aspx.
                        Response.Write("<script language=javascript>location.href='Ajax/Comm.aspx?Shop_Code=" + ItemNameDictionary.mall + "&Shop_Action=Add&CommID=" + ID + "&Sn=" + Sn + "&flag=" + UrlScriptText(Request.QueryString["flag"]) + "'</script>");
                        break;
                }
            }
        }
    }
}
