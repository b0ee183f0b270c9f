using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Function_BjdAdd
{
    protected HtmlForm form1;

    protected Label lbOrderIndex;

    protected TextBox tbCo;

    protected ImageButton ImageButton2;

    protected TextBox From;

    protected TextBox tbMan;

    protected TextBox From_Attn;

    protected TextBox tbTel;

    protected TextBox From_Tel;

    protected TextBox tbFax;

    protected TextBox From_Fax;

    protected DropDownList ddlUser;

    protected TextBox tbDate;

    protected TextBox tbMemo;

    protected TextBox 合同编号;

    protected Repeater OrderList;

    protected ImageButton ibUpdata;

    protected DropDownList ddlCk;

    protected LinkButton LinkButton1;

    protected Label lbOrderCount;

    protected Label lbOrderPrice;

    protected Button Button1;

    protected HiddenField hfOrderPrice;
}
