/*
 * Imports pasted sales lines into the sales detail table for one warehouse. Each line is either
 * "code,quantity" or a lone code, and the code may match either the product number or the barcode
 * in the stock table. A first pass checks every non-blank line and reports all problems together.
 * Only when none are found does a second pass look each product up again, work out a price from
 * the buying company's member level, and insert one detail row per line. The page then hands 1
 * back to the window that opened it and closes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellDrComm : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();//检查用户是否登录

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        ;
    }
    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Escapes text for a JavaScript string, so echoed input lines can go into error messages; null
    /// becomes an empty string.
    /// </summary>
    private static string ScriptText(string value)
    {
        return value == null ? "" : HttpUtility.JavaScriptStringEncode(value);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // CK is read straight from the request, and every stock lookup below filters by this
        // warehouse.
        if (Request["CK"] == null)
        {
            MsgBox("导入错误，未选择仓库。");
            return;
        }

        if (tbDr.Text.Trim()=="")
        {
            MsgBox("导入商品不能为空");
            return;
        }

        // Full-width commas become ASCII commas so that both separators split fields the same way.
        tbDr.Text = tbDr.Text.Replace("，", ",");

        string errors = "";
        int lineNo = 0;
        // Splitting on "\n" leaves a trailing "\r" on pasted Windows lines, and the Trim calls
        // below remove it.
        string[] ss = tbDr.Text.Trim().Split(Convert.ToChar("\n"));
        foreach (string s in ss)
        {
            if (s.Trim() != "")
            {
                // Only non-blank lines are counted, so with a blank second line the third text
                // line is reported as 第2行.
                lineNo++;

                string[] ds = s.ToString().Split(Convert.ToChar(","));
                if (ds.Length == 2)
                {
                    DataRow drQx = RunDataRow("Select ID From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlText(ds[0].Trim())+"' Or 条码='"+SqlText(ds[0].Trim())+"')");
                    if (drQx == null)
                    {
                        // "\\r\\r" writes the escape sequence \r\r into the message rather than
                        // raw carriage returns, in step with the script-escaped line text.
                        errors = errors + "第" + lineNo + "行(" + ScriptText(s.ToString().Trim()) + ")该商品不存在\\r\\r";
                    }
                    else if (!IsNumber(ds[1].Trim()))
                    {
                        errors = errors + "第" + lineNo + "行(" + ScriptText(s.ToString().Trim()) + ")导入数量类型错误\\r\\r";
                    }
                }
                // A line with more than two fields matches neither length check, so it raises no
                // error here and inserts nothing later.
                if (ds.Length == 1)
                {
                    DataRow drQx = RunDataRow("Select ID From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlText(ds[0].Trim()) + "' Or 条码='" + SqlText(ds[0].Trim()) + "')");
                    if (drQx == null)
                    {
                        errors = errors + "第" + lineNo + "行(" + ScriptText(s.ToString().Trim()) + ")该商品不存在\\r\\r";
                    }
                }
            }
        }
        // Nothing is inserted while any line has an error, which is why validation is a separate
        // pass; the second pass relies on this and does not recheck quantities.
        if(errors!="")
        {
            errors = errors + "     ------ 导入数据错误，请检查 ------                    \\r\\r";
            MsgBox(errors);
            return;
        }


        //检查客户等级的折扣是否为1：如果不是则按折扣倍数的价格来返回；如果为1则返回价格。
        DataRow drUserLevel = RunDataRow("Select A_会员等级.ID As 会员ID,A_会员等级.折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + SqlText(hdCo.Value.Trim()) + "'");


        foreach (string s in ss)
        {
            if (s.Trim() != "")
            {
                string[] ds = s.ToString().Split(Convert.ToChar(","));
                DataRow drK = RunDataRow("Select * From S_商品库存 Where 仓库='" + SqlText(Request["CK"].ToString().Trim()) + "' And (商品编号='" + SqlText(ds[0].Trim()) + "' Or 条码='" + SqlText(ds[0].Trim()) + "')");
                
                if (drK == null)
                {
                    continue;
                }
                // The sale price stays in force unless hdCo holds a company whose client row joins
                // to a member level.
                string p = drK["销售价格"].ToString();

                //如果购买的那个公司不为空
                if (hdCo.Value.Trim() != "" && drUserLevel != null)
                {
                    string memberPrice = "";
                    // A discount of exactly "1" picks the level's own price column by 会员ID 1 to 4
                    // and falls back to 销售价格 when that column is zero; any other ID keeps 销售价格.
                    if (drUserLevel["折扣"].ToString() == "1")
                    {
                        switch (drUserLevel["会员ID"].ToString())
                        {
                            case "1":
                                memberPrice = StrToFloat(drK["会员价格1"].ToString()) == 0 ? drK["销售价格"].ToString() : drK["会员价格1"].ToString();
                                break;
                            case "2":
                                memberPrice = StrToFloat(drK["会员价格2"].ToString()) == 0 ? drK["销售价格"].ToString() : drK["会员价格2"].ToString();
                                break;
                            case "3":
                                memberPrice = StrToFloat(drK["会员价格3"].ToString()) == 0 ? drK["销售价格"].ToString() : drK["会员价格3"].ToString();
                                break;
                            case "4":
                                memberPrice = StrToFloat(drK["会员价格4"].ToString()) == 0 ? drK["销售价格"].ToString() : drK["会员价格4"].ToString();
                                break;
                            default:
                                memberPrice = drK["销售价格"].ToString();
                                break;
                        }
                        p = memberPrice;
                    }
                    else
                    {
                        // For any other discount the sale price is multiplied by it; for example,
                        // 销售价格 100 with 折扣 0.9 gives 90.
                        p = (StrToFloat(drK["销售价格"].ToString()) * StrToFloat(drUserLevel["折扣"].ToString())).ToString();
                    }
                }

                //出
                if (ds.Length == 2 && drK!=null)
                {
                    // The ID=0 query supplies the column layout, NewRow gives a blank row shaped
                    // like T_销售明细, and RunDataAdapterInsert writes it back using the same query.
                    string Sql = "Select * From T_销售明细 Where ID=0";
                    DataRow drN = RunDataTable(Sql).NewRow();
                    drN["商品编号"] = drK["商品编号"].ToString();
                    drN["商品名称"] = drK["商品名称"].ToString();
                    drN["规格"] = drK["规格"].ToString();
                    drN["单位"] = drK["计量单位"].ToString();
                    drN["仓库"] = drK["仓库"].ToString();
                    drN["数量"] = ds[1].Trim();
                    drN["销售价"] = p;
                    drN["折扣"] = 1;
                    // For example, quantity 3 at price 90 gives 合计 270; 折扣 is stored as 1 because
                    // any member discount is already in p.
                    drN["合计"] = StrToFloat(ds[1].Trim()) * StrToFloat(p);
                    drN["成本价"] = drK["成本价格"].ToString();
                    drN["经手人"] = Session["UserName"];
                    RunDataAdapterInsert(Sql, drN);
                }
                else if (ds.Length == 1 && drK != null)
                {
                    string Sql = "Select * From T_销售明细 Where ID=0";
                    DataRow drN = RunDataTable(Sql).NewRow();
                    drN["商品编号"] = drK["商品编号"].ToString();
                    drN["商品名称"] = drK["商品名称"].ToString();
                    drN["规格"] = drK["规格"].ToString();
                    drN["单位"] = drK["计量单位"].ToString();
                    drN["仓库"] = drK["仓库"].ToString();
                    // A lone code counts as one unit, so the total equals the price.
                    drN["数量"] = 1;
                    drN["销售价"] = p;
                    drN["折扣"] = 1;
                    drN["合计"] = p;
                    drN["成本价"] = drK["成本价格"].ToString();
                    drN["经手人"] = Session["UserName"];
                    RunDataAdapterInsert(Sql, drN);
                }
            }
        }
        // Setting returnValue to 1 tells the opening window that the import finished.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
