using System;
using System.Web.UI.HtmlControls;

// The page logic behind the compiled page
// ASP.money_buyduizhangexcelmx_aspx (Money/BuyDuiZhangExcelMx.aspx), which renders the statement
// lines itself and uses only form1 and the staff login, as Money_FenXiDuiZhangExcel does.
public class Product_FenXiDuiZhangExcelMx : FunClass
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The only load step: the login check runs on every request, postbacks included.
        ChkBraveroLogin();
    }
}
