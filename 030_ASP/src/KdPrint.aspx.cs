/*
 * Prepares an express-label print page for the order named by the OrderNo request value. Page_Load
 * picks the carrier in ddlType from the 快递公司 text of the matching order row. GetInfo then fills
 * the sender boxes from A_企业信息, splits the carrier's stored x|y pairs into hidden fields, and
 * lists order items in lbComm. Button1_Click joins the hidden fields back into pairs and saves
 * them, ImageButton1_Click saves the sender boxes, and Button2_Click starts the client preview and
 * flags the order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class Function_KdPrint : FunClass
{
    protected Label lbComm;
    protected Button Button2;
    protected Button Button1;
    protected DropDownList ddlType;
    protected CheckBox cbAddr;
    protected TextBox 寄件人;
    protected TextBox 单位名称;
    protected TextBox 寄件地址;
    protected TextBox 联系电话;
    protected ImageButton ImageButton1;
    /// <summary>
    /// Each X/Y hidden pair holds one print position; GetInfo fills it from an A_快递打印 column, and
    /// Button1_Click saves whatever value the form posts back.
    /// </summary>
    protected HiddenField jjrX;
    protected HiddenField jjrY;
    protected HiddenField jjrcoX;
    protected HiddenField jjrcoY;
    protected HiddenField jjrdzX;
    protected HiddenField jjrdzY;
    protected HiddenField jjrdhX;
    protected HiddenField jjrdhY;
    protected HiddenField sjrX;
    protected HiddenField sjrY;
    protected HiddenField sjrcoX;
    protected HiddenField sjrcoY;
    protected HiddenField sjrdzX;
    protected HiddenField sjrdzY;
    protected HiddenField sjrdhX;
    protected HiddenField sjrdhY;
    protected HiddenField commX;
    protected HiddenField commY;
    protected HtmlForm form1;

    /// <summary>
    /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns null
    /// into an empty string; for example a'b becomes a''b.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Sales-order numbers are tried first; S_订购单 is searched with the same OrderNo only
            // when no S_销售单 row matches.
            DataRow drv = RunDataRow("Select 快递公司 From S_销售单 Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");
            if (drv == null)
            {
                drv = RunDataRow("Select 快递公司 From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
            }

            if (drv == null)
            {
                // Index 0 is rejected as no carrier by GetInfo and Button1_Click, so it is moved
                // to the first real item and positions can still load.
                if (ddlType.SelectedIndex == 0)
                {
                    ddlType.SelectedIndex = 1;
                }
                GetInfo();
                return;
            }

            // These are independent substring tests run in order, so the last matching test wins;
            // text containing both 申通 and 中通 ends on zto.jpg. Text matching none leaves the
            // current selection.
            if (drv["快递公司"].ToString().IndexOf("申通") > -1)
            {
                ddlType.SelectedValue = "sto.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("顺丰") > -1)
            {
                ddlType.SelectedValue = "sf.jpg";
            }
            
            if (drv["快递公司"].ToString().IndexOf("EMS") > -1)
            {
                ddlType.SelectedValue = "EMS.jpg";
            }
            
            if (drv["快递公司"].ToString().IndexOf("圆通") > -1)
            {
                ddlType.SelectedValue = "yt.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("优速") > -1)
            {
                ddlType.SelectedValue = "uc.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("韵达") > -1)
            {
                ddlType.SelectedValue = "yunda.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("邮政小包") > -1)
            {
                ddlType.SelectedValue = "yzxb.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("中通") > -1)
            {
                ddlType.SelectedValue = "zto.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("德邦") > -1)
            {
                ddlType.SelectedValue = "db.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("快捷") > -1)
            {
                ddlType.SelectedValue = "kjkd.jpg";
            }

            if (drv["快递公司"].ToString().IndexOf("增益") > -1)
            {
                ddlType.SelectedValue = "zeny.jpg";
            }

            // Same fallback as above when no name matched.
            if (ddlType.SelectedIndex == 0)
            {
                ddlType.SelectedIndex = 1;
            }

            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // Sender details are filled before the carrier check, so they show even when no carrier is
        // chosen.
        DataRow drF = RunDataRow("Select 寄件人,单位名称,寄件地址,联系电话 From A_企业信息 Where ID=1");
        寄件人.Text = drF["寄件人"].ToString();
        单位名称.Text = drF["单位名称"].ToString();
        寄件地址.Text = drF["寄件地址"].ToString();
        联系电话.Text = drF["联系电话"].ToString();

        if (ddlType.SelectedIndex == 0)
        {
            MsgBox("未选择快递公司！");
            ddlType.Focus();
            return;
        }
        
        string[] X_Y = null;        // 寄件|收件坐标
        // The lookup key is the item text, not its value, so it must equal 物流公司 exactly; with no
        // saved row the hidden fields keep what they already held.
        DataRow dr = RunDataRow("Select * From A_快递打印 Where 物流公司='" + SqlText(ddlType.SelectedItem.Text) + "'");
        if (dr == null)
        {
            return;
        }
        string jjr = dr["jjr"].ToString();
        // Each column is stored as x|y: the first piece goes to the X field and the second to the
        // Y field, so 120|45 gives 120 and 45.
        X_Y = jjr.Split(Convert.ToChar("|"));
        jjrX.Value = X_Y[0];
        jjrY.Value = X_Y[1];

        string jjrco = dr["jjrco"].ToString();
        X_Y = jjrco.Split(Convert.ToChar("|"));
        jjrcoX.Value = X_Y[0];
        jjrcoY.Value = X_Y[1];

        string jjrdz = dr["jjrdz"].ToString();
        X_Y = jjrdz.Split(Convert.ToChar("|"));
        jjrdzX.Value = X_Y[0];
        jjrdzY.Value = X_Y[1];

        string jjrdh = dr["jjrdh"].ToString();
        X_Y = jjrdh.Split(Convert.ToChar("|"));
        jjrdhX.Value = X_Y[0];
        jjrdhY.Value = X_Y[1];

        string sjr = dr["sjr"].ToString();
        X_Y = sjr.Split(Convert.ToChar("|"));
        sjrX.Value = X_Y[0];
        sjrY.Value = X_Y[1];

        string sjrco = dr["sjrco"].ToString();
        X_Y = sjrco.Split(Convert.ToChar("|"));
        sjrcoX.Value = X_Y[0];
        sjrcoY.Value = X_Y[1];

        string sjrdz = dr["sjrdz"].ToString();
        X_Y = sjrdz.Split(Convert.ToChar("|"));
        sjrdzX.Value = X_Y[0];
        sjrdzY.Value = X_Y[1];

        string sjrdh = dr["sjrdh"].ToString();
        X_Y = sjrdh.Split(Convert.ToChar("|"));
        sjrdhX.Value = X_Y[0];
        sjrdhY.Value = X_Y[1];

        string comm = dr["comm"].ToString();
        X_Y = comm.Split(Convert.ToChar("|"));
        commX.Value = X_Y[0];
        commY.Value = X_Y[1];

        // 物品
        lbComm.Text = "";
        // Items come from S_订购单_明细 only, at most ten rows; each shows the name (passed to SubStr
        // with 8), a space, quantity and unit, then a comma.
        DataTable dtE = RunDataTable("Select Top 10 * From S_订购单_明细 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        int j = 0;
        foreach (DataRow drE in dtE.Rows)
        {
            j++;
            lbComm.Text += SubStr(drE["商品名称"].ToString(), 8) + "&nbsp;" + drE["数量"] + drE["单位"] + "，";
            // j counts items on the current line, so a <br> follows every second item: three rows
            // give a，b，<br>c，.
            if (j == 2)
            {
                lbComm.Text += "<br>";
                j = 0;
            }
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 counts as no carrier here too, so nothing is saved for it.
        if (ddlType.SelectedIndex == 0)
        {
            MsgBox("未选择快递公司！");
            ddlType.Focus();
            return;
        }

        string sql = "Select * From A_快递打印 Where 物流公司='" + SqlText(ddlType.SelectedItem.Text) + "'";
        DataTable dt = RunDataTable(sql);
        DataRow dr;
        // An existing row for this carrier is updated in place; otherwise a new row keyed by the
        // item text is built and inserted below.
        if (dt.Rows.Count > 0)
        {
            dr = dt.Rows[0];
        }
        else
        {
            dr = dt.NewRow();
            dr["物流公司"] = ddlType.SelectedItem.Text;
        }
        dr["jjr"] = jjrX.Value + "|" + jjrY.Value;
        dr["jjrco"] = jjrcoX.Value + "|" + jjrcoY.Value;
        dr["jjrdz"] = jjrdzX.Value + "|" + jjrdzY.Value;
        dr["jjrdh"] = jjrdhX.Value + "|" + jjrdhY.Value;
        dr["sjr"] = sjrX.Value + "|" + sjrY.Value;
        dr["sjrco"] = sjrcoX.Value + "|" + sjrcoY.Value;
        dr["sjrdz"] = sjrdzX.Value + "|" + sjrdzY.Value;
        dr["sjrdh"] = sjrdhX.Value + "|" + sjrdhY.Value;
        dr["comm"] = commX.Value + "|" + commY.Value;
        if (dt.Rows.Count > 0)
        {
            RunDataAdapterUpdate(sql, dr);
        }
        else
        {
            RunDataAdapterInsert(sql, dr);
        }
        MsgBox("保存打印坐标成功！");
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        string sql = "Select ID,寄件人,单位名称,寄件地址,联系电话 From A_企业信息 Where ID=1";
        // Only the four sender columns of row ID=1 change, each trimmed of surrounding spaces.
        DataRow dr = RunDataTable(sql).Rows[0];
        dr["寄件人"] = 寄件人.Text.Trim(); ;
        dr["单位名称"] = 单位名称.Text.Trim();
        dr["寄件地址"] = 寄件地址.Text.Trim();
        dr["联系电话"] = 联系电话.Text.Trim();
        RunDataAdapterUpdate(sql, dr);
        MsgBox("保存寄件人资料成功！");
    }

    /// <summary>
    /// Changing carrier reloads its positions and the item list through the same GetInfo path as
    /// the first load.
    /// </summary>
    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // preview() runs in the browser after this response, while the 快递打印 flag is set on the
        // server in this same request.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "preview();", true);
        RunSql("Update S_订购单 Set 快递打印=true Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
    }
}
