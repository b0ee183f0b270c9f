/*
 * Adds a client record through a form page. On first load it fills the department, member level,
 * staff, delivery and warehouse dropdowns and a three-level group list. Department and staff are
 * preset from session values and locked unless session flags allow a change. On submit it
 * validates fields, rejects a duplicate company or login name, builds a row with zeroed counters
 * and a hashed password, and inserts it. After a successful insert it may send an SMS with the
 * login details, then closes the window with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;

public partial class Client_Add : FunClass
{
    //加载
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();                              //检查登陆
        UserAuthorized("客户添加");                 //检查权限
        // Lists are bound only on the first request, because rebinding on a postback would reset
        // the selections before Button1_Click reads them.
        if (!IsPostBack)
        {
           
            ddlBm.DataSource = RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");    //部门    
            ddlBm.DataTextField = "部门";
            ddlBm.DataValueField = "部门";
            ddlBm.DataBind();
            // The empty-value first item lets a blank session department still match an entry,
            // since setting SelectedValue to a value missing from the list throws.
            ddlBm.Items.Insert(0, new ListItem(" - 选择部门 - ", ""));
            //设置所在部门
            ddlBm.SelectedValue = Session["UserBm"].ToString();
            // Only a user whose AllClient session flag is true may pick another department. The
            // AllRecord flag below does the same for the staff list.
            ddlBm.Enabled = Convert.ToBoolean(Session["AllClient"]);
            //会员等级
            ddlHydj.DataSource = RunDataTable("Select * From A_会员等级 Order By ID");  //会员等级
            ddlHydj.DataTextField = "名称";
            ddlHydj.DataValueField = "名称";
            ddlHydj.DataBind();
            //员工
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID"); //员工
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem(" - 选择员工 - ", ""));
            ddlUser.SelectedValue = Session["UserName"].ToString();
            ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);
            //配送方式
            ddlEMS.DataSource = RunDataTable("Select * From 配送方式 Order By ID");                //配送方式
            ddlEMS.DataTextField = "配送方式";
            ddlEMS.DataValueField = "配送方式";
            ddlEMS.DataBind();
            // This placeholder has no explicit value, so its value equals its text, and that text
            // is saved as the default delivery if it stays selected.
            ddlEMS.Items.Insert(0, new ListItem("-- 选择物流公司 --"));
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }

    //客户分组
    protected void GetInfo()
    {
        ListItem theItem = null;
        // Group codes nest by length: two characters for top groups, four for children whose first
        // two characters match the parent, and six for grandchildren. Items are added depth-first,
        // so 01, 0101, 010101 and 0102 appear in that order, with full-width spaces indenting each
        // level.
        DataTable dtTop = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
        foreach (DataRow DrTop in dtTop.Rows)
        {
            theItem = new ListItem();
            theItem.Text = DrTop["类别名称"].ToString();
            theItem.Value = DrTop["编号"].ToString();
            ddlGroup.Items.Add(theItem);

            DataTable dtPer = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + DrTop["编号"].ToString() + "' Order By 排序");
            foreach (DataRow DrPer in dtPer.Rows)
            {
                theItem = new ListItem();
                theItem.Text = "　" + DrPer["类别名称"].ToString();
                theItem.Value = DrPer["编号"].ToString();
                ddlGroup.Items.Add(theItem);

                DataTable dtSon = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + DrPer["编号"].ToString() + "' Order By 排序");
                foreach (DataRow drSon in dtSon.Rows)
                {
                    theItem = new ListItem();
                    theItem.Text = "　　" + drSon["类别名称"].ToString();
                    theItem.Value = drSon["编号"].ToString();
                    ddlGroup.Items.Add(theItem);
                }
            }
        }
    }

    //确定
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The mobile, name, login and password checks run only when an SMS will be sent; without
        // it, these fields may be left empty.
        if (cbSms.Checked)
        {
            if (tbMoveTel.Text.Length != 11)
            {
                MsgBox("手机号码位数错误！");
                tbMoveTel.Focus();
                return;
            }
            // A mobile number that converts to 0 is rejected, which also catches eleven zeros.
            if (StrToFloat(tbMoveTel.Text, 0) == 0)
            {
                MsgBox("手机号内容格式错误！");
                tbMoveTel.Focus();
                return;
            }
            if (tbName.Text == "")
            {
                MsgBox("姓名不能为空！");
                tbName.Focus();
                return;
            }
            if (tbUserName.Text == "")
            {
                MsgBox("用户名不能为空！");
                tbUserName.Focus();
                return;
            }
            if (tbPassWord.Text == "")
            {
                MsgBox("密码不能为空！");
                tbPassWord.Focus();
                return;
            }
        }
        //检查公司名称是否重复
        if (RunDataTrue("Select * From Client Where 公司='" + tbCoName.Text.ToString().Replace("'", "''") + "'"))
        {
            MsgBox("公司名称不能有重复，请重新填写。");
            tbCoName.Focus();
            return;
        }
        // Login uniqueness is checked only when a login name is given, so several clients may have
        // an empty one.
        if (tbUserName.Text.Trim() != "")
        {
            if (RunDataTrue("Select * From Client Where 用户名='" + tbUserName.Text.Trim().Replace("'", "''") + "'"))
            {
                MsgBox("该登陆帐号已经存在，请重新填写。");
                tbUserName.Focus();
                return;
            }
        }
        // The ID=0 query supplies the Client table's columns for NewRow, and the same query is
        // then passed to the insert.
        string SqlStr = "Select * From Client Where ID=0";
        DataRow dr = RunDataTable(SqlStr).NewRow();
        dr["公司"] = tbCoName.Text.Trim();
        dr["拼音"] = GetPyCode(tbCoName.Text.Trim());
        dr["姓名"] = tbName.Text;
        dr["电话"] = tbTel.Text;
        dr["手机"] = tbMoveTel.Text;
        dr["传真"] = tbFax.Text;
        dr["邮件"] = tbMail.Text;
        dr["地址"] = tbAddr.Text;
        dr["网址"] = tbWebUrl.Text;
        dr["备注"] = tbMome.Text;
        dr["QQ"] = tbQQ.Text;
        dr["旺旺"] = tbWang.Text;
        dr["会员等级"] = ddlHydj.SelectedValue;
        dr["用户名"] = tbUserName.Text;
        dr["密码"] = md5(tbPassWord.Text.Trim(), 32);
        // A new client starts with zero spending, points, logins and deposit, and with status "0".
        dr["累计消费"] = 0;
        dr["会员积分"] = 0;
        dr["登陆次数"] = 0;
        dr["预存款"] = 0;
        dr["状态"] = "0";
        dr["分组"] = ddlGroup.SelectedValue;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["部门"] = ddlBm.SelectedValue;
        dr["仓库"] = ddlCk.SelectedValue;
        dr["录入日期"] = GetDate();
        dr["默认物流"] = ddlEMS.SelectedValue;
        dr["推荐人"] = tbCo.Text.Trim(); //推荐人
        if (RunDataAdapterInsert(SqlStr, dr))
        {
            if (cbSms.Checked)
            {
                //发送短信
                string MoveTel = tbMoveTel.Text.Trim();
                // The message includes the login name, the password as typed and the request host,
                // so the client can log in.
                string SmsStr = tbName.Text +"：您的帐号已开通,用户名:"+ tbUserName.Text + "密码:" + tbPassWord.Text + ";网址："+Request.Url.Host+"欢迎登录访问【" + Session["CoTitle"] + "】";
                SendSMS(MoveTel, SmsStr, tbCoName.Text.Trim());
            }
            // This runs only after a successful insert. It sets the dialog's return value to 1 and
            // closes it; on failure nothing is written and the page just reloads.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    }
}
