/*
 * On first load, fills the repair form with today's date and the contact details held in session,
 * and lists the 配送方式 rows as delivery choices. On submit, Button1_Click derives the next WX order
 * number from the highest stored one, copies the form fields into a new S_维修单 row, and adds the
 * fee and carrier of the chosen delivery row. It then inserts the row and asks the parent window
 * to close and refresh. Submit reads ddlEMS, so GetInfo must have filled it on the first request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_FxdAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    { 
        if (!IsPostBack)   GetInfo();
    } 
     
    protected void GetInfo()
    {
        tbDate0.Text = GetDate();
        tbCo.Text = Session["公司"].ToString();
        tbMan.Text = Session["姓名"].ToString();
        tbTel.Text = Session["电话"].ToString();
        tbAddr.Text = Session["地址"].ToString();
        ddlEMS.Items.Clear();
        DataTable RsState = RunDataTable("Select * From 配送方式 Order By ID");
        // Item text is the name plus the fee formatted as currency with any ¥ removed, so under a
        // ¥ culture a fee of 12 shows as "name 12.00". The item value is the row ID.
        foreach (DataRow RowState in RsState.Rows)  ddlEMS.Items.Add(new ListItem(RowState["配送方式"].ToString()+" "+StrToFloat(RowState["运费"].ToString()).ToString("c").Replace("¥",""), RowState["ID"].ToString()));
        // The placeholder's value 0 finds no fee row unless a row has ID 0, so the fee and carrier
        // stay unset on submit.
        if (ddlEMS.Items.Count == 0) ddlEMS.Items.Add(new ListItem("-- 无需快递 --", "0"));
    } 

    protected void Button1_Click(object sender, EventArgs e)
    {
        string OrderNo="";
        // With descending order, the first row holds the highest number.
        DataRow RowState = RunDataRow("Select 订单号 From S_维修单 Order By 订单号 Desc");
        if (RowState == null)
            OrderNo = "WX000001";
        else
        {
            string DHNo = RowState["订单号"].ToString().Replace("WX", "");
            float DH =StrToFloat(DHNo)+1;
            OrderNo = "WX" + DH.ToString().PadLeft(6, Convert.ToChar("0"));
        } 
        // ID=0 is used only to get the table's columns for NewRow. The same query is passed to the
        // insert.
        string StrSql = "Select * From S_维修单 Where ID=0";
        DataRow dr = RunDataTable(StrSql).NewRow();
        dr["订单号"] = OrderNo;  
        dr["客户名称"]=tbCo.Text;
        dr["联系人"]=tbMan.Text;
        dr["电话"]=tbTel.Text;
        dr["地址"]=tbAddr.Text;
        dr["商品编号"]=tbCommBh.Text;
        dr["商品名称"]=tbCommMc.Text;
        dr["返修日期"]=tbDate0.Text;
        dr["销售日期"]=tbDate.Text; 
        dr["返修原因"]=tbif.Text;
        dr["处理结果"]=tbjg.Text;
        dr["经手人"] = Session["经手人"];
        dr["状态"] = "待处理"; 
        dr["State"] = "0";
        int EmsId;
        // If parsing fails, EmsId stays 0.
        int.TryParse(ddlEMS.SelectedValue, out EmsId);
        DataRow row = RunDataRow("Select 运费,配送方式 From 配送方式 Where ID="+EmsId);
        if (row != null)
        {
             dr["快递费用"] = row["运费"].ToString();
             dr["快递公司"] = row["配送方式"].ToString();
        }
         
        RunDataAdapterInsert(StrSql, dr);
        Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
    }
}
