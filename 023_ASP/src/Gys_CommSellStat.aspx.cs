/*
 * Shows a supplier a sales summary by product. On the first load it fills blank supplier fields on
 * order detail lines from stock records, sets a default date range and binds the grid, and a
 * button rebinds it later. A category code in the query string narrows both the grid and the Excel
 * export to products whose category starts with that code. A category tree script is built once
 * per session, and the row events hide four columns and write a percentage into cell 8.
 */
using System;
using System.Data;

public partial class Gys_CommSellStat : FunClass
{
    /// <summary>
    /// Holds the dTree script for the page, filled either by GetTree or from the copy kept in
    /// session.
    /// </summary>
    public System.Text.StringBuilder MyTree = new System.Text.StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();

        if (!IsPostBack)
        {
            // This runs only on the first load. Order detail lines with an empty or null supplier
            // take the supplier of the stock row with the same warehouse and product, so the
            // supplier filter in GetInfo can match them.
            RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.供应商 = B.供应商 Where A.供应商='' or isnull(A.供应商)");
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }

        if (Session["MyTree"] == null)
        {
            GetTree();
        }
        else
        {
            MyTree.Append(Session["MyTree"]);
        }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Removes # because dates are placed between # delimiters in the queries.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "");
    }

    protected void GetInfo()
    {
        string MySelect = " And 供应商='" + SqlText(Session["BraveroGysName"]) + "'";
        if (Request.QueryString["Code"] != null)
        {
            // Category codes are prefixes: Code=0102 gives Left(商品类别,4)='0102', which matches that
            // category and every category below it.
            MySelect += " And 商品编号 in (Select 商品编号 From S_商品库存 Where Left(商品类别," + Request.QueryString["Code"].Length + ")='" + SqlText(Request.QueryString["Code"]) + "')";
        }

        string sql = "";
        // Average price and profit are derived from the sums, e.g. 10 units totalling 500 give an
        // average of 50. Rows are sorted by quantity, largest first.
        sql = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + MySelect + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        GvData.DataSource = RunDataTable(sql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = sql;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
        {
            string ysze = e.Row.Cells[5].Text.Replace(",", "");
            string czze = e.Row.Cells[7].Text.Replace(",", "");
            // Cell 8 gets cell 7 as a percentage of cell 5, after thousands separators are
            // removed: 1,500 and 6,000 give 25%. A zero, negative or unparsable cell 7 gives 0%.
            if (FunClass.StrToFloat(czze, 0) <= 0)
            {
                e.Row.Cells[8].Text = "0%";
                return;
            }
            e.Row.Cells[8].Text = (FunClass.StrToFloat(czze, 0) / FunClass.StrToFloat(ysze, 0) * 100).ToString("F0") + "%";
        }
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string MySelect = "";
        if (Request.QueryString["Code"] != null)
        {
            MySelect += " And 商品编号 in (Select 商品编号 From S_商品库存 Where Left(商品类别," + Request.QueryString["Code"].Length.ToString() + ")='" + SqlText(Request.QueryString["Code"]) + "')";
        }

        string MyUser = "";
        // When AllRecord is false, the export covers only the sales of the logged-in supplier's goods.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            MyUser = "SELECT 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + MySelect + " Group By 商品编号,商品名称 Order By Sum(数量) Desc";
        }
        else
        {
            MyUser = "SELECT 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 In (Select 商品编号 From S_商品库存 Where 供应商='" + SqlText(Session["BraveroGysName"]) + "') And State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + MySelect + " Group By 商品编号,商品名称 Order By Sum(数量) Desc";
        }

        // Exported rows have no 规格 column and count only detail lines with State=1.
        DataTable DT = RunDataTable(MyUser);
        DataTableToExcel(DT, Fun_CoTitle + "产品销售统计");
    }

    void GetTree()
    {
        int i = 0;
        int ii = 0;
        int iii = 0;

        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../Images/01/29.gif');");

        // Categories nest by code length (2, 4 and 6), and each level is matched to its parent by
        // prefix.
        DataTable DT = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow DR in DT.Rows)
        {
            // i is the running node id. ii and iii take the ids of the current level-one and
            // level-two parents when the first child appears, and are reset to 0 afterwards. For
            // example, a top category gets id 1 under root 0, its first child gets id 2 under 1,
            // and that child's own child gets id 3 under 2.
            i += 1;
            MyTree.Append("d.add(" + i + "," + ii + ",'" + DR["类别名称"].ToString() + "','?Code=" + DR["编号"].ToString() + "');");

            DataTable DT1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + DR["编号"].ToString() + "' Order By 排序");
            foreach (DataRow DR1 in DT1.Rows)
            {
                if (ii == 0)
                {
                    ii = i;
                }

                i += 1;
                MyTree.Append("d.add(" + i + "," + ii + ",'" + DR1["类别名称"].ToString() + "','?Code=" + DR1["编号"].ToString() + "');");

                DataTable DT2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + DR1["编号"].ToString() + "' Order By 排序");
                foreach (DataRow DR2 in DT2.Rows)
                {
                    if (iii == 0)
                    {
                        iii = i;
                    }
                    i += 1;
                    MyTree.Append("d.add(" + i + "," + iii + ",'" + DR2["类别名称"].ToString() + "','?Code=" + DR2["编号"].ToString() + "');");
                }
                iii = 0;

            }
            ii = 0;
        }

        MyTree.Append("document.write(d);");
        // Nodes start expanded only when the script is at most 1000 characters long.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");

        Session["MyTree"] = MyTree;
    }

    protected void GvData_RowCreated(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // Rows with a single cell are left alone. Other rows hide cells 5 to 8, which RowDataBound
        // still fills.
        if (e.Row.Cells.Count > 1)
        {
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[8].Visible = false;
        }
    }
}
