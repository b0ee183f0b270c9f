/*
 * Edits one existing F_量采 record chosen by the ID query value. On first load it fills the controls
 * from that row. On save it checks the product and title, finds the S_商品库存 row for the chosen
 * warehouse and product, and writes every control back into the same record. The upload and remove
 * handlers only change Logo.ImageUrl and the file on disk, and that URL reaches 图片 only when the
 * save handler runs afterwards.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

/// <summary>
/// Needs session state because GetInfo reads UserName and AllRecord from Session.
/// </summary>
public class Product_LiangCaiEdit : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList ddlCk;
    protected TextBox tbCommBh;
    protected TextBox tbCommMc;
    protected ImageButton ImageButton3;
    protected TextBox 标题;
    protected TextBox 发布日期;
    protected TextBox 数量1;
    protected TextBox 价格1;
    protected TextBox 数量2;
    protected TextBox 价格2;
    protected TextBox 数量3;
    protected TextBox 价格3;
    protected TextBox 数量4;
    protected TextBox 价格4;
    protected TextBox 数量5;
    protected TextBox 价格5;
    protected TextBox 成团数量;
    protected TextBox 排序;
    protected DropDownList ddlUser;
    protected Image Logo;
    protected FileUpload upflie;
    protected Button Button2;
    protected Button Button3;
    protected HtmlTextArea content1;
    protected Button Button1;
    protected HiddenField tbCommDw;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Filling the controls only on the first request keeps the user's edits across postbacks,
        // which Button1_Click then reads.
        if (IsPostBack == false)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder is inserted after DataBind so it sits at index 0, above the bound names.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only users whose AllRecord session flag is true can change the handler; for others it
        // stays at the value loaded from the row.
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);
        GetUserCK(ddlCk, 1);
        int id;
        // A missing or non-numeric ID leaves id at 0, so the query looks up ID=0.
        int.TryParse(Request["ID"], out id);
        DataRow myRow = RunDataRow("Select * From F_量采 Where ID=" + id);

        ddlCk.SelectedValue = myRow["仓库"].ToString();           
        tbCommBh.Text = myRow["商品编号"].ToString();
        tbCommMc.Text = myRow["商品名称"].ToString();
        tbCommDw.Value = myRow["单位"].ToString();
        标题.Text = myRow["标题"].ToString();
        content1.Value = myRow["详细内容"].ToString();
        发布日期.Text = myRow["发布日期"].ToString();
        成团数量.Text = myRow["成团数量"].ToString();
        排序.Text = myRow["排序"].ToString();
        Logo.ImageUrl = myRow["图片"].ToString();
        ddlUser.SelectedValue = myRow["经手人"].ToString();
        数量1.Text = myRow["数量1"].ToString();
        价格1.Text = myRow["价格1"].ToString();
        数量2.Text = myRow["数量2"].ToString();
        价格2.Text = myRow["价格2"].ToString();
        数量3.Text = myRow["数量3"].ToString();
        价格3.Text = myRow["价格3"].ToString();
        数量4.Text = myRow["数量4"].ToString();
        价格4.Text = myRow["价格4"].ToString();
        数量5.Text = myRow["数量5"].ToString();
        价格5.Text = myRow["价格5"].ToString();            
    }
    protected void Button1_Click(object sender, EventArgs e)
    {

        if (tbCommBh.Text == "")
        {
            MsgBox("未选择关联商品");
            return;
        }
        if (标题.Text == "")
        {
            MsgBox("团购标题不能为空");
            return;
        }
        // Single quotes are doubled so the warehouse and product code stay inside their SQL string
        // literals. The ID found here goes into CommID, linking the record to that stock row.
        DataRow KCRow = RunDataRow("Select ID From S_商品库存 Where 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "' And 商品编号='" + tbCommBh.Text.Replace("'", "''") + "'");
        if (KCRow == null)
        {
            MsgBox("所选仓库中没有该商品的库存记录");
            return;
        }
        int id;
        int.TryParse(Request["ID"], out id);
        // The same query text is passed to RunDataAdapterUpdate below, so the row that is read
        // here is the one written back.
        string mySql = "Select * From F_量采 Where ID=" + id;
        DataRow myRow= RunDataTable(mySql).Rows[0];
        myRow["CommID"] = KCRow["ID"].ToString();
        myRow["仓库"] = ddlCk.SelectedValue;
        myRow["商品编号"] = tbCommBh.Text;
        myRow["商品名称"] = tbCommMc.Text;
        myRow["单位"] = tbCommDw.Value;
        myRow["标题"] = 标题.Text;
        myRow["详细内容"] = content1.Value;
        myRow["数量1"] = StrToFloat(数量1.Text,0);
        myRow["价格1"] = StrToFloat(价格1.Text, 0);
        myRow["数量2"] = StrToFloat(数量2.Text,0);
        myRow["价格2"] = StrToFloat(价格2.Text, 0);
        myRow["数量3"] = StrToFloat(数量3.Text, 0);
        myRow["价格3"] = StrToFloat(价格3.Text, 0);
        myRow["数量4"] = StrToFloat(数量4.Text, 0);
        myRow["价格4"] = StrToFloat(价格4.Text, 0);
        myRow["数量5"] = StrToFloat(数量5.Text, 0);
        myRow["价格5"] = StrToFloat(价格5.Text, 0);
        // 发布日期 is stored as raw text, while the numeric fields go through StrToFloat with 0 as the
        // second argument.
        myRow["发布日期"] = 发布日期.Text;
        myRow["排序"] = StrToFloat(排序.Text,0);
        myRow["经手人"] = ddlUser.SelectedValue;
        // Every save sets 状态 to 正常, whatever it held before.
        myRow["状态"] = "正常";
        myRow["成团数量"] = StrToFloat(成团数量.Text,0);
        // Carries whatever Button2_Click uploaded or Button3_Click cleared earlier in this visit.
        myRow["图片"] = Logo.ImageUrl;
        RunDataAdapterUpdate(mySql, myRow);        
        MsgBoxUrl("修改成功！", "LiangCai.aspx");
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (upflie.HasFile)
        {
            String filename = upflie.PostedFile.FileName;

            int dot = filename.LastIndexOf(".");
            // A name without a dot gets an empty extension and is rejected below.
            String fileextension = dot >= 0 ? filename.Substring(dot) : "";

            if (fileextension.ToLower() == ".gif" || fileextension.ToLower() == ".jpg")
            {
                // Integer division rounds down, so 205,823 bytes gives 200 and passes, while
                // 205,824 bytes gives 201 and is refused.
                if (upflie.PostedFile.ContentLength / 1024 <= 200)
                {
                    // The saved name is the current time down to the second, followed by the
                    // lowercased extension.
                    string aa = System.DateTime.Now.ToString("yyyyMMddhhmmss");
                    upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/TgImages/" + aa + fileextension.ToLower()));
                    Logo.ImageUrl = "../UploadFiles/TgImages/" + aa + fileextension.ToLower();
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
    protected void Button3_Click(object sender, EventArgs e)
    {
        // The file is deleted at once, but 图片 in the database keeps the old path until
        // Button1_Click saves the cleared URL.
        DeleteFile(Logo.ImageUrl);
        Logo.ImageUrl = "";
    }
}
