// Gap: the page logic behind the compiled page mall_cartlist_aspx (Mall/CartList.aspx). No part holds
// its source; written from its caller, with only the members the compiled page calls.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Shop_CartList : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Button Button1;
    protected Button buttAdd;
    protected Button updata;
    protected DropDownList ddlEMS;
    protected HiddenField tbCommDw;
    protected HiddenField tbCommMc;
    protected Image imBlank;
    protected ImageButton ImageButton3;
    protected Label lbErr;
    protected Label lbMoney;
    protected Label lbMoneyOK;
    protected Label lbSnCount;
    protected Label lbSumJf;
    protected LinkButton LinkButton1;
    protected Repeater OrderList;
    protected TextBox tbAddr;
    protected TextBox tbCo;
    protected TextBox tbCommBh;
    protected TextBox tbMan;
    protected TextBox tbMemo;
    protected TextBox tbTel;
    protected ASP.mall_end_ascx End1;
    protected ASP.mall_top_ascx Top1;

    public string SetKcs(string MyKc) { return MyKc; }
    protected void Button1_Click(object sender, EventArgs e) { }
    protected void LinkButton1_Click(object sender, EventArgs e) { }
    protected void buttAdd_Click(object sender, EventArgs e) { }
    protected void ibDel_Click(object sender, EventArgs e) { }
    protected void ibEdit_Click(object sender, EventArgs e) { }
    protected void updata_Click(object sender, EventArgs e) { }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e) { }
}
