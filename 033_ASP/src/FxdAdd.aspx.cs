/*
 * Records a new repair order in S_维修单. On first load, GetInfo prefills the contact fields from
 * session values and fills the delivery list from 配送方式. Button1_Click then derives the next WX
 * number, copies the form into a new row, adds the chosen delivery's fee and name, inserts the row
 * and tells the parent window to close and refresh.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Product_FxdAdd : FunClass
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
        tbDate0.Text = GetDate();
        tbCo.Text = Session["公司"].ToString();
        tbMan.Text = Session["姓名"].ToString();
        tbTel.Text = Session["电话"].ToString();
        tbAddr.Text = Session["地址"].ToString();

        ddlEMS.Items.Clear();

        DataTable dt = RunDataTable("Select * From 配送方式 Order By ID");
        foreach (DataRow dr in dt.Rows)
        {
            // Item text is the delivery name plus its fee with two decimals, so a 运费 of 12.5 shows
            // as 12.50; the item value is the row ID.
            ddlEMS.Items.Add(new ListItem(dr["配送方式"] + " " + StrToFloat(dr["运费"].ToString(), 0f).ToString("F2").Replace("¥", ""), dr["ID"].ToString()));
        }

        if (ddlEMS.Items.Count == 0)
        {
            ddlEMS.Items.Add(new ListItem("-- 无需快递 --", "0"));
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string ddh = "";
        DataRow dr1 = RunDataRow("Select 订单号 From S_维修单 Order By 订单号 Desc");
        if (dr1 == null)
        {
            ddh = "WX000001";
        }
        else
        {
            // Takes the highest existing number: WX000041 gives 41, plus one is 42, padded to
            // WX000042. Six-digit padding keeps descending text order the same as numeric order.
            string a = dr1["订单号"].ToString().Replace("WX", "");
            float i = StrToFloat(a, 0f) + 1;
            ddh = "WX" + i.ToString().PadLeft(6, Convert.ToChar("0"));
        }


        // This query only supplies the column layout for NewRow, and the same query is passed to
        // the insert.
        string sql = "Select * From S_维修单 Where ID=0";
        DataRow dr = RunDataTable(sql).NewRow();
        dr["订单号"] = ddh;
        dr["客户名称"] = tbCo.Text;
        dr["联系人"] = tbMan.Text;
        dr["电话"] = tbTel.Text;
        dr["地址"] = tbAddr.Text;

        dr["商品编号"] = tbCommBh.Text;
        dr["商品名称"] = tbCommMc.Text;

        dr["返修日期"] = tbDate0.Text;
        dr["销售日期"] = tbDate.Text;
        dr["返修原因"] = tbif.Text;
        dr["处理结果"] = tbjg.Text;

        dr["经手人"] = Session["经手人"];
        dr["状态"] = "待处理";
        dr["State"] = "0";

        int emsId;
        int.TryParse(ddlEMS.SelectedValue, out emsId);
        DataRow dr2 = RunDataRow("Select 运费,配送方式 From 配送方式 Where ID=" + emsId);
        if (dr2 != null)
        {
            dr["快递费用"] = dr2["运费"].ToString();
            dr["快递公司"] = dr2["配送方式"].ToString();
        }

        RunDataAdapterInsert(sql, dr);

        Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
    }
}
