/*
 * Lets a supplier, identified by a name kept in session, browse up to 1000 of their own S_商品库存
 * rows, upload product pictures one row at a time or all at once, and switch three yes/no flags on
 * each product. GetInfo builds the filtered query from the dropdowns and keyword box and hands it
 * to MyPage. Every filter change and every flag switch calls it again. Row binding stamps each
 * upload button with its grid row index and renders the flag buttons, and the click handlers read
 * those values back. Every read and update here adds the session supplier name to its WHERE
 * clause, limiting it to that supplier's rows.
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

public partial class Gys_CommUpPic : FunClass
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before any control is filled or any query is built.
        ChkGysLogin();
        if (!IsPostBack) 
        {
            // The controls are filled only on the first request. They must be filled before
            // GetInfo, which reads their selected indexes.
            GetXmlTreeDDL(ddlGroup);

            // The brand list holds the distinct, non-empty brands of this supplier's stock,
            // sorted. The item inserted at index 0 becomes the "no brand filter" choice that
            // GetInfo skips.
            ddlPp.DataSource = RunDataTable("Select 品牌 From S_商品库存 Where 品牌<>'' And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "' Group By 品牌 Order By 品牌");
            ddlPp.DataValueField = "品牌";
            ddlPp.DataTextField = "品牌";
            ddlPp.DataBind();
            ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));

            GetInfo();
        }
    }

    protected void GetInfo()
    { 
        string strSql="";
        string strWhere = " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'";
        // Index 0 of each dropdown means no filter. The category test is a case-insensitive
        // substring search for '|' followed by the value inside 商品类别. For example, the value "abc"
        // matches a 商品类别 of "x|abc|y".
        if (ddlGroup.SelectedIndex > 0)
        {
            strWhere = strWhere + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + ddlGroup.SelectedValue.Replace("'", "''") + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            strWhere = strWhere + " And 品牌='" + ddlPp.SelectedValue.Replace("'", "''") + "'"; 
        }
        // The keyword is trimmed and matched as a substring of 商品编号, 商品名称 or 规格, so a blank box
        // adds no condition.
        if (tbKey.Text.Trim() != "")
        {
            string key = tbKey.Text.Trim().Replace("'", "''");
            strWhere = strWhere + " And ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) ) ";
        }

        // ID<>0 gives a base condition, so each filter can be appended with a leading " And". Top
        // 1000 caps the result, ordered by 商品编号 from highest to lowest.
        strSql = "SELECT Top 1000 * From S_商品库存 Where ID<>0 " + strWhere + " Order By 商品编号 Desc" ;

        MyPage.Total = 1;
        MyPage.Query = strSql;
    }

    /// <summary>
    /// The search button and every selection handler below only rerun GetInfo. All filter state
    /// therefore lives in the controls themselves.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlPp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// Batch upload. When SysTrue is false, a message is shown and nothing is read or written.
    /// </summary>
    protected void Button3_Click1(object sender, EventArgs e)
    {
        if (!SysTrue)
        {
            MsgBox("演示程序不允许此操作！");
            return;
        }
        // The first pass only reports problems: a wrong extension, or a gif/jpg over 200 KB, for
        // each row that has a chosen file.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            Image ImgPic = GvData.Rows[i].Cells[1].FindControl("ImgPic") as Image;
            FileUpload FUpLoad = GvData.Rows[i].Cells[2].FindControl("FileUpload1") as FileUpload;
            if (FUpLoad.HasFile == true)
            {
                string filename = FUpLoad.PostedFile.FileName;
                // The extension is the text after the last dot, so "photo.JPG" gives "JPG", which
                // is lowercased before comparing. A name without a dot yields the whole name.
                string extension = filename.Substring(filename.LastIndexOf(".") + 1);
                if (extension.ToLower() == "gif" || extension.ToLower() == "jpg")
                {
                    // Integer division truncates. 205,823 bytes / 1024 = 200, which is not
                    // flagged, while 205,824 bytes / 1024 = 201, which is.
                    if ((FUpLoad.PostedFile.ContentLength / 1024) > 200)
                    {
                        MsgBox(ImgPic.ToolTip + " 图片文件超过200KB！");
                    }
                }
                else
                {
                    MsgBox(ImgPic.ToolTip + "上传图片格式错误！");
                }
            }
        }

        // The second pass uploads every row with a chosen file. A result containing 提示 is treated
        // as a message, and that row's preview is set to NoPhoto. Any other result is split on '|'
        // into the picture path and the thumbnail path.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            Image ImgPic = GvData.Rows[i].Cells[1].FindControl("ImgPic") as Image;
            FileUpload FUpLoad = GvData.Rows[i].Cells[2].FindControl("FileUpload1") as FileUpload;
            if (FUpLoad.HasFile == true)
            {
                string localPath = Server.MapPath("../UploadFiles/");
                string str = UploadImage.Upload(FUpLoad, localPath, "", 155, 140); ;
                if (str.IndexOf("提示") > -1)
                {
                    ImgPic.ImageUrl = "../Images/NoPhoto.jpg";
                    MsgBox(str);
                }
                else
                {
                    // The product ID comes from the upload control's ToolTip. Old files are
                    // deleted only when the stored 图片 path is longer than 20 characters. Element 0
                    // then goes to 图片 and element 1 to 缩略图, and the preview shows the thumbnail.
                    int id = StrToInt(FUpLoad.ToolTip);
                    DataRow dr = RunDataRow("Select 图片,缩略图 From S_商品库存 Where ID=" + id + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
                    if (dr != null && dr["图片"].ToString().Length > 20)
                    {
                        DeleteFile("../" + dr["图片"].ToString());
                        DeleteFile("../" + dr["缩略图"].ToString());
                    }
                    string[] ImgPath = str.Split(Convert.ToChar("|"));
                    ImgPic.ImageUrl = "../" + ImgPath[1];
                    RunSql("Update S_商品库存 Set 缩略图='" + ImgPath[1] + "',图片='" + ImgPath[0] + "' Where ID=" + id + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
                }
            }
        }
        // This message appears after the loop whatever happened in individual rows.
        MsgBox("批量上传图片完成！");
    }

    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        if (!SysTrue)
        {
            MsgBox("演示程序不允许此操作！");
            return;
        }
        // CommandName holds the grid row index set in GvData_RowDataBound. CommandArgument
        // supplies the product ID used below.
        int CmdIndex = StrToInt((sender as Button).CommandName);

        Image ImgPic = GvData.Rows[CmdIndex].Cells[1].FindControl("ImgPic") as Image;
        FileUpload FUpLoad = GvData.Rows[CmdIndex].Cells[2].FindControl("FileUpload1") as FileUpload;
        if (FUpLoad.HasFile == true)
        {
            string localPath = Server.MapPath("../UploadFiles/");
            string str = UploadImage.Upload(FUpLoad, localPath, "", 155, 140); ;
            if (str.IndexOf("提示") > -1)
            {
                ImgPic.ImageUrl = "../Images/NoPhoto.jpg";
                MsgBox(str);
                // Returning here keeps the stored paths and the old files untouched when the
                // upload result is a message.
                return;
            }
            int id = StrToInt((sender as Button).CommandArgument);
            DataRow dr = RunDataRow("Select 图片,缩略图 From S_商品库存 Where ID=" + id + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
            // The same rule as the batch path applies: old files are deleted only when the stored
            // 图片 path exceeds 20 characters.
            if (dr != null && dr["图片"].ToString().Length > 20)
            {
                DeleteFile("../" + dr["图片"].ToString());
                DeleteFile("../" + dr["缩略图"].ToString());
            }
            string[] ImgPath = str.Split(Convert.ToChar("|"));
            ImgPic.ImageUrl = "../" + ImgPath[1];
            RunSql("Update S_商品库存 Set 缩略图='" + ImgPath[1] + "',图片='" + ImgPath[0] + "' Where ID=" + id + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        else
        {
            MsgBox("未选择上传产品图片！");
        }

    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows contain these controls. Header and footer rows are skipped.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Button buttUpFile = e.Row.Cells[2].FindControl("buttUpFile") as Button;
            // The row index stamped here lets buttUpFile_Click locate this row's Image and
            // FileUpload controls.
            buttUpFile.CommandName = e.Row.RowIndex.ToString();

            LinkButton lbTcState = e.Row.Cells[2].FindControl("lbTcState") as LinkButton;
            // Each flag button's CommandName carries the current flag as text. Convert.ToBoolean
            // accepts "True" or "False" in any case and throws on other text. True is shown as red
            // 是, and false as 否.
            if (Convert.ToBoolean(lbTcState.CommandName)==true)
            {
                lbTcState.Text = "是";
                lbTcState.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbTcState.Text = "否";
            }

            LinkButton lbCzState = e.Row.Cells[2].FindControl("lbCzState") as LinkButton;
            if (Convert.ToBoolean(lbCzState.CommandName) == true)
            {
                lbCzState.Text = "是";
                lbCzState.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbCzState.Text = "否";
            }

            LinkButton lbXpState = e.Row.Cells[2].FindControl("lbXpState") as LinkButton;
            if (Convert.ToBoolean(lbXpState.CommandName) == true)
            {
                lbXpState.Text = "是";
                lbXpState.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbXpState.Text = "否";
            }
 
        }
    }
    /// <summary>
    /// Writes the opposite of the flag in CommandName for the ID in CommandArgument, then reruns
    /// GetInfo so the rebound grid shows the new state. lbCzState_Click and lbXpState_Click do the
    /// same for 促销 and 新品.
    /// </summary>
    protected void lbTcState_Click(object sender, EventArgs e)
    {
        if (Convert.ToBoolean((sender as LinkButton).CommandName)==true)
        {
            RunSql("Update S_商品库存 Set 推荐=false Where ID=" + StrToInt((sender as LinkButton).CommandArgument) + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        else
        {
            RunSql("Update S_商品库存 Set 推荐=true Where ID=" + StrToInt((sender as LinkButton).CommandArgument) + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        GetInfo();
    }
    protected void lbCzState_Click(object sender, EventArgs e)
    {
        if (Convert.ToBoolean((sender as LinkButton).CommandName) == true)
        {
            RunSql("Update S_商品库存 Set 促销=false Where ID=" + StrToInt((sender as LinkButton).CommandArgument) + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        else
        {
            RunSql("Update S_商品库存 Set 促销=true Where ID=" + StrToInt((sender as LinkButton).CommandArgument) + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        GetInfo();
    }
    protected void lbXpState_Click(object sender, EventArgs e)
    {
        if (Convert.ToBoolean((sender as LinkButton).CommandName) == true)
        {
            RunSql("Update S_商品库存 Set 新品=false Where ID=" + StrToInt((sender as LinkButton).CommandArgument) + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        else
        {
            RunSql("Update S_商品库存 Set 新品=true Where ID=" + StrToInt((sender as LinkButton).CommandArgument) + " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        }
        GetInfo();

    }
    /// <summary>
    /// Like the other selection handlers, this only rebuilds the query from the current filter
    /// controls.
    /// </summary>
    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
