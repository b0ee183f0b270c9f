/*
 * Serves a back-office page for editing the shop's single settings row in 销售设置 (ID=1), uploading a
 * custom logo and resetting it. On first load, Page_Load checks a URL-derived key against
 * Session["TextKey"], then GetInfo copies each column into its control. Button1_Click writes the
 * controls back into the same row, Button2_Click repeats the key check before saving an uploaded
 * logo, and Button3_Click deletes the custom logo and restores the default path. Boolean columns
 * are stored as the strings produced by Checked.ToString(), and GetInfo parses them back with
 * Convert.ToBoolean.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Onfly.Editor;

public partial class Shop_ShopConfig : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("客户销售设置");
        if (!Page.IsPostBack)
        {
            ///判断授权 读取指定文件
            string strKey = "";
            if (Request.Url.Query == "")
            {
                strKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
            }
            else
            {
                strKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "CHANGEME");
            }

            // GetTextKey is called only when the session holds no key yet, so later requests reuse
            // the cached value.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // This is a substring test, so the session value may hold several encrypted keys.
            // Response.End stops the page here, so GetInfo never runs for an unmatched address.
            if (Session["TextKey"].ToString().IndexOf(strKey) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            // Button3_Click checks the same SysTrue flag itself, because it is not disabled here.
            this.Button1.Enabled = SysTrue;
            this.Button2.Enabled = SysTrue;

            GetInfo();
        }
    }
    /// <summary>
    /// Assumes row ID=1 exists and that every boolean column holds text Convert.ToBoolean accepts,
    /// such as "True" or "False" as saved by Button1_Click.
    /// </summary>
    private void GetInfo()
    {
        DataRow row = base.RunDataRow("Select * From 销售设置 Where ID=1");
        this.tbWzmc.Text = row["网站名称"].ToString();
        this.Editor1.Text = row["网站公告"].ToString();
        this.Editor2.Text = row["底部内容"].ToString();
        this.库存显示.SelectedValue = row["库存显示"].ToString();
        this.图片显示.Checked = Convert.ToBoolean(row["图片显示"].ToString());
        this.会员注册.Checked = Convert.ToBoolean(row["会员注册"].ToString());
        this.会员审核.Checked = Convert.ToBoolean(row["会员审核"].ToString());
        this.tbSn.Text = row["每页数量"].ToString();
        this.缺货处理.SelectedValue = row["缺货处理"].ToString();
        this.目录显示.SelectedValue = row["目录显示"].ToString();
        this.在线客服.Text = row["在线客服"].ToString();
        this.积分设置.Text = row["积分设置"].ToString();
        this.积分兑换.Text = row["积分兑换"].ToString();

        // The default logo is stored relative to the Shop folder, so it gets the "../Shop/"
        // prefix. An uploaded logo is already stored as "../UploadFiles/..." and is used as is.
        if (row["Logo"].ToString().IndexOf("Images/logo.jpg") > -1)
        {
            this.Logo.ImageUrl = "../Shop/" + row["Logo"].ToString();
        }
        else
        {
            this.Logo.ImageUrl = row["Logo"].ToString();
        }
        this.ddlBegTime.SelectedValue = row["起始时间"].ToString();
        this.ddlEndTime.SelectedValue = row["结束时间"].ToString();
        this.tbKey1.Text = row["Key1"].ToString();
        this.tbKey2.Text = row["Key2"].ToString();
        this.tbKey3.Text = row["Key3"].ToString();
        this.tbKey4.Text = row["Key4"].ToString();
        this.tbKey5.Text = row["Key5"].ToString();
        this.tbKey6.Text = row["Key6"].ToString();
        this.tbPrice1.Text = row["Price1"].ToString();
        this.tbPrice2.Text = row["Price2"].ToString();
        this.tbPrice3.Text = row["Price3"].ToString();
        this.tbPrice4.Text = row["Price4"].ToString();
        this.tbPrice5.Text = row["Price5"].ToString();
        this.tbPrice6.Text = row["Price6"].ToString();
        this.商品积分.Checked = Convert.ToBoolean(row["商品积分"].ToString());
        this.直接减库存.Checked = Convert.ToBoolean(row["直接减库存"].ToString());
        this.最大积分.Text = row["最大积分"].ToString();
        // Each radio button is set only when 默认风格 matches one of these three exact values. Any
        // other value leaves all three unchecked.
        if (row["默认风格"].ToString() == "Skin/hs")
        {
            this.rbSkin1.Checked = true;
        }
        if (row["默认风格"].ToString() == "Skin/ns")
        {
            this.rbSkin2.Checked = true;
        }
        if (row["默认风格"].ToString() == "Skin/ls")
        {
            this.rbSkin3.Checked = true;
        }
        this.推荐积分.Text = row["推荐积分"].ToString();
        this.推荐消费积分.Text = row["推荐消费积分"].ToString();
        this.签到积分.Text = row["签到积分"].ToString();

        // Only "0" selects rbList1. Any other value, including empty, selects rbList2.
        if (row["排列方式"].ToString() == "0")
        {
            this.rbList1.Checked = true;
        }
        else
        {
            this.rbList2.Checked = true;
        }



    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            try
            {
                // The same query text is passed to RunDataAdapterUpdate below, so the edited row
                // is written back through the table it was read from.
                string CmdText = "Select * From 销售设置 Where ID=1";
                DataRow row = RunDataTable(CmdText).Rows[0];
                row["网站名称"] = this.tbWzmc.Text.ToString();
                row["网站公告"] = this.Editor1.Text;
                row["底部内容"] = this.Editor2.Text;
                row["库存显示"] = this.库存显示.SelectedValue;
                row["图片显示"] = this.图片显示.Checked.ToString();
                row["每页数量"] = this.tbSn.Text.ToString();
                row["缺货处理"] = this.缺货处理.SelectedValue;
                row["目录显示"] = this.目录显示.SelectedValue;
                row["在线客服"] = this.在线客服.Text;
                row["积分设置"] = this.积分设置.Text;
                row["积分兑换"] = this.积分兑换.Text;
                row["会员注册"] = this.会员注册.Checked.ToString();
                row["会员审核"] = this.会员审核.Checked.ToString();
                row["起始时间"] = this.ddlBegTime.SelectedValue;
                row["结束时间"] = this.ddlEndTime.SelectedValue;

                row["Key1"] = this.tbKey1.Text.Trim();
                row["Key2"] = this.tbKey2.Text.Trim();
                row["Key3"] = this.tbKey3.Text.Trim();
                row["Key4"] = this.tbKey4.Text.Trim();
                row["Key5"] = this.tbKey5.Text.Trim();
                row["Key6"] = this.tbKey6.Text.Trim();

                // Each numeric field goes through StrToFloat with 0.0F passed as the fallback
                // value.
                row["Price1"] = StrToFloat(this.tbPrice1.Text, 0.0F);
                row["Price2"] = StrToFloat(this.tbPrice2.Text, 0.0F);
                row["Price3"] = StrToFloat(this.tbPrice3.Text, 0.0F);
                row["Price4"] = StrToFloat(this.tbPrice4.Text, 0.0F);
                row["Price5"] = StrToFloat(this.tbPrice5.Text, 0.0F);
                row["Price6"] = StrToFloat(this.tbPrice6.Text, 0.0F);
                row["商品积分"] = this.商品积分.Checked.ToString();
                row["最大积分"] = StrToFloat(this.最大积分.Text, 0.0F);
                row["直接减库存"] = this.直接减库存.Checked.ToString();
                // If no skin button is checked, 默认风格 keeps the value loaded from the database.
                if (this.rbSkin1.Checked)
                {
                    row["默认风格"] = "Skin/hs";
                }
                if (this.rbSkin2.Checked)
                {
                    row["默认风格"] = "Skin/ns";
                }
                if (this.rbSkin3.Checked)
                {
                    row["默认风格"] = "Skin/ls";
                }

                row["推荐积分"] = StrToFloat(this.推荐积分.Text, 0.0F);
                row["推荐消费积分"] = StrToFloat(this.推荐消费积分.Text, 0.0F);
                row["签到积分"] = StrToFloat(this.签到积分.Text, 0.0F);

                // Stored as a number here, and GetInfo compares its text form with "0".
                if (this.rbList1.Checked == true)
                {
                    row["排列方式"] = 0;
                }
                else
                {
                    row["排列方式"] = 1;
                }
                base.RunDataAdapterUpdate(CmdText, row);

                base.MsgBoxClose("保存成功！");
                // SysShopInit runs again only when a shop client is in the session, so that
                // session picks up the new settings.
                if (Session["ShopClientID"] != null)
                {
                    base.SysShopInit();
                }
            }
            catch (Exception err)
            {
                // Only the message is logged, and the success box is skipped, so a failed save
                // shows the user nothing.
                WriteLog(err.Message);
            }

        }

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        ///判断授权 读取指定文件
        string strKey = "";
        // The key check is repeated because the check in Page_Load runs only when the request is
        // not a postback, and this handler runs on a postback.
        if (Request.Url.Query == "")
        {
            strKey = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            strKey = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower(), "CHANGEME");
        }

        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(strKey) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        if (this.upflie.HasFile)
        {
            string stringfile = this.upflie.PostedFile.FileName;
            // The extension is whatever follows the last dot. With no dot, LastIndexOf gives -1,
            // so the whole file name is compared instead.
            string stringlx = stringfile.Substring(stringfile.LastIndexOf(".") + 1);
            //先判断是否为jpg
            if ((stringlx.ToLower() == "gif") || (stringlx.ToLower() == "jpg"))
            {
                //判断大小是否超过30K
                if ((this.upflie.PostedFile.ContentLength / 1024) <= 30)
                {
                    //保存为指定文件名，再指定文件路径
                    this.upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/ShopLogo." + stringlx.ToLower() + ""));
                    // Kept in the session so that the same path feeds the database update and the
                    // preview image.
                    Session["ShopLogo"] = "../UploadFiles/ShopLogo." + stringlx.ToLower() + "";
                    //保存数据库。
                    base.RunSql("Update 销售设置 Set Logo='" + Session["ShopLogo"] + "' Where ID=1");
                    this.Logo.ImageUrl = Session["ShopLogo"].ToString();
                    base.MsgBox("上传成功，请返回刷新查看。");
                }
                else
                {
                    base.MsgBox("上传Logo图片文件超过30KB！");
                }

            }
            else
            {
                base.MsgBox("上传Logo图片格式错误！");
            }
        }
        else
        {
            base.MsgBox("未选择上传Logo图片！");

        }

    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        // SysTrue is the same flag that Page_Load uses to enable Button1 and Button2.
        if (!SysTrue)
        {
            base.MsgBox("演示程序不允许删除资料。");
            return;
        }

        // Assumes row ID=1 exists. An empty Logo skips the file deletion.
        DataRow row1 = base.RunDataRow(@"Select Logo From 销售设置 Where ID=1");
        if (row1["Logo"].ToString() != "")
        {
            //删除Logo文件
            FunClass.DeleteFile(row1["Logo"].ToString());
        }

        // This UPDATE has no WHERE clause, so it sets Logo in every row of the table.
        base.RunSql("Update 销售设置 Set Logo='Images/logo.jpg'");
        // Uses the same "../Shop/" prefix that GetInfo applies to the default logo path.
        this.Logo.ImageUrl = "../Shop/Images/logo.jpg";
        base.MsgBox(@"已删除自定义Logo");
    }
}
