/*
 * Lists up to 1000 stock items for the supplier named in Session["BraveroGysName"] and lets that
 * supplier edit them in bulk. On the first request the page fills the category and brand lists and
 * takes six grid column headers from the member level table. It then calls GetInfo, which builds a
 * filtered query and binds it to GvData. Each filter control and the search link call GetInfo
 * again. The save button walks the bound grid rows and writes each row's text boxes back with one
 * UPDATE per row, limited to the same supplier.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Gys_CommUpdate : FunClass
{
    protected DropDownList ddlGroup;
    protected DropDownList ddlPp;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected Button Button3;
    protected ASP.ascx_pagenavigator_ascx MyPage;
    protected HtmlForm form1;

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning O'Neil
    /// into O''Neil; a null object becomes an empty string through Convert.ToString.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();
        // Lists are filled only on the first request, so postbacks keep the user's selections.
        if (!IsPostBack)
        {
            GetXmlTreeDDL(ddlGroup);
            // Brands come only from this supplier's non-empty stock rows, grouped to drop
            // duplicates; index 0 then holds the all-brands entry, which GetInfo treats as no
            // brand filter.
            ddlPp.DataSource = RunDataTable("Select 品牌 From S_商品库存 Where 品牌<>'' And 供应商='" + SqlText(Session["BraveroGysName"]) + "' Group By 品牌 Order By 品牌");
            ddlPp.DataValueField = "品牌";
            ddlPp.DataTextField = "品牌";
            ddlPp.DataBind();
            ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));

            // Columns 8 to 13 take their headers from the first six member levels in ID order;
            // with fewer than six rows the row indexing throws.
            DataTable dtLm = RunDataTable("Select 名称 From A_会员等级 Order By ID");
            GvData.Columns[8].HeaderText = dtLm.Rows[0][0].ToString();
            GvData.Columns[9].HeaderText = dtLm.Rows[1][0].ToString();
            GvData.Columns[10].HeaderText = dtLm.Rows[2][0].ToString();
            GvData.Columns[11].HeaderText = dtLm.Rows[3][0].ToString();
            GvData.Columns[12].HeaderText = dtLm.Rows[4][0].ToString();
            GvData.Columns[13].HeaderText = dtLm.Rows[5][0].ToString();
            
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        string query = "";
        // Every query is restricted to the logged-in supplier, and the base clause ID<>0 lets each
        // added condition begin with And.
        string key = " And 供应商='" + SqlText(Session["BraveroGysName"]) + "'";
        if (ddlGroup.SelectedIndex > 0)
        {
            // Matches items whose lowercased category text contains a bar followed by the selected
            // value, so a category of |电器|手机 matches the selection 手机.
            key += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }

        if (ddlPp.SelectedIndex > 0)
        {           
            key += " And 品牌='" + SqlText(ddlPp.SelectedValue) + "'";
        }

        if (tbKey.Text.Trim() != "")
        {
            // The trimmed keyword is matched as a substring against the item code, the name or the
            // specification, so any one of them is enough.
            key += " And ((商品编号 like ('%" + SqlText(tbKey.Text.Trim()) + "%')) or (商品名称 like ('%" + SqlText(tbKey.Text.Trim()) + "%')) or (规格 like ('%" + SqlText(tbKey.Text.Trim()) + "%')) ) ";
        }

        // Only the first 1000 matches are bound, highest 排序 first, with ties ordered by 商品编号.
        query = "SELECT Top 1000 * From S_商品库存 Where ID<>0 " + key + " Order By 排序 Desc,商品编号 ASC";
        GvData.DataSource = RunDataTable(query);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = query;
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ddlPp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void Button3_Click1(object sender, EventArgs e)
    {
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Each box is looked up inside the row's third cell, and the row's ID is read from the
            // brand box's ToolTip.
            TextBox tbPp = GvData.Rows[i].Controls[2].FindControl("tbPp") as TextBox;
            TextBox tbKcs = GvData.Rows[i].Controls[2].FindControl("tbKcs") as TextBox;
            TextBox tbXsj = GvData.Rows[i].Controls[2].FindControl("销售价格") as TextBox;
            TextBox tbCbj = GvData.Rows[i].Controls[2].FindControl("成本价格") as TextBox;
            TextBox tbHyj1 = GvData.Rows[i].Controls[2].FindControl("会员价格1") as TextBox;
            TextBox tbHyj2 = GvData.Rows[i].Controls[2].FindControl("会员价格2") as TextBox;
            TextBox tbHyj3 = GvData.Rows[i].Controls[2].FindControl("会员价格3") as TextBox;
            TextBox tbHyj4 = GvData.Rows[i].Controls[2].FindControl("会员价格4") as TextBox;
            TextBox tbHyj5 = GvData.Rows[i].Controls[2].FindControl("会员价格5") as TextBox;
            TextBox tbHyj6 = GvData.Rows[i].Controls[2].FindControl("会员价格6") as TextBox;
            TextBox tbKcsx = GvData.Rows[i].Controls[2].FindControl("库存上限") as TextBox;
            TextBox tbKcsl = GvData.Rows[i].Controls[2].FindControl("库存下限") as TextBox;
            TextBox tbPx = GvData.Rows[i].Controls[2].FindControl("排序") as TextBox;
            TextBox tbGg = GvData.Rows[i].Controls[2].FindControl("规格") as TextBox;
            TextBox tbLjjf = GvData.Rows[i].Controls[2].FindControl("累计积分") as TextBox;
            int id = Convert.ToInt32(tbPp.ToolTip);
            // Writes 规格, 品牌, stock count, sale and cost price and the stock limits; the supplier
            // condition makes an ID outside this supplier's stock update nothing.
            RunSql("Update S_商品库存 Set 规格='" + SqlText(tbGg.Text.Trim()) + "',品牌='" + SqlText(tbPp.Text.Trim()) + "',库存数=" + StrToFloat(tbKcs.Text, 0) + ",销售价格=" + StrToFloat(tbXsj.Text, 0) + ",成本价格=" + StrToFloat(tbCbj.Text, 0) + ",库存上限=" + StrToFloat(tbKcsx.Text, 0) + ",库存下限=" + StrToFloat(tbKcsl.Text, 0) + " Where ID=" + id + " And 供应商='" + SqlText(Session["BraveroGysName"]) + "'");
        }
        // The message appears after the loop whether or not any row was changed.
        MsgBox("修改成功！");
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.Cells.Count > 1)
        {
            // Rows with one cell or fewer are skipped; otherwise column 5 is hidden when
            // Session["库存数修改"] is true and shown when the key is missing, since Convert.ToBoolean
            // of null is false.
            e.Row.Cells[5].Visible = !Convert.ToBoolean(Session["库存数修改"]);
        }
    }

    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        Response.Redirect("CommUpTree.aspx");
    }
}
