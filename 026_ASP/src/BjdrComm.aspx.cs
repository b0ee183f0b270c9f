/*
 * Imports goods lines pasted into tbDr into T_销售明细 rows for the warehouse given by the request's
 * CK value. Button1_Click works in two passes over the same split lines. The first pass checks
 * every non-blank line and collects all errors. Only when no error was found does the second pass
 * insert one row per line and write script that sets returnValue to 1 and closes the window.
 * Page_Load calls ChkBraveroLogin on every request and calls the empty GetInfo on first load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_BjDrComm : FunClass 
{
    protected System.Web.UI.WebControls.TextBox tbDr;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!this.IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
 
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // A missing CK stops the import before any line is read. A CK that is present but blank
        // passes this check and is used as an empty warehouse name.
        if (Request["CK"] == null)
        {
            MsgBox("导入错误，未选择仓库。");
            return;
        }
        if (tbDr.Text.Trim() == "")
        {
            MsgBox("导入商品不能为空");
            return;
        }
        // Full-width commas are turned into ASCII ones, so "A001，3" splits like "A001,3".
        tbDr.Text = tbDr.Text.Replace("，", ",");
        System.Data.DataRow dr;
        string ErrStr = "";
        int iCol = 0;
        // Splitting on \n leaves a trailing \r on each line of CRLF text. Every field is trimmed
        // before use, so the \r never reaches a lookup or the quantity.
        string[] SDrStr = tbDr.Text.Trim().Split(System.Convert.ToChar("\n"));
        foreach (string Str in SDrStr)
        {
            if (Str.Trim() != "")
            {
                // iCol counts only non-blank lines, so reported numbers skip blank lines. For
                // example, with a blank second line the third text line is reported as 第2行.
                iCol++;
                // A line with three or more fields matches neither the Length == 2 nor the Length
                // == 1 branch. It is skipped without an error here and without an insert in the
                // second pass.
                string[] DRStr = Str.ToString().Split(System.Convert.ToChar(","));
                // The existence check runs before the quantity check. An unknown code with a bad
                // quantity therefore reports only that the item does not exist.
                if (DRStr.Length == 2)
                {
                    dr = this.RunDataRow("Select * From S_商品库存 Where 仓库='" + Request["CK"].ToString().Trim().Replace("'", "''") + "' And 商品编号='" + DRStr[0].Trim().Replace("'", "''") + "'");
                    if (dr == null)
                    {
                        ErrStr += "第" + iCol.ToString() + "行(" + Str.ToString().Trim() + ")该商品不存在\\r\\r";
                    }
                    else if (!IsNumber(DRStr[1].Trim()))
                    {
                        ErrStr += "第" + iCol.ToString() + "行(" + Str.ToString().Trim() + ")导入数量类型错误\\r\\r";
                    }
                }
                if (DRStr.Length == 1)
                {
                    dr = this.RunDataRow("Select * From S_商品库存 Where 仓库='" + Request["CK"].ToString().Trim().Replace("'", "''") + "' And 商品编号='" + DRStr[0].Trim().Replace("'", "''") + "'");
                    if (dr == null)
                    {
                        ErrStr += "第" + iCol.ToString() + "行(" + Str.ToString().Trim() + ")该商品不存在\\r\\r";
                    }
                }
            }
        }
        // Nothing has been inserted at this point, so a rejected batch leaves T_销售明细 unchanged.
        if (ErrStr != "")
        {
            ErrStr += "     ------ 导入数据错误，请检查 ------                    \\r\\r";
            MsgBox(ErrStr);
            return;
        }
        foreach (string Str in SDrStr)
        {
            if (Str.Trim() != "")
            {
                string[] DRStr = Str.ToString().Split(System.Convert.ToChar(","));
                if (DRStr.Length == 2)
                {
                    System.Data.DataRow drSP = this.RunDataRow("Select * From S_商品库存 Where 仓库='" + Request["CK"].ToString().Trim().Replace("'", "''") + "' And 商品编号='" + DRStr[0].Trim().Replace("'", "''") + "'");
                    if (drSP != null)
                    {
                        // The query is used for its column layout. NewRow gives an empty row
                        // shaped like T_销售明细, and the same SQL is passed with the row to
                        // RunDataAdapterInsert.
                        string strSql = "Select * From T_销售明细 Where ID=0";
                        System.Data.DataRow drInert = this.RunDataTable(strSql).NewRow();
                        drInert["商品编号"] = drSP["商品编号"].ToString();
                        drInert["商品名称"] = drSP["商品名称"].ToString();
                        drInert["规格"] = drSP["规格"].ToString();
                        drInert["单位"] = drSP["计量单位"].ToString();
                        drInert["仓库"] = drSP["仓库"].ToString();
                        drInert["数量"] = DRStr[1].Trim();
                        drInert["销售价"] = drSP["销售价格"].ToString();
                        drInert["折扣"] = 1;
                        // Quantity and sale price are each parsed with StrToFloat with 0 as its
                        // second argument. For example, "3" at price 12.5 gives 37.5.
                        drInert["合计"] = StrToFloat(DRStr[1].Trim(), 0) * StrToFloat(drSP["销售价格"].ToString(), 0);
                        drInert["成本价"] = drSP["成本价格"].ToString();
                        // The handler is recorded from Session["UserName"] for each inserted row.
                        drInert["经手人"] = Session["UserName"];
                        this.RunDataAdapterInsert(strSql, drInert);
                    }
                }
                if (DRStr.Length == 1)
                {
                    System.Data.DataRow drSP = this.RunDataRow("Select * From S_商品库存 Where 仓库='" + Request["CK"].ToString().Trim().Replace("'", "''") + "' And 商品编号='" + DRStr[0].Trim().Replace("'", "''") + "'");
                    if (drSP != null)
                    {
                        string strSql = "Select * From T_销售明细 Where ID=0";
                        System.Data.DataRow drInert = this.RunDataTable(strSql).NewRow();
                        drInert["商品编号"] = drSP["商品编号"].ToString();
                        drInert["商品名称"] = drSP["商品名称"].ToString();
                        drInert["规格"] = drSP["规格"].ToString();
                        drInert["单位"] = drSP["计量单位"].ToString();
                        drInert["仓库"] = drSP["仓库"].ToString();
                        // A bare code imports as quantity 1, so the total is just the sale price.
                        drInert["数量"] = 1;
                        drInert["销售价"] = drSP["销售价格"].ToString();
                        drInert["折扣"] = 1;
                        drInert["合计"] = StrToFloat(drSP["销售价格"].ToString(), 0);
                        drInert["成本价"] = drSP["成本价格"].ToString();
                        drInert["经手人"] = Session["UserName"];
                        this.RunDataAdapterInsert(strSql, drInert);
                    }
                }
            }
        }
        // This is reached only after a fully valid batch, and it hands 1 back to the window that
        // opened this page.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
