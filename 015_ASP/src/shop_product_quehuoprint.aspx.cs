/*
 * Session-enabled page whose first load calls an empty GetInfo. GetModel splits a quantity into
 * whole packs plus loose units, taking the pack size after the X in a model string, and returns
 * the text for HTML output.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_QueHuoPrint : FunClass,System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if(!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
    }

    public string GetModel(string Model,string Count,string Dw)
    {
        //返回件装+零买
        if(Model.Trim()=="")
        {
            return "&nbsp;";
        }
        Model=Model.ToUpper();
        string tt=Model.ToString();
        string[] pramList1; 
        char[] split1={System.Convert.ToChar("X")};
        // Only a model with exactly one X, such as 10X12, is formatted; others yield a
        // non-breaking space.
        pramList1=tt.Split(split1);
        if(pramList1.Length==2)
        {
            if(FunClass.StrToFloat(pramList1[1].Trim(),0)==1)
            {
                return Count+Dw;
            }
            // Example: Count 30, pack 12 gives 2.5, floored to 2 packs, remainder 6, so "2 + 6"
            // plus Dw.
            float fJian=FunClass.StrToFloat(Count,0)/FunClass.StrToFloat(pramList1[1].Trim(),0);
            fJian=FunClass.StrToInt(Math.Floor(fJian).ToString());
            float fLing=FunClass.StrToFloat(Count,0)-fJian*FunClass.StrToFloat(pramList1[1].Trim(),0);
            if(fLing==0)
            {
                return fJian+" + 0"+Dw;
            }
            if(fJian==0)
            {
                return fLing+Dw;
            }
            return fJian+" + "+ fLing+Dw;
        }
        else
        {
            return "&nbsp;";
        }
    }
}
