/*
 * Holds the page's control fields, including cbPic, which the print handler hides before preview.
 */
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellPrintPhd : FunClass
{
    protected ImageButton MyPrint;
    protected CheckBox cbPic;
    protected HtmlForm form1;
}
