/*
 * Builds a price list of stock items for one customer. GetInfo resolves the customer typed into
 * tbCo and puts its Client ID and membership level ID in hidden fields. It passes a filtered stock
 * query to MyPage for listing, saves the same query in Session["SqlExcel"] and points hlExcel back
 * at this page with Type=Excel. GvData_RowDataBound and the Excel branch of Page_Load then price
 * each product the same way, each with one lookup per row. LinkButton7_Click exports the
 * customer's S_商品指定价 rows, and the delete and edit buttons change those rows and then rerun
 * GetInfo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_CommClientPrice2 : FunClass
{
    //SQL字符串转义
    private static string EscSql(string value)
    {
        // Doubling each single quote keeps the value inside a quoted SQL literal; null becomes an
        // empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        // Expires is assigned twice, and 0 is the value that stays.
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        //导入数据至Excel
        if (Request["Type"] == "Excel")
        {
            // This branch ends the response itself, so export requests never reach the login and
            // permission checks below.
            DataTable expDT = new DataTable();
            expDT.Columns.Add(new DataColumn("商品编号", typeof(string)));
            expDT.Columns.Add(new DataColumn("商品名称", typeof(string)));
            expDT.Columns.Add(new DataColumn("规格", typeof(string)));
            expDT.Columns.Add(new DataColumn("单位", typeof(string)));
            expDT.Columns.Add(new DataColumn("仓库", typeof(string)));
            // The price columns are float, and the F2 strings assigned below are converted by the
            // DataTable when set.
            expDT.Columns.Add(new DataColumn("销售价格", typeof(float)));
            expDT.Columns.Add(new DataColumn("上次销售价", typeof(float)));

            // Needs GetInfo to have run earlier in this session; without it the session value is
            // null and ToString throws.
            DataTable vDT = RunDataTable(Session["SqlExcel"].ToString());
            // With more than 500 rows the page shows the message and Response.End stops the
            // request before any row is built.
            if (vDT.Rows.Count > 500)
            {
                MsgBoxClose("最大导出超过500个商品，请通过商品分类筛选。");
                Response.End();
            }
            foreach (DataRow vDR in vDT.Rows)
            {
                DataRow eDR = expDT.NewRow();
                eDR["商品编号"] = vDR["商品编号"];
                eDR["商品名称"] = vDR["商品名称"];
                eDR["规格"] = vDR["规格"];
                eDR["单位"] = vDR["计量单位"];
                eDR["仓库"] = vDR["仓库"];
                // Starts at 0, so a product with no matching stock row still exports with a price
                // of 0.
                eDR["销售价格"] = 0;

                // HyID carries the Client ID from GetInfo, and the subquery picks that customer's
                // specified price for this stock row.
                DataRow lDR = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + StrToInt(Request["HyID"]) + ") As 指定价 From S_商品库存 Where 商品编号='" + EscSql(vDR["商品编号"].ToString()) + "' And 仓库='" + EscSql(vDR["仓库"].ToString()) + "'");
                if (lDR != null)
                {
                    //价格--指定价>会员价>销售价
                    //指定价
                    if (StrToFloat(lDR["指定价"], 0) > 0)
                    {
                        // A specified price above zero wins over every member and sale price.
                        eDR["销售价格"] = StrToFloat(lDR["指定价"].ToString(), 0).ToString("F2");
                    }
                    else
                    {
                        // HyDj holds the A_会员等级 ID; for example "3" with 会员价格3 = 0 and 销售价格 = 12.5
                        // falls back and gives "12.50". Values outside 1–6, including empty,
                        // always use 销售价格.
                        string SalePrice = "";
                        //价格
                        switch (Request["HyDj"])
                        {
                            case "1":
                                SalePrice = StrToFloat(lDR["会员价格1"].ToString(), 0) != 0 ? lDR["会员价格1"].ToString() : lDR["销售价格"].ToString();
                                break;
                            case "2":
                                SalePrice = StrToFloat(lDR["会员价格2"].ToString(), 0) != 0 ? lDR["会员价格2"].ToString() : lDR["销售价格"].ToString();
                                break;
                            case "3":
                                SalePrice = StrToFloat(lDR["会员价格3"].ToString(), 0) != 0 ? lDR["会员价格3"].ToString() : lDR["销售价格"].ToString();
                                break;
                            case "4":
                                SalePrice = StrToFloat(lDR["会员价格4"].ToString(), 0) != 0 ? lDR["会员价格4"].ToString() : lDR["销售价格"].ToString();
                                break;
                            case "5":
                                SalePrice = StrToFloat(lDR["会员价格5"].ToString(), 0) != 0 ? lDR["会员价格5"].ToString() : lDR["销售价格"].ToString();
                                break;
                            case "6":
                                SalePrice = StrToFloat(lDR["会员价格6"].ToString(), 0) != 0 ? lDR["会员价格6"].ToString() : lDR["销售价格"].ToString();
                                break;
                            default:
                                SalePrice = lDR["销售价格"].ToString();
                                break;
                        }
                        eDR["销售价格"] = StrToFloat(SalePrice, 0).ToString("F2");
                    }
                }
                // Ordering by ID descending takes the newest S_销售单_明细 line for this customer,
                // product and warehouse; with none, 上次销售价 stays empty.
                DataRow lastDR = RunDataRow("Select Top 1 销售价 From S_销售单_明细 Where 客户='" + EscSql(Request["Co"]) + "' And 商品编号='" + EscSql(vDR["商品编号"].ToString()) + "' And 仓库='" + EscSql(vDR["仓库"].ToString()) + "' Order By ID Desc");
                if (lastDR != null)
                {
                    eDR["上次销售价"] = StrToFloat(lastDR[0].ToString(), 0).ToString("F2");
                }
                expDT.Rows.Add(eDR);
            }
            // The file name is the customer name from the Co parameter plus a fixed suffix.
            DataTableToExcel(expDT, Request["Co"] + "-商品销售报价");
            // hlExcel opens the export in a new window, and this closes it once the file has been
            // sent.
            Response.Write("<script language=JavaScript>window.close();</script> ");
            Response.End();
        }

        // Only ordinary page requests get here, and they need a login and the 库存添加 permission.
        ChkBraveroLogin();
        UserAuthorized("库存添加");
        if (!Page.IsPostBack)
        {
            // The dropdowns are filled only on first load, so their selections survive postbacks.
            GetXmlTreeDDL(ddlGroup);
            GetUserCK(ddlCk, 0);
        }
    }

    //查询信息
    protected void GetInfo()
    {
        string vSql = "";

        // An empty customer box stops the query before any lookup.
        if (tbCo.Text == "")
        {
            MsgBox("未选择客户名称！");
            return;
        }
        DataRow UcDR = RunDataRow("Select ID From Client Where 公司='" + EscSql(tbCo.Text) + "'");
        if (UcDR == null)
        {
            MsgBox("客户资料错误，请重新选择。");
            return;
        }
        // Membership level is joined by level name; with no match hdHydj is empty and pricing
        // falls to the default 销售价格 branch.
        DataRow HyDR = RunDataRow("Select A_会员等级.ID As 会员ID,A_会员等级.折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + EscSql(tbCo.Text.Trim()) + "'");
        hdClientID.Value = UcDR["ID"].ToString();
        hdHydj.Value = HyDR != null ? HyDR["会员ID"].ToString() : "";

        // Index 0 of each dropdown means no filter, so only later entries add a condition.
        if (ddlCk.SelectedIndex > 0)
        {
            vSql = vSql + " And 仓库='" + EscSql(ddlCk.SelectedValue) + "'";
        }
        if (ddlGroup.SelectedIndex > 0)
        {
            // InStr with LCase matches any 商品类别 containing "|" followed by the chosen group,
            // ignoring case.
            vSql = vSql + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + EscSql(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        string vWhere = "Select 商品编号,商品名称,规格,计量单位,仓库 From S_商品库存 Where ID>0 " + vSql;
        MyPage.Total = 1;
        MyPage.Query = vWhere;
        vWhere = "Select 商品编号,商品名称,规格,计量单位,仓库 From S_商品库存 Where ID>0 " + vSql;
        // The export branch of Page_Load reruns this exact query, so both views list the same
        // products.
        Session["SqlExcel"] = vWhere;
        // The link carries the company name URL-encoded, the Client ID as HyID and the level ID as
        // HyDj.
        hlExcel.NavigateUrl = "CommClientPrice2.aspx?Type=Excel&Co=" + Server.UrlEncode(tbCo.Text) + "&HyID=" + hdClientID.Value + "&HyDj=" + hdHydj.Value;
        hlExcel.Target = "_blank";
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Closes the browser window.
        Response.Write("<script language=JavaScript> window.close();</script> ");
    }

    //删除
    protected void buttDel_Click(object sender, EventArgs e)
    {
        // CommandName holds the S_商品指定价 ID; GetInfo then rebuilds the query for the list.
        RunSql("Delete From S_商品指定价 Where ID=" + (sender as ImageButton).CommandName.ToString());
        GetInfo();
    }

    //修改
    protected void buttEdit_Click(object sender, EventArgs e)
    {
        // CommandArgument is a row index across all pages. Subtracting ten rows per earlier page
        // gives the row on this page, so 23 on page 3 becomes 3.
        int vID = StrToInt((sender as ImageButton).CommandArgument);
        vID = vID - (MyPage.CurPage - 1) * 10;
        TextBox vTb = (TextBox)GvData.Rows[vID].Cells[4].FindControl("tbZrSn");
        // StrToFloat yields 0 for text it cannot parse, so blank or invalid input is rejected
        // along with zero and negatives.
        if (StrToFloat(vTb.Text, 0) <= 0)
        {
            MsgBox("商品组装数量不能小于0");
            vTb.Focus();
            return;
        }
        // The new price is written to the same S_商品指定价 row named by CommandName, then the list is
        // refreshed.
        RunSql("Update S_商品指定价 Set Price=" + StrToFloat(vTb.Text, 0) + " Where ID=" + (sender as ImageButton).CommandName.ToString());
        GetInfo();
    }

    //列表数据绑定
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //添加序号
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // For PageIndex 2 this gives 29, and the test below accepts DataItemIndex 19 through
            // 29.
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1; //当前页索引
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - 10)
            {
                // Cells 1 and 4 hold the product code and warehouse. Their text is HTML-encoded in
                // the grid, so it is decoded before matching against S_商品库存.
                DataRow rDR = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + StrToInt(hdClientID.Value) + ") As 指定价 From S_商品库存 Where 商品编号='" + EscSql(HttpUtility.HtmlDecode(e.Row.Cells[1].Text)) + "' And 仓库='" + EscSql(HttpUtility.HtmlDecode(e.Row.Cells[4].Text)) + "'");
                if (rDR != null)
                {
                    //价格--指定价>会员价>销售价
                    //指定价
                    if (StrToFloat(rDR["指定价"], 0) > 0)
                    {
                        // Cell 6 shows the resolved price, using the same priority as the Excel
                        // export.
                        e.Row.Cells[6].Text = StrToFloat(rDR["指定价"].ToString(), 0).ToString("F2");
                    }
                    else
                    {
                        string SalePrice = "";
                        //价格
                        switch (hdHydj.Value)
                        {
                            case "1":
                                SalePrice = StrToFloat(rDR["会员价格1"].ToString(), 0) != 0 ? rDR["会员价格1"].ToString() : rDR["销售价格"].ToString();
                                break;
                            case "2":
                                SalePrice = StrToFloat(rDR["会员价格2"].ToString(), 0) != 0 ? rDR["会员价格2"].ToString() : rDR["销售价格"].ToString();
                                break;
                            case "3":
                                SalePrice = StrToFloat(rDR["会员价格3"].ToString(), 0) != 0 ? rDR["会员价格3"].ToString() : rDR["销售价格"].ToString();
                                break;
                            case "4":
                                SalePrice = StrToFloat(rDR["会员价格4"].ToString(), 0) != 0 ? rDR["会员价格4"].ToString() : rDR["销售价格"].ToString();
                                break;
                            case "5":
                                SalePrice = StrToFloat(rDR["会员价格5"].ToString(), 0) != 0 ? rDR["会员价格5"].ToString() : rDR["销售价格"].ToString();
                                break;
                            case "6":
                                SalePrice = StrToFloat(rDR["会员价格6"].ToString(), 0) != 0 ? rDR["会员价格6"].ToString() : rDR["销售价格"].ToString();
                                break;
                            default:
                                SalePrice = rDR["销售价格"].ToString();
                                break;
                        }
                        e.Row.Cells[6].Text = StrToFloat(SalePrice, 0).ToString("F2");
                    }
                }
                // Matches the customer by the trimmed company name, because S_销售单_明细 stores the
                // name rather than the Client ID.
                DataRow LastDR = RunDataRow("Select Top 1 销售价 From S_销售单_明细 Where 客户='" + EscSql(tbCo.Text.Trim()) + "' And 商品编号='" + EscSql(HttpUtility.HtmlDecode(e.Row.Cells[1].Text)) + "' And 仓库='" + EscSql(HttpUtility.HtmlDecode(e.Row.Cells[4].Text)) + "' Order By ID Desc");
                if (LastDR != null)
                {
                    // Cell 7 gets the last sale price and keeps its bound text when there is no
                    // earlier sale.
                    e.Row.Cells[7].Text = StrToFloat(LastDR[0].ToString(), 0).ToString("F2");
                }
            }
        }
    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
    }

    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // The query button runs GetInfo, which rebuilds the list and the export link.
        GetInfo();
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string vSql = "";

        if (tbCo.Text == "")
        {
            MsgBox("未选择客户名称！");
            return;
        }
        DataRow UcDR = RunDataRow("Select ID From Client Where 公司='" + EscSql(tbCo.Text) + "'");
        if (UcDR == null)
        {
            MsgBox("客户资料错误，请重新选择。");
            return;
        }
        // Unlike GetInfo, this export is limited to prices set for this customer in S_商品指定价.
        vSql = " And S_商品指定价.ClientID=" + UcDR["ID"].ToString();
        if (ddlCk.SelectedIndex > 0)
        {
            vSql = vSql + " And S_商品库存.仓库='" + EscSql(ddlCk.SelectedValue) + "'";
        }
        if (ddlGroup.SelectedIndex > 0)
        {
            vSql = vSql + " And S_商品库存.商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + EscSql(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        // Each specified price is joined to its stock row through CommID, with the newest product
        // codes first.
        string vWhere = "Select S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.计量单位,S_商品库存.仓库,S_商品指定价.Price As 指定价 From S_商品指定价,S_商品库存 Where S_商品指定价.CommID=S_商品库存.ID " + vSql + " Order By S_商品库存.商品编号 Desc";
        DataTable vDt = RunDataTable(vWhere);
        // The query result goes straight to the file without the 500-row limit or the per-row
        // pricing of the other export.
        DataTableToExcel(vDt, tbCo.Text.Trim() + "-商品指定价");
    }
}
