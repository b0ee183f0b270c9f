/*
 * Lists warehouse product combination rows in a paged GridView, filtered by brand, warehouse and
 * group dropdowns and by the tbKey keyword, and saves batch edits that arrive as
 * semicolon-separated hidden fields. On the first request the three dropdowns are filled, each
 * with a leading "0" item, and the first page is loaded. Dropdown changes and the refresh link
 * reload the grid through LoadData with the current selections. When the "Group" value of the
 * "Session" cookie is "2", the row events hide extra grid columns and two link buttons are hidden.
 * Button3_Click1 runs one UPDATE per posted ID and then reloads.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_CommUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Set on every request by looking up the pager control named MyPage; it is only read in
    /// Page_Load.
    /// </summary>
    UserControl uc;

    #region 基本事件
    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks the dropdowns keep their items and selection from view state, so they are
        // filled only once; the first load passes null filters.
        if (!IsPostBack)
        {
            FillddlCk();
            FillddlGroup();
            FillddlPp();
            LoadData(null, null, null, MyPage.FirstRow, MyPage.LastRow);
        }
        // This runs on every request, so the pager text reflects the current page. The last
        // argument adds "disabled" to the Go button on the final page, for example page 3 of 3.
        uc = this.FindControl("MyPage") as UserControl;
        usercontrol_PageNavigator _pager = uc as usercontrol_PageNavigator;
        _pager.CustomInfoHTML = string.Format("<td>页次:</td><td><b style='color:red'>{0}/{1}</b> 页 共 <b style='color:red'>{2}</b> 条记录 <b style='color:red'>{3}</b> 条/页 转到第 <input id=custompage size=2 maxlength=5 value={4} onkeydown=\"javascript:if(event.keyCode==13){{location='?page='+this.value;return false;}}\"><input type=button id=cmdGo onclick=\"javascript:location='?page='+custompage.value;\" value='Go' {5}></td>", _pager.PageIndex, _pager.PageCount, _pager.RecordCount, GvData.PageSize, _pager.PageIndex, (_pager.PageIndex >= _pager.PageCount) ? "disabled" : "");

        // Users whose cookie group is "2" do not get these two link buttons.
        if (Request.Cookies["Session"]["Group"] == "2")
        {
            LinkButton13.Visible = false;
            LinkButton14.Visible = false;
        }
    }
    #endregion

    #region 窗体事件
    /// <summary>
    /// The range from the pager and tbKey.Text are passed to Pager together with the three filters;
    /// "0" comes from the "all" items.
    /// </summary>
    protected void LoadData(string ppid, string ckid, string pzid, int startNum, int count)
    {
        GvData.DataSource = inc.WareHouse.CommUpdateAPP.Pager(ppid, ckid, pzid, tbKey.Text, startNum, count);
        GvData.DataBind();
    }

    protected void FillddlGroup()
    {
        ddlGroup.DataSource = inc.CommGroup.GetTable("");
        ddlGroup.DataTextField = "分类名称";
        ddlGroup.DataValueField = "ID";
        ddlGroup.DataBind();
        ListItem item = new ListItem();
        item.Value = "0";
        item.Text = "--全部--";
        // Inserted after DataBind because binding rebuilds the item list; value "0" stands for no
        // filter.
        ddlGroup.Items.Insert(0, item);
    }

    protected void FillddlCk()
    {
        ddlCk.DataSource = inc.Store.GetTable("");
        ddlCk.DataTextField = "名称";
        ddlCk.DataValueField = "ID";
        ddlCk.DataBind();//必须的，用于初始化下拉框中的选项
        ListItem item = new ListItem();
        item.Value = "0";
        item.Text = "--全部仓库--";
        ddlCk.Items.Insert(0, item);
    }

    protected void FillddlPp()
    {
        ddlPp.DataSource = inc.Pp.GetTable("");
        ddlPp.DataTextField = "品牌";
        ddlPp.DataValueField = "ID";
        ddlPp.DataBind();//必须的，用于初始化下拉框中的选项
        ListItem item = new ListItem();
        item.Value = "0";
        item.Text = "--全部--";
        ddlPp.Items.Insert(0, item);
    }

    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A warehouse change sends "0" for the group, although the group dropdown keeps its
        // visible selection.
        LoadData(ddlPp.SelectedValue, ddlCk.SelectedValue, "0", MyPage.FirstRow, MyPage.LastRow);
    }

    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadData(ddlPp.SelectedValue, ddlCk.SelectedValue, ddlGroup.SelectedValue, MyPage.FirstRow, MyPage.LastRow);
    }

    protected void ddlPp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A brand change sends "0" for the warehouse in the same way.
        LoadData(ddlPp.SelectedValue, "0", ddlGroup.SelectedValue, MyPage.FirstRow, MyPage.LastRow);
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Footer cells 10 to 12 get a label and two totals for the selected warehouse; the
        // appended "" turns each total into a string.
        if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Cells[10].Text = "总合计:";
            e.Row.Cells[11].Text = inc.WareHouse.CommUpdateAPP.hjstore_commodity(ddlCk.SelectedValue) + "";
            e.Row.Cells[12].Text = inc.WareHouse.CommUpdateAPP.hjstore_commodity1(ddlCk.SelectedValue) + "";

            
        }
        // RowCreated fires for header, data and footer rows, so these columns are hidden on every
        // row type.
        if (Request.Cookies["Session"]["Group"] == "2")
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;

        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Column 0 is hidden for every bound row. Group "2" also loses columns 2 to 16.
        e.Row.Cells[0].Visible = false;

        if (Request.Cookies["Session"]["Group"] == "2")
        {
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
            e.Row.Cells[12].Visible = false;
            e.Row.Cells[13].Visible = false;
            e.Row.Cells[14].Visible = false;
            e.Row.Cells[15].Visible = false;
            e.Row.Cells[16].Visible = false;
        }
    }

    protected void Button3_Click1(object sender, EventArgs e)
    {
        // Nothing is saved when the grid shows no rows; an alert is written instead.
        if (GvData.Rows.Count > 0)
        {
            // Each hidden field holds one value per row, in the same order. With tbkeys "5;9" and
            // tbKcs "10;20", row 5 gets stock 10 and row 9 gets stock 20. The loop runs over the
            // ID list, so every other list needs at least as many entries.
            string[] aa = tbkeys.Value.Split(new char[] { ';' });
            string[] bb = tbKcs.Value.Split(new char[] { ';' });
            string[] cc = tbCgjgs.Value.Split(new char[] { ';' });
            string[] dd = tbxs.Value.Split(new char[] { ';' });
            string[] ee = tbHy1s.Value.Split(new char[] { ';' });
            string[] ff = tbHy2s.Value.Split(new char[] { ';' });
            string[] gg = tbHy3s.Value.Split(new char[] { ';' });
            string[] hh = tbHy4s.Value.Split(new char[] { ';' });
            string[] ii = tbHy5s.Value.Split(new char[] { ';' });
            string[] jj = tbHy6s.Value.Split(new char[] { ';' });
            string[] kk = tbQds.Value.Split(new char[] { ';' });
            string[] ll = tbCcs.Value.Split(new char[] { ';' });

            string[] mm = tbgg.Value.Split(new char[] { ';' });
            string[] nn = tbpp.Value.Split(new char[] { ';' });
            string[] oo = tbxgs.Value.Split(new char[] { ';' });
            string[] pp = tbpx.Value.Split(new char[] { ';' });


            for (int i = 0; i < aa.Length; i++)
            {
                // Numeric columns go through SqlNumber and text columns through SqlText. Each row
                // is its own H.Exec call.
                H.Exec("Update 仓库商品组合表 Set 库存数=" + SqlNumber(bb[i]) + ",成本价格=" + SqlNumber(cc[i]) + " ,销售价格=" + SqlNumber(dd[i]) + ",会员价格1=" + SqlNumber(ee[i]) + ",会员价格2=" + SqlNumber(ff[i]) + ",会员价格3=" + SqlNumber(gg[i]) + ",会员价格4=" + SqlNumber(hh[i]) + ",会员价格5=" + SqlNumber(ii[i]) + ",会员价格6=" + SqlNumber(jj[i]) + ",起订量=" + SqlNumber(kk[i]) + ",限购数量=" + SqlNumber(ll[i]) + ",规格='" + SqlText(mm[i]) + "',品牌='" + SqlText(nn[i]) + "',限购数=" + SqlNumber(oo[i]) + ",排序=" + SqlNumber(pp[i]) + " Where ID= " + SqlNumber(aa[i]) + "");

            }
            // Reloads with the current filters so the grid shows the stored values.
            LoadData(ddlPp.SelectedValue, ddlCk.SelectedValue, ddlGroup.SelectedValue, MyPage.FirstRow, MyPage.LastRow);
        }
        else
        {
            Response.Write("<script>alert('没有数据！');</script>");
            return;

        }
    }

    protected static string SqlNumber(string value)
    {
        // Parses with the invariant culture and prints the value back, so "1,234.50" becomes
        // "1234.50". Empty or non-numeric input throws FormatException and stops the save loop at
        // that row.
        return decimal.Parse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }

    protected static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside its quoted SQL literal, for example
        // a'b becomes a''b.
        return value.Replace("'", "''");
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        LoadData(ddlPp.SelectedValue, ddlCk.SelectedValue, ddlGroup.SelectedValue, MyPage.FirstRow, MyPage.LastRow);
    }

    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        Label l = this.FindControl("Label1") as Label;
        // Label1's text is placed unencoded in the comm.aspx query string passed to the
        // client-side openwin call.
        Response.Write("<script>openwin('comm.aspx?CommIds=" + l.Text + "');</script>");
    }
    #endregion
}
