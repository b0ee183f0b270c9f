/*
 * Renders and handles an admin form that edits one product row in Comm, keyed by the hidden field
 * hdCommBh. The control tree is built in code during FrameworkInitialize, and RenderForm1 places
 * fixed HTML fragments between the controls. Page_Load first checks the session's login and
 * rights. On the first request it calls GetData to fill the dropdowns, the product fields and up
 * to six member-group price rows. When hdCommBh holds EWM, the page also shows a category tree of
 * products. In that mode, saving goes to SetCommTree, which rewrites the assembly rows in
 * P_Discount; otherwise Button1_Click updates Comm, Gys_Comm and VipGroup, using the image path
 * that Button2_Click left in tbPic.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.IO;

public partial class Gys_Edit : System.Web.UI.Page
{
    /// <summary>
    /// Category tree shown only in assembly mode; its leaves carry product numbers (Bh) as node
    /// values and are the checked items SetCommTree reads.
    /// </summary>
    protected TreeView tvTree;
    protected CheckBox cbSpzr;
    protected LinkButton lbZrsp;
    protected TextBox tbCpbh;
    protected TextBox tbGgxh;
    protected TextBox tbCpmc;
    protected DropDownList ddlJlDw;
    protected TextBox tbPrice;
    protected TextBox tbCpjg;
    /// <summary>
    /// Each lbHyJgN label shows a VipGroup name followed by 价格. When saving, VipGroupName turns the
    /// label back into the group name, so the label text also decides which VipGroup row is
    /// updated.
    /// </summary>
    protected Label lbHyJg1;
    protected TextBox tbPrice1;
    protected Label lbHyJg2;
    protected TextBox tbPrice2;
    protected Label lbHyJg3;
    protected TextBox tbPrice3;
    protected Label lbHyJg4;
    protected TextBox tbPrice4;
    protected Label lbHyJg5;
    protected TextBox tbPrice5;
    protected Label lbHyJg6;
    protected TextBox tbPrice6;
    /// <summary>
    /// Minimum order quantity; an empty or 0 entry is saved as 1.
    /// </summary>
    protected TextBox 起订量;
    /// <summary>
    /// Purchase limit; an empty or 0 entry is saved as 0.
    /// </summary>
    protected TextBox 限购数量;
    protected TextBox tbKc;
    protected DropDownList ddlCk;
    protected TextBox tbKcsx;
    protected TextBox tbKcxx;
    protected TextBox tbPp;
    protected TextBox 条码;
    protected Image PicShow;
    protected FileUpload FileUpload1;
    protected Button Button2;
    protected Label lbReturn;
    protected TextBox tbMemo;
    protected RadioButton rbSjYes;
    protected RadioButton rbSjNo;
    protected CheckBox 推荐;
    protected CheckBox 促销;
    protected CheckBox 新品;
    protected TextBox 积分;
    protected TextBox 累计积分;
    protected TextBox tbOrderBy;
    protected HtmlTextArea content1;
    protected Button Button1;
    /// <summary>
    /// Image URL written by Button2_Click after an upload; Button1_Click cuts part of it out before
    /// storing it as PicName.
    /// </summary>
    protected HiddenField tbPic;
    /// <summary>
    /// Filled from Comm.Pic88 by GetData and written back through the same trimming rule as tbPic.
    /// </summary>
    protected HiddenField tbPic88;
    /// <summary>
    /// Product number used as the WHERE key by every query on this page; the literal value EWM
    /// switches the page into assembly mode.
    /// </summary>
    protected HiddenField hdCommBh;
    protected HiddenField hdCommMc;
    protected HtmlForm form1;

    /// <summary>
    /// Sets the script timeout, in seconds, for this page's requests.
    /// </summary>
    public Gys_Edit()
    {
        Server.ScriptTimeout = 30000000;
    }

    /// <summary>
    /// Checks rights on every request before any data work; Response.End stops the request, so
    /// nothing below runs for a refused user.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {    
        //库存管理
        if (Session["Admin"] == null)
        {
            // Stores the page path so the login page can send the user back here, then redirects
            // the top frame to login.
            Session["firstpage"] = "/gys/gys_edit.aspx";
            string Ret_Script = "<script language='javascript'>top.location='../FreeUser/Login.aspx';</script>";
            Response.Write(Ret_Script);
            Response.End();
        }
        else
        {
            // IndexOf tests for a substring, so any UserLimit text containing Gys passes this
            // check, including text that only holds Gys_Edit.
            if (Session["UserLimit"].ToString().IndexOf("Gys") < 0)
            {
                Response.Write("<script>alert('您不具备供应商管理权限');history.back(-1)</script>");
                Response.End();
            }
            // Second, narrower right; a user needs both this and the check above to reach the
            // form.
            if (Session["UserLimit"].ToString().IndexOf("Gys_Edit") < 0)
            {
                Response.Write("<script>alert('您不具备供应商商品修改权限');history.back(-1);</script>");
                Response.End();
            }
        }
        Response.Write("<script language='javascript' src='../MyScript/CheckNull.js' type='text/javascript'></script>");
        // Form values are loaded only on the first request so that posted edits are not
        // overwritten by the database values on postback.
        if (!Page.IsPostBack)
        {
            Response.Write("<script language='javascript' src='../MyScript/CheckNull.js' type='text/javascript'></script>");
            
            // The assembly checkbox stays hidden unless the EWM branch below turns it on.
            cbSpzr.Visible = false;
            GetData();//基本信息加载
            // Assembly mode locks the product number and builds the product tree for choosing
            // components.
            if (hdCommBh.Value == "EWM")
            {
                cbSpzr.Visible = true;
                tbCpbh.Enabled = false;
                DataLoad();//树节点加载
            }
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil; null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Undoes the suffix that GetData appends to group labels: A价格 becomes A, while text without
    /// the two-character suffix is returned unchanged.
    /// </summary>
    private static string VipGroupName(Label label)
    {
        string text = label.Text;
        return text.EndsWith("价格") ? text.Substring(0, text.Length - 2) : text;
    }

    #region 基本信息加载
    /// <summary>
    /// Runs four independent queries in order: units, warehouses, the product row, and member-group
    /// prices. Each block checks for a null DataSet or zero rows, so a missing table or product
    /// leaves those controls at their defaults.
    /// </summary>
    private void GetData()
    {
        //初始化基本信息下拉列表
        ddlJlDw.Items.Clear();
        string Sql = "Select * from CommJLDW";
        Sql += " Order By idx asc";
        DataSet Ds = KCArrayList.Query(Sql);
        if (Ds != null && Ds.Tables[0].Rows.Count > 0)
        {
            ddlJlDw.DataTextField = "JLDW";
            ddlJlDw.DataValueField = "JLDW";
            ddlJlDw.DataSource = Ds.Tables[0];
            ddlJlDw.DataBind();
            // Picks the product's stored unit in the list. An empty or unknown unit falls back to
            // the item valued 件, which the CommJLDW table is expected to contain, since
            // FindByValue returns null otherwise.
            Sql = "Select JLDW From Comm Where Bh = '" + SqlText(hdCommBh.Value) + "'";
            Ds = KCArrayList.Query(Sql);
            if (Ds != null && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["JLDW"].ToString() != "")
                {
                    if (ddlJlDw.Items.FindByValue(Ds.Tables[0].Rows[0]["JLDW"].ToString()) != null)
                    {
                        ddlJlDw.Items.FindByValue(Ds.Tables[0].Rows[0]["JLDW"].ToString()).Selected = true;
                    }
                    else
                    {
                        ddlJlDw.Items.FindByValue("件").Selected = true;
                    }
                }
                else
                {
                    ddlJlDw.Items.FindByValue("件").Selected = true;
                }
            }
        }
        //初始化仓库下拉列表
        ddlCk.Items.Clear();
        Sql = "Select * from CommCK";
        Sql += " Order By idx asc";
        Ds = KCArrayList.Query(Sql);//仓库
        if (Ds != null && Ds.Tables[0].Rows.Count > 0)
        {
            ddlCk.DataTextField = "CK";
            ddlCk.DataValueField = "CK";
            ddlCk.DataSource = Ds.Tables[0];
            ddlCk.DataBind();

            // The warehouse comes from the kc table, not Comm. An empty or unlisted value falls
            // back to the item valued 默认仓库, which must exist in CommCK for the same reason.
            Sql = "Select CK From kc Where Bh = '" + SqlText(hdCommBh.Value) + "'";
            Ds = KCArrayList.Query(Sql);
            if (Ds != null && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["CK"].ToString() != "")
                {

                    // Only the first kc row for this Bh is used, even if several exist.
                    if (ddlCk.Items.FindByValue(Ds.Tables[0].Rows[0]["CK"].ToString()) != null)
                    {
                        ddlCk.Items.FindByValue(Ds.Tables[0].Rows[0]["CK"].ToString()).Selected = true;
                    }
                    else
                    { ddlCk.Items.FindByValue("默认仓库").Selected = true; }
                }
                else
                { ddlCk.Items.FindByValue("默认仓库").Selected = true; }
            }
        }

        // Copies the product row into the form; every column read here must exist in Comm, or the
        // indexer throws.
        Sql = "Select * From Comm Where Bh = '" + SqlText(hdCommBh.Value) + "'";
        Ds = KCArrayList.Query(Sql);
        if (Ds != null && Ds.Tables[0].Rows.Count > 0)
        {
            tbCpbh.Text = Ds.Tables[0].Rows[0]["Bh"].ToString().Trim();
            tbGgxh.Text = Ds.Tables[0].Rows[0]["GGXH"].ToString().Trim();
            tbCpmc.Text = Ds.Tables[0].Rows[0]["MC"].ToString().Trim();
            tbPrice.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
            tbCpjg.Text = Ds.Tables[0].Rows[0]["Price1"].ToString().Trim();
            起订量.Text = Ds.Tables[0].Rows[0]["OneNum"].ToString().Trim();//type5
            限购数量.Text = Ds.Tables[0].Rows[0]["MaxNum"].ToString().Trim();//type5
            tbKc.Text = Ds.Tables[0].Rows[0]["KCS"].ToString().Trim();
            tbKcsx.Text = Ds.Tables[0].Rows[0]["kcup"].ToString().Trim();
            tbKcxx.Text = Ds.Tables[0].Rows[0]["KCDN"].ToString().Trim();
            tbPp.Text = Ds.Tables[0].Rows[0]["PP"].ToString().Trim();
            条码.Text = Ds.Tables[0].Rows[0]["BarCode"].ToString().Trim();//type6
            if (Ds.Tables[0].Rows[0]["PicName"].ToString() != "")
            {
                
                PicShow.ImageUrl = Ds.Tables[0].Rows[0]["PicName"].ToString();
            }
            lbReturn.Text = "";
            tbMemo.Text = Ds.Tables[0].Rows[0]["Memo"].ToString();
            // Only the exact text 否 marks the product as not listed; any other value, including
            // empty, selects the yes button.
            if (Ds.Tables[0].Rows[0]["IsUse"].ToString() == "否")
            {
                rbSjNo.Checked = true;
            }
            else
            {
                rbSjYes.Checked = true;
            }
            // Convert.ToBoolean on a string accepts True or False in any case and throws on other
            // text, including an empty cell.
            推荐.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["Recommend"].ToString());
            促销.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["Promotion"].ToString());
            新品.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["New"].ToString());
            积分.Text = Ds.Tables[0].Rows[0]["ExpPoints"].ToString();
            累计积分.Text = Ds.Tables[0].Rows[0]["TotalPoints"].ToString();
            // The first member price box is made read-only here, on every load where the product
            // exists.
            tbPrice1.Enabled = false;
            tbOrderBy.Text = Ds.Tables[0].Rows[0]["OrderBy"].ToString();
            content1.Value = Ds.Tables[0].Rows[0]["Memo2"].ToString();
            tbPic88.Value = Ds.Tables[0].Rows[0]["Pic88"].ToString();
        }
        //会员价格设置
        Sql = "Select VipGroup,Price,VipGroupBH From VipGroup Where UserFlag = '"+SqlText(Session["UserFlag"].ToString())+"' and VipGroup>=0 Order By VipGroupBH Desc";
        Ds = KCArrayList.Query(Sql);
        // Groups come sorted by VipGroupBH descending, so row 0 (the highest number) fills slot 1.
        // For example, three groups numbered 9, 5 and 2 fill slots 1, 2 and 3 in that order.
        if (Ds != null && Ds.Tables[0].Rows.Count > 0)
        {
            // One case per row count from 1 to 6 fills that many label and price pairs. Seven or
            // more rows fall to default and leave all six slots empty.
            switch (Ds.Tables[0].Rows.Count)
            {
                case 1:
                    lbHyJg1.Text = Ds.Tables[0].Rows[0]["VipGroup"].ToString().Trim()+"价格";
                    tbPrice1.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
                    break;
                case 2:
                    lbHyJg1.Text = Ds.Tables[0].Rows[0]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg2.Text = Ds.Tables[0].Rows[1]["VipGroup"].ToString().Trim() + "价格";
                    tbPrice1.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
                    tbPrice2.Text = Ds.Tables[0].Rows[1]["Price"].ToString().Trim();
                    break;
                case 3:
                    lbHyJg1.Text = Ds.Tables[0].Rows[0]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg2.Text = Ds.Tables[0].Rows[1]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg3.Text = Ds.Tables[0].Rows[2]["VipGroup"].ToString().Trim() + "价格";
                    tbPrice1.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
                    tbPrice2.Text = Ds.Tables[0].Rows[1]["Price"].ToString().Trim();
                    tbPrice3.Text = Ds.Tables[0].Rows[2]["Price"].ToString().Trim();
                    break;
                case 4:
                    lbHyJg1.Text = Ds.Tables[0].Rows[0]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg2.Text = Ds.Tables[0].Rows[1]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg3.Text = Ds.Tables[0].Rows[2]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg4.Text = Ds.Tables[0].Rows[3]["VipGroup"].ToString().Trim() + "价格";
                    tbPrice1.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
                    tbPrice2.Text = Ds.Tables[0].Rows[1]["Price"].ToString().Trim();
                    tbPrice3.Text = Ds.Tables[0].Rows[2]["Price"].ToString().Trim();
                    tbPrice4.Text = Ds.Tables[0].Rows[3]["Price"].ToString().Trim();
                    break;
                case 5:
                    lbHyJg1.Text = Ds.Tables[0].Rows[0]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg2.Text = Ds.Tables[0].Rows[1]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg3.Text = Ds.Tables[0].Rows[2]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg4.Text = Ds.Tables[0].Rows[3]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg5.Text = Ds.Tables[0].Rows[4]["VipGroup"].ToString().Trim() + "价格";
                    tbPrice1.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
                    tbPrice2.Text = Ds.Tables[0].Rows[1]["Price"].ToString().Trim();
                    tbPrice3.Text = Ds.Tables[0].Rows[2]["Price"].ToString().Trim();
                    tbPrice4.Text = Ds.Tables[0].Rows[3]["Price"].ToString().Trim();
                    tbPrice5.Text = Ds.Tables[0].Rows[4]["Price"].ToString().Trim();
                    break;
                case 6:
                    lbHyJg1.Text = Ds.Tables[0].Rows[0]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg2.Text = Ds.Tables[0].Rows[1]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg3.Text = Ds.Tables[0].Rows[2]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg4.Text = Ds.Tables[0].Rows[3]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg5.Text = Ds.Tables[0].Rows[4]["VipGroup"].ToString().Trim() + "价格";
                    lbHyJg6.Text = Ds.Tables[0].Rows[5]["VipGroup"].ToString().Trim() + "价格";
                    tbPrice1.Text = Ds.Tables[0].Rows[0]["Price"].ToString().Trim();
                    tbPrice2.Text = Ds.Tables[0].Rows[1]["Price"].ToString().Trim();
                    tbPrice3.Text = Ds.Tables[0].Rows[2]["Price"].ToString().Trim();
                    tbPrice4.Text = Ds.Tables[0].Rows[3]["Price"].ToString().Trim();
                    tbPrice5.Text = Ds.Tables[0].Rows[4]["Price"].ToString().Trim();
                    tbPrice6.Text = Ds.Tables[0].Rows[5]["Price"].ToString().Trim();
                    break;
                default:
                    break;
            }
        }
    }
    #endregion

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Defaults written to SQL when a box is empty or holds 0: prices become 0, minimum
        // quantity 1, limit 0, barcode empty.
        string priceR = "0";
        string priceGC = "0";
        string priceHY1 = "0";
        string priceHY2 = "0";
        string priceHY3 = "0";
        string priceHY4 = "0";
        string priceHY5 = "0";
        string priceHY6 = "0";
        string OneNumK3 = "1";//type5
        string MaxNumK3 = "0";//type5
        string BarCodeK3 = "";//type6
        string Sql = "";
        string Pic = "";
        string Pic88 = "";
        // Removes eleven characters starting at the last slash, so the value must have at least
        // eleven characters from that slash on, or Remove throws. For example, a/0123456789xyz
        // becomes axyz.
        if (tbPic.Value != "/Images/NoPhoto.jpg")
        {
            int location = tbPic.Value.LastIndexOf("/");
            Pic = tbPic.Value.Remove(location, 11);
        }
        if (tbPic88.Value != "/Images/NoPhoto.jpg")
        {
            int location = tbPic88.Value.LastIndexOf("/");
            Pic88 = tbPic88.Value.Remove(location, 11);
        }

        // Rejects memos over 500 characters before any database write.
        if (tbMemo.Text.Length > 500)
        {
            Response.Write("<script language='javascript'>alert('备注字数不能超过500');history.back();</script>");
            return;
        }
        // A file chosen but not yet uploaded blocks the save, because the image only becomes the
        // product image through Button2_Click; the old picture stays in place.
        if (FileUpload1.FileName != null && FileUpload1.FileName != "")
        {
            lbReturn.Text = "您正在编辑的是商品信息，您需要先单击右边的[上传]按钮保存新上传的商品图片。但如果您此时放弃编辑，用户还是能看到旧的商品图片。";
            return;
        }
        // Each of the following checks keeps the default unless the box has a value other than
        // empty or the exact text 0; a value such as 0.0 is stored as typed.
        if (tbPrice.Text != "" && tbPrice.Text != "0")
        {
            priceR = tbPrice.Text;
        }
        if (tbCpjg.Text != "" && tbCpjg.Text != "0")
        {
            priceGC = tbCpjg.Text;
        }
        if (tbPrice1.Text != "" && tbPrice1.Text != "0")
        {
            priceHY1 = tbPrice1.Text;
        }
        if (tbPrice2.Text != "" && tbPrice2.Text != "0")
        {
            priceHY2 = tbPrice2.Text;
        }
        if (tbPrice3.Text != "" && tbPrice3.Text != "0")
        {
            priceHY3 = tbPrice3.Text;
        }
        if (tbPrice4.Text != "" && tbPrice4.Text != "0")
        {
            priceHY4 = tbPrice4.Text;
        }
        if (tbPrice5.Text != "" && tbPrice5.Text != "0")
        {
            priceHY5 = tbPrice5.Text;
        }
        if (tbPrice6.Text != "" && tbPrice6.Text != "0")
        {
            priceHY6 = tbPrice6.Text;
        }
        if (起订量.Text != "" && 起订量.Text != "0")//type5
        {
            OneNumK3 = 起订量.Text;
        }
        if (限购数量.Text != "" && 限购数量.Text != "0")//type5
        {
            MaxNumK3 = 限购数量.Text;
        }
        if (条码.Text != "")//type6
        {
            BarCodeK3 = 条码.Text;
        }
        //本数据中心是否存在此商品信息
        if (hdCommBh.Value == "EWM")
        {
            // In assembly mode the save only updates the component list and returns, so none of
            // the field updates below run.
            SetCommTree();//设置组装商品
            return;
        }
        // Stops when the product has no row in Gys_Comm; CanTB has already written the alert and
        // redirect.
        if (CanTB() == false)
        {
            return;
        }
        //更新库存管理模板
        Sql = "Update Comm Set " +
            "Bh = '" + SqlText(tbCpbh.Text.Trim()) + "',"
            + "MC='" + SqlText(tbCpmc.Text.Trim()) + "',"
            + "GGXH='" + SqlText(tbGgxh.Text.Trim()) + "',"
            + "JLDW='" + SqlText(ddlJlDw.SelectedValue) + "',"
            + "Price='" + SqlText(priceR) + "',"
            + "Price1='" + SqlText(priceGC) + "',"
            + "OneNum='" + SqlText(OneNumK3) + "',"//type5
            + "MaxNum='" + SqlText(MaxNumK3) + "',"//type5
            + "OneNum5='" + SqlText(OneNumK3) + "',"//type5
            + "MaxNum5='" + SqlText(MaxNumK3) + "',"//type5
            + "OneNum6='" + SqlText(OneNumK3) + "',"//type5
            + "MaxNum6='" + SqlText(MaxNumK3) + "',"//type5
            + "KCS='" + SqlText(tbKc.Text) + "',"
            + "KCS5='" + SqlText(tbKc.Text) + "',"
            + "KCS6='" + SqlText(tbKc.Text) + "',"
            + "KCUP='" + SqlText(tbKcsx.Text) + "',"
            + "KCDN='" + SqlText(tbKcxx.Text) + "',"
            + "PP='" + SqlText(tbPp.Text) + "',"
            + "BarCode='" + SqlText(BarCodeK3) + "',"//type6
            + "PicName='" + SqlText(Pic) + "',"
            + "Pic88='" + SqlText(Pic88) + "',"
            + "Memo='" + SqlText(tbMemo.Text) + "',";
            // IsUse is written as an unquoted SQL boolean, while the three flags below are
            // concatenated as the quoted text True or False.
            if (rbSjNo.Checked == true)
            {
                Sql += "IsUse=False,";
            }
            else
            {
                Sql += "IsUse=True,";
            }
            // The same values go to the plain, 5 and 6 variants of the quantity and stock columns.
            // Sqsj takes the server clock formatted by the current culture.
            Sql += "Recommend='" + 推荐.Checked + "',"
            + "Promotion='" + 促销.Checked + "',"
            + "New='" + 新品.Checked + "',"
            + "ExpPoints='" + SqlText(积分.Text) + "',"
            + "TotalPoints='" + SqlText(累计积分.Text) + "',"
            + "OrderBy='" + SqlText(tbOrderBy.Text) + "',"
            + "Memo2='" + SqlText(content1.Value) + "',"
            + "Sqr='" + SqlText(Session["Admin"].ToString()) + "',"
            + "Sqsj='" + DateTime.Now.ToString().Trim() + "',Userflag='" + SqlText(Session["Userflag"].ToString()) + "'"
            + " WHERE Bh='" + SqlText(hdCommBh.Value) + "'";
        // The main update matches on hdCommBh, while it may also change Bh to the text in tbCpbh.
        KCArrayList.ExecuteSql(Sql);

        //更新供应商商品模板
        Sql = "UPDATE Gys_Comm SET Sfsj='is'  WHERE Bh='" + SqlText(hdCommBh.Value) + "' and UserFlag = '"+SqlText(Session["Userflag"].ToString())+"'";
        // Marks the supplier link for this product and the session's UserFlag with Sfsj='is'.
        KCArrayList.ExecuteSql(Sql);

        //更新商品库模板
        Sql = "UPDATE Comm SET Sfsj='is', Userflag='" + SqlText(Session["Userflag"].ToString()) + "'  WHERE Bh='" + SqlText(hdCommBh.Value) + "'";
        // Also sets Sfsj='is' and the owner UserFlag on the Comm row with the same key.
        KCArrayList.ExecuteSql(Sql);

        //更新参数
        if (tbPrice1.Text != "" && tbPrice1.Text != "0" && lbHyJg1.Text != "")
        {
            // Writes the price into the VipGroup row named by the label for the session's
            // UserFlag. The label text was set by GetData on the first load and kept across the
            // postback by view state, so an empty label skips the update.
            Sql = "Update VipGroup Set Price = '" + SqlText(tbPrice1.Text) + "' where Userflag = '" + SqlText(Session["Userflag"].ToString()) + "' and VipGroup = '" + SqlText(VipGroupName(lbHyJg1)) + "'";
            KCArrayList.ExecuteSql(Sql);
        }
        if (tbPrice2.Text != "" && tbPrice2.Text != "0" && lbHyJg2.Text != "")
        {
            Sql = "Update VipGroup Set Price = '" + SqlText(tbPrice2.Text) + "' where Userflag = '" + SqlText(Session["Userflag"].ToString()) + "' and VipGroup = '" + SqlText(VipGroupName(lbHyJg2)) + "'";
            KCArrayList.ExecuteSql(Sql);
        }
        if (tbPrice3.Text != "" && tbPrice3.Text != "0" && lbHyJg3.Text != "")
        {
            Sql = "Update VipGroup Set Price = '" + SqlText(tbPrice3.Text) + "' where Userflag = '" + SqlText(Session["Userflag"].ToString()) + "' and VipGroup = '" + SqlText(VipGroupName(lbHyJg3)) + "'";
            KCArrayList.ExecuteSql(Sql);
        }
        if (tbPrice4.Text != "" && tbPrice4.Text != "0" && lbHyJg4.Text != "")
        {
            Sql = "Update VipGroup Set Price = '" + SqlText(tbPrice4.Text) + "' where Userflag = '" + SqlText(Session["Userflag"].ToString()) + "' and VipGroup = '" + SqlText(VipGroupName(lbHyJg4)) + "'";
            KCArrayList.ExecuteSql(Sql);
        }
        if (tbPrice5.Text != "" && tbPrice5.Text != "0" && lbHyJg5.Text != "")
        {
            Sql = "Update VipGroup Set Price = '" + SqlText(tbPrice5.Text) + "' where Userflag = '" + SqlText(Session["Userflag"].ToString()) + "' and VipGroup = '" + SqlText(VipGroupName(lbHyJg5)) + "'";
            KCArrayList.ExecuteSql(Sql);
        }
        if (tbPrice6.Text != "" && tbPrice6.Text != "0" && lbHyJg6.Text != "")
        {
            Sql = "Update VipGroup Set Price = '" + SqlText(tbPrice6.Text) + "' where Userflag = '" + SqlText(Session["Userflag"].ToString()) + "' and VipGroup = '" + SqlText(VipGroupName(lbHyJg6)) + "'";
            KCArrayList.ExecuteSql(Sql);
        }
        // The success script redirects to Manage.aspx after the alert.
        Response.Write("<script language='javascript'>alert('成功修改商品');/*history.go(-2);*/location.href='Manage.aspx';</script>");
    }

    #region 基本数据修改权限检查
    /// <summary>
    /// 基本数据修改权限检查
    /// </summary>
    /// <returns></returns>
    private bool CanTB()
    {
        // Returns true only when Gys_Comm has at least one row for hdCommBh; otherwise it writes
        // an alert and a redirect to Manage.aspx and returns false.
        string Sql = "";
        //本数据中心是否有供应关系
        Sql = "Select Bh From Gys_Comm where Bh = '" + SqlText(hdCommBh.Value) + "'";
        DataSet Ds = KCArrayList.Query(Sql);
        if (Ds.Tables[0].Rows.Count == 0)
        {
            Response.Write("<script language='javascript'>alert('商品库部署有变化，请重新进入商品编辑窗口');location.href='Manage.aspx';</script>");
            return false;
        }
        return true;
    }
    #endregion

    /// <summary>
    /// Saves the uploaded picture as hdCommBh plus its extension inside the PicStore folder for the
    /// session's UserFlag, then points PicShow and tbPic at it. Button1_Click later reads tbPic
    /// from there.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Runs only when a non-empty file was posted; otherwise the click does nothing.
        if ((FileUpload1.PostedFile != null) && (FileUpload1.PostedFile.ContentLength > 0))
        {
            string fileName1 = System.IO.Path.GetFileName(FileUpload1.PostedFile.FileName).ToLower();
            // Matches the listed substrings anywhere in the lowercased name, so a.js.jpg is
            // refused even though it ends in .jpg.
            if (fileName1.IndexOf(".asp") >= 0 || fileName1.IndexOf(".aspx") >= 0 || fileName1.IndexOf(".exe") >= 0
                || fileName1.IndexOf(".dll") >= 0 || fileName1.IndexOf(".htm") >= 0 || fileName1.IndexOf(".html") >= 0
                || fileName1.IndexOf(".js") >= 0 || fileName1.IndexOf(".css") >= 0)
            {
                Response.Write("<script language='javascript'>alert('非法文件上传');</script>");
                return;
            }
            // The size limit is 200000 bytes of posted content.
            if (FileUpload1.PostedFile.ContentLength > 200000)//限定只能200K 
            {
                Response.Write("<script language='javascript'>alert('图片大小超过200K');</script>");
                return;
            }
            // After the substring test, the final extension must be exactly .jpg or .gif.
            string fileName = System.IO.Path.GetFileName(FileUpload1.PostedFile.FileName).ToLower();
            string ft = Path.GetExtension(fileName);
            if (ft != ".jpg" && ft != ".gif")
            {
                Response.Write("<script language='javascript'>alert('文件类型不对，必须为jpg或gif类型的');history.back();</script>");
                return;
            }

            // The stored name comes from the product number, not the uploaded name, so a new
            // upload for the same product and type replaces the earlier file.
            string fName = hdCommBh.Value;
            string Style = ".";
            if (fileName.IndexOf("jpg") > 0)
            {
                Style = Style + "jpg";
            }
            else if (fileName.IndexOf("gif") > 0)
            {
                Style = Style + "gif";
            }
            else
            {
                Response.Write("<script language='javascript'>alert('文件类型不对，必须为jpg或gif类型的');</script>");
                return;
            }

            string f =fName + Style;
            // PicStore comes from appSettings and is joined directly with the UserFlag folder, so
            // it needs a trailing slash.
            string PicPath = System.Configuration.ConfigurationManager.AppSettings["PicStore"];//图片存储路径在web.config文件里面设置
            string picFolder = Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath(PicPath + Session["UserFlag"].ToString().Trim() + "/"));
            // The trailing separator keeps the prefix test below exact; without it, a folder such
            // as C:\p\U1 would also prefix-match a path under C:\p\U10.
            if (!picFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                picFolder += Path.DirectorySeparatorChar;
            }
            string picFile = Path.GetFullPath(Path.Combine(picFolder, f));
            // Resolves the full target path and refuses it when it falls outside the user's
            // folder, for example when the product number contains ..\ segments.
            if (!picFile.StartsWith(picFolder, StringComparison.OrdinalIgnoreCase))
            {
                Response.Write("<script language='javascript'>alert('非法文件上传');</script>");
                return;
            }
            // SaveAs overwrites any existing file with the same name.
            FileUpload1.SaveAs(picFile);

            // Both the preview and the hidden field get the same relative URL; only tbPic is
            // posted back to Button1_Click.
            PicShow.ImageUrl = "../" + PicPath + Session["UserFlag"].ToString().Trim() + "/" + f;
            tbPic.Value = "../" + PicPath + Session["UserFlag"].ToString().Trim() + "/" + f;

        }
    }

    #region 商品库商品组装

    /// <summary>
    /// Builds a three-level tree: a root node valued 1, one node per Flag row from
    /// CommClass.GetData, and under each a leaf per product row using MC as the text and Bh as the
    /// value.
    /// </summary>
    protected void DataLoad()
    {
        //初试化根节点
        tvTree.Nodes.Clear();
        // Clearing first keeps repeated calls from stacking duplicate roots.
        TreeNode root = new TreeNode("组装商品", "1");
        tvTree.Nodes.Add(root);

        //查询所有的大类
        DataSet Ds1 = CreateClass.CommClass.GetData("组装商品", "Flag");
        if (Ds1 != null && Ds1.Tables[0].Rows.Count > 0)
        {
            for (int f = 0; f < Ds1.Tables[0].Rows.Count; f++)
            {
                string TreeNodeBH = Ds1.Tables[0].Rows[f]["Flag"].ToString();
                TreeNode node = new TreeNode(TreeNodeBH, TreeNodeBH);
                // Each category value is passed back to GetData to fetch its products; a category
                // with no products stays childless and so also shows a checkbox as a leaf.
                DataSet Ds = CreateClass.CommClass.GetData(TreeNodeBH);
                if (Ds != null && Ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow CommDr in Ds.Tables[0].Rows)
                    {
                        node.ChildNodes.Add(new TreeNode(CommDr["MC"].ToString().Trim(), CommDr["Bh"].ToString().Trim()));
                    }
                }
                root.ChildNodes.Add(node);
            }
            // Refreshes the link caption once the tree exists; this runs only when at least one
            // category was found.
            TreeNodeCheckChanged(tvTree, EventArgs.Empty);
        }
    }

    //绑定树节点
    private void BindTree()
    {
        // Same tree shape as DataLoad, but it fetches categories with the one-argument GetData and
        // does not refresh the caption afterwards.
        tvTree.Nodes.Clear();
        TreeNode root = new TreeNode("组装商品", "1");
        tvTree.Nodes.Add(root);

        //查询所有的大类
        DataSet Ds1 = CreateClass.CommClass.GetData("组装商品");
        if (Ds1 != null && Ds1.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow MdDr in Ds1.Tables[0].Rows)
            {
                TreeNode node = new TreeNode(MdDr["Flag"].ToString(), MdDr["Flag"].ToString());
                DataSet Ds = CreateClass.CommClass.GetData(MdDr["Flag"].ToString());
                if (Ds != null && Ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow CommDr in Ds.Tables[0].Rows)
                    {
                        node.ChildNodes.Add(new TreeNode(CommDr["MC"].ToString().Trim(), CommDr["Bh"].ToString().Trim()));
                    }
                }
                root.ChildNodes.Add(node);
            }
        }
    }

    //获取所有选中的节点ID
    protected void TreeNodeCheckChanged(object sender, EventArgs e)
    {
        //定义一个树视图的字符串对象，用来保存选中的节点ID
        string strList = "";
        //遍历所有选中的节点
        foreach (TreeNode txTemp in tvTree.CheckedNodes)
        {
            // Joins checked values with a full-width comma, for example A and B give A，B，.
            strList = strList + txTemp.Value + "，";
        }
        // The caption is reset on every call.
        this.lbZrsp.Text = "设置当前商品可组装的商品";
        // Drops the final comma, so A，B， becomes A，B inside the prompt text, which is kept in a
        // local variable.
        if (strList != "")
        {
            //移除最后一个字符
            strList = "请为【" + tbCpbh.Text + "】【" + tbCpmc.Text + "】(" + tbGgxh.Text + ")设置组装商品，以下商品列表【" + strList.Remove(strList.Length - 1, 1) + "】将按比例自动扣减库存：";
        }
    }

    //仅树控件绑定
    protected void cbSpzr_CheckedChanged(object sender, EventArgs e)
    {
        // Rebuilds the tree only when the box is checked; unchecking leaves the current tree as it
        // is.
        if (cbSpzr.Checked == true)
        {
            BindTree();
        }
    }

    /// <summary>
    /// Replaces the assembly list of the product in tbCpbh with the checked leaves, inserting one
    /// P_Discount row with NumB 1 per distinct component. The outcome alert redirects in both
    /// cases.
    /// </summary>
    protected void SetCommTree()
    {
        bool flag = false;
        //定义一个树视图的字符串对象，用来保存选中的节点ID
        string strList = "";
        string strBh = "";
        // The master key is the text in tbCpbh, not hdCommBh.
        string strProName = tbCpbh.Text.Trim();
        // The same Gys_Comm check as the normal save; it writes its own alert and redirect when it
        // fails.
        if (CanTB() == false)
        {
            return;
        }
        #region 设定子菜单单编号
        string s = "";
        //遍历所有选中的节点
        foreach (TreeNode txTemp in tvTree.CheckedNodes)
        {
            // Builds a star-prefixed list, for example checked A and B give *A*B. strList only
            // records whether anything was checked.
            s = s + "*" + txTemp.Value;
            strList = s;
        }
        #region
        // With nothing checked, no rows are deleted, flag stays false and the not-set alert is
        // shown.
        if (strList != "")
        {
            this.lbZrsp.Text = "设置当前商品可组装的商品";
            strList = "请为【" + tbCpbh.Text + "】【" + tbCpmc.Text + "】(" + tbGgxh.Text + ")设置组装商品，以下商品列表【" + strList.Remove(strList.Length - 1, 1) + "】将按比例自动扣减库存：";
            //把得到的信息保存到数据库中
            if (strList != "")
            {
                //根据所选择的商品
                string Sql = "delete from P_Discount where MasterBh = '" + SqlText(strProName) + "'";
                // Deletes every existing component row for the master before the loop adds the new
                // ones.
                KCArrayList.ExecuteSql(Sql);
                // Splitting *A*B gives an empty first element, A and B, which is why the loop
                // starts at index 1.
                string[] Strs = s.Split('*');
                for (int i = 1; i < Strs.Length; i++)
                {
                    Sql = "Select * From Comm Where Bh = '" + SqlText(Strs[i].ToString()) + "'";
                    DataSet Ds = KCArrayList.Query(Sql);
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        #region 数据入库
                        strBh = Ds.Tables[0].Rows[0]["Bh"].ToString().Trim();
                        // Since the master's rows were just deleted, the sum is normally NULL,
                        // which reads as an empty string and leads to an insert. A product checked
                        // twice (for example, listed under two categories) finds a sum of 1 on its
                        // second pass and is skipped.
                        Sql = "Select Sum(NumB) as NumB From P_Discount Where MasterBh = '" + SqlText(strProName) + "' and BranchBh = '" + SqlText(strBh) + "'";
                        Ds = KCArrayList.Query(Sql);
                        if (Ds.Tables[0].Rows.Count > 0)
                        {
                            if (Ds.Tables[0].Rows[0]["NumB"].ToString() != "")
                            {
                                // A stored sum of exactly 0 also leads to an insert; int.Parse
                                // throws if the sum is not an integer.
                                if (Int32.Parse(Ds.Tables[0].Rows[0]["NumB"].ToString()) == 0)
                                {
                                    Sql = "Insert into P_Discount (MasterBh, BranchBh, NumB) Values ('" +
                                    SqlText(strProName) + "','" +
                                    SqlText(strBh) + "'," +
                                    "1)";
                                    flag = true;
                                }
                                else
                                {
                                    // Skips the insert and the two Comm updates for a component
                                    // that already has rows.
                                    continue;
                                }
                            }
                            else
                            {
                                Sql = "Insert into P_Discount (MasterBh, BranchBh, NumB) Values ('" +
                                    SqlText(strProName) + "','" +
                                    SqlText(strBh) + "'," +
                                    "1)";
                                flag = true;
                            }
                            // After each insert, both the master and the component rows in Comm
                            // are marked Sfsj='is' under the session's UserFlag.
                            KCArrayList.ExecuteSql(Sql);//更新组装商品记录
                            //更新Comm包含组装商品属性
                            Sql = "Update Comm Set Userflag = '" + SqlText(Session["UserFlag"].ToString()) + "', Sfsj = 'is' Where Bh = '" + SqlText(strProName) + "'";
                            KCArrayList.ExecuteSql(Sql);
                            //新增了组装商品
                            Sql = "Update Comm Set Userflag = '" + SqlText(Session["UserFlag"].ToString()) + "', Sfsj = 'is' Where Bh = '" + SqlText(strBh) + "'";
                            KCArrayList.ExecuteSql(Sql);
                        }
                        #endregion
                    }
                    else
                    {
                        // A checked value with no Comm row, such as a category that has no
                        // products, deletes all of the master's component rows, including rows
                        // inserted earlier in this same loop.
                        Sql = "delete from P_Discount where MasterBh = '" + SqlText(strProName) + "'";
                        KCArrayList.ExecuteSql(Sql);
                        //已有记录，然后去掉选择为空时，把表作废
                        Sql = "Update Comm Set Userflag = '" + SqlText(Session["UserFlag"].ToString()) + "', Sfsj = 'is' Where Bh = '" + SqlText(strProName) + "'";
                        KCArrayList.ExecuteSql(Sql);
                    }
                }
            }
        }
        #endregion
        // flag is true when at least one insert happened during the loop.
        if (flag == true)
        {
            Response.Write("<script language='javascript'>alert('成功修改商品');/*history.go(-2);*/location.href='Manage.aspx';</script>");
        }
        else
        {
            Response.Write("<script language='javascript'>alert('您组装的商品没设置，不能修改');/*history.go(-2);*/location.href='Manage.aspx';</script>");
        }
        #endregion
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Runs after all event handlers, so whatever tree they built is rendered fully expanded.
        tvTree.ExpandAll();
    }

    #endregion

    #region 页面布局

    /// <summary>
    /// Client-side onKeyUp filter that strips every character except digits and dots. For example,
    /// 12a.5 becomes 12.5, while 1.2.3 is left as typed.
    /// </summary>
    private const string NumberOnlyScript = "value=value.replace(/[^\\d.]/g,'')";

    /// <summary>
    /// Closes a label cell and opens the value cell; it follows each member-group label in
    /// FormHtml.
    /// </summary>
    private const string ValueCell = "\r\n            </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ";
    /// <summary>
    /// Separator written between the listing radio buttons and the flag checkboxes.
    /// </summary>
    private const string FlagSeparator = "\r\n            &nbsp; |&nbsp;\r\n            ";

    //表单中各控件之后输出的HTML
    private static readonly string[] FormHtml = new string[]
    {
        " </td>\r\n              </tr>\r\n            </table>\r\n          </div></td>\r\n        <td width=\"125\"  bgcolor=\"#FFFFFF\" class=\"r_bg\" >&nbsp; </td>\r\n        <td width=\"522\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > \r\n            ",
        "\r\n            &nbsp; ",
        "\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 商品编号：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\" width=\"432\"> <font color=\"#FF0000\"> \r\n          ",
        "\r\n          *</font></td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\" > 规格/型号：</td>\r\n        <td width=\"522\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > ",
        " </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">商品名称：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ",
        " \r\n          <font color=\"#FF0000\">*</font></td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\" >计量单位：</td>\r\n        <td width=\"522\" bgcolor=\"#FFFFFF\" class=\"right_bg\" > ",
        " </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">零售价格： </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        "  \r\n          元<font color=\"#FF0000\">*</font></td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 出厂价格：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        "  \r\n         元 <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr > \r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\">  \r\n            ",
        ValueCell,
        "\r\n            元</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\"> \r\n            ",
        ValueCell,
        "\r\n            元</td>\r\n      </tr>\r\n      <tr > \r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\">  \r\n            ",
        ValueCell,
        "\r\n            元</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\"> \r\n            ",
        ValueCell,
        "\r\n            元</td>\r\n      </tr>\r\n        <tr >\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">  \r\n            ",
        ValueCell,
        " 元</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> \r\n            ",
        ValueCell,
        " 元</td>\r\n        </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\"> 起订量：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ",
        "\r\n          </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\">限购数量：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ",
        "\r\n          </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\"> 库存数：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        "  \r\n          <font color=\"#FF0000\">*</font></td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"style1\">仓库：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        "  \r\n          <font color=\"#FF0000\">*</font></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\"> 库存上限：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        " </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">库存下限：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        " </td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">品牌：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        " \r\n        </td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">条码：</td>\r\n        <td bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ",
        " \r\n          </td>\r\n      </tr>\r\n      <tr style=\"DISPLAY:",
        "</td>\r\n              <td>",
        " \r\n                ",
        " <br />\r\n                上传图片格式JPG 或 GIF,文件小于200KB<br /> ",
        " \r\n              </td>\r\n            </tr>\r\n          </table></td>\r\n      </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">备注：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right_bg\"> ",
        " </td>\r\n      </tr>\r\n        <tr style=\"DISPLAY:none\">\r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">是否上架：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ",
        "\r\n&nbsp;",
        FlagSeparator,
        FlagSeparator,
        FlagSeparator,
        "\r\n            &nbsp; |&nbsp;&nbsp;兑换积分：",
        " \r\n            &nbsp;&nbsp; |&nbsp;&nbsp; 累计积分：",
        " \r\n            &nbsp;&nbsp; |&nbsp;&nbsp; 排序：",
        " \r\n          &nbsp;数字越大越靠前</td>\r\n        </tr>\r\n        <tr>\r\n        <td valign=\"top\" bgcolor=\"#FFFFFF\" class=\"r_bg\" style=\"PADDING-top:6px;\">详细介绍：</td>\r\n        <td colspan=\"3\" valign=\"top\" bgcolor=\"#FFFFFF\" class=\"right_bg\"> \r\n            ",
        "</td>\r\n        </tr>\r\n      <tr> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">&nbsp; </td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right_bg\"> &nbsp; \r\n            ",
        "",
        "\r\n    ",
        "\r\n    ",
        "\r\n    ",
        "\r\n    "
    };

    //图片行的显示控制之后输出的HTML
    private const string PhotoRowHtml = "\"> \r\n        <td bgcolor=\"#FFFFFF\" class=\"r_bg\">商品图片：</td>\r\n        <td colspan=\"3\" bgcolor=\"#FFFFFF\" class=\"right_bg\"> <table border=\"0\" cellpadding=\"3\" cellspacing=\"0\">\r\n            <tr> \r\n              <td>";

    /// <summary>
    /// Builds the controls before view state and posted values are loaded, so their state and
    /// events can bind by ID on postback. Event validation is turned off, and view state is never
    /// encrypted.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        EnableEventValidation = false;
        ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
        // Culture is set up before the control tree is built.
        InitializeCulture();
        BuildControlTree();
    }

    /// <summary>
    /// Adds the doctype literal, the head, the form and the closing tags, in the order they render.
    /// </summary>
    private void BuildControlTree()
    {
        IParserAccessor page = this;
        page.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        page.AddParsedSubObject(BuildHead());
        page.AddParsedSubObject(BuildForm());
        page.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }

    /// <summary>
    /// Title text is followed by 37 ideographic spaces; the head also gets a stylesheet link and a
    /// script include.
    /// </summary>
    private HtmlHead BuildHead()
    {
        HtmlHead head = new HtmlHead("head");
        IParserAccessor headParser = head;

        HtmlTitle title = new HtmlTitle();
        ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("库存管理 - 修改" + new string('\u3000', 37)));
        headParser.AddParsedSubObject(title);

        HtmlLink link = new HtmlLink();
        link.Href = "../www.bravero.co_CSS/style2.css";
        link.Attributes["rel"] = "stylesheet";
        link.Attributes["type"] = "text/css";
        headParser.AddParsedSubObject(link);

        headParser.AddParsedSubObject(new LiteralControl("\r\n<script type=\"text/javascript\" src=\"../www.bravero.co_CSS/FunScript.js\"></script>\r\n"));
        return head;
    }

    /// <summary>
    /// Every factory applies the page's stylesheet skin before setting ID and size, so values set
    /// afterwards take precedence over the skin.
    /// </summary>
    private TextBox NewTextBox(string id, int width)
    {
        TextBox box = new TextBox();
        box.ApplyStyleSheetSkin(this);
        box.ID = id;
        box.Width = Unit.Pixel(width);
        return box;
    }

    /// <summary>
    /// Adds the digit-and-dot onKeyUp filter on top of a plain text box.
    /// </summary>
    private TextBox NewNumberBox(string id, int width)
    {
        TextBox box = NewTextBox(id, width);
        box.Attributes["onKeyUp"] = NumberOnlyScript;
        return box;
    }

    /// <summary>
    /// Member price boxes are 158 pixels wide, with a tooltip naming the level.
    /// </summary>
    private TextBox NewPriceBox(string id, string toolTip)
    {
        TextBox box = NewNumberBox(id, 158);
        box.ToolTip = toolTip;
        return box;
    }

    private Label NewLabel(string id)
    {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        return label;
    }

    /// <summary>
    /// Dropdowns share a 165-pixel width and the 宋体 font.
    /// </summary>
    private DropDownList NewDropDownList(string id)
    {
        DropDownList list = new DropDownList();
        list.ApplyStyleSheetSkin(this);
        list.ID = id;
        list.Width = Unit.Pixel(165);
        list.Font.Names = new string[] { "宋体" };
        return list;
    }

    /// <summary>
    /// TextAlign.Left places the caption before the box.
    /// </summary>
    private CheckBox NewFlagBox(string id, string text)
    {
        CheckBox box = new CheckBox();
        box.ApplyStyleSheetSkin(this);
        box.ID = id;
        box.Text = text;
        box.TextAlign = TextAlign.Left;
        return box;
    }

    /// <summary>
    /// The shared group name sj makes the yes and no buttons mutually exclusive in the browser.
    /// </summary>
    private RadioButton NewSjButton(string id, string text)
    {
        RadioButton button = new RadioButton();
        button.ApplyStyleSheetSkin(this);
        button.ID = id;
        button.GroupName = "sj";
        button.Text = text;
        return button;
    }

    /// <summary>
    /// The two mouse handlers swap between the buttOut and buttOver CSS classes on hover.
    /// </summary>
    private Button NewButton(string id, string text)
    {
        Button button = new Button();
        button.ApplyStyleSheetSkin(this);
        button.ID = id;
        button.CssClass = "buttOut";
        button.Attributes["onMouseOver"] = "this.className='buttOver'";
        button.Attributes["onMouseOut"] = "this.className='buttOut'";
        button.Text = text;
        return button;
    }

    /// <summary>
    /// Hidden fields skip the skin because they render no visible markup.
    /// </summary>
    private HiddenField NewHiddenField(string id)
    {
        HiddenField field = new HiddenField();
        field.ID = id;
        return field;
    }

    /// <summary>
    /// Creates every field control and adds them to the form in one fixed order. RenderForm1
    /// depends on that order, because it pairs control i with FormHtml[i].
    /// </summary>
    private HtmlForm BuildForm()
    {
        form1 = new HtmlForm();
        // The multipart encoding is needed for FileUpload1 to post file contents.
        form1.Enctype = "multipart/form-data";
        form1.ID = "form1";

        tvTree = new TreeView();
        tvTree.ApplyStyleSheetSkin(this);
        tvTree.ID = "tvTree";
        tvTree.ImageSet = TreeViewImageSet.Arrows;
        // Only nodes without children get checkboxes, so the root and categories that have
        // products cannot be checked.
        tvTree.ShowCheckBoxes = TreeNodeTypes.Leaf;
        tvTree.AutoGenerateDataBindings = false;
        // With client script off, expanding or collapsing a node causes a postback instead of
        // running in the browser.
        tvTree.EnableClientScript = false;
        tvTree.EnableTheming = true;
        tvTree.NodeStyle.ForeColor = System.Drawing.Color.Black;
        tvTree.NodeStyle.Height = Unit.Pixel(22);

        cbSpzr = new CheckBox();
        cbSpzr.ApplyStyleSheetSkin(this);
        cbSpzr.ID = "cbSpzr";
        // AutoPostBack makes checking the box raise cbSpzr_CheckedChanged at once, which builds
        // the tree.
        cbSpzr.AutoPostBack = true;
        cbSpzr.Visible = false;
        cbSpzr.CheckedChanged += new EventHandler(cbSpzr_CheckedChanged);

        lbZrsp = new LinkButton();
        lbZrsp.ApplyStyleSheetSkin(this);
        lbZrsp.ID = "lbZrsp";
        lbZrsp.Font.Bold = true;
        // The link starts hidden, and nothing in this class makes it visible.
        lbZrsp.Visible = false;
        ((IParserAccessor)lbZrsp).AddParsedSubObject(new LiteralControl("设置组装商品"));

        tbCpbh = NewTextBox("tbCpbh", 158);
        // The check_null attribute supplies the message for the client check that Button1 runs
        // before submitting.
        tbCpbh.Attributes["check_null"] = "商品编号不能为空";
        tbCpbh.MaxLength = 20;

        tbGgxh = NewTextBox("tbGgxh", 158);
        tbGgxh.Font.Names = new string[] { "宋体" };

        tbCpmc = NewTextBox("tbCpmc", 158);
        tbCpmc.Attributes["check_null"] = "商品名称不能为空";
        tbCpmc.MaxLength = 50;

        ddlJlDw = NewDropDownList("ddlJlDw");

        tbPrice = NewNumberBox("tbPrice", 158);
        tbCpjg = NewNumberBox("tbCpjg", 158);

        lbHyJg1 = NewLabel("lbHyJg1");
        tbPrice1 = NewPriceBox("tbPrice1", "对应会员等级1");
        lbHyJg2 = NewLabel("lbHyJg2");
        tbPrice2 = NewPriceBox("tbPrice2", "对应会员等级2");
        lbHyJg3 = NewLabel("lbHyJg3");
        tbPrice3 = NewPriceBox("tbPrice3", "对应会员等级3");
        lbHyJg4 = NewLabel("lbHyJg4");
        tbPrice4 = NewPriceBox("tbPrice4", "对应会员等级4");
        lbHyJg5 = NewLabel("lbHyJg5");
        tbPrice5 = NewPriceBox("tbPrice5", "对应会员等级4");
        lbHyJg6 = NewLabel("lbHyJg6");
        tbPrice6 = NewPriceBox("tbPrice6", "对应会员等级4");

        起订量 = NewNumberBox("起订量", 158);
        // These defaults show only until GetData overwrites them on the first load.
        起订量.Text = "1";
        限购数量 = NewNumberBox("限购数量", 158);
        限购数量.Text = "0";

        tbKc = NewNumberBox("tbKc", 158);

        ddlCk = NewDropDownList("ddlCk");
        // The warehouse list is displayed but cannot be changed, and Button1_Click never reads it.
        ddlCk.Enabled = false;

        tbKcsx = NewNumberBox("tbKcsx", 158);
        tbKcsx.Text = "0";
        tbKcxx = NewNumberBox("tbKcxx", 158);
        tbKcxx.Text = "0";

        tbPp = NewTextBox("tbPp", 158);
        条码 = NewTextBox("条码", 158);

        PicShow = new Image();
        PicShow.ApplyStyleSheetSkin(this);
        PicShow.ID = "PicShow";
        PicShow.Height = Unit.Pixel(80);
        PicShow.Width = Unit.Pixel(80);
        PicShow.ImageUrl = "../Images/NoPhoto.jpg";

        FileUpload1 = new FileUpload();
        FileUpload1.ApplyStyleSheetSkin(this);
        FileUpload1.ID = "FileUpload1";
        FileUpload1.Width = Unit.Pixel(250);

        Button2 = NewButton("Button2", " 上 传 ");
        // Renders as a plain button that posts back by script, so the upload does not run
        // Button1's client check.
        Button2.UseSubmitBehavior = false;
        Button2.Click += new EventHandler(Button2_Click);

        lbReturn = NewLabel("lbReturn");
        lbReturn.ForeColor = System.Drawing.Color.Red;

        tbMemo = NewTextBox("tbMemo", 478);

        rbSjYes = NewSjButton("rbSjYes", "是");
        rbSjNo = NewSjButton("rbSjNo", "否");

        推荐 = NewFlagBox("推荐", "推荐商品 ");
        促销 = NewFlagBox("促销", "促销商品 ");
        新品 = NewFlagBox("新品", " 新品上架 ");

        积分 = NewNumberBox("积分", 50);
        积分.Text = "0";
        累计积分 = NewNumberBox("累计积分", 50);
        累计积分.Text = "0";
        tbOrderBy = NewNumberBox("tbOrderBy", 50);
        tbOrderBy.Text = "0";

        content1 = new HtmlTextArea();
        content1.ID = "content1";
        // The textarea is hidden and sized for the detail editor; its value is saved as Memo2.
        content1.Attributes["style"] = "width:819px; height:326px; visibility:hidden;";
        content1.Name = "S1";
        content1.Cols = 20;
        content1.Rows = 1;

        Button1 = NewButton("Button1", " 保存商品 ");
        // The postback goes ahead only when checknull returns true.
        Button1.OnClientClick = "return checknull(this.form)";
        Button1.Click += new EventHandler(Button1_Click);

        tbPic = NewHiddenField("tbPic");
        tbPic88 = NewHiddenField("tbPic88");
        hdCommBh = NewHiddenField("hdCommBh");
        hdCommMc = NewHiddenField("hdCommMc");

        // There are 48 controls, matching the 48 FormHtml entries. Index 28 is 条码, after which
        // RenderForm1 writes the picture row, so inserting or moving a control shifts every
        // fragment after it.
        Control[] children = new Control[]
        {
            tvTree, cbSpzr, lbZrsp, tbCpbh, tbGgxh, tbCpmc, ddlJlDw, tbPrice, tbCpjg,
            lbHyJg1, tbPrice1, lbHyJg2, tbPrice2, lbHyJg3, tbPrice3,
            lbHyJg4, tbPrice4, lbHyJg5, tbPrice5, lbHyJg6, tbPrice6,
            起订量, 限购数量, tbKc, ddlCk, tbKcsx, tbKcxx, tbPp, 条码,
            PicShow, FileUpload1, Button2, lbReturn, tbMemo, rbSjYes, rbSjNo,
            推荐, 促销, 新品, 积分, 累计积分, tbOrderBy, content1, Button1,
            tbPic, tbPic88, hdCommBh, hdCommMc
        };
        IParserAccessor formParser = form1;
        foreach (Control child in children)
        {
            formParser.AddParsedSubObject(child);
        }
        // Replaces the form's normal child rendering with RenderForm1, which writes the
        // surrounding table markup.
        form1.SetRenderMethodDelegate(new RenderMethod(RenderForm1));
        return form1;
    }

    /// <summary>
    /// Writes each control and then its matching fragment. The loop stops at the shorter of the
    /// control count and FormHtml, so extra controls would not render at all.
    /// </summary>
    private void RenderForm1(HtmlTextWriter writer, Control container)
    {
        for (int i = 0; i < container.Controls.Count && i < FormHtml.Length; i++)
        {
            container.Controls[i].RenderControl(writer);
            writer.Write(FormHtml[i]);
            // FormHtml[28] ends inside a style="DISPLAY: attribute, so the value for the picture
            // row goes here, and PhotoRowHtml then closes the attribute and opens the row.
            if (i == 28)
            {
                //是否显示商品图片
                if (Session["ShowPhoto"].ToString() == "False")
                {
                    // When the session's ShowPhoto is False, the text none is sent through
                    // Response rather than through writer.
                    Response.Write("none");
                }
                writer.Write(PhotoRowHtml);
            }
        }
    }

    #endregion
}
