/*
 * Shows and saves one settings row, ID=1 of A_报价条款. On the first request Page_Load runs two
 * FunClass checks, then GetInfo copies five columns into four text boxes and the editor.
 * Button1_Click copies the controls back into a row and passes it to RunDataAdapterUpdate with the
 * same query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class Function_BjdSetup : FunClass
{
    protected TextBox tbCo;
    protected TextBox tbTel;
    protected TextBox tbFax;
    protected TextBox tbMan;
    protected Onfly.Editor.Editor Editor1;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("报价单");
        // Filling only on the first request keeps posted edits from being overwritten before
        // Button1_Click reads them.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        DataRow dr = RunDataRow("Select * From A_报价条款 Where ID=1");
        tbCo.Text = dr["公司名称"].ToString();
        tbTel.Text = dr["电话"].ToString();
        tbFax.Text = dr["传真"].ToString();
        tbMan.Text = dr["联系人"].ToString();
        Editor1.Text = dr["条款"].ToString();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string sql = "Select * From A_报价条款 Where ID=1";
        DataRow dr = RunDataTable(sql).NewRow();
        dr["公司名称"] = tbCo.Text;
        dr["电话"] = tbTel.Text;
        dr["传真"] = tbFax.Text;
        dr["联系人"] = tbMan.Text;
        dr["条款"] = Editor1.Text;
        RunDataAdapterUpdate(sql, dr);
        MsgBoxClose("报价默认内容设置成功！");
    }
}
