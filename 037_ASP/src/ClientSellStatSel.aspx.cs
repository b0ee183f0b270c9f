/*
 * Builds a customer-by-product order quantity report from the S_订购单_明细 detail table for one
 * warehouse and date range. On first load it copies 客户, 状态 and 日期 from S_订购单 into detail rows that
 * lack a customer, then checks login and rights and fills the filters. GetInfo or
 * ddlGroup_SelectedIndexChanged then fill the customer and product lists. lbSearch0_Click shows a
 * pivot table built from the selected items, and LinkButton7_Click exports the same table to
 * Excel.
 */
using System;
using System.Data;
using System.Globalization;

public partial class Stat_ClientSellStatSel : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //初始化页面数据  
        if (IsPostBack == false)
        {
            // Detail rows with an empty or null 客户 get 客户, 状态 and 日期 from their header row,
            // matched on 订单号. This runs before the later queries, which filter the detail table by
            // 客户 and 日期.
            RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_订购单 AS B ON A.订单号=B.订单号 SET A.客户 = B.客户名称,A.状态 = B.状态,A.日期 = B.销售日期 Where (A.客户='' or isnull(A.客户))");
            ChkBraveroLogin();
            UserAuthorized("客户销售统计");
            // The begin date defaults to yesterday.
            tbBeginDate.Text = System.DateTime.Today.AddDays(-1).ToShortDateString();
            tbEndDate.Text = GetDate();
            GetUserCK(ddlCk, 1);
            GetXmlTreeDDL(ddlGroup);
        }

    }
    /// <summary>
    /// Doubles single quotes so a value can sit inside a '...' literal, so O'Neil becomes O''Neil.
    /// A null value becomes an empty string.
    /// </summary>
    private string SqlStr(string str)
    {
        if (str == null)
        {
            return "";
        }
        return str.Replace("'", "''");
    }
    /// <summary>
    /// Text that parses as a date in the current culture is rewritten as yyyy-MM-dd with the
    /// invariant culture. Any other text is quote-escaped and has every '#' removed, so it cannot
    /// close the #...# date literal it is placed in.
    /// </summary>
    private string SqlDate(string str)
    {
        DateTime dtDate;
        if (DateTime.TryParse(str, out dtDate))
        {
            return dtDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
        return SqlStr(str).Replace("#", "");
    }
    protected void GetInfo()
    {
        // The first warehouse entry counts as no warehouse chosen.
        if (ddlCk.SelectedIndex==0)
        {
            MsgBox("未选择查询仓库！");
            return ;
        }


        //客户
        ddlClient.DataSource = RunDataTable("Select 客户,' '+客户 As 名称 From S_订购单_明细 Where 仓库='" + SqlStr(ddlCk.SelectedValue) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) +"# Group By 客户 Order By 客户");
        ddlClient.DataTextField = "名称";
        ddlClient.DataValueField = "客户";
        ddlClient.DataBind();

        //商品
        ddlSp.DataSource = RunDataTable("Select 商品编号+'|'+商品名称+'|'+单位 As 产品,' '+商品编号+' | '+商品名称 As 名称 From S_订购单_明细 Where 仓库='" + SqlStr(ddlCk.SelectedValue) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text)  +"# Group By 商品编号,商品名称,单位 Order By 商品编号");
        ddlSp.DataTextField = "名称";
        ddlSp.DataValueField = "产品";
        ddlSp.DataBind();

    }
    protected void lbSearch_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void lbSearch0_Click(object sender, EventArgs e)
    {
        // This check, the table build and the export are repeated in LinkButton7_Click.
        if (ddlCk.SelectedIndex==0)
        {
            MsgBox("未选择查询仓库！");
            return ;
        }

        DataTable dt=new DataTable();
        dt.Columns.Add(new DataColumn("商品编号",typeof(string)));
        dt.Columns.Add(new DataColumn("商品名称",typeof(string)));

        // Each selected customer becomes a float column named by its value. The order is code,
        // name, customers, 合计, then 单位 last.
        foreach (System.Web.UI.WebControls.ListItem li in ddlClient.Items)
        {
            if (li.Selected==true)
            {
                dt.Columns.Add(new DataColumn(li.Value,typeof(float)));
            }
        }

        dt.Columns.Add(new DataColumn("合计",typeof(float)));
        dt.Columns.Add(new DataColumn("单位",typeof(string)));
        DataRow dr = null;
        foreach (System.Web.UI.WebControls.ListItem li in ddlSp.Items)
        {
            if (li.Selected==true)
            {
                string[] strSplit;
                float fheji=0;
                fheji=0;
                strSplit = li.Value.ToString().Split(System.Convert.ToChar("|"));
                DataRow dr2 = dt.NewRow();
                dr2["商品编号"] = strSplit[0]; 
                dr2["商品名称"] = strSplit[1];
                dr2["单位"] = strSplit[2];

                foreach (System.Web.UI.WebControls.ListItem licls in ddlClient.Items)
                {
                    if (licls.Selected==true)
                    {
                        // One Sum query runs for each selected product and customer pair, so 4
                        // products and 3 customers give 12 queries.
                        dr = RunDataRow("Select Sum(数量) From S_订购单_明细 Where 仓库='" + SqlStr(ddlCk.SelectedValue) + "' And 商品编号='" + SqlStr(strSplit[0]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And 客户='" + SqlStr(licls.Value) + "'");
                        dr2[licls.Value] = dr[0];
                        // The row total adds each cell through StrToFloat. For example, cells of 3
                        // and 5 give a 合计 of 8.
                        fheji =fheji + StrToFloat (dr[0].ToString(),0);
                    }
                }

                dr2["合计"] =fheji;
                dt.Rows.Add(dr2);
            }
        }
        GvData.DataSource = dt;
        GvData.DataBind();
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (ddlCk.SelectedIndex==0)
        {
            MsgBox("未选择查询仓库！");
            return ;
        }

        DataTable dt=new DataTable();
        dt.Columns.Add(new DataColumn("商品编号",typeof(string)));
        dt.Columns.Add(new DataColumn("商品名称",typeof(string)));

        foreach (System.Web.UI.WebControls.ListItem li in ddlClient.Items)
        {
            if (li.Selected==true)
            {
                dt.Columns.Add(new DataColumn(li.Value,typeof(float)));
            }
        }

        dt.Columns.Add(new DataColumn("合计",typeof(float)));
        dt.Columns.Add(new DataColumn("单位",typeof(string)));
        DataRow dr = null;
        foreach (System.Web.UI.WebControls.ListItem li in ddlSp.Items)
        {
            if (li.Selected==true)
            {
                string[] strSplit;
                float fheji=0;
                fheji=0;
                strSplit = li.Value.ToString().Split(System.Convert.ToChar("|"));
                DataRow dr2 = dt.NewRow();
                dr2["商品编号"] = strSplit[0]; 
                dr2["商品名称"] = strSplit[1];
                dr2["单位"] = strSplit[2];

                foreach (System.Web.UI.WebControls.ListItem licls in ddlClient.Items)
                {
                    if (licls.Selected==true)
                    {
                        dr = RunDataRow("Select Sum(数量) From S_订购单_明细 Where 仓库='" + SqlStr(ddlCk.SelectedValue) + "' And 商品编号='" + SqlStr(strSplit[0]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And 客户='" + SqlStr(licls.Value) + "'");
                        dr2[licls.Value] = dr[0];
                        fheji =fheji + StrToFloat (dr[0].ToString(),0);
                    }
                }

                dr2["合计"] =fheji;
                dt.Rows.Add(dr2);
            }
        }
        // Builds the same table as lbSearch0_Click, but sends it to DataTableToExcel instead of
        // the grid.
        DataTableToExcel(dt, "客户订货商品汇总");
    }
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        // The ToolTip holds the toggle state. "1" means all products are selected, so this click
        // clears them. Any other value, including the first click, selects all.
        if (LinkButton8.ToolTip=="1")
        {
            LinkButton8.ToolTip = "0";
            foreach (System.Web.UI.WebControls.ListItem li in ddlSp.Items)
            {
                li.Selected=false;
            }
        }
        else
        {
            LinkButton8.ToolTip = "1";
            foreach (System.Web.UI.WebControls.ListItem li in ddlSp.Items)
            {
                li.Selected=true;
            }
        }
    }
    protected void LinkButton9_Click(object sender, EventArgs e)
    {
        // Does the same select-all toggle for the customer list.
        if (LinkButton9.ToolTip == "1")
        {
            LinkButton9.ToolTip = "0";
            foreach (System.Web.UI.WebControls.ListItem li in ddlClient.Items)
            {
                li.Selected = false;
            }
        }
        else
        {
            LinkButton9.ToolTip = "1";
            foreach (System.Web.UI.WebControls.ListItem li in ddlClient.Items)
            {
                li.Selected = true;
            }
        }
    }
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        string strSQL="";

        // With the first group, every product in the date range is listed with no warehouse
        // filter. Otherwise a product is listed only if its 商品类别 in S_商品库存 contains '|' plus the
        // group value, compared without case.
        if (ddlGroup.SelectedIndex == 0)
        {
            strSQL = "Select 商品编号+'|'+商品名称+'|'+单位 As 产品,' '+商品名称 As 名称 From S_订购单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 商品编号,商品名称,单位 Order By 商品名称";
        }
        else
        {
            strSQL = "Select 商品编号+'|'+商品名称+'|'+单位 As 产品,' '+商品名称 As 名称 From S_订购单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlStr(ddlGroup.SelectedValue) + "'),0)<>0) And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 商品编号,商品名称,单位 Order By 商品名称";
        }

        // This replaces the list GetInfo filled. Here the text shows only the name, sorted by
        // name, but the value keeps the code|name|unit form.
        ddlSp.DataSource = RunDataTable(strSQL);
        ddlSp.DataTextField = "名称";
        ddlSp.DataValueField = "产品";
        ddlSp.DataBind();
    }
}
