/*
 * Serves a print page whose load step does nothing; GetModel formats a quantity as whole packs
 * plus a remainder, taking the pack size from a spec such as "AxB".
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
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
    }

    /// <summary>
    /// The spec is uppercased and split on "X", and it must give exactly two parts, the second
    /// being the pack size; any other shape, or a blank spec, gives "&amp;nbsp;". With a pack size
    /// of 1, the count and unit are returned unchanged. For example, a spec of "10x12" with a count
    /// of "30" and unit "瓶" gives 2 full packs and a remainder of 6, shown as "2 + 6瓶". A count of
    /// 24 gives "2 + 0瓶", and a count of 5 gives "5瓶".
    /// </summary>
    public string GetModel(string Model,string Count,string Dw)
    {
        if (Model.Trim() == "")
        {
            return "&nbsp;";
        }

        Model = Model.ToUpper();
        string mm = Model.ToString();
        string[] ModelArray;
        float LArray, LK;
        char[] sp = { Convert.ToChar("X") };
        ModelArray = mm.Split(sp);
        if (ModelArray.Length == 2)
        {
            if (StrToFloat(ModelArray[1].Trim(), 0) == 1)
            {
                return Count + Dw;
            }
            else
            {
                LArray = StrToFloat(Count, 0) / StrToFloat(ModelArray[1].Trim(), 0);
                LArray = StrToInt(Math.Floor(LArray).ToString());
                LK = StrToFloat(Count, 0) - LArray * StrToFloat(ModelArray[1].Trim(), 0); 
                if (LK == 0)
                {
                   return LArray.ToString() + " + 0" + Dw;
                }
                else
                {
                    if(LArray==0)
                    {
                        return LK.ToString() + Dw;
                    }
                    else
                    {
                        return LArray.ToString() + " + " + LK.ToString() + Dw;
                    }
                }    


            }

        }
        return "&nbsp;";
    }
}
