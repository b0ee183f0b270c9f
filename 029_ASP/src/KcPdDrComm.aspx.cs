/*
 * Imports stock-take detail lines typed or pasted into the tbDr box for the warehouse given by the
 * request value CK. Each non-blank line holds an item code, or a code and a quantity separated by
 * a comma, and the code is matched against either 商品编号 or 条码 in S_商品库存 for that warehouse. A first
 * pass checks every line and stops with one combined message if any line fails. A second pass then
 * inserts one S_盘点单_明细 row per matched line. After that, a script sets window.returnValue to 1 and
 * closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Product_KcPdDrComm : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!Page.IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {

    }
    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
    /// O'Neil becomes O''Neil.
    /// </summary>
    private static string SqlSafe(string strValue)
    {
        return strValue.Replace("'", "''");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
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

        // Converts full-width commas to ASCII commas so that "A001，5" splits into two fields, just
        // as "A001,5" does.
        tbDr.Text=tbDr.Text.Replace("，",",");

        string strMsg = "";
        int iIndex = 0;
        // Lines are split only on newline, so any trailing carriage return stays in the line; each
        // field is trimmed before it is used.
        string[] strDr = tbDr.Text.Trim().Split(Convert.ToChar("\n"));
        foreach (string s in strDr)
        {
            if (s.Trim() != "")
            {
                // Only non-blank lines are counted, so the line numbers in error messages skip
                // blank lines.
                iIndex++;
                string[] strView = s.ToString().Split(Convert.ToChar(","));
                // A line with three or more fields matches neither this check nor the one-field
                // check, so it is neither validated nor inserted.
                if (strView.Length == 2)
                {
                    DataRow drview = RunDataRow("Select ID From S_商品库存 Where 仓库='" + SqlSafe(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlSafe(strView[0].Trim()) + "' Or 条码='" + SqlSafe(strView[0].Trim()) + "')");
                    if (drview == null)
                    {
                        // The line is encoded with JavaScriptStringEncode, and separators are
                        // written as the escape text \r\r, which suits a JavaScript string
                        // literal.
                        strMsg += "第" + iIndex.ToString() + "行(" + HttpUtility.JavaScriptStringEncode(s.ToString().Trim()) + ")该商品不存在\\r\\r";
                    }
                    else if (!IsNumber(strView[1].Trim()))
                    {
                        strMsg += "第" + iIndex.ToString() + "行(" + HttpUtility.JavaScriptStringEncode(s.ToString().Trim()) + ")导入数量类型错误\\r\\r";
                    }
                }
                if (strView.Length == 1)
                {
                    DataRow drview = RunDataRow("Select ID From S_商品库存 Where 仓库='" + SqlSafe(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlSafe(strView[0].Trim()) + "' Or 条码='" + SqlSafe(strView[0].Trim()) + "')");
                    if (drview == null)
                    {
                        strMsg += "第" + iIndex.ToString() + "行(" + HttpUtility.JavaScriptStringEncode(s.ToString().Trim()) + ")该商品不存在\\r\\r";
                    }
                }
            }
        }
        // Validation is all-or-nothing: if any line failed, no row is inserted.
        if (strMsg != "")
        {
            strMsg += "     ------ 导入数据错误，请检查 ------                    \\r\\r";
            MsgBox(strMsg);
            return;
        }

        foreach (string s in strDr)
        {
            if (s.Trim() != "")
            {
                string[] strView = s.ToString().Split(Convert.ToChar(","));
                DataRow drview = RunDataRow("Select * From S_商品库存 Where 仓库='" + SqlSafe(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlSafe(strView[0].Trim()) + "' Or 条码='" + SqlSafe(strView[0].Trim()) + "')");
                if (strView.Length == 2 && drview != null)
                {
                    // Returns the columns of S_盘点单_明细 so that NewRow builds an empty row with that
                    // table's layout.
                    string strSQL = "Select * From S_盘点单_明细 Where ID=0";
                    DataRow drSel = RunDataTable(strSQL).NewRow();
                    // The stock-take number is left empty.
                    drSel["盘点单号"] = "";
                    drSel["商品编号"] = drview["商品编号"].ToString();
                    drSel["商品名称"] = drview["商品名称"].ToString();
                    drSel["规格"] = drview["规格"].ToString();
                    drSel["单位"] = drview["计量单位"].ToString();
                    drSel["仓库"] = drview["仓库"].ToString();
                    drSel["帐存数量"] = drview["库存数"].ToString();
                    // The quantity is stored as trimmed text; the first pass has already checked
                    // it with IsNumber.
                    drSel["实盘数量"] = strView[1].Trim();
                    drSel["经手人"] = Session["UserName"];
                    RunDataAdapterInsert(strSQL, drSel);
                }
                // For a code with no quantity, 实盘数量 is never assigned and keeps whatever the new
                // row holds by default.
                if (strView.Length == 1 && drview != null)
                {
                    string strSQL = "Select * From S_盘点单_明细 Where ID=0";
                    DataRow drSel = RunDataTable(strSQL).NewRow();
                    drSel["盘点单号"] = "";
                    drSel["商品编号"] = drview["商品编号"].ToString();
                    drSel["商品名称"] = drview["商品名称"].ToString();
                    drSel["规格"] = drview["规格"].ToString();
                    drSel["单位"] = drview["计量单位"].ToString();
                    drSel["仓库"] = drview["仓库"].ToString();
                    drSel["帐存数量"] = drview["库存数"].ToString();
                    drSel["经手人"] = Session["UserName"];
                    RunDataAdapterInsert(strSQL, drSel);
                }
            }
        }

        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
