/*
 * Lets a logged-in shop user edit a pending order held in 预定物资, with up to ten detail lines in
 * 预定物资_明细. On first load GetInfo fills the header fields and numbered text boxes, keeping each
 * detail row's ID in the name box's ToolTip and its image file name in the remark box's ToolTip.
 * Button1_Click reads those ToolTips back on postback. It saves any gif or jpg upload, inserts or
 * updates each filled slot, then writes the contact fields and the date back to the header row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Shop_QueHuoEdit : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        this.ChkShopLogin();
        if (!IsPostBack)
        {

            // Runs only on first load, so a postback keeps the values the user typed instead of
            // reloading them from the database.
            GetInfo();
        }
    }

    private static string SqlText(object value)
    {
        // Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        // O'Neil becomes O''Neil; null gives an empty string.
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    private static string SqlId(string value)
    {
        int id;
        // A failed parse leaves id at 0, so a missing or non-numeric ID becomes "0" and the result
        // is always an integer.
        int.TryParse(value, out id);
        return id.ToString();
    }

    protected void GetInfo()
    {
        DataRow dr = RunDataRow("Select * From 预定物资 Where ID=" + SqlId(Request.QueryString["ID"]));
        部门.Text = dr["客户名称"].ToString();
        联系人.Text = dr["联系人"].ToString();
        电话.Text = dr["电话"].ToString();
        地址.Text = dr["地址"].ToString();
        hdOrderNo.Value = dr["订单号"].ToString();
        // The header fields are filled before this check, but only orders whose status is 待处理 stay
        // on the page; others redirect to QueHuo.aspx.
        if (dr["状态"].ToString() != "待处理")
        {
            MsgBoxUrl("已受理订单不允许修改！", "QueHuo.aspx");
            return;
        }


        // Starts at 1 so the counter matches control names such as 产品名称1.
        int i = 1;
        DataTable dt = RunDataTable("Select * From 预定物资_明细 Where 订单号='" + SqlText(dr["订单号"]) + "'");
        foreach (DataRow d in dt.Rows)
        {
            ((TextBox)form1.FindControl("产品名称" + i)).Text = d["物资名称"].ToString();
            ((TextBox)form1.FindControl("产品名称" + i)).ToolTip = d["ID"].ToString();
            ((TextBox)form1.FindControl("数量" + i)).Text = d["数量"].ToString();
            ((TextBox)form1.FindControl("单位" + i)).Text = d["单位"].ToString();
            ((TextBox)form1.FindControl("单价" + i)).Text = d["单价"].ToString();
            ((TextBox)form1.FindControl("到货时间" + i)).Text = d["到货时间"].ToString();
            ((TextBox)form1.FindControl("备注" + i)).Text = d["备注"].ToString();
            ((TextBox)form1.FindControl("备注" + i)).ToolTip = d["图片"].ToString();
            i++;
        }

        
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string OrderNo = hdOrderNo.Value;//订单号；

        for (int i = 1; i <= 10; i++)
        {
            string fname = ((TextBox)form1.FindControl("备注" + i)).ToolTip;//文件名
            string pname = ((TextBox)form1.FindControl("产品名称" + i)).Text;//物资名称
            string pid = ((TextBox)form1.FindControl("产品名称" + i)).ToolTip;//ID号
            string num = ((TextBox)form1.FindControl("数量" + i)).Text;//数量
            string secondunit = ((TextBox)form1.FindControl("单位" + i)).Text;//单位
            string price = ((TextBox)form1.FindControl("单价" + i)).Text;//单价
            string daodatime = ((TextBox)form1.FindControl("到货时间" + i)).Text;//到货时间
            string proremark = ((TextBox)form1.FindControl("备注" + i)).Text;//备注
            FileUpload up = (FileUpload)form1.FindControl("upflie" + i);//图片
            // Only an empty first slot aborts, before anything is written; later empty slots are
            // just skipped.
            if (i == 1 && pname.Trim() == "" && num.Trim() == "")
            {
                MsgBox("至少填写一种预定商品");
                return;
            }
            // A slot needs both a name and a quantity, and clearing a slot neither deletes nor
            // updates its stored row.
            if (pname.Trim() != "" && num.Trim() != "")
            {
                if (up.HasFile)
                {
                    string fn = up.PostedFile.FileName;
                    // The extension is the text after the last dot, so "a.b.JPG" gives "JPG".
                    string fu = fn.Substring(fn.LastIndexOf(".") + 1);
                    if (fu.ToLower() == "gif" || fu.ToLower() == "jpg")
                    {
                        // Uses integer kilobytes: 2,048,000 bytes gives 2000 and passes, while
                        // 2,049,024 gives 2001 and is rejected; the row is still saved with its
                        // previous image name.
                        if (up.PostedFile.ContentLength / 1024 > 2000)
                        {
                            MsgBox(pname.Trim() + " 图片文件超过2MB！");
                        }
                        else
                        {
                            // A millisecond timestamp plus the slot number keeps names distinct
                            // across the slots of one submit.
                            string gfname = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + i;
                            fname = gfname + "." + fu.ToLower();
                            up.PostedFile.SaveAs(Server.MapPath("../UploadFiles/Images/" + fname));
                        }
                    }
                    else
                    {
                        MsgBox(pname.Trim() + "上传图片格式错误！");
                    }


                }
                // An empty ToolTip means the slot was not loaded from the database, so a new
                // detail row is inserted.
                if (pid == "")
                {
                    RunSql("Insert Into 预定物资_明细 (订单号,物资名称,单位,数量,单价,到货时间,备注,图片) Values ('" + SqlText(OrderNo) + "','" + SqlText(pname) + "','" + SqlText(secondunit) + "','" + SqlText(num) + "','" + SqlText(price) + "','" + SqlText(daodatime) + "','" + SqlText(proremark) + "','" + SqlText(fname) + "')");
                }
                else
                {
                    RunSql("Update 预定物资_明细 Set 物资名称='" + SqlText(pname) + "',单位='" + SqlText(secondunit) + "',数量='" + SqlText(num) + "',单价='" + SqlText(price) + "',到货时间='" + SqlText(daodatime) + "',备注='" + SqlText(proremark) + "',图片='" + SqlText(fname) + "' Where ID=" + SqlId(pid));
                }
            }

        }




       
        string Sql = "Select * From 预定物资 Where ID=" + SqlId(Request["ID"]);
        // Re-reads the header row so RunDataAdapterUpdate can write the changed columns back with
        // the same query.
        DataRow dr = RunDataTable(Sql).Rows[0];
        dr["订单号"] = OrderNo;
        dr["联系人"] = 联系人.Text.Trim();
        dr["电话"] = 电话.Text.Trim();
        dr["地址"] = 地址.Text.Trim();
        dr["日期"] = GetDateTime();

        RunDataAdapterUpdate(Sql, dr);
        MsgBoxUrl("提交成功，请等待供应商审核！", "QueHuo.aspx");
    }



    protected void LinkButton1_Click(object sender, EventArgs e)
    {

    }
}
