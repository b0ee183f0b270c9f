/*
 * Lists checked items of type 1000 from the current user's department, narrowed by an optional
 * keyword and an optional row id, and sends a picked row's values up to the parent page's controls
 * through generated script. Page_Load builds the tree markup on every request and, on a first load
 * arriving from XsThComm.aspx, seeds hidRowID from the query string. Both link buttons share
 * BindAgain as the query path, and GvData_DataBound swaps the empty message and pager after each
 * bind. hidRowID carries the row id between the first load, each query, each pick and the return
 * redirect.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using DBUtility;

public partial class Product_GetXsThComm : DBUtility.BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //创建表格树(根据函数返回表格树的数据)
        MyTree = Sub_Fun.MyOutTree();
        if (!IsPostBack)
        {
            lbError.Visible = false;
            //判断上一次查询是否取消例如：选择某个商品时按了取消按钮再次进行查询时
            DataSet dsCk = DotNet.Utilities.Sub_Fun.Return_DataSet("select * from product_Check_Privilege where (F_UserID= " + DotNet.Utilities.Const.GetCurrentUserId().ToString() + ")  and (F_UserID<>0) and (F_DepartmentId<>0)");
            // The row id is taken over only when the user has a privilege row with non-zero user
            // and department ids and the referrer URL contains XsThComm.aspx at a position past
            // index 0.
            if ((dsCk.Tables[0].Rows.Count > 0) && (Request.UrlReferrer != null) && (Request.UrlReferrer.ToString().IndexOf("XsThComm.aspx") > 0))
            {
                string xInfo;
                // The query string is decoded as a whole and split on '^'; element 3 of the split
                // becomes the row id filter.
                xInfo = HttpUtility.UrlDecode(Request.QueryString.ToString());  //经手人^路径类型^路径名称^商品名称^商品编号
                string[] szXinfo;
                szXinfo = xInfo.Split(new char[] { '^' });
                hidRowID.Value = szXinfo[3];
                DataBind();
            }
        }
    }

    public string MyTree;

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        lbError.Visible = false;
        //判断是否已授权
        if (!IsAccredit())
        {
            try
            {
                BindAgain();
            }
            catch
            {
                // An exception anywhere in BindAgain ends in this alert instead of an error page;
                // LinkButton2_Click calls BindAgain without this guard.
                Response.Write("<script language='javascript'>alert('无效操作!');</script>");
            }
        }
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        lbError.Visible = false;
        //判断是否已授权
        if (!IsAccredit())
        {
            BindAgain();
        }
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {

            // The header row gets a fixed table layout.
            e.Row.Attributes.Add("style", "table-layout:fixed");
        }
    }

    protected void GvData_DataBound(object sender, object e)
    {
        // After each bind, zero rows shows lbError and hides the pager; any rows do the reverse.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            MyPage.Visible = false;
        }
        else
        {
            lbError.Visible = false;
            MyPage.Visible = true;
        }
    }

    /// <summary>
    /// 根据数据重新绑定显示
    /// </summary>
    protected void BindAgain()
    {
        decimal rowId;
        // If parsing fails, rowId stays 0, which turns the row filter off: an empty hidRowID lists
        // every matching item, while "12" lists only F_RowID 12.
        decimal.TryParse(hidRowID.Value, out rowId);

        // The state, type and department filters are always applied; the keyword filter is added
        // only when tbKey is non-empty, and it matches the product id exactly and the other fields
        // by substring.
        SqlSugar.ISugarQueryable<product_item> prodList = dbugar.Queryable<product_item>()
                .Includes(x => x.product_infos.First())
                .Where(x => (int)x.F_CheckedState == 2 &&
                x.F_Type == 1000 &&
                x.F_DepartmentID.Value == cu.DepartmentId &&
                (x.F_RowID == rowId || rowId == 0)
                )
                .WhereIF(tbKey.Text != "", x => x.product_infos.First().F_ProductID.Equals(tbKey.Text) ||
            x.products.First().F_ProductName.Contains(tbKey.Text) ||
            x.F_BillMaker.Contains(tbKey.Text) ||
            x.F_BillNumber.Contains(tbKey.Text) ||
            x.F_BillCompany.Contains(tbKey.Text))
                ;
        // The query runs at ToList, and the projection then runs in memory, reading the first
        // related product_info and product and summing F_Number over inventory_infos into
        // inventory_info.
        var datas = prodList.ToList().Select(x => new
        {
            x.F_BillCompany,
            x.F_BillMaker,
            x.F_BillNumber,
            x.product_infos.First().F_Probarcode,
            x.product_infos.First().F_ProductID,
            x.product_infos.First().F_WareHouse,
            x.products.First().F_ProductName,
            x.products.First().F_ProductSpec,
            x.products.First().F_Unit,
            x.products.First().F_CostPrice,
            inventory_info = x.inventory_infos.Sum(y => y.F_Number),
            x.product_infos.First().F_RowID

        });
        // Bill numbers are compared as text, so with descending order "9" lists before "10".
        GvData.DataSource = datas.OrderByDescending(x => x.F_BillNumber).ToList();
        GvData.AllowPaging = true;
        GvData.AllowSorting = true;
        // Page-level DataBind binds GvData and raises GvData_DataBound; SetPageProperty must
        // follow so the pager reflects the new bind.
        DataBind();
        MyPage.SetPageProperty();
    }

    protected void LbReturn_Click(object sender, EventArgs e)
    {
        // Returns to XsThComm.aspx with the current hidRowID, which after a pick is that row's
        // F_RowID.
        Response.Redirect("XsThComm.aspx?CurrentRowID=" + hidRowID.Value);
    }

    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        lbError.Visible = false;
        //控件ClientID
        string szClientID;
        // The naming-container prefix is the ClientID minus the control's own ID, e.g.
        // "ctl00_Main_lbDw" minus "lbDw" gives "ctl00_Main_"; the script below prefixes it to
        // every element id, on this page and on the parent.
        szClientID = lbDw.ClientID.Substring(0, lbDw.ClientID.Length - lbDw.ID.Length);
        //产品编码
        txBh.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_ProductID"].ToString();
        //产品名称
        txName.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_ProductName"].ToString();
        //订单编号
        string szOrderNumber;
        szOrderNumber = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_BillNumber"].ToString();
        //库存数
        string szKcs;
        // The button's CommandName holds the grid row index used to read each DataKeys value.
        szKcs = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["inventory_info"].ToString();
        //仓库
        txCk.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_WareHouse"].ToString();
        // After a pick, the hidden row id holds the picked row's numeric row id.
        hidRowID.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_RowID"].ToString();
        //规格
        string szSpec = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_ProductSpec"].ToString();
        //单位
        lbDw.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_Unit"].ToString();
        //成本价格
        lbCbjg.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_CostPrice"].ToString();
        //序号
        lbXh.Value = GvData.DataKeys[Convert.ToInt32(((ImageButton)sender).CommandName)].Values["F_RowID"].ToString();

        // Each value is HTML-encoded and then JavaScript-string-encoded, so it can sit inside the
        // double-quoted strings assigned to innerHTML below.
        string szBhHtml = JsHtml(txBh.Value);
        string szNameHtml = JsHtml(txName.Value);
        string szSpecHtml = JsHtml(szSpec);
        string szCkHtml = JsHtml(txCk.Value);
        string szKcsHtml = JsHtml(szKcs);
        string szOrderHtml = JsHtml(szOrderNumber);
        string szDwHtml = JsHtml(lbDw.Value);
        string szCbjgHtml = JsHtml(lbCbjg.Value);


        // Both branches fill the same parent fields from this row; when the parent's tbProductID
        // or ddlspstate already has a value, the script also posts the parent back through
        // ddlspstate. txBh and lbXh are read from this page's hidden fields, which were set above.
        Response.Write("<script language='javascript'>" +
                        "if (window.parent.document.getElementById('" + szClientID + "tbProductID').value==\"\" && window.parent.document.getElementById('" + szClientID + "ddlspstate').value==\"\"){" +
                        "document.getElementById('" + szClientID + "lbEdit').innerHTML=\"编号：<span class='redbold'>" + szBhHtml + "</span>  名称：<span class='redbold'>" + szNameHtml + "</span>    规格：<span class='redbold'>" + szSpecHtml + "</span>  仓库：<span class='redbold'>" + szCkHtml + "</span> 数量：<span class='redbold'>" + szKcsHtml + "</span>\";" +
                        "document.getElementById('" + szClientID + "lbEdit').style.visibility='visible';" +
                        "window.parent.document.getElementById('" + szClientID + "tbProductID').value=document.getElementById('" + szClientID + "txBh').value;" +
                        "window.parent.document.getElementById('" + szClientID + "lbProductName').innerHTML=\"" + szNameHtml + "\";" +



                        "window.parent.document.getElementById('" + szClientID + "lbSpecs').innerHTML=\"规格：" + szSpecHtml + "  仓库：" + szCkHtml + "  数量：" + szKcsHtml + "\";" +

                      "window.parent.document.getElementById('" + szClientID + "lbDw').innerHTML=\"" + szDwHtml + "\";" +
                      "window.parent.document.getElementById('" + szClientID + "lbCbjg').innerHTML=\"" + szCbjgHtml + "\";" +
                      "window.parent.document.getElementById('" + szClientID + "tbDjbh').innerHTML=\"" + szOrderHtml + "\";" +
                      "window.parent.document.getElementById('" + szClientID + "tbSpid').value=document.getElementById('" + szClientID + "lbXh').value;}" +
                       "else{" +
                "document.getElementById('" + szClientID + "lbEdit').innerHTML=\"编号：<span class='redbold'>" + szBhHtml + "</span>  名称：<span class='redbold'>" + szNameHtml + "</span>    规格：<span class='redbold'>" + szSpecHtml + "</span>  仓库：<span class='redbold'>" + szCkHtml + "</span> 数量：<span class='redbold'>" + szKcsHtml + "</span>\";" +
                "document.getElementById('" + szClientID + "lbEdit').style.visibility='visible';" +
                "window.parent.document.getElementById('" + szClientID + "tbProductID').value=document.getElementById('" + szClientID + "txBh').value;" +
                "window.parent.document.getElementById('" + szClientID + "lbProductName').innerHTML=\"" + szNameHtml + "\";" +

                "window.parent.document.getElementById('" + szClientID + "lbSpecs').innerHTML=\"规格：" + szSpecHtml + "  仓库：" + szCkHtml + "  数量：" + szKcsHtml + "\";" +

              "window.parent.document.getElementById('" + szClientID + "lbDw').innerHTML=\"" + szDwHtml + "\";" +
              "window.parent.document.getElementById('" + szClientID + "lbCbjg').innerHTML=\"" + szCbjgHtml + "\";" +
              "window.parent.document.getElementById('" + szClientID + "tbDjbh').innerHTML=\"" + szOrderHtml + "\";" +
              "window.parent.document.getElementById('" + szClientID + "tbSpid').value=document.getElementById('" + szClientID + "lbXh').value;" +

                    "window.parent.__doPostBack('" + szClientID + "ddlspstate','');}" +
              "</script>");
    }

    private static string JsHtml(string value)
    {
        // A null value is encoded as an empty string.
        return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(value ?? string.Empty));
    }

}
