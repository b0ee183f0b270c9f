/*
 * Code-behind for a supplier page that shows one 进货单 row, picked by the OrderNo request value and
 * the 供应商 name in session, and lets the supplier update its state, logistics fields and note. The
 * first load fills the form and offers only the current state or later ones; the button writes the
 * choices back under the same two keys.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public class Gys_BuyMsg : FunClass
{
    protected DropDownList ddlState;
    protected TextBox 物流公司;
    protected TextBox 物流单号;
    protected TextBox tbDate;
    protected TextBox 备注;
    protected Button Button1;
    protected HtmlForm form1;

    /// <summary>
    /// Doubles each single quote so the value fits inside a quoted SQL literal; a null value
    /// becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();
        // Runs only on first load so postbacks neither add the states again nor overwrite what the
        // user typed before Button1_Click reads it.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        DataRow dr = RunDataRow("Select * From S_进货单 Where 进货单号='" + SqlText(Request["OrderNo"]) + "' And 供应商='" + SqlText(Session["BraveroGysName"]) + "'");

        物流公司.Text = dr["物流公司"].ToString();
        物流单号.Text = dr["物流单号"].ToString();
        备注.Text = dr["供应商备注"].ToString();
        tbDate.Text = GetDate();
        // Lists the current state first, then the states after it; for example "生产中" yields 生产中,
        // 生产完成 and 已发货. An unlisted state leaves the list empty.
        switch (dr["状态"].ToString())
        {
            case "待处理":
                ddlState.Items.Add(new ListItem("待处理"));
                ddlState.Items.Add(new ListItem("已审核"));
                ddlState.Items.Add(new ListItem("生产中"));
                ddlState.Items.Add(new ListItem("生产完成"));
                ddlState.Items.Add(new ListItem("已发货"));
                break;
            case "已审核":
                ddlState.Items.Add(new ListItem("已审核"));
                ddlState.Items.Add(new ListItem("生产中"));
                ddlState.Items.Add(new ListItem("生产完成"));
                ddlState.Items.Add(new ListItem("已发货"));
                break;
            case "生产中":
                ddlState.Items.Add(new ListItem("生产中"));
                ddlState.Items.Add(new ListItem("生产完成"));
                ddlState.Items.Add(new ListItem("已发货"));
                break;
            case "生产完成":
                ddlState.Items.Add(new ListItem("生产完成"));
                ddlState.Items.Add(new ListItem("已发货"));  
                break;
            case "已发货":
                ddlState.Items.Add(new ListItem("已发货"));
                ddlState.Items.Add(new ListItem("已完成"));
                break;
            case "已完成":
                ddlState.Items.Add(new ListItem("已完成"));
                break;
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Only the "已发货" choice also stores tbDate as 发货日期; the other update leaves that column
        // unchanged.
        if (ddlState.SelectedValue == "已发货")
        {
            RunSql("Update S_进货单 Set 发货日期='" + SqlText(tbDate.Text) + "',状态='" + SqlText(ddlState.SelectedValue) + "',物流公司='" + SqlText(物流公司.Text) + "',物流单号='" + SqlText(物流单号.Text) + "',供应商备注='" + SqlText(备注.Text) + "' Where 进货单号='" + SqlText(Request["OrderNo"]) + "' And 供应商='" + SqlText(Session["BraveroGysName"]) + "'");
        }
        else
        {
            RunSql("Update S_进货单 Set 状态='" + SqlText(ddlState.SelectedValue) + "',物流公司='" + SqlText(物流公司.Text) + "',物流单号='" + SqlText(物流单号.Text) + "',供应商备注='" + SqlText(备注.Text) + "' Where 进货单号='" + SqlText(Request["OrderNo"]) + "' And 供应商='" + SqlText(Session["BraveroGysName"]) + "'");
        }
        // Sets the window's returnValue to 1 and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
