/*
 * Product stock list page. On first load it fills the warehouse and brand lists, restores the
 * saved warehouse from a cookie and shows two link buttons depending on permission checks. On
 * every request it checks the login and then data binds, which drives the grid events below.
 * Before rendering, it builds MyTree, a script string that draws a tree of top-level product
 * types. Each node links to template_List.aspx in the "main" frame.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Product_Index : System.Web.UI.Page
{
    #region 初始化

    protected void Page_Load(object sender, EventArgs e)
    {
        // The lists are filled only on the first load, because on postbacks view state keeps their
        // items and the user's selection.
        if (!Page.IsPostBack)
        {
            ddlCk.DataValueField = "ID";
            ddlCk.DataTextField = "仓库";
            ddlCk.DataSource = new OperDb().DataTable("select ID,仓库 from Sys_CK");
            ddlCk.DataBind();
            // The "0" entry is inserted after DataBind, because binding replaces the items and
            // would drop anything inserted earlier.
            ddlCk.Items.Insert(0, new ListItem("所有仓库", "0"));
            HttpCookie ck = Request.Cookies["Aspx168Net"];
            // The cookie value is applied only when it matches an existing item, since setting
            // SelectedValue to an unknown value throws.
            if (ck == null || ck.Values == null || ddlCk.Items.FindByValue(ck["Ck"]) == null) { } else { ddlCk.SelectedValue = ck["Ck"]; }

            ddlPp.DataValueField = "ID";
            ddlPp.DataTextField = "名称";
            ddlPp.DataSource = new OperDb().DataTable("Select ID,名称 From Sys_PP");
            ddlPp.DataBind();
            ddlPp.Items.Insert(0, new ListItem("所有品牌", "0"));


            if (new PowerTool().CheckModule("225"))
            {
                LinkButton15.Visible = true;
            }
            if (new PowerTool().CheckModule("224"))
            {
                LinkButton14.Visible = true;
            }

        }
        // This check runs on postbacks too. For a user who is not logged in, the script sends the
        // parent window to Default.aspx under ManageUrl, and Response.End stops the page before
        // DataBind.
        if (!Action.CheckUserLogged())
        {
            Response.Write("<script>window.parent.location.href='" + ConfigurationManager.AppSettings["ManageUrl"] + "/Default.aspx';</script>");
            Response.End();
        }
        DataBind();
    }
    protected void SetDropDownList()
    {
        SetSeo.SetDropDownList(ddlCk,
            DropDownList_New.CkDropDownList((int)UID));
    }
    #endregion

    protected string MyTree = "";
    protected void Page_PreRender(object sender, EventArgs e)
    {
        //整理树型表
        OperDb db = new OperDb();
        // Only depth-0 types are read here. For each root, the script returned by db.Dree for its
        // ID and name is appended straight after it.
        SqlDataReader dr = db.ExecDr("SELECT ID,名称,分类深度 FROM [Sys_ProductType] WHERE 分类深度=0 and UID=" + UID + " ORDER BY ID");
        MyTree += "<table width=\"100%\" height=\"500\"  border=\"0\"  cellpadding=\"0\" cellspacing=\"0\" class=\"Dn\">" +
            "<tr valign='top'><td><div>" +
            "<script type=\"text/javascript\">" +
            "d = new dTree('d');";
        while (dr.Read())
        {
            // Parent '-1' makes each row a top-level node, and the same ID serves as the lm query
            // value.
            MyTree +=
                "d.add('" + dr["ID"].ToString() + "','-1','<a href=\"template_List.aspx?lm=" + dr["ID"].ToString() + "\" target=\"main\">" + dr["名称"] + "</a>','','',''); ";
            MyTree += db.Dree(int.Parse(dr["ID"].ToString()), dr["名称"].ToString());
        }
        dr.Close();
        MyTree += "document.write(d);" +
       "</script>" +
   "</div></td></tr></table><div align='left'></div>";
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // Three separate queries use the same UID and MySql filter. For example, stock 3 at cost
        // 2.5 plus stock 4 at cost 1 gives a cost total of 11.50, and isnull turns an empty result
        // into 0.00.
        lbCount.Text = new OperDb().ExeSqlReInt("select count(*) from vw_Product_Ck where UID=" + UID + " " + MySql).ToString();
        lbSum.Text = new OperDb().ExeSqlReDec("select sum(库存数) from vw_Product_Ck where UID=" + UID + " " + MySql).ToString("F2");
        lbCb.Text = new OperDb().ExeSqlReDec("select isnull(sum(成本价格*库存数),0) from vw_Product_Ck where UID=" + UID + " " + MySql).ToString("F2");
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            int i;
            for (i = 0; i < GvData.Columns.Count; i++)
            {
                if (GvData.Columns[i].SortExpression == OrderType.CurrentSortField)
                {
                    // The header cell class is the field name joined to the direction constant, so
                    // the sorted column can be styled.
                    e.Row.Cells[i].Attributes.Add("class", OrderType.CurrentSortDirection == OrderType.sort_Asc ? OrderType.CurrentSortField + OrderType.sort_Asc : OrderType.CurrentSortField + OrderType.sort_Desc);
                }
            }
            //添加全选复选框事件
            CheckBox chk = (CheckBox)e.Row.Cells[GvData.Columns.Count - 1].FindControl("chkAllSelect");
            if (chk != null)
            {
                // Clicking the header checkbox posts back to GvData with "Cball$" plus the header
                // row's index as the argument.
                chk.Attributes.Add("onclick", "" + ClientScript.GetPostBackEventReference(GvData, "Cball$" + e.Row.RowIndex + "") + "");
            }

            // Without permission 339, columns 3 to 8 are hidden here in the header, before any
            // data row is created.
            if (!new PowerTool().CheckModule("339"))
            {
                GvData.Columns[3].Visible = false;
                GvData.Columns[4].Visible = false;
                GvData.Columns[5].Visible = false;
                GvData.Columns[6].Visible = false;
                GvData.Columns[7].Visible = false;
                GvData.Columns[8].Visible = false;
            }

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Even rows are white and odd rows light blue.
            if (e.Row.RowIndex % 2 == 0) { e.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 255); }
            else { e.Row.BackColor = System.Drawing.Color.FromArgb(236, 249, 252); }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (new PowerTool().CheckModule("339"))
            {
                // Cell 9's text is used as the ID passed to the sales and purchase detail windows.
                e.Row.Cells[3].Text = "<a href=\"javascript:openWindowOper('PriceRecord.aspx?ID=" + e.Row.Cells[9].Text + "', 'PriceRecord', '销售明细','960','620');\">" + e.Row.Cells[3].Text + "</a>";
                e.Row.Cells[4].Text = "<a href=\"javascript:openWindowOper('BuyPriceRecord.aspx?ID=" + e.Row.Cells[9].Text + "', 'PriceRecord', '采购明细','960','620');\">" + e.Row.Cells[4].Text + "</a>";
            }
            else
            {
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = false;
            }
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        // The direction flips on every sort, even when the field changes, so a new column can open
        // in descending order.
        OrderType.CurrentSortDirection = (OrderType.CurrentSortDirection == OrderType.sort_Asc ? OrderType.sort_Desc : OrderType.sort_Asc);
        OrderType.CurrentSortField = e.SortExpression;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                break;
        }
    }
}
