using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// 常用短语 (~/Function/SMSTemplate.aspx): the page logic behind the compiled page function_smstemplate_aspx,
/// written from it: the phrases of 短信常用语 (the list SMSAdd2 offers), each edited in its row's tbMemo.
/// </summary>
public class Function_SMSTemplate : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected GridView GvData;
    protected Button btnAdd;
    protected ASP.ascx_pagenavigator2_ascx MyPage;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        MyPage.Total = 1;
        MyPage.Query = "Select * From 短信常用语 Order By ID";
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    //保存短语
    protected void buttEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton button = sender as ImageButton;
        // tbMemo is taken from the clicked button's own row. CommandName carries that row's ID.
        TextBox tbMemo = button.NamingContainer.FindControl("tbMemo") as TextBox;
        // Text of only spaces counts as empty and is not saved.
        if (tbMemo.Text.Trim() == "")
        {
            MsgBox("常用短语不能为空！");
            return;
        }
        // Doubling quotes keeps an apostrophe inside the literal. StrToInt makes the ID a number.
        RunSql("Update 短信常用语 Set 常用短语='" + tbMemo.Text.Trim().Replace("'", "''") + "' Where ID=" + StrToInt(button.CommandName));
        // The grid is bound again so it shows the table as it now stands.
        GetInfo();
    }

    //删除短语
    protected void buttDel_Click(object sender, ImageClickEventArgs e)
    {
        RunSql("Delete From 短信常用语 Where ID=" + StrToInt((sender as ImageButton).CommandName));
        GetInfo();
    }

    //添加短语: a new row, its text typed in the grid and saved with its row's button
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // The row starts empty. The save refuses blank text, so it stays empty until text is typed
        // and saved.
        RunSql("Insert Into 短信常用语 (常用短语) Values ('')");
        GetInfo();
    }
}
