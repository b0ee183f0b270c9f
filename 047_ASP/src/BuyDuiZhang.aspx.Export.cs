using System.Web;

// The members that LinkButton2_Click of this page calls before and after a search (the saved export
// query is dropped; the two export links are pointed at the statement pages Money/BuyDuiZhangExcel.aspx
// and BuyDuiZhangExcelMx.aspx for the searched range).
public partial class Money_FenXiDuiZhang
{
    private void CleanSession()
    {
        Session.Remove("FenXiDuiZhang");
    }

    private void SetExcelButt()
    {
        // Each value is URL-encoded so a company name holding '&' or '#' stays one parameter; only
        // the company name is trimmed, the dates go as typed.
        string query = "?CoName=" + HttpUtility.UrlEncode(tbCo.Text.Trim()) + "&BegDate=" + HttpUtility.UrlEncode(tbBeginDate.Text) + "&EndDate=" + HttpUtility.UrlEncode(tbEndDate.Text);
        hlExcel.Enabled = true;
        hlExcel.NavigateUrl = "BuyDuiZhangExcel.aspx" + query;
        hlExcel.Target = "_blank";
        hlExcel0.Enabled = true;
        hlExcel0.NavigateUrl = "BuyDuiZhangExcelMx.aspx" + query;
        hlExcel0.Target = "_blank";
    }
}
