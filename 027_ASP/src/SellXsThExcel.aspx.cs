/*
 * This page runs an empty GetInfo on its first load and offers helpers for escaping quotes,
 * checking field names and formatting quantities. GetModel splits a quantity into whole packs plus
 * a remainder, using the pack size taken from a spec like "axb".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



public partial class Product_SellXsThExcel : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
             
            GetInfo();
        }
    }


    protected void GetInfo()
    {
         
    }


    //SQL 字符串转义
    protected static string EscapeSql(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }


    //排序字段校验
    protected static bool IsFieldName(string value)
    {
        // Only non-empty names made of letters, digits and underscores pass.
        if (string.IsNullOrEmpty(value))
        {
            return false;
        }

        foreach (char ch in value)
        {
            if (!char.IsLetterOrDigit(ch) && ch != '_')
            {
                return false;
            }
        }

        return true;
    }


    //解析商品规格
    public string GetModel(string Model, string Count, string Dw)
    {

        if (Model.Trim() == "")
        {
            return "&nbsp;";
        }
        else
        {
            // The spec is upper-cased first, so a lowercase "x" separator also splits.
            Model = Model.ToUpper();

            string[] values = Model.ToString().Split('X');

            if (values.Length == 2)
            {
                // With a pack size of 1 the count is returned unchanged with its unit.
                if (StrToFloat(values[1].Trim(), 0f) == 1f)
                {
                    return Count + Dw;
                }


                // For example, count 30 with pack size 12 gives lc = 2 and mc = 6, so the result
                // is "2 + 6" followed by the unit.
                float lc = StrToFloat(Count, 0f) / StrToFloat(values[1].Trim(), 0f);
                lc = StrToInt(Math.Floor(lc).ToString());


                float mc = StrToFloat(Count, 0f) - lc * StrToFloat(values[1].Trim(), 0f);

                if (mc == 0)
                {
                    return lc.ToString() + " + 0" + Dw;

                }

                if (lc == 0)
                {
                    return mc.ToString() + Dw;

                }
               

                return lc.ToString() + " + " + mc.ToString() + Dw;

            }

            // A spec that does not split into exactly two parts renders as a blank HTML cell.
            return "&nbsp;";
        }
    }
}
