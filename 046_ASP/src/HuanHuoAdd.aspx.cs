/*
 * Lets a logged-in supplier submit an order of up to ten item rows, each with an optional gif or
 * jpg picture. Page_Load checks the login and, on first load, GetInfo fills the contact boxes from
 * session values. Button1_Click makes one order code, inserts a detail row with that code for each
 * filled line, then inserts one header row and redirects. Detail rows are written before the
 * header row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Shop_HuanHuoAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();//验证供应商登录
        // Without this check, session values would overwrite edited contact boxes on every
        // postback before Button1_Click reads them.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        公司.Text = Session["公司"].ToString();
        联系人.Text = Session["姓名"].ToString();
        电话.Text = Session["电话"].ToString();
        地址.Text = Session["地址"].ToString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string 订单号 = GetOrderCode("YD");
        // Controls are found by name plus index 1 to 10, so the page must define every control for
        // each index.
        for (int i = 1; i <= 10; i++)
        {
            string filename = "";
            string 名称 = ((TextBox)form1.FindControl("产品名称" + i)).Text;
            string 数量 = ((TextBox)form1.FindControl("数量" + i)).Text;
            string 单位 = ((TextBox)form1.FindControl("单位" + i)).Text;
            string 单价 = ((TextBox)form1.FindControl("单价" + i)).Text;
            string 到货时间 = ((TextBox)form1.FindControl("到货时间" + i)).Text;
            string 备注 = ((TextBox)form1.FindControl("备注" + i)).Text;
            FileUpload fu = (FileUpload)form1.FindControl("upflie" + i);
            // Only row 1 is checked; an empty row 1 stops the submit before anything is written.
            if (i == 1 && 名称.Trim() == "" && 数量.Trim() == "")
            {
                MsgBox("至少填写一种预定商品"); return;
            }
            // Rows missing a name or quantity are skipped without a message.
            if (名称.Trim() != "" && 数量.Trim() != "")
            {
                if (fu.HasFile)//如果文件存在
                {
                    string fullname = fu.PostedFile.FileName;
                    // A name with no dot gives LastIndexOf -1, so the whole name is used and fails
                    // the type check.
                    string extname = fullname.Substring(fullname.LastIndexOf(".") + 1);
                    if (extname.ToLower() == "gif" || extname.ToLower() == "jpg")
                    {
                        // Integer division: 2,048,000 bytes gives 2000 and is accepted, while
                        // 2,049,024 gives 2001 and is rejected. A rejected picture still leaves
                        // the row to be inserted with an empty filename.
                        if (fu.PostedFile.ContentLength / 1024 > 2000)//判断文件是否大于2M（2000KB）
                        {
                            MsgBox(名称.Trim() + " 图片文件超过2MB！");
                        }
                        else
                        {
                            DateTime t1 = DateTime.Now;//获取当前系统时间
                            string str1 = t1.ToString("yyyyMMddHHmmssfff");//转换为文件保存的样式20071213105012123
                            // The row index keeps names distinct when several files are saved in
                            // the same millisecond.
                            filename = str1 + "_" + i + "." + extname.ToLower();
                            //保存文件的完整路径（服务器上）；
                            fu.PostedFile.SaveAs(Server.MapPath("../UploadFiles/Images/" + filename));
                        }

                    }
                    else
                    {
                        MsgBox(名称.Trim() + "上传图片格式错误！");
                    }
                }
                // Each value has its single quotes doubled before it is placed in the quoted SQL
                // text.
                RunSql("Insert Into 预定物资_明细 (订单号,物资名称,单位,数量,单价,到货时间,备注,图片) Values ('" + 订单号.Replace("'", "''") + "','" + 名称.Replace("'", "''") + "','" + 单位.Replace("'", "''") + "','" + 数量.Replace("'", "''") + "','" + 单价.Replace("'", "''") + "','" + 到货时间.Replace("'", "''") + "','" + 备注.Replace("'", "''") + "','" + filename.Replace("'", "''") + "')");
            }
        }
        // The query only gives NewRow the table's columns; the filled row and the query then go to
        // RunDataAdapterInsert.
        string sql = "Select * From 预定物资 Where ID=0";
        DataRow dr = RunDataTable(sql).NewRow();
        dr["订单号"] = 订单号;
        // The company is taken from the session, not from the 公司 box.
        dr["客户名称"] = Session["公司"];
        dr["联系人"] = 联系人.Text.Trim();
        dr["电话"] = 电话.Text.Trim();
        dr["地址"] = 地址.Text.Trim();
        dr["状态"] = "待处理";
        dr["备注"] = "";
        dr["日期"] = GetDateTime();
        RunDataAdapterInsert(sql, dr);
        MsgBoxUrl("提交成功，请等待供应商审核！", "QueHuo.aspx");
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {

    }
}
