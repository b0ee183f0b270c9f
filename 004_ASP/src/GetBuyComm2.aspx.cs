using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The class of web/Product/GetBuyComm2.aspx (the goods picker of the purchase pages), written from its
/// markup's handlers, as its sale twin Product_GetSellComm2 (016) does them. The
/// goods of the warehouse CK are listed; a picked row, or the rows checked (kept in Session["SelectCp"]),
/// become draft purchase lines (T_进货明细) of the user at the cost price, as BuyAdd and SellToBuy read them.
/// </summary>
public partial class Product_GetBuyComm2 : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            string[] Cp = Convert.ToString(Session["SelectCp"]).Split(Convert.ToChar("|"));
            Button4.Text = "添加已选(" + (Cp.Length - 1).ToString() + ")";
            lbChck.Text = Server.HtmlEncode(Convert.ToString(Request["CK"]));
            ViewState["SortOrder"] = "商品编号";
            ViewState["OrderDire"] = " Desc";
            GetXmltvTree(tvTree);
            GetInfo();
        }
    }

    private static string SqlStr(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }

    protected void GetInfo()
    {
        string sql = "Select ID,商品编号,商品名称,规格,计量单位,成本价格,库存数,仓库 From S_商品库存 Where 仓库='" + SqlStr(Server.HtmlDecode(lbChck.Text)) + "'";
        if (tvTree.SelectedValue.Trim() != "")
            sql += " And InStr(1,LCase(商品类别),LCase('|" + SqlStr(tvTree.SelectedValue) + "'),0)<>0";
        if (tbKey.Text.Trim() != "")
        {
            foreach (string word in tbKey.Text.Trim().Split(Convert.ToChar(" ")))
            {
                if (word == "") continue;
                string key = SqlStr(word);
                sql += " And ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) or (拼音 like ('%" + key + "%')))";
            }
        }
        MyPage.Total = 1;
        MyPage.Query = sql + " Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
    }

    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        if (Convert.ToString(ViewState["SortOrder"]) == e.SortExpression)
            ViewState["OrderDire"] = Convert.ToString(ViewState["OrderDire"]).Trim().ToUpper() == "DESC" ? " ASC" : " DESC";
        else
            ViewState["SortOrder"] = e.SortExpression;
        GetInfo();
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // the last five columns carry the row's values for the handlers
        for (int i = 8; i < e.Row.Cells.Count; i++) e.Row.Cells[i].Visible = false;
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        lbError.Visible = GvData.Rows.Count == 0;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow) return;
        (e.Row.FindControl("ibSetProd") as ImageButton).CommandName = e.Row.RowIndex.ToString();
        CheckBox chkSelect = e.Row.FindControl("chkSelect") as CheckBox;
        chkSelect.Checked = ("|" + Convert.ToString(Session["SelectCp"])).IndexOf("|" + chkSelect.CssClass + "|") >= 0;
    }

    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        string id = (sender as CheckBox).CssClass + "|";
        string selected = Convert.ToString(Session["SelectCp"]).Replace(id, "");
        Session["SelectCp"] = (sender as CheckBox).Checked ? selected + id : selected;
        Button4.Text = "添加已选(" + (Convert.ToString(Session["SelectCp"]).Split(Convert.ToChar("|")).Length - 1).ToString() + ")";
    }

    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox chkSelect = GvData.Rows[i].FindControl("chkSelect") as CheckBox;
            chkSelect.Checked = true;
            if (Convert.ToString(Session["SelectCp"]).IndexOf(chkSelect.CssClass + "|") < 0)
                Session["SelectCp"] += chkSelect.CssClass + "|";
        }
        Button4.Text = "添加已选(" + (Convert.ToString(Session["SelectCp"]).Split(Convert.ToChar("|")).Length - 1).ToString() + ")";
    }

    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        GridViewRow row = GvData.Rows[StrToInt((sender as ImageButton).CommandName)];
        if (!AddLine(row.Cells[11].Text))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品已经添加过！');", true);
            return;
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(Session["SelectCp"]) == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择添加商品！');", true);
            return;
        }
        foreach (string id in Convert.ToString(Session["SelectCp"]).Split(Convert.ToChar("|")))
        {
            if (id.Trim() == "") continue;
            DataRow dr = RunDataRow("Select 商品编号 From S_商品库存 Where ID=" + StrToInt(id));
            if (dr != null) AddLine(dr["商品编号"].ToString());
        }
        Session["SelectCp"] = "";
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }

    // One draft line (1 at the cost price) of the goods in this warehouse; false when the user has it already.
    private bool AddLine(string code)
    {
        string user = SqlStr(Convert.ToString(Session["UserName"]));
        if (RunDataTrue("Select ID From T_进货明细 Where 商品编号='" + SqlStr(code) + "' And 经手人='" + user + "'")) return false;
        DataRow dr = RunDataRow("Select * From S_商品库存 Where 商品编号='" + SqlStr(code) + "' And 仓库='" + SqlStr(Server.HtmlDecode(lbChck.Text)) + "'");
        if (dr == null) return false;
        string strSql = "Select * From T_进货明细 Where ID=0";
        DataRow line = RunDataTable(strSql).NewRow();
        line["商品编号"] = dr["商品编号"].ToString();
        line["商品名称"] = dr["商品名称"].ToString();
        line["规格"] = dr["规格"].ToString();
        line["单位"] = dr["计量单位"].ToString();
        line["仓库"] = dr["仓库"].ToString();
        line["数量"] = 1;
        line["进货价"] = StrToFloat(dr["成本价格"], 0);
        line["合计"] = StrToFloat(dr["成本价格"], 0);
        line["经手人"] = Session["UserName"];
        return RunDataAdapterInsert(strSql, line);
    }
}
