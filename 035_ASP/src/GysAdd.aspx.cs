/*
 * Adds one row to the 供应商 table from a dialog form. On the first request the page fills the
 * warehouse list and builds an indented group list from a three-level code hierarchy. On submit it
 * requires a warehouse choice and rejects a company name already in the table. It then fills a new
 * row from the form fields, inserts it, and writes a script that hands 1 back to the opener and
 * closes the window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Client_GysAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {      
        ChkBraveroLogin();
        UserAuthorized("供应商查看");
        // Filling only on the first request keeps the user's selections on postback, and stops
        // GetInfo appending the same groups again, since it adds items without clearing the list.
        if (!IsPostBack)
        {
            GetUserCK(ddlCk, 0);//显示客户对应仓库
            GetInfo();//填充字段
        }
    }

    /// <summary>
    /// 填充字段
    /// </summary>
    protected void GetInfo()
    {
        ListItem lit = null;
        // Group codes nest by length: a 2-character code is a top group, a 4-character code
        // belongs to the top group matching its first 2 characters, and a 6-character code belongs
        // to the group matching its first 4, e.g. 01 → 0101 → 010101.
        DataTable dt = RunDataTable("Select * From A_供应商分组 Where Len(编号)=2 Order By 排序");
        foreach (DataRow dr in dt.Rows)
        {
            lit = new ListItem();
            lit.Text = dr["类别名称"].ToString();
            lit.Value = dr["编号"].ToString();
            ddlGroup.Items.Add(lit);

            DataTable dtile = RunDataTable("Select * From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + dr["编号"].ToString() + "' Order By 排序");
            foreach (DataRow ndr in dtile.Rows)
            {
                lit = new ListItem();
                // One full-width space per level indents children under their parent in the flat
                // dropdown list.
                lit.Text = "　" + ndr["类别名称"].ToString();
                lit.Value = ndr["编号"].ToString();
                ddlGroup.Items.Add(lit);

                DataTable dtle = RunDataTable("Select * From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + ndr["编号"].ToString() + "' Order By 排序");
                foreach (DataRow nndr in dtle.Rows)
                {
                    lit = new ListItem();
                    lit.Text = "　　" + nndr["类别名称"].ToString();
                    lit.Value = nndr["编号"].ToString();
                    ddlGroup.Items.Add(lit);
                }
            }
        }
    }
               
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is treated as "no warehouse chosen".
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选择供应商仓库"); ddlCk.Focus(); return;
        }
        //验证是否存在相同记录
        if (RunDataTrue("Select * From 供应商 Where 公司='" + tbCoName.Text.ToString().Replace("'", "''") + "'"))
        {
            MsgBox("公司名称不能有重复，请重新填写。");
            tbCoName.Focus();
            return;
        }
        //添加到供应商Db
        string strSql = "Select * From 供应商 Where ID=0";
        // This query is used only for its column layout, so NewRow yields a row shaped like 供应商;
        // the same SQL is passed to the insert below.
        DataRow dr = RunDataTable(strSql).NewRow();
        dr["公司"] = tbCoName.Text.Trim();
        dr["拼音"] = GetPyCode(tbCoName.Text.Trim());
        dr["姓名"] = tbName.Text;
        dr["职务"] = tbZw.Text;
        dr["电话"] = tbTel.Text;
        dr["手机"] = tbMoveTel.Text;
        dr["传真"] = tbFax.Text;
        dr["邮件"] = tbMail.Text;
        dr["地址"] = tbAddr.Text;
        dr["邮编"] = tbCode.Text;
        dr["网址"] = tbWebUrl.Text;
        dr["备注"] = tbMome.Text;
        dr["QQ"] = tbQQ.Text;
        dr["旺旺"] = tbWang.Text;
        dr["分组"] = ddlGroup.SelectedValue;
        dr["经手人"] = Session["UserName"].ToString();
        dr["开户行"] = 开户行.Text;
        dr["帐号"] = 帐号.Text;
        // New records start with 状态 and 登陆次数 at 0.
        dr["状态"] = 0;
        dr["登陆次数"] = 0;
        dr["用户名"] = tbUserName.Text.Trim();
        dr["仓库"] = ddlCk.SelectedValue;
        // A blank password leaves 密码 unset; otherwise the trimmed text is stored as a 32-length
        // md5 string.
        if (tbPassWord.Text.Trim() != "")
        {
            dr["密码"] = md5(tbPassWord.Text.Trim(), 32); 
        }
        RunDataAdapterInsert(strSql, dr);

        // Hands 1 back to the window that opened this one as a dialog, so it can tell a record was
        // added.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
