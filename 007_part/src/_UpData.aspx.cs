using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _UpData : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            Panel1.Visible = false;


            if (Request["ytUpdate"] == "data"){
                Panel1.Visible = true;
            
            }

           
        }

    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        
        DataTable DtT;
        
        DtT = RunDataTable("Select 订单号,(Select Sum(数量) From S_订购单_明细 Where 订单号=S_订购单.订单号),(Select Sum(合计) From S_订购单_明细 Where 订单号=S_订购单.订单号) From S_订购单 Where 销售日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 销售日期<=#" + tbEndDate.Text.Replace("#", "") + "#");
        Response.Write(DtT.Rows.Count+"<br>");

        foreach (DataRow DtR in DtT.Rows)
        {
            RunSql("Update S_订购单 Set 数量=" + (DtR.IsNull(1) ? "0" : DtR[1].ToString()) + ",订单金额=" + (DtR.IsNull(2) ? "0" : DtR[2].ToString()) + "+运费-优惠金额 Where 订单号='" + DtR[0] + "'");
        }


        foreach (DataRow DtR1 in DtT.Rows)
        {
            if (!RunDataTrue("Select ID From S_订购单_明细 Where 订单号='" + DtR1[0] + "'"))
            {
                RunSql("Delete From S_订购单 Where 订单号='" + DtR1[0] + "'");
                Response.Write(DtR1[0] + "<br>");
            }

        }


        DtT = RunDataTable("Select 订单号 From S_订购单_明细 Where 日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 日期<=#" + tbEndDate.Text.Replace("#", "") + "# Group By 订单号");
        foreach (DataRow DtR1 in DtT.Rows)
        {
            if (!RunDataTrue("Select ID From S_订购单 Where 订单号='" + DtR1[0] + "'"))
            {
                RunSql("Delete From S_订购单_明细 Where 订单号='" + DtR1[0] + "'");
                Response.Write(DtR1[0] + "<br>");
            }

        }
        MsgBox("完成");

    }
}
