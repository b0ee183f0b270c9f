/*
 * Loads one S_维修单 record, chosen by the ID request value, into an edit form on first load, and
 * fills the delivery dropdown from 配送方式, preselecting the entry whose name equals the record's
 * 快递公司. On click, the same row is read again and the text boxes are copied into it. The chosen
 * delivery method's fee and name are looked up, and the row is saved through RunDataAdapterUpdate.
 * A script then calls parent.CloseReflesh in the hosting window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_FxdAdd : FunClass
{
    protected TextBox tbCo;
    protected TextBox tbMan;
    protected TextBox tbTel;
    protected TextBox tbAddr;
    protected TextBox tbCommBh;
    protected TextBox tbCommMc;
    protected TextBox tbDate;
    protected TextBox tbif;
    protected TextBox tbjg;
    protected TextBox tbDate0;
    protected DropDownList ddlEMS;
    protected TextBox 状态;
    protected Button Button1;
    protected HiddenField tbCommDw;
    protected HtmlForm form1;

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
        int id;
        // A missing or non-numeric ID leaves id at 0, because TryParse sets it to 0 when it fails.
        int.TryParse(Request["ID"], out id);
        DataRow dr = RunDataRow("Select * From S_维修单 Where ID=" + id);
        tbCo.Text = dr["客户名称"].ToString();
        tbMan.Text = dr["联系人"].ToString();
        tbTel.Text = dr["电话"].ToString();
        tbAddr.Text = dr["地址"].ToString();
        tbCommBh.Text = dr["商品编号"].ToString();
        tbCommMc.Text = dr["商品名称"].ToString();
        tbDate0.Text = StrToDate(dr["返修日期"].ToString());
        tbDate.Text = dr["销售日期"].ToString();
        tbif.Text = dr["返修原因"].ToString();
        tbjg.Text = dr["处理结果"].ToString();
        状态.Text = dr["状态"].ToString();

        ddlEMS.Items.Clear();
        DataTable dt = RunDataTable("Select * From 配送方式 Order By ID");
        foreach (DataRow dr1 in dt.Rows)
        {
            // The text is the method name plus the fee with two decimals, so a fee of 12.5 shows
            // as "name 12.50". The value is the row ID, which the save reads back.
            ddlEMS.Items.Add(new ListItem(dr1["配送方式"].ToString() + " " + StrToFloat(dr1["运费"].ToString(), 0).ToString("F2").Replace("¥", ""), dr1["ID"].ToString()));
            // The match is made on the name because the record stores the courier name, not its
            // ID.
            if (dr["快递公司"].ToString() == dr1["配送方式"].ToString())
            {
                ddlEMS.Items[ddlEMS.Items.Count - 1].Selected = true;
            }

        }
        if (ddlEMS.Items.Count == 0)
        {
            // This fallback has value "0". On save it is looked up as ID 0.
            ddlEMS.Items.Add(new ListItem("免运费 ￥0.00", "0"));
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        int id;
        int.TryParse(Request["ID"], out id);
        string sql = "Select * From S_维修单 Where ID=" + id;
        DataTable dt = RunDataTable(sql);
        DataRow dr = dt.Rows[0];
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
        int emsId;
        // A non-numeric selection gives 0, the same as the fallback item.
        int.TryParse(ddlEMS.SelectedValue, out emsId);
        DataRow dr2 = RunDataRow("Select 运费,配送方式 From 配送方式 Where ID=" + emsId);
        // When no delivery row comes back, 快递费用 and 快递公司 keep their stored values.
        if (dr2 != null)
        {
            dr["快递费用"] = dr2["运费"].ToString();
            dr["快递公司"] = dr2["配送方式"].ToString();
        }
        // The same select text that loaded the row is passed with the edited row.
        RunDataAdapterUpdate(sql, dr);
        Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
        return;
    }
}
