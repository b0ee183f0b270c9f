/*
 * Imports purchase-detail rows from text pasted into tbDr into the warehouse named by the CK
 * request value. Each line holds a product code or barcode, optionally followed by a comma and a
 * quantity. Button1_Click makes two passes over the same lines. The first pass checks every line
 * and collects numbered error messages without writing anything. Only when no error was collected
 * does the second pass insert a T_进货明细 row for each line. The page then returns 1 to its dialog
 * caller and closes.
 */
using System;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls; 

public partial class Product_BuyDrComm : FunClass
{
    #region 引用控件设计器更新
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    #endregion
    /// <summary>
    /// ChkBraveroLogin runs before the postback check, so it covers the first load and button
    /// postbacks alike.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
         
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // CK is the warehouse every lookup below is filtered by.
        if (Request["CK"] == null)
        {
            MsgBox("导入错误，未选择仓库。");
            return;
        }
        #region 导入检测
        if (tbDr.Text.Trim() == "")
        {
            MsgBox("导入商品不能为空");
            return;
        }

        //替换中文逗号

        tbDr.Text = tbDr.Text.Replace("，", ",");

        // Each message ends with the text \r\r, because the doubled backslash puts a backslash
        // character into the string, not a carriage return.
        string err = "";
        int n = 0;
        string[] hh,fp;
        // Splitting on \n alone leaves any \r on each part; the Trim calls below remove it.
        hh = tbDr.Text.Trim().Split(Convert.ToChar("\n"));

        foreach (string strh in hh)
        {
            if (strh.Trim() != "")
            {
                n = n + 1;
                // "6901234,3" gives two parts (code and quantity); "6901234" gives one part,
                // imported with quantity 1.
                fp = strh.ToString().Split(Convert.ToChar(","));
                // A line with three or more comma-separated parts is reported as a format error.
                if (fp.Length > 2)
                {
                    err = err + "第" + n.ToString() + "行(" + strh.ToString().Trim() + ")导入格式错误\\r\\r";
                }
                if (fp.Length == 2)
                {
                    // The first part may match either 商品编号 or 条码 within the warehouse; a null row
                    // counts as not found.
                    DataRow tb = RunDataRow("Select * From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim())  + "' And (商品编号='" + SqlText(fp[0].Trim()) + "' Or 条码='" + SqlText(fp[0].Trim()) + "')");
                    if (tb == null)
                    {
                        err = err + "第" + n.ToString() + "行(" + strh.ToString().Trim() + ")该商品不存在\\r\\r";
                    }
                    else
                    { 
                        // The quantity is checked only when the product exists, so a missing
                        // product with a bad quantity reports just the missing-product error.
                        if(!IsNumber(fp[1].Trim()))
                        { 
                           err = err + "第" + n.ToString() + "行(" + strh.ToString().Trim() + ")导入数量类型错误\\r\\r";
                        }
                    }
                }
               
                if (fp.Length == 1)
                {

                    DataRow tb = RunDataRow("Select * From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlText(fp[0].Trim()) + "' Or 条码='" + SqlText(fp[0].Trim()) + "')");
                    if (tb == null)
                    {
                        err = err + "第" + n.ToString() + "行(" + strh.ToString().Trim() + ")该商品不存在\\r\\r";
                    }
                
                }
           
            }

        }
        // Any error aborts before the second pass, so a partly bad paste writes nothing.
        if (err != "")
        {
            err = err + "     ------ 导入数据错误，请检查 ------                    \\r\\r";
            MsgBox(err);
            return;
        }
#endregion

        // Relies on the first pass having rejected lines with more than two parts and lines whose
        // products are missing.
        foreach (string strH in hh)
        {
            if (strH.Trim() != "")
            {
                fp = strH.ToString().Split(Convert.ToChar(","));

                //导入带数量
                if (fp.Length == 2)
                {
                             DataRow tb= RunDataRow("Select * From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlText(fp[0].Trim()) + "' Or 条码='" + SqlText(fp[0].Trim()) + "')");
                             if (tb != null)
                            {
                                string strSql = "Select * From T_进货明细 Where ID=0";
                                // ID=0 selects no rows; the query is used only to get the table's
                                // columns for NewRow, and the same query is passed to the insert.
                                DataRow ht = RunDataTable(strSql).NewRow();
                                ht["商品编号"] = tb["商品编号"].ToString();
                                ht["商品名称"] = tb["商品名称"].ToString();
                                ht["规格"] = tb["规格"].ToString();
                                ht["单位"] = tb["计量单位"].ToString();
                                ht["仓库"] = tb["仓库"].ToString();
                                ht["数量"] = fp[1].Trim();
                                ht["进货价"] = tb["成本价格"].ToString(); 
                                // Total is quantity × cost price, each converted with fallback 0;
                                // "3" at cost 12.5 gives 37.5.
                                ht["合计"] = StrToFloat(fp[1].Trim(), 0) * StrToFloat(tb["成本价格"].ToString(), 0); 
                                ht["经手人"] = Session["UserName"];
                                RunDataAdapterInsert(strSql, ht); 
                            }
                }
                //导入无数量
                if (fp.Length == 1)
                { 
                    DataRow tb = RunDataRow("Select * From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlText(fp[0].Trim()) + "' Or 条码='" + SqlText(fp[0].Trim()) + "')");
                    if (tb != null)
                    {
                            
                            string strSql = "Select * From T_进货明细 Where ID=0";
                            DataRow ht = RunDataTable(strSql).NewRow();
                            ht["商品编号"] = tb["商品编号"].ToString();
                            ht["商品名称"] = tb["商品名称"].ToString();
                            ht["规格"] = tb["规格"].ToString();
                            ht["单位"] = tb["计量单位"].ToString();
                            ht["仓库"] = tb["仓库"].ToString();
                            // Without a quantity the row gets 1, so the total equals the cost
                            // price.
                            ht["数量"] = 1;
                            ht["进货价"] = tb["成本价格"].ToString(); 
                            ht["合计"] = StrToFloat(tb["成本价格"].ToString(), 0);
                            ht["经手人"] = Session["UserName"];
                            RunDataAdapterInsert(strSql, ht); 
                    }
                }
             
            }

        }
        // Sets the modal dialog's returnValue to 1 and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
    //SQL 文本转义
    private static string SqlText(string s)
    {
        // Doubles single quotes so the value stays inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; null becomes "".
        return s == null ? "" : s.Replace("'", "''");
    }
}
