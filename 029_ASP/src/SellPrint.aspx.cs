/*
 * Print page for sales; loading only checks login, and GetModel formats a quantity as whole boxes
 * plus loose units from a spec string whose last "X" part gives the units per box.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellPrint : FunClass
{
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

    /// <summary>
    /// 生成件/箱
    /// </summary>
    public string GetModel(string Model, string Count, string Dw)
    {
        if (Model.Trim() == "")
        {
            return "&nbsp;";
        }

        Model = Model.ToUpper();

        // The spec is upper-cased first, so a lowercase "x" also splits; it must split into
        // exactly two parts.
        string[] data = Model.ToString().Split(Convert.ToChar("X"));
        if (data.Length == 2)
        {
            // With one unit per box, the count is returned as it stands with its unit.
            if (StrToFloat(data[1].Trim(), 0) == 1)
            {
                return Count + Dw;
            }

            float Ysh, Ysx;

            // Spec "500MLX12" with Count "30" and unit "瓶" gives 2 boxes and 6 left, "2 + 6瓶";
            // Count 24 gives "2 + 0瓶"; Count 5 gives "5瓶".
            Ysh = StrToFloat(Count, 0) / StrToFloat(data[1].Trim(), 0);
            Ysh = StrToInt(Math.Floor(Ysh).ToString());
            Ysx = StrToFloat(Count, 0) - Ysh * StrToFloat(data[1].Trim(), 0);

            if (Ysx == 0)
            {
                return Ysh.ToString() + " + 0" + Dw;
            }
            else
                if (Ysh == 0)
                {
                    return Ysx.ToString() + Dw;
                }
                else
                {
                    return Ysh.ToString() + " + " + Ysx.ToString() + Dw;
                }
        }
        else
        {
            // Any spec without exactly one "X" prints a non-breaking space.
            return "&nbsp;";
        }
    }
}
