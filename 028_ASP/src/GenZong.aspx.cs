/*
 * Shows the status history of one order. It takes OrderNo from the request and doubles any single
 * quotes before placing it in SQL literals. It then shows the customer name HTML-encoded and binds
 * the order's status rows to the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_GenZong : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)  GetInfo();
    } 
     
    protected void GetInfo()
    {
        string OrderNo = (Request["OrderNo"] ?? "").Replace("'", "''");
        DataRow DrCo = RunDataRow("Select 客户名称 From S_订购单 Where 订单号='" + OrderNo + "'"); lbCo.Text = HttpUtility.HtmlEncode(DrCo["客户名称"].ToString());
        GvData.DataSource = RunDataTable("Select * From S_订购单_状态 Where 订单号='" + OrderNo + "'");
        GvData.DataBind();
    }
}
