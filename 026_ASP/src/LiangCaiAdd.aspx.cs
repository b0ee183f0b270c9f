/*
 * Adds one record to F_量采 from this form, tied to the stock row of the chosen warehouse and
 * product. On the first load, GetInfo fills the 经手人 list from A_人事 and the warehouse list, and
 * sets the date. Button2_Click uploads a gif or jpg and keeps its URL in Logo.ImageUrl, and
 * Button3_Click deletes it, so the picture must be handled before Button1_Click saves the row with
 * that URL in 图片.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Product_LiangCaiAdd : FunClass
{
    public Product_LiangCaiAdd()
    {

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        // GetInfo runs only on the first request, because rebinding on postback would reset the
        // chosen user, warehouse and date before Button1_Click reads them.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    //初始化
    protected void GetInfo()
    {
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder is inserted after DataBind so it sits at index 0, and its value is the
        // same as its text.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        // The list uses names as values, so the logged-in user is found by name.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // The handler can be changed only when Session["AllRecord"] is true; otherwise the list
        // stays locked on the current user.
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);

        GetUserCK(ddlCk, 1);
        发布日期.Text = FunClass.GetDateTime();
    }

    //保存
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbCommBh.Text == "")
        {
            MsgBox("未选择关联商品"); return;
        }
        if (标题.Text == "")
        {
            MsgBox("团购标题不能为空"); return;
        }

        // Quotes are doubled so they stay inside the SQL literals. The returned ID becomes CommID,
        // which links the new record to this stock row.
        DataRow DR0 = RunDataRow("Select ID From S_商品库存 Where 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "' And 商品编号='" + tbCommBh.Text.Replace("'", "''") + "'");
        if (DR0 == null)
        {
            MsgBox("所选仓库中没有该商品的库存记录"); return;
        }

        // ID=0 returns no rows, only the table's columns, so NewRow gets the F_量采 schema, and the
        // same SQL lets RunDataAdapterInsert write the row.
        string SqlText = "Select * From F_量采 Where ID=0";
        DataRow DR = RunDataTable(SqlText).NewRow();
        DR["CommID"] = DR0["ID"].ToString();
        DR["仓库"] = ddlCk.SelectedValue;
        DR["商品编号"] = tbCommBh.Text;
        DR["商品名称"] = tbCommMc.Text;
        DR["单位"] = tbCommDw.Value;
        DR["标题"] = 标题.Text;
        DR["详细内容"] = content1.Value;
        // A blank or non-numeric box becomes 0 through the default, so "abc" in 数量1 is saved as 0.
        DR["数量1"] = FunClass.StrToFloat(数量1.Text, 0f);
        DR["价格1"] = FunClass.StrToFloat(价格1.Text, 0f);
        DR["数量2"] = FunClass.StrToFloat(数量2.Text, 0f);
        DR["价格2"] = FunClass.StrToFloat(价格2.Text, 0f);
        DR["数量3"] = FunClass.StrToFloat(数量3.Text, 0f);
        DR["价格3"] = FunClass.StrToFloat(价格3.Text, 0f);
        DR["数量4"] = FunClass.StrToFloat(数量4.Text, 0f);
        DR["价格4"] = FunClass.StrToFloat(价格4.Text, 0f);
        DR["数量5"] = FunClass.StrToFloat(数量5.Text, 0f);
        DR["价格5"] = FunClass.StrToFloat(价格5.Text, 0f);
        DR["发布日期"] = 发布日期.Text;
        DR["排序"] = FunClass.StrToFloat(排序.Text, 0f);
        DR["经手人"] = ddlUser.SelectedValue;

        DR["状态"] = "正常";
        DR["已团数量"] = "0";
        DR["成团数量"] = FunClass.StrToFloat(成团数量.Text, 0f);
        // This is empty unless an image was uploaded and not deleted since.
        DR["图片"] = Logo.ImageUrl;
        RunDataAdapterInsert(SqlText, DR);

        MsgBoxUrl("添加成功！", "LiangCai.aspx");
    }

    //上传文件
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (upflie.HasFile)
        {
            string FileName = upflie.PostedFile.FileName;
            int Dot = FileName.LastIndexOf(".");
            // The extension keeps its dot, so "a.JPG" gives ".JPG", which is lowercased for the
            // check; a name with no dot gives "" and is rejected.
            string k = Dot >= 0 ? FileName.Substring(Dot) : "";
            if (k.ToLower() == ".gif" || k.ToLower() == ".jpg")
            {
                // Integer division truncates, so 205,000 bytes gives 200 and is accepted.
                if ((upflie.PostedFile.ContentLength / 1024) <= 200)
                {
                    // The file name is the current local time to the second, plus the lowercased
                    // extension.
                    string NewName = System.DateTime.Now.ToString("yyyyMMddhhmmss");
                    upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/TgImages/" + NewName + k.ToLower()));

                    Logo.ImageUrl = "../UploadFiles/TgImages/" + NewName + k.ToLower();

                    MsgBox("上传成功，请返回刷新查看。");
                }
                else
                {
                    MsgBox("上传Logo图片文件超过200KB！");
                }
            }
            else
            {
                MsgBox("上传Logo图片格式错误！");
            }
        }
        else
        {
            MsgBox("未选择上传Logo图片！");
        }
    }

    //删除图片
    protected void Button3_Click(object sender, EventArgs e)
    {
        // The file at the stored URL is removed, and the URL is cleared so a later save writes an
        // empty 图片.
        FunClass.DeleteFile(Logo.ImageUrl);

        Logo.ImageUrl = "";
    }
}
