/*
 * Bulk SMS sending page. On first load it fills a three-level customer-group list, the handler
 * list and a stock-phrase list. The user can append mobile numbers from a chosen group to tbTel,
 * one per line. On send, the message length, its closing 】, each number, the batch size and the
 * SmsUser balance for the session's 短信Key are all checked. A successful send then deducts the
 * balance and writes a 短信记录 row under the next SMS order number.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI;

public partial class Product_SMSAdd2 : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("短信群发");
        if (!IsPostBack)
        {
            GetInfo();
            tbText.Focus();
        }
    }

    protected void GetInfo()
    {
        tbDate.Text = GetDateTime();
        ListItem newItem = null;
        // Group codes grow by two characters per level, so code length gives the depth and the
        // parent is the code's prefix. For example, 01 is the parent of 0103, and 0103 is the
        // parent of 010302.
        DataTable dt = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序"); //一级分类
        foreach (DataRow dr in dt.Rows)
        {
            newItem = new ListItem();
            newItem.Text = dr["类别名称"].ToString();
            newItem.Value = dr["编号"].ToString();
            ddlGroup.Items.Add(newItem);
            DataTable dt2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + dr["编号"].ToString() + "' Order By 排序");
            foreach (DataRow dr2 in dt2.Rows)
            {
                newItem = new ListItem();
                // Full-width spaces indent sub-groups so the flat dropdown shows the hierarchy.
                newItem.Text = "　" + dr2["类别名称"].ToString();
                newItem.Value = dr2["编号"].ToString();
                ddlGroup.Items.Add(newItem);

                DataTable dt3 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + dr2["编号"].ToString() + "' Order By 排序");
                foreach (DataRow dr3 in dt3.Rows)
                {
                    newItem = new ListItem();
                    newItem.Text = "　　" + dr3["类别名称"].ToString();
                    newItem.Value = dr3["编号"].ToString();
                    ddlGroup.Items.Add(newItem);
                }

            }
        }
        // Inserted after the loops so index 0 is always the all-customers entry that
        // ImageButton5_Click tests for.
        ddlGroup.Items.Insert(0, new ListItem(" -- 所有客户 -- "));

        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        // The current user is preselected as handler. The list can only be changed when Session
        // AllRecord is true.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);

        ddlDy.DataSource = RunDataTable("Select 常用短语 From 短信常用语 Order By ID");
        ddlDy.DataTextField = "常用短语";
        ddlDy.DataValueField = "常用短语";
        ddlDy.DataBind();
        // The placeholder's value is empty, so choosing it through ddlDy_SelectedIndexChanged
        // clears tbText.
        ddlDy.Items.Insert(0, new ListItem(" -- 选择短信常用语 -- ", ""));
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        // The 70-character limit counts the whole text, including the signature.
        if (tbText.Text.Length > 70)
        {
            MsgBox("短信内容超过限制70个字符。" + tbText.Text.Length.ToString());
            tbText.Focus();
            return;
        }

        // The empty check must come first, or Substring would get index -1.
        if (tbText.Text.Length == 0 || tbText.Text.Substring(tbText.Text.Length - 1) != "】")
        {
            MsgBox("短信内容后面必须加上签名，例如：【星河科技】");
            tbText.Focus();
            return;
        }

        //计算出数量
        int xNum = 0;
        string xErr = "";

        // Lines are split on \n and trimmed later, so a trailing \r from Windows line breaks does
        // not break the 11-digit check.
        string[] sArray = tbTel.Text.Trim().Split(Convert.ToChar("\n"));
        foreach (string s in sArray)
        {
            if (s.Trim() != "")
            {
                // xNum counts only non-empty lines, so the row numbers in error messages skip
                // blank lines.
                xNum++;
                if (s.Trim().Length != 11)
                {
                    xErr = xErr + "第" + xNum + "行手机号码位数错误\\r\\r";
                }
                // A line that parses to 0 or is not numeric is rejected.
                if (StrToFloat(s.Trim(), 0) == 0)
                {
                    xErr = xErr + "第" + xNum + "行手机内容错误\\r\\r";
                }
            }
        }

        if (xErr != "")
        {
            MsgBox("------------- 发送验证失败 ------------\\r\\r" + xErr);
            return;
        }

        // The batch limit is checked only after every line has passed validation.
        if (xNum > 500)
        {
            MsgBox("超过一次最大群发数量500条手机短信限制");
            return;
        }

        //先判断有无短信数量
        if (Session["短信Key"].ToString().Length > 10)
        {
            SqlClass MyClass = new SqlClass();
            DataRow dr = MyClass.RunDataRow("Select * From SmsUser Where KeyCode='" + Session["短信Key"].ToString().Replace("'", "''") + "'");
            if (StrToInt(dr["SmsCount"].ToString()) < xNum)
            {
                // The shown figure is balance minus batch size, so it is negative. For example, 30
                // left and 50 numbers shows (-20).
                MsgBox("您的短信可发送余额数量不足(" + (StrToInt(dr["SmsCount"].ToString()) - xNum).ToString() + ")");
                return;
            }
        }
        else
        {
            MsgBox("你未开通短信群发功能！");
            return;
        }

        string xPhone = "";

        foreach (string s in sArray)
        {
            if (s.Trim() != "")
            {
                // Each number is followed by a semicolon, e.g. "13800000000;13900000000;".
                xPhone = xPhone + s.Trim() + ";";
            }
        }

        SMSAccess SmsResult = new SMSAccess();
        string retval = SmsResult.SendMsg(xPhone, tbText.Text.Trim(), "");

        // Only the exact reply "Send OK" deducts the balance and logs the send. Any other reply is
        // shown to the user as is.
        if (retval == "Send OK")
        {
            //餘額
            SqlClass CMDTran = new SqlClass();
            CMDTran.RunSql("Update SmsUser Set SmsCount=SmsCount-" + xNum + ",SendTime=getdate() Where KeyCode='" + Session["短信Key"].ToString().Replace("'", "''") + "'");

            //添加短信发送记录
            //取得订单号
            string xNo = "";
            // The last order number is taken from a descending text sort.
            DataRow orderDr = RunDataRow("Select 订单号 From 短信记录 Order By 订单号 Desc");
            if (orderDr == null)
            {
                xNo = "SMS000001";
            }
            else
            {
                string ss = orderDr["订单号"].ToString().Replace("SMS", "");
                float n = StrToFloat(ss, 0) + 1;
                // SMS000041 becomes 41 and then 42, giving SMS000042.
                xNo = "SMS" + n.ToString().PadLeft(6, Convert.ToChar("0"));
            }

            // ID=0 matches no rows and only supplies the schema for NewRow.
            string sql = "Select * From 短信记录 Where ID=0";
            DataRow dr = RunDataTable(sql).NewRow();
            dr["订单号"] = xNo;
            dr["日期"] = GetDateTime();
            dr["经手人"] = ddlUser.SelectedValue;
            dr["客户名称"] = "多方客户群发";
            dr["手机号"] = tbTel.Text;
            dr["短信内容"] = tbText.Text.Trim();
            dr["数量"] = xNum.ToString();
            RunDataAdapterInsert(sql, dr);

            // Closes the dialog with returnValue 1 after the alert.
            Page.ClientScript.RegisterStartupScript(GetType(), "alert", "<script language=JavaScript>alert('已成功群发(" + xNum.ToString() + ")条短信！');window.returnValue = 1;window.close();</script> ");
        }
        else
        {
            MsgBox(retval);
        }
    }
    protected void ddlDy_SelectedIndexChanged(object sender, EventArgs e)
    {
        tbText.Text = ddlDy.SelectedValue;
        tbText.Focus();
    }
    protected void ImageButton5_Click(object sender, ImageClickEventArgs e)
    {
        // Index 0 is the all-customers entry, so every customer's mobile number is appended.
        if (ddlGroup.SelectedIndex == 0)
        {
            DataTable dt = RunDataTable("Select 手机 From Client Order By ID Desc");
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["手机"].ToString().Trim() != "")
                {
                    tbTel.Text = tbTel.Text + dr["手机"].ToString().Trim() + "\n";
                }
            }
        }
        else
        {
            // Prefix matching on the selected code's length includes all sub-groups. For example,
            // selecting 01 also picks clients in 0102. Numbers are appended to the existing text,
            // not replacing it.
            DataTable dt = RunDataTable("Select 手机 From Client Where 手机<>'' And Left(分组," + ddlGroup.SelectedValue.Length + ")='" + ddlGroup.SelectedValue.Replace("'", "''") + "' Order By ID Desc");
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["手机"].ToString().Trim() != "")
                {
                    tbTel.Text = tbTel.Text + dr["手机"].ToString().Trim() + "\n";
                }
            }
        }
    }
}
