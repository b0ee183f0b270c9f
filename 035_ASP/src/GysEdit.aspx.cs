/*
 * Shows one 供应商 row, chosen by the ID request value, in an edit form and saves the changes back.
 * On first load it fills the warehouse list, builds the group list as a three-level tree from code
 * lengths, and then copies the row's columns into the fields. On submit it checks the warehouse
 * and that the company name is unique, then updates the row. If the name changed, it renames the
 * supplier in S_商品库存 and closes the dialog with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Client_GysEdit : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList ddlGroup;
    protected DropDownList ddlCk;
    protected TextBox tbCoName;
    protected TextBox tbZw;
    protected TextBox tbName;
    protected TextBox tbMoveTel;
    protected TextBox tbTel;
    protected TextBox tbMail;
    protected TextBox tbFax;
    protected TextBox tbWebUrl;
    protected TextBox tbAddr;
    protected TextBox tbCode;
    protected TextBox tbQQ;
    protected TextBox tbWang;
    protected TextBox 开户行;
    protected TextBox 帐号;
    protected TextBox tbMome;
    protected TextBox tbUserName;
    protected TextBox tbPassWord;
    protected Button Button1;
    protected HiddenField hdCoName;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        // The second assignment wins, so Expires ends at 0; together with no-cache, the edit form
        // is not reused from a cache.
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // The login and 供应商查看 permission checks run on every request, postbacks included, before
        // any data is read.
        ChkBraveroLogin();
        UserAuthorized("供应商查看");
        // Filling only on first load keeps postbacks from overwriting what the user typed.
        if (!IsPostBack)
        {
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        ListItem iTem = null;
        // Group codes nest by length: a 2-character top level, 4-character children sharing its
        // first 2 characters, and 6-character grandchildren sharing 4 (e.g. 01 → 0101 → 010101).
        DataTable Dt = RunDataTable("Select * From A_供应商分组 Where Len(编号)=2 Order By 排序");
        foreach (DataRow m in Dt.Rows)
        {
            iTem = new ListItem();
            iTem.Text = m["类别名称"].ToString();
            iTem.Value = m["编号"].ToString();
            ddlGroup.Items.Add(iTem);
            DataTable Dt2 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + m["编号"].ToString() + "' Order By 排序");
            foreach (DataRow n in Dt2.Rows)
            {
                iTem = new ListItem();
                // Full-width spaces indent the text only; Value stays the bare code, which 分组
                // stores.
                iTem.Text = "　" + n["类别名称"].ToString();
                iTem.Value = n["编号"].ToString();
                ddlGroup.Items.Add(iTem);
                DataTable Dt3 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + n["编号"].ToString() + "' Order By 排序");
                foreach (DataRow n3 in Dt3.Rows)
                {
                    iTem = new ListItem();
                    iTem.Text = "　　" + n3["类别名称"].ToString();
                    iTem.Value = n3["编号"].ToString();
                    ddlGroup.Items.Add(iTem);
                }
            }
        }
        int id;
        // A missing or non-numeric ID leaves id at 0; Rows[0] throws if no row matches.
        int.TryParse(Request["ID"], out id);
        DataRow Dr = RunDataTable("Select * From 供应商 Where ID=" + id).Rows[0];
        tbCoName.Text = Dr["公司"].ToString();
        hdCoName.Value = Dr["公司"].ToString();
        tbName.Text = Dr["姓名"].ToString();
        tbZw.Text = Dr["职务"].ToString();
        tbTel.Text = Dr["电话"].ToString();
        tbMoveTel.Text = Dr["手机"].ToString();
        tbFax.Text = Dr["传真"].ToString();
        tbMail.Text = Dr["邮件"].ToString();
        tbAddr.Text = Dr["地址"].ToString();
        tbCode.Text = Dr["邮编"].ToString();
        tbWebUrl.Text = Dr["网址"].ToString();
        tbMome.Text = Dr["备注"].ToString();
        tbQQ.Text = Dr["QQ"].ToString();
        tbWang.Text = Dr["旺旺"].ToString();
        // This must follow the group loop, because SelectedValue has to match an item already in
        // the list.
        ddlGroup.SelectedValue = Dr["分组"].ToString();
        tbUserName.Text = Dr["用户名"].ToString();
        tbPassWord.Text = Dr["密码"].ToString();
        开户行.Text = Dr["开户行"].ToString();
        帐号.Text = Dr["帐号"].ToString();
        ddlCk.SelectedValue = Dr["仓库"].ToString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is rejected as no warehouse chosen.
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选择供应商仓库");
            ddlCk.Focus();
            return;
        }
        int id;
        int.TryParse(Request["ID"], out id);
        // ID<>id leaves out the row being edited, so saving with its own unchanged name passes.
        if (RunDataTrue("Select * From 供应商 Where 公司='" + tbCoName.Text.ToString().Replace("'", "''") + "' And ID<>" + id))
        {
            MsgBox("公司名称不能有重复，请重新填写。");
            return;
        }
        string SelString = "Select * From 供应商 Where ID=" + id;
        DataRow Dr = RunDataTable(SelString).Rows[0];
        // The old name is captured before it is overwritten, so the stock rename below can find
        // the rows that still use it.
        string oldCoName = Dr["公司"].ToString();
        Dr["公司"] = tbCoName.Text.Trim();
        Dr["拼音"] = GetPyCode(tbCoName.Text.Trim());
        Dr["姓名"] = tbName.Text;
        Dr["职务"] = tbZw.Text;
        Dr["电话"] = tbTel.Text;
        Dr["手机"] = tbMoveTel.Text;
        Dr["传真"] = tbFax.Text;
        Dr["邮件"] = tbMail.Text;
        Dr["地址"] = tbAddr.Text;
        Dr["邮编"] = tbCode.Text;
        Dr["网址"] = tbWebUrl.Text;
        Dr["备注"] = tbMome.Text;
        Dr["QQ"] = tbQQ.Text;
        Dr["旺旺"] = tbWang.Text;
        Dr["分组"] = ddlGroup.SelectedValue;
        Dr["开户行"] = 开户行.Text;
        Dr["帐号"] = 帐号.Text;
        Dr["用户名"] = tbUserName.Text.Trim();
        Dr["仓库"] = ddlCk.SelectedValue;
        // A blank password keeps the stored 密码 value; otherwise the trimmed text is hashed with
        // md5(…, 32).
        if (tbPassWord.Text.Trim() != "") { Dr["密码"] = md5(tbPassWord.Text.Trim(), 32); }
        if (RunDataAdapterUpdate(SelString, Dr))
        {
            // The stock rows are renamed only after a successful update, and only when the trimmed
            // name actually changed.
            if (oldCoName != tbCoName.Text.Trim())
            {
               RunSql("Update S_商品库存 Set 供应商='" + tbCoName.Text.Trim().Replace("'", "''") + "' Where 供应商='" + oldCoName.Trim().Replace("'", "''") + "'");
            }
            // The opener reads returnValue 1 as saved; on failure the window stays open.
            Response.Write(" <script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
        else
        {
            MsgBox("修改失败！");
        }
    }
}
