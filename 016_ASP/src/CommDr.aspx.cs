/*
 * Manages the component rows in S_商品组装 for the product given by the CommID query value. GetInfo
 * binds that product's rows to GvData. The edit and delete buttons update or remove one row by its
 * ID, and LinkButton1_Click inserts a new component. Each of these handlers calls GetInfo
 * afterwards to rebind, while Button1_Click only closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Product_CommDr : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true; Response.Expires = -1; Response.Expires = 0; Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    protected void GetInfo()
    {
        string strSql = "Select * From S_商品组装 Where 商品ID=" + StrToInt(Request["CommID"]);
        GvData.DataSource = RunDataTable(strSql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = strSql;
    }
    protected void Button1_Click(object sender, EventArgs e)
    { Response.Write("<script language=JavaScript> window.close();</script> "); }

    protected void buttDel_Click(object sender, EventArgs e)
    {
        RunSql("Delete From S_商品组装 Where ID=" + StrToInt((sender as ImageButton).CommandName));
        GetInfo();
    }
    protected void buttEdit_Click(object sender, EventArgs e)
    {
        int i = StrToInt((sender as ImageButton).CommandArgument);
        // CommandArgument is a row index counted across all pages, and this turns it into an index
        // on the current page assuming 10 rows per page; for example, 23 on page 3 gives 23 - 20 =
        // 3.
        i = i - (MyPage.CurPage - 1) * 10;

        TextBox tbZrSn = (TextBox)GvData.Rows[i].Cells[4].FindControl("tbZrSn");
        if (StrToFloat(tbZrSn.Text, 0) <= 0) { MsgBox("商品组装数量不能小于0"); tbZrSn.Focus(); return; }
        RunSql("Update S_商品组装 Set 数量=" + StrToFloat(tbZrSn.Text, 0) + " Where ID=" + StrToInt((sender as ImageButton).CommandName));
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    { }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (tbCommBh.Text == string.Empty)
        {
            MsgBox("未选择关联商品！");
            return;
        }
        // A product code already linked to this product is refused, so each component appears at
        // most once per product.
        if (RunDataTrue("Select * From S_商品组装 Where 商品编号='" + SqlText(tbCommBh.Text) + "' And 商品ID=" + StrToInt(Request["CommID"])) == true)
        {
            MsgBox("添加商品重复，已经添加。");
            return;
        }
        // The new row's 组件ID is the S_商品库存 ID for this code in the warehouse named by the CK query
        // value.
        DataRow CommRow = RunDataRow("Select ID From S_商品库存 Where 商品编号='" + SqlText(tbCommBh.Text) + "' And 仓库='" + SqlText(Request["CK"]) + "'");
        RunSql("Insert Into S_商品组装 (商品ID,组件ID,商品编号,商品名称,单位) values (" + StrToInt(Request["CommID"]) + "," + CommRow["ID"] + ",'" + SqlText(tbCommBh.Text) + "','" + SqlText(tbCommMc.Text) + "','" + SqlText(tbCommDw.Value) + "')");
        GetInfo();
        // The inputs are cleared after the rebind so the next entry starts empty.
        tbCommBh.Text = ""; tbCommMc.Text = ""; tbCommDw.Value = "";
    }
}
