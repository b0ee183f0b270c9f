/*
 * Edits the single settings row (ID=1) of table 销售设置 for the shop: on first load GetInfo copies
 * each column into its matching control, and Button1 reads the controls back into a freshly
 * fetched copy of that row and passes it to RunDataAdapterUpdate. The logo is handled separately:
 * Button2 stores an uploaded gif/jpg and writes its path straight into the Logo column, and
 * Button3 resets that column to Images/logo.jpg. Button1 never assigns Logo, so saving the other
 * settings keeps whatever logo is current.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Shop_ShopConfig : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        base.ChkBraveroLogin();
        // Controls are filled only on the first request, so on a postback the values the user
        // typed are not overwritten before the click handlers read them.
        if (!Page.IsPostBack)
        {
            base.UserAuthorized("客户销售设置");
            // The save and upload buttons are enabled only when SysTrue is true; Button3 is not
            // touched here and checks SysTrue itself.
            Button1.Enabled = SysTrue;
            Button2.Enabled = SysTrue;
            GetInfo();
        }
    }
    /// <summary>
    /// Assumes the row with ID=1 exists; every column read below must be present in it.
    /// </summary>
    private void GetInfo()
    {
        DataRow dr = base.RunDataRow("Select * From 销售设置 Where ID=1");
        tbWzmc.Text = dr["网站名称"].ToString();
        Editor1.Text = dr["网站公告"].ToString();
        Editor2.Text = dr["底部内容"].ToString();
        库存显示.SelectedValue = dr["库存显示"].ToString();
        // Convert.ToBoolean accepts only "True" or "False" in any case, which is exactly what
        // Checked.ToString() writes on save; any other text, including an empty string, throws.
        隐藏零库存.Checked = Convert.ToBoolean(dr["隐藏零库存"].ToString());
        图片显示.Checked = Convert.ToBoolean(dr["图片显示"].ToString());
        会员注册.Checked = Convert.ToBoolean(dr["会员注册"].ToString());
        tbSn.Text = dr["每页数量"].ToString();
        缺货处理.SelectedValue = dr["缺货处理"].ToString();
        目录显示.SelectedValue = dr["目录显示"].ToString();
        在线客服.Text = dr["在线客服"].ToString();
        积分设置.Text = dr["积分设置"].ToString();
        积分兑换.Text = dr["积分兑换"].ToString();
        Logo.ImageUrl = dr["Logo"].ToString();

        // A DropDownList throws ArgumentOutOfRangeException if the stored value is not one of its
        // items.
        ddlBegTime.SelectedValue = dr["起始时间"].ToString();
        ddlEndTime.SelectedValue = dr["结束时间"].ToString();

        tbKey1.Text = dr["Key1"].ToString();
        tbKey2.Text = dr["Key2"].ToString();
        tbKey3.Text = dr["Key3"].ToString();
        tbKey4.Text = dr["Key4"].ToString();
        tbKey5.Text = dr["Key5"].ToString();
        tbKey6.Text = dr["Key6"].ToString();
        tbPrice1.Text = dr["Price1"].ToString();
        tbPrice2.Text = dr["Price2"].ToString();
        tbPrice3.Text = dr["Price3"].ToString();
        tbPrice4.Text = dr["Price4"].ToString();
        tbPrice5.Text = dr["Price5"].ToString();
        tbPrice6.Text = dr["Price6"].ToString();
        商品积分.Checked = Convert.ToBoolean(dr["商品积分"].ToString());
        团购.Checked = Convert.ToBoolean(dr["团购"].ToString());
        限时抢购.Checked = Convert.ToBoolean(dr["限时抢购"].ToString());
        免运费金额.Text = dr["免运费金额"].ToString();

        // If the stored value matches none of the three paths, no skin button is set here.
        if (dr["默认风格"].ToString() == "Skin/hs")
            rbSkin1.Checked = true;
        if (dr["默认风格"].ToString() == "Skin/ns")
            rbSkin2.Checked = true;
        if (dr["默认风格"].ToString() == "Skin/ls")
            rbSkin3.Checked = true;

        // Any value other than "0" selects rbList2, matching the 0/1 written on save.
        if (dr["排列方式"].ToString() == "0")
            rbList1.Checked = true;
        else
            rbList2.Checked = true;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (!Page.IsValid)
            return;
        try
        {
            string strSql = "Select * From 销售设置 Where ID=1";
            DataRow dr = base.RunDataTable(strSql).Rows[0];
            dr["网站名称"] = tbWzmc.Text.ToString();
            dr["网站公告"] = Editor1.Text;
            dr["底部内容"] = Editor2.Text;
            dr["库存显示"] = 库存显示.SelectedValue;
            dr["隐藏零库存"] = 隐藏零库存.Checked.ToString();
            dr["图片显示"] = 图片显示.Checked.ToString();
            dr["每页数量"] = tbSn.Text.ToString();
            dr["缺货处理"] = 缺货处理.SelectedValue;
            dr["目录显示"] = 目录显示.SelectedValue;
            dr["在线客服"] = 在线客服.Text;
            dr["积分设置"] = 积分设置.Text;
            dr["积分兑换"] = 积分兑换.Text;
            dr["会员注册"] = 会员注册.Checked.ToString();
            dr["起始时间"] = ddlBegTime.SelectedValue;
            dr["结束时间"] = ddlEndTime.SelectedValue;
            dr["Key1"] = tbKey1.Text.Trim();
            dr["Key2"] = tbKey2.Text.Trim();
            dr["Key3"] = tbKey3.Text.Trim();
            dr["Key4"] = tbKey4.Text.Trim();
            dr["Key5"] = tbKey5.Text.Trim();
            dr["Key6"] = tbKey6.Text.Trim();
            // Prices and 免运费金额 go through StrToFloat with 0 as its second argument rather than
            // being stored as raw text, unlike the Key fields, which are stored as trimmed
            // strings.
            dr["Price1"] = FunClass.StrToFloat(tbPrice1.Text, 0);
            dr["Price2"] = FunClass.StrToFloat(tbPrice2.Text, 0);
            dr["Price3"] = FunClass.StrToFloat(tbPrice3.Text, 0);
            dr["Price4"] = FunClass.StrToFloat(tbPrice4.Text, 0);
            dr["Price5"] = FunClass.StrToFloat(tbPrice5.Text, 0);
            dr["Price6"] = FunClass.StrToFloat(tbPrice6.Text, 0);
            dr["商品积分"] = 商品积分.Checked.ToString();
            dr["团购"] = 团购.Checked.ToString();
            dr["限时抢购"] = 限时抢购.Checked.ToString();
            dr["免运费金额"] = FunClass.StrToFloat(免运费金额.Text, 0);
            // If no skin button is checked, 默认风格 keeps its old value.
            if (rbSkin1.Checked) dr["默认风格"] = "Skin/hs";
            if (rbSkin2.Checked) dr["默认风格"] = "Skin/ns";
            if (rbSkin3.Checked) dr["默认风格"] = "Skin/ls";
            if (rbList1.Checked) dr["排列方式"] = 0;
            else dr["排列方式"] = 1;
            base.RunDataAdapterUpdate(strSql, dr);
            base.MsgBoxClose("保存成功！");
            // SysShopInit is re-run only when a ShopClientID is present in the session.
            if (Session["ShopClientID"] != null) base.SysShopInit();
        }
        catch (Exception exp) { base.WriteLog(exp.Message); }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (upflie.HasFile)
        {
            string strFileName = upflie.PostedFile.FileName;
            // The extension is the text after the last dot: "logo.JPG" gives "JPG", which is saved
            // as ShopLogo.jpg. A name with no dot gives the whole name, since LastIndexOf returns
            // -1.
            string strImgType = strFileName.Substring(strFileName.LastIndexOf(".") + 1);
            if (strImgType.ToLower() == "gif" || strImgType.ToLower() == "jpg")
            {
                // Integer division means files up to 31743 bytes pass: 31743/1024 is 30, while
                // 31744/1024 is 31.
                if (upflie.PostedFile.ContentLength / 1024 <= 30)
                {
                    // The file always overwrites ShopLogo.gif or ShopLogo.jpg, so a new upload
                    // replaces an earlier one with the same extension.
                    upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/ShopLogo." + strImgType.ToLower()));
                    Session["ShopLogo"] = "../UploadFiles/ShopLogo." + strImgType.ToLower();
                    base.RunSql("Update 销售设置 Set Logo='" + Session["ShopLogo"] + "' Where ID=1");
                    Logo.ImageUrl = Session["ShopLogo"].ToString();
                    MsgBox("上传成功，请返回刷新查看。");
                }
                else MsgBox("上传Logo图片文件超过30KB！");
            }
            else MsgBox("上传Logo图片格式错误！");
        }
        else MsgBox("未选择上传Logo图片！");
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        if (!SysTrue) { MsgBox("演示程序不允许删除资料。"); return; }
        DataRow dr = base.RunDataRow("Select Logo From 销售设置 Where ID=1");
        // An empty path or the default image is never deleted; only a custom logo file is removed.
        if (dr["Logo"].ToString() != "" && dr["Logo"].ToString() != "Images/logo.jpg")
            FunClass.DeleteFile(dr["Logo"].ToString());
        base.RunSql("Update 销售设置 Set Logo='Images/logo.jpg'");
        Logo.ImageUrl = "Images/logo.jpg";
        base.MsgBox("已删除自定义Logo");
    }
}
