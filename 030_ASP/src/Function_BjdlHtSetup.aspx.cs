/*
 * Loads and saves the quotation-terms record with ID 3. On the first request, GetInfo copies that
 * row's contact and bank columns into the text boxes and its contract text into the rich-text
 * editor. Button1_Click builds a row from the edited controls and passes it with the same select
 * text to RunDataAdapterUpdate.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public class Function_BjdlHtSetup : FunClass
{
    protected TextBox tbCo;
    protected TextBox tbMan;
    protected TextBox tbTel;
    protected TextBox tbFax;
    protected TextBox tbZh;
    protected TextBox tbKheh;
    protected TextBox tbAddr;
    protected Onfly.Editor.Editor Editor1;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Filling only on the first request keeps a postback from reloading the stored values over
        // the user's edits before Button1_Click reads them.
        if (!this.IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string strSql = "Select * From A_报价条款 Where ID=3";
        DataRow myRow = RunDataRow(strSql);
        tbCo.Text = myRow["公司名称"].ToString();
        tbTel.Text = myRow["电话"].ToString();
        tbFax.Text = myRow["传真"].ToString();
        tbMan.Text = myRow["联系人"].ToString();
        tbZh.Text = myRow["帐号"].ToString();
        tbKheh.Text = myRow["开户银行"].ToString();
        tbAddr.Text = myRow["地址"].ToString();
        Editor1.Text = myRow["销售合同条款"].ToString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        string strSql = "Select * From A_报价条款 Where ID=3";
        // NewRow takes only the column layout of the query result, so the row starts empty and any
        // column not assigned below stays unset.
        DataRow myRow = this.RunDataTable(strSql).NewRow();
        myRow["公司名称"] = this.tbCo.Text;
        myRow["电话"] = tbTel.Text;
        myRow["传真"] = this.tbFax.Text;
        myRow["联系人"] = this.tbMan.Text;
        myRow["帐号"] = this.tbZh.Text;
        myRow["开户银行"] = this.tbKheh.Text;
        myRow["地址"] = tbAddr.Text;
        myRow["销售合同条款"] = Editor1.Text;
        this.RunDataAdapterUpdate(strSql, myRow);
        this.MsgBoxClose("销售合同条款内容设置成功！");
    }
}
