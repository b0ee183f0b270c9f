/*
 * Edits one row of S_商品库存, chosen by the request's ID value. On first load, Page_Load checks the
 * login, the 库存添加 permission and that the encrypted page URL appears in the session's TextKey.
 * GetInfo then fills every control from that row, from lookup tables and from an XML category
 * tree. Button1_Click validates the form, rebuilds the row from the controls and writes it back
 * through RunDataAdapterUpdate. If the 商品编号 changed, it also rewrites that code in the detail
 * tables for the same warehouse. Button2_Click uploads a picture and leaves its paths in hidden
 * fields, which the next save stores.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;

/// <summary>
/// Implements IRequiresSessionState so Session is available, which the TextKey check and the 库存数修改
/// and ShowCpjg flags depend on.
/// </summary>
public class Product_Edit : FunClass, System.Web.SessionState.IRequiresSessionState
{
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
    /// The six lbHyJg labels and the tbPrice1 to tbPrice6 boxes pair by position with the first six
    /// rows of A_会员等级 ordered by ID and with the columns 会员价格1 to 会员价格6.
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
    protected TextBox 起订量;
    protected TextBox 限购数量;
    protected TextBox tbKc;
    protected DropDownList ddlCk;
    protected TextBox tbKcsx;
    protected TextBox tbKcxx;
    protected TextBox tbPp;
    protected TextBox 条码;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected TextBox 累计销售;
    protected TextBox tbMemo;
    protected System.Web.UI.WebControls.Image PicShow;
    protected FileUpload FileUpload1;
    protected Button Button2;
    protected Label lbReturn;
    protected CheckBoxList cblHydj;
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
    /// tbPic and tbPic88 carry the full image and thumbnail paths across postbacks; GetInfo or
    /// Button2_Click sets them and Button1_Click saves them.
    /// </summary>
    protected HiddenField tbPic;
    protected HiddenField tbPic88;
    /// <summary>
    /// hdCommBh keeps the 商品编号 as loaded, so Button1_Click can tell on postback whether the code
    /// was edited.
    /// </summary>
    protected HiddenField hdCommBh;
    protected HiddenField hdCommMc;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Expiry is set to -1 and then 0, together with no-cache, so the browser fetches the page
        // again instead of showing a stale copy of the product.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        // These two checks run on every request, postbacks included, while the URL check below
        // runs only on first load.
        ChkBraveroLogin();
        UserAuthorized("库存添加");
        if (!IsPostBack)
        {
            string UrlStr = "";
            if (Request.Url.Query == "")
                UrlStr = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
            else
                UrlStr = Encrypt((Request.Url.ToString().Remove(Request.Url.ToString().IndexOf("?")).ToLower().Replace("http://", "")), "CHANGEME");

            #region 验证是否正确访问此页面
            // When the session has no TextKey yet, GetTextKey is called before the value is read
            // on the next line.
            if (Session["TextKey"] == null)
                GetTextKey();
            // The page continues only if the encrypted URL occurs somewhere inside TextKey;
            // otherwise the message and key are written out and Response.End stops the request.
            if (Session["TextKey"].ToString().IndexOf(UrlStr) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。" + UrlStr);
                Response.End();
            }//IndexOf 返回指定 String 对象的第一个匹配项的索引位置；如果未找到匹配项，则返回 -1。
            #endregion

            // A missing session value converts to false, so without 库存数修改 the stock box stays
            // enabled, and without ShowCpjg the cost price box is hidden.
            tbKc.Enabled = !Convert.ToBoolean(Session["库存数修改"]); ;
            tbCpjg.Visible = Convert.ToBoolean(Session["ShowCpjg"]);
            // The controls are filled only on first load; on postback they keep their view state,
            // so the user's edits survive until Button1_Click reads them.
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        // A_会员等级 must have at least six rows, otherwise dt.Rows[n] throws.
        DataTable dt = RunDataTable("Select 名称 From A_会员等级 Order By ID");
        lbHyJg1.Text = dt.Rows[0][0].ToString() + "：";
        lbHyJg2.Text = dt.Rows[1][0].ToString() + "：";
        lbHyJg3.Text = dt.Rows[2][0].ToString() + "：";
        lbHyJg4.Text = dt.Rows[3][0].ToString() + "：";
        lbHyJg5.Text = dt.Rows[4][0].ToString() + "：";
        lbHyJg6.Text = dt.Rows[5][0].ToString() + "：";
        // QueryId yields "0" for a missing or non-numeric ID, and Rows[0] throws when no row
        // matches.
        DataRow dr = RunDataTable("Select * From S_商品库存 Where ID=" + QueryId()).Rows[0];

        tvTree.Nodes.Clear();//主要是让它在页面刷新后不被重绘增加
        string path = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument doc = new XmlDocument();
        // With a null XmlResolver, external DTDs and entities referenced by ProdTree.xml are not
        // fetched.
        doc.XmlResolver = null;
        doc.Load(path);
        // The file is read as exactly three levels under the Hardware element, and every child at
        // those levels must be an element because each one is cast to XmlElement.
        XmlNode root = doc.SelectSingleNode("Hardware");
        XmlNodeList rootList = root.ChildNodes;
        foreach (XmlNode node in rootList)
        {
            XmlElement xn1 = (XmlElement)node;
            TreeNode tn1 = new TreeNode();
            tn1.Text = " " + xn1.GetAttribute("Text");
            tn1.Value = xn1.GetAttribute("Value");
            // SelectAction None makes each node plain text, so categories are chosen only through
            // their checkboxes.
            tn1.SelectAction = TreeNodeSelectAction.None;
            // A node starts checked when the stored 商品类别 string contains "|" followed by the
            // node's Value, which is the format Button1_Click writes.
            if (dr["商品类别"].ToString().IndexOf("|" + xn1.GetAttribute("Value")) >= 0)
                tn1.Checked = true;
            tvTree.Nodes.Add(tn1);//填充根节点
            XmlNodeList nodeList = xn1.ChildNodes;
            foreach (XmlNode unitNode in nodeList)
            {
                XmlElement xn2 = (XmlElement)unitNode;
                TreeNode tn2 = new TreeNode();
                tn2.Text = " " + xn2.GetAttribute("Text");
                tn2.Value = xn2.GetAttribute("Value");
                tn2.SelectAction = TreeNodeSelectAction.None;
                if (dr["商品类别"].ToString().IndexOf("|" + xn2.GetAttribute("Value")) >= 0)
                    tn2.Checked = true;
                tn1.ChildNodes.Add(tn2);
                XmlNodeList childList = xn2.ChildNodes;
                foreach (XmlNode pluNode in childList)
                {
                    XmlElement xn3 = (XmlElement)pluNode;
                    TreeNode tn3 = new TreeNode();
                    tn3.Text = " " + xn3.GetAttribute("Text");
                    tn3.Value = xn3.GetAttribute("Value");
                    tn3.SelectAction = TreeNodeSelectAction.None;
                    if (dr["商品类别"].ToString().IndexOf("|" + xn3.GetAttribute("Value")) >= 0)
                        tn3.Checked = true;
                    tn2.ChildNodes.Add(tn3);
                }
            }
        }

        // Binding comes before the SelectedValue assignments below, because a stored 计量单位 or 仓库
        // value that is missing from a filled list makes that assignment throw.
        ddlJlDw.DataSource = RunDataTable("Select 计量单位 From A_计量单位 Order By ID");
        ddlJlDw.DataTextField = "计量单位";
        ddlJlDw.DataValueField = "计量单位";
        ddlJlDw.DataBind();
        GetUserCK(ddlCk, 0);

        tbCpbh.Text = dr["商品编号"].ToString();
        tbCpmc.Text = dr["商品名称"].ToString();
        tbGgxh.Text = dr["规格"].ToString();
        tbPp.Text = dr["品牌"].ToString();
        ddlJlDw.SelectedValue = dr["计量单位"].ToString();
        tbCpjg.Text = dr["成本价格"].ToString();
        tbPrice.Text = dr["销售价格"].ToString();
        tbKcsx.Text = dr["库存上限"].ToString();
        tbKcxx.Text = dr["库存下限"].ToString();
        ddlCk.SelectedValue = dr["仓库"].ToString();
        tbKc.Text = dr["库存数"].ToString();
        tbMemo.Text = dr["备注"].ToString();
        tbPic.Value = dr["图片"].ToString();
        tbPic88.Value = dr["缩略图"].ToString();
        hdCommBh.Value = dr["商品编号"].ToString();
        hdCommMc.Value = dr["商品名称"].ToString();
        tbOrderBy.Text = dr["排序"].ToString();
        content1.Value = dr["详细介绍"].ToString();
        // The flag columns go through ToString and then Convert.ToBoolean, so they must read as
        // True or False; an empty or DBNull value throws FormatException.
        cbSpzr.Checked = Convert.ToBoolean(dr["组装"].ToString());
        lbZrsp.Visible = Convert.ToBoolean(dr["组装"].ToString());
        推荐.Checked = Convert.ToBoolean(dr["推荐"].ToString());
        促销.Checked = Convert.ToBoolean(dr["促销"].ToString());
        新品.Checked = Convert.ToBoolean(dr["新品"].ToString());
        起订量.Text = dr["起订量"].ToString();
        限购数量.Text = dr["限购数量"].ToString();
        tbPrice1.Text = dr["会员价格1"].ToString();
        tbPrice2.Text = dr["会员价格2"].ToString();
        tbPrice3.Text = dr["会员价格3"].ToString();
        tbPrice4.Text = dr["会员价格4"].ToString();
        tbPrice5.Text = dr["会员价格5"].ToString();
        tbPrice6.Text = dr["会员价格6"].ToString();
        累计销售.Text = dr["累计销售"].ToString();
        积分.Text = dr["积分"].ToString();
        条码.Text = dr["条码"].ToString();
        累计积分.Text = dr["累计积分"].ToString();
        tbCo.Text = dr["供应商"].ToString();
        if (Convert.ToBoolean(dr["上架"].ToString()) == true)
        { rbSjYes.Checked = true; }
        else
        { rbSjNo.Checked = true; }

        // Only thumbnail paths longer than 20 characters are shown, so the default
        // Images/NoPhoto.jpg, which has 18 characters, leaves PicShow as it is.
        if (tbPic88.Value.Length > 20) PicShow.ImageUrl = "../" + tbPic88.Value;

        cblHydj.DataSource = RunDataTable("Select ID,' '+名称+' &nbsp;' As 会员等级 From A_会员等级");
        cblHydj.DataTextField = "会员等级";
        cblHydj.DataValueField = "ID";
        cblHydj.DataBind();
        foreach (ListItem li in cblHydj.Items)
        {
            // A level is ticked when its ID appears anywhere in 隐藏组, which Button1_Click stores as
            // IDs, each followed by a comma, such as "2,5,".
            if (dr["隐藏组"].ToString().IndexOf(li.Value) > -1)
            { li.Selected = true; }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 counts as no choice, so the save stops until a warehouse is picked.
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("请选择商品仓库！");
            return;
        }
        // Single quotes are removed from the new code and name because the code is concatenated
        // into SQL text below, while hdCommBh has its quotes doubled so the old code still matches
        // stored rows.
        tbCpbh.Text = tbCpbh.Text.Replace("'", "");
        tbCpmc.Text = tbCpmc.Text.Replace("'", "");
        tbGgxh.Text = tbGgxh.Text.Replace("×", "x");
        hdCommBh.Value = hdCommBh.Value.Replace("'", "''");

        string a = "";
        // Only checked leaf nodes are kept, each prefixed with "|"; ticking leaves 0101 and 0203
        // gives a string such as "|0101|0203", and a checked parent adds nothing itself.
        foreach (TreeNode tn1 in tvTree.CheckedNodes)
        {
            if (tn1.ChildNodes.Count == 0)
            {
                a = a + "|" + tn1.Value;
            }
        }
        if (a == "")
        {
            MsgBox("未选择商品分类！");
            return;
        }

        // Another row in the same warehouse with this code blocks the save, and ID<> keeps the
        // current row out of the check.
        if (RunDataTrue("Select * From S_商品库存 Where 商品编号='" + tbCpbh.Text.ToString() + "' And 仓库='" + ddlCk.SelectedValue + "' And ID<>" + QueryId())) 
        {
            MsgBox("同一仓库,商品编号不能有重复。");
            return;
        }

        //隐藏组
        string yczzu = "";
        // The selected level IDs are joined, each with a trailing comma, matching the IndexOf test
        // in GetInfo; with none selected the result is an empty string.
        foreach (ListItem li in cblHydj.Items)
        {
            if (li.Selected == true)
            { yczzu += li.Value + ","; }
        }

        // strSql is kept because RunDataAdapterUpdate receives both this query and the edited row.
        string strSql = "Select * From S_商品库存 Where ID=" + QueryId();
        DataRow dr = RunDataTable(strSql).Rows[0];
        dr["商品类别"] = a;
        dr["商品编号"] = tbCpbh.Text.Trim();
        dr["商品名称"] = tbCpmc.Text.Trim();
        dr["拼音"] = GetPyCode(tbCpmc.Text.Trim());
        dr["规格"] = tbGgxh.Text;
        dr["品牌"] = tbPp.Text;
        dr["计量单位"] = ddlJlDw.SelectedValue;
        dr["成本价格"] = StrToFloat(tbCpjg.Text, 0);
        dr["销售价格"] = StrToFloat(tbPrice.Text, 0);
        // 库存上限, 库存下限 and 库存数 are stored as raw text, while the neighbouring numeric fields go
        // through StrToFloat.
        dr["库存上限"] = tbKcsx.Text;
        dr["库存下限"] = tbKcxx.Text;
        dr["库存数"] = tbKc.Text;
        dr["备注"] = tbMemo.Text;
        dr["排序"] = StrToFloat(tbOrderBy.Text, 0);
        dr["详细介绍"] = content1.Value;
        // The flags are written as True or False text, the form GetInfo reads back with
        // Convert.ToBoolean.
        dr["组装"] = cbSpzr.Checked.ToString();
        dr["推荐"] = 推荐.Checked.ToString();
        dr["促销"] = 促销.Checked.ToString();
        dr["新品"] = 新品.Checked.ToString();
        dr["起订量"] = StrToFloat(起订量.Text, 1);
        dr["限购数量"] = StrToFloat(限购数量.Text, 0);
        dr["会员价格1"] = StrToFloat(tbPrice1.Text, 0);
        dr["会员价格2"] = StrToFloat(tbPrice2.Text, 0);
        dr["会员价格3"] = StrToFloat(tbPrice3.Text, 0);
        dr["会员价格4"] = StrToFloat(tbPrice4.Text, 0);
        dr["会员价格5"] = StrToFloat(tbPrice5.Text, 0);
        dr["会员价格6"] = StrToFloat(tbPrice6.Text, 0);
        dr["累计销售"] = StrToFloat(累计销售.Text, 0);
        dr["积分"] = StrToFloat(积分.Text, 0);
        dr["条码"] = 条码.Text.Trim();
        dr["隐藏组"] = yczzu;
        dr["上架"] = rbSjYes.Checked.ToString();
        dr["累计积分"] = StrToFloat(累计积分.Text, 0);
        dr["供应商"] = tbCo.Text.Trim();
        // With no picture, both image columns get Images/NoPhoto.jpg; otherwise the paths from
        // Button2_Click or from the loaded row are saved.
        if (tbPic.Value == "")
        {
            dr["图片"] = "Images/NoPhoto.jpg";
            dr["缩略图"] = "Images/NoPhoto.jpg";
        }
        else
        {
            dr["图片"] = tbPic.Value;
            dr["缩略图"] = tbPic88.Value;
        }

        // The follow-up statements and the redirect happen only when the row update reports
        // success.
        if (RunDataAdapterUpdate(strSql, dr))
        {
            // Clearing 组装 deletes this product's rows in S_商品组装.
            if (cbSpzr.Checked == false)
            { RunSql("Delete From S_商品组装 Where 商品ID=" + QueryId()); }

            // A changed code is written into each detail table, limited to rows in the selected
            // warehouse; S_调拨单_明细 is updated twice, once for 调出仓库 and once for 调入仓库.
            if (hdCommBh.Value.Trim() != tbCpbh.Text.Trim())
            {
                RunSql("Update S_进货单_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_进货退货_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_销售单_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_销售退货_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_报损 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_报溢 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_调拨单_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 调出仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_调拨单_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 调入仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_盘点单_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update S_订购单_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");

                RunSql("Update C_其它出库_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update C_其它入库_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update C_商品拆分_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
                RunSql("Update C_商品组装_明细 Set 商品编号='" + tbCpbh.Text.Trim() + "' Where 商品编号='" + hdCommBh.Value.Trim() + "' And 仓库='" + ddlCk.SelectedValue + "'");
            }

            // A missing Code parameter is null, not "", so it takes the second branch and produces
            // an empty Code= in the return URL.
            if (Request["Code"] == "")
            { MsgBoxUrl("修改成功，返回刷新查看。", "Index.aspx?Page=" + Request["Page"] + "&Key=" + Request["Key"]); }
            else
            { MsgBoxUrl("修改成功，返回刷新查看。", "Index.aspx?Page=" + Request["Page"] + "&Code=" + Request["Code"] + "&Key=" + Request["Key"]); }
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (FileUpload1.FileName == "")
        { MsgBox("未选择上传图片文件！"); return; }
        string PathFileName = Server.MapPath("../UploadFiles/");
        // The result counts as an error text when it contains 提示; otherwise it holds two paths
        // separated by "|", the full image first and the thumbnail second.
        string exec = UploadImage.Upload(FileUpload1, PathFileName, "", 155, 140);
        if (exec.IndexOf("提示") > -1)
        {
            lbReturn.Text = exec;
            tbPic.Value = "";
            tbPic88.Value = "";
            // On failure both hidden paths are cleared, so the next save writes the NoPhoto
            // default.
            PicShow.ImageUrl = "../Images/NoPhoto.jpg";
        }
        else
        {
            string[] str = exec.Split(Convert.ToChar("|"));
            tbPic.Value = str[0];
            tbPic88.Value = str[1];
            PicShow.ImageUrl = "../" + tbPic88.Value;
            lbReturn.Text = "上传成功！";
        }
    }
    /// <summary>
    /// Shows the lbZrsp link only while 组装 is ticked, the same rule GetInfo applies on load.
    /// </summary>
    protected void cbSpzr_CheckedChanged(object sender, EventArgs e)
    {
        lbZrsp.Visible = cbSpzr.Checked;
    }
    /// <summary>
    /// Returns the request's ID value as digits, or "0" when it is missing or not an int; ID=42
    /// gives "42" and ID=abc gives "0", and the result is inserted directly into the SQL strings.
    /// </summary>
    private string QueryId()
    {
        int id;
        return int.TryParse(Request["ID"], out id) ? id.ToString() : "0";
    }
}
