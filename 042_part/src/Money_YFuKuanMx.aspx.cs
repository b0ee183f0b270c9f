/*
 * Lists the confirmed purchase orders for the supplier named in the Co query value, within a date
 * range, and shows their count, quantity sum and amount sum. Page_Load runs the access checks,
 * sets default dates on first load and calls GetInfo, which binds the grid and fills the totals.
 * Quotes in the supplier and date text are doubled before the values go into the SQL strings.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class Money_YFuKuanMx : FunClass 
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("应收应付款");
			
        // Defaults are set only on first load, so postbacks keep the dates the user typed.
        if(!IsPostBack)
        {
	        tbBeginDate.Text = FunClass.GetDateOne();
	        tbEndDate.Text = FunClass.GetDate();
	        lbCo.Text = HttpUtility.HtmlEncode(Request["Co"]);
	        GetInfo();
	    }
    }
    
    protected void GetInfo()
    {
        // Date literals sit between # delimiters, which is why SqlDate strips # from the input.
        string Sqlstr = "Select * From S_进货单 Where State=1 And 供应商='"+SqlText(Request["Co"])+"'"
            +" And (进货日期>=#"+SqlDate(tbBeginDate.Text)+"# And 进货日期<=#"+SqlDate(tbEndDate.Text)+"#)"
            +" Order By 进货日期 Desc";
        GvData.DataSource = RunDataTable(Sqlstr);
        GvData.DataBind();
        
        MyPage.Total=1;
        MyPage.Query=Sqlstr;
        // Uses the same filter as the list query, so the totals describe exactly the grid's rows.
        DataRow Dr=RunDataRow("Select Count(ID),Sum(数量),Sum(订单金额) From S_进货单 Where State=1 And 供应商='"+SqlText(Request["Co"])+"'"
            +" And 进货日期>=#"+SqlDate(tbBeginDate.Text)+"# And 进货日期<=#"+SqlDate(tbEndDate.Text)+"#");
        lbOrderCount.Text =Dr[0].ToString() ;
        lbOrderSn.Text = Dr[1].ToString();
        // The amount goes through StrToFloat with 0.0f as its fallback.
        lbOrderMoney.Text = FunClass.StrToFloat(Dr[2].ToString(),0.0f).ToString().Replace("¥", "");
    }

    private static string SqlText(string value)
    {
        // A null value passes through unchanged, and a'b becomes a''b.
        return value == null ? null : value.Replace("'", "''");
    }

    private static string SqlDate(string value)
    {
        // For example, 1#2 becomes 12, so the value cannot close the # delimiter.
        return value == null ? null : value.Replace("#", "").Replace("'", "''");
    }
    
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if(GvData.Rows.Count==0)
            lbError.Visible=true;
        else
            lbError.Visible=false;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
            {
                // Only normal and alternate rows get the handler, which passes cell 1 as OrderNo.
                e.Row.Attributes.Add("ondblclick", "javascript:openwin('../Product/BuyPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
            }
        }

    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Reruns the query with the dates now in the text boxes.
        GetInfo();
    }
}
