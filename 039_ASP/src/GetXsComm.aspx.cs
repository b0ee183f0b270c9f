/*
 * Lists the stock items of one warehouse, taken from the CK query parameter, filtered by a
 * category tree or by a keyword and sortable by grid column. Clicking an item's image button adds
 * that item as a zero-priced gift line to the order named by the OrderNo parameter, then closes
 * the window with a return value of 1. The sort column, the sort direction and a Search flag are
 * kept in ViewState. Sorting reads the Search flag to decide whether to rerun the keyword search
 * or the tree query.
 */
using System;
using System.Web;
using System.Text;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;

public partial class Shop_GetXsCommZp : FunClass
{
    public StringBuilder MyTree = new StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffering, immediate expiry and no-cache stop the browser from showing a stale stock
        // list.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin(); //检查进销存用户是否登录
        if (!IsPostBack)
        {
            // The warehouse name is stored HTML-encoded in the label, and every query decodes it
            // again before quoting it.
            lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            // The default sort is ID descending. OrderDire carries its own leading space so it can
            // be appended directly after the column name.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " DESC";
            this.GetInfo();
            this.GetTree();
        }
    }

    private static string SqlStr(string value)
    {
        // Doubles single quotes so the value can sit inside a SQL string literal, for example
        // O'Neil becomes O''Neil. Null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void GetInfo()
    {
        string Sql = "";
        // With no tree node selected, the top 500 rows of the warehouse are shown. Otherwise it
        // matches category codes that start with the node value, for example "0102" gives
        // Left(商品类别,4)='0102'.
        if (tvTree.SelectedValue.Trim() == "")
            Sql = "Select Top 500 * From S_商品库存 Where 仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        else
            Sql = "Select * From S_商品库存 Where Left(商品类别," + tvTree.SelectedValue.Length + ")='" + SqlStr(tvTree.SelectedValue) + "' And 仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];

        GvData.DataSource = RunDataTable(Sql);
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = Sql;
    }

    private void GetTree()
    {
        //读取服务器文件是否存在 文件名： "ProdTree.xml"   赋值：Xmldatasource1.DataFile
        string SeverDataFile = "../UploadFiles/ProdTree.xml";

        // The tree is bound only when the XML file exists. Without it no node can be selected, so
        // GetInfo always takes the top-500 branch.
        if (FunClass.FileExists(SeverDataFile))
        {
            Xmldatasource1.DataFile = Server.MapPath(SeverDataFile);
            Xmldatasource1.DataBind();
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        String SortExpression = Convert.ToString(e.SortExpression);
        // Clicking the current sort column toggles the direction. A new column keeps the current
        // direction, so ID DESC followed by a click on 商品名称 gives 商品名称 DESC.
        if (Convert.ToString(ViewState["SortOrder"]) == SortExpression)
        {
            if (Convert.ToString(ViewState["OrderDire"]) == " DESC")
                ViewState["OrderDire"] = " ASC";
            else
                ViewState["OrderDire"] = " DESC";
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        // Reruns whichever query produced the current list.
        if (ViewState["Search"] != null)
            LinkButton2_Click(sender, EventArgs.Empty);
        else
            this.GetInfo();
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // RowCreated runs for the header and for every data row, so hiding the same cell indexes
        // keeps the columns aligned.
        e.Row.Cells[1].Visible = false;
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        lbError.Visible = false;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        DataControlRowType rowType = e.Row.RowType;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string Sql = "";
        string myWhere = "";
        // An empty keyword adds no filter. Otherwise the key is matched as a substring of the
        // code, name, spec or pinyin, and that match is ANDed with the warehouse condition.
        if (tbKey.Text.Trim() != "")
        {
            string key = SqlStr(tbKey.Text);
            myWhere = " ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) or (拼音 like ('%" + key + "%'))) And ";
        }
        // This flag makes later sorts repeat this search. Selecting a tree node clears it.
        ViewState["Search"] = true;
        Sql = "Select * From S_商品库存 Where " + myWhere + "仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        GvData.DataSource = RunDataTable(Sql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = Sql;
    }
    protected void buttState_Click(object sender, EventArgs e)
    {
        string 会员等级 = "";
        // hdCo holds a company name. It is resolved through Client to a level name, and then
        // through A_会员等级 to a level ID. Any missing row leaves the level empty.
        if (hdCo.Value != "")
        {
            System.Data.DataRow sDRow = RunDataRow("Select 会员等级 From Client Where 公司='" + SqlStr(hdCo.Value) + "'");
            if (sDRow != null)
            {
                System.Data.DataRow vDRow = RunDataRow("Select ID,折扣 From A_会员等级 Where 名称='" + SqlStr(sDRow["会员等级"].ToString()) + "'");
                if (vDRow != null)
                {
                    会员等级 = vDRow["ID"].ToString();
                }
            }
        }
        //取价格函数
        System.Data.DataRow iDRow = RunDataRow("Select * From S_商品库存 Where ID=" + (sender as ImageButton).CommandName);

        string 销售价 = "";
        // Levels 1 to 4 use the matching 会员价格 column when it is nonzero, otherwise 销售价格. For
        // example, level 2 with 会员价格2 = 0 falls back to 销售价格.
        switch (会员等级)
        {
            case "1":
                if (FunClass.StrToFloat(iDRow["会员价格1"].ToString(), 0) != 0)
                    销售价 = iDRow["会员价格1"].ToString();
                else
                    销售价 = iDRow["销售价格"].ToString();
                break;
            case "2":
                if (FunClass.StrToFloat(iDRow["会员价格2"].ToString(), 0) != 0)
                    销售价 = iDRow["会员价格2"].ToString();
                else
                    销售价 = iDRow["销售价格"].ToString();

                break;
            case "3":
                if (FunClass.StrToFloat(iDRow["会员价格3"].ToString(), 0) != 0)
                    销售价 = iDRow["会员价格3"].ToString();
                else
                    销售价 = iDRow["销售价格"].ToString();
                break;
            case "4":
                if (FunClass.StrToFloat(iDRow["会员价格4"].ToString(), 0) != 0)
                    销售价 = iDRow["会员价格4"].ToString();
                else
                    销售价 = iDRow["销售价格"].ToString();
                break;
            default:
                销售价 = iDRow["销售价格"].ToString();
                break;
        }

        //插入到订购单明细中
        string ssCheckSql = "Select * From S_订购单_明细 Where ID=0";
        // Selecting ID=0 returns an empty table that carries the detail schema, used only to
        // create a new row.
        System.Data.DataTable ssTab = RunDataTable(ssCheckSql);
        System.Data.DataRow ssRow = ssTab.NewRow();
        ssRow["订单号"] = Request["OrderNo"];
        ssRow["商品编号"] = iDRow["商品编号"].ToString();
        // The gift line is marked with the 【赠】 prefix, has quantity 1, price 0, discount 1 and
        // total 0, and keeps the stock cost price.
        ssRow["商品名称"] = "【赠】" + iDRow["商品名称"].ToString();
        ssRow["规格"] = iDRow["规格"].ToString();
        ssRow["单位"] = iDRow["计量单位"].ToString();

        ssRow["数量"] = "1";
        ssRow["销售价"] = 0;
        ssRow["折扣"] = 1;

        ssRow["合计"] = 0;
        ssRow["仓库"] = HttpUtility.HtmlDecode(lbChck.Text);
        ssRow["成本价"] = iDRow["成本价格"].ToString();
        ssRow["库存状态"] = "有货";
        // The row is written through the same select that supplied its schema. The script then
        // returns 1 to the opener.
        RunDataAdapterInsert(ssCheckSql, ssRow);
        //返回并关闭窗口
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Clearing the flag makes later sorts follow the tree query instead of an old keyword.
        ViewState["Search"] = null;
        this.GetInfo();
    }
}
