/*
 * Handles an order form with ten product rows. On submit, it builds a date-based order number,
 * refuses to run unless the master page's submit flag is "1", and uploads each row's chosen image.
 * It then saves one record for every row whose quantity is positive, and records the order under
 * the session's Man_ID. Any exception inside the saving phase is reported as a single failure
 * alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Shop_HuanHuoAdd : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        bool tsdvsd;       
    
        string str产品名称, str单位,str到货时间,str备注,str图片链接 = "";
        string[] str图片链接组 = new string[11];
        Int32 i数量;
        double i单价;

        string NUM,ReNUM;
        Int32 cont=0;

        tsdvsd = 理论基础.后台公用方法.CheckPageString(HttpContext.Current.Request.Form);

        // The prefix is "YL" followed by a two-digit year, month and day; single-digit values are
        // zero-padded, so month 3 becomes "03".
        NUM = "YL" + DateTime.Now.Year.ToString().Substring(2, 2) + ((DateTime.Now.Month).ToString().Length == 1 ? "0" + DateTime.Now.Month : DateTime.Now.Month.ToString()) + ((DateTime.Now.Day).ToString().Length == 1 ? "0" + DateTime.Now.Day : DateTime.Now.Day.ToString());
        ReNUM=ReNewSysaid(NUM);

        Label lb提交标志 = (Label)Master.FindControl("lb提交标志");
        // Any value other than "1" makes the click count as a repeat submission; it stops before
        // any upload or save.
        if (lb提交标志.Text != "1")
        {
            this.RegisterStartupScript("block", "<script language=javascript>alert('该订单已提交,请勿重复提交！');window.location.href='QueHuoAdd.aspx';</script>");
            return;
        }

        
        // Slots 1 to 10 of the array match the control suffixes; slot 0 stays unused.
        for (int i = 1; i < 11; i++)
        {
            FileUpload fpt = (FileUpload)this.FindControl("upflie" + i + "");
            if (fpt.FileName != "")
            {
                str图片链接 = FileUpLoad(fpt);
                str图片链接组[i] = str图片链接;
                // A "0" result ends the whole click before any row is saved.
                if (str图片链接 == "0")
                {
                    this.RegisterStartupScript("block", "<script language=javascript>alert('只允许上传\".gif\",\".jpg\",\".jpeg\",',点击确定将进入登录页面');window.location.href='QueHuoAdd.aspx';</script>");
                    return;
                }
            }
        }
        
        try
        {

            for (int i = 1; i < 11; i++)
            {

                TextBox tt产品名称 = (TextBox)this.FindControl("产品名称" + i + "");
                str产品名称 = tt产品名称.Text;
                TextBox tt单位 = (TextBox)this.FindControl("单位" + i + "");
                str单位 = tt单位.Text;
                TextBox tt数量 = (TextBox)this.FindControl("数量" + i + "");
                // An empty box counts as 0. Non-numeric text throws inside the try, but rows saved
                // earlier in this loop stay saved.
                i数量 = tt数量.Text != "" ? Convert.ToInt32(tt数量.Text) : 0;
                TextBox tt单价 = (TextBox)this.FindControl("单价" + i + "");
                i单价 = tt单价.Text != "" ? Convert.ToDouble(tt单价.Text) : 0;
                TextBox tt到货时间 = (TextBox)this.FindControl("到货时间" + i + "");
                str到货时间 = tt到货时间.Text;
                TextBox tt备注 = (TextBox)this.FindControl("备注" + i + "");
                str备注 = tt备注.Text;

                // Rows with a quantity of zero or less are skipped, even if they have an uploaded
                // image.
                if (i数量 > 0)
                {
                    // This holds the path of this row's own upload from the earlier loop.
                    str图片链接 = str图片链接组[i] ?? "";
                    if (str图片链接 == "")
                    {
                        this.RegisterStartupScript("block", "<script language=javascript>alert('数量不为空请上传相应产品名称图片！');window.history.back(-1);</script>");
                        return;

                    }
                    // The cont flag makes ChangeJuType(2) run once per click, and only if some row
                    // qualifies.
                    if (cont == 0)
                    {
                        this.ChangeJuType(2);
                        cont = 1;
                    }
                    int t=this.ToJuType(Session["Man_ID"].ToString());
                    this.SubmitMaterialShanghuForm(NUM, str产品名称, str单位, i数量, i单价, str到货时间, str图片链接, str备注, Session["Man_ID"].ToString(), TimeToD(), ReNUM,t);
                }
            }
            // This runs with NUM, not ReNUM, even when no row had a positive quantity.
            this.Addkzqx(NUM, Session["Man_ID"].ToString());
            this.RegisterStartupScript("block", "<script language=javascript>window.parent.commonFrame.location.reload();alert('申请成功！');</script>");
        }

        catch
        {
            this.RegisterStartupScript("block", "<script language=javascript>alert('提交失败，请检查数量和单价后重试！');</script>");
        }
        
    }


}
