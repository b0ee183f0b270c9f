/*
 * Adds product stock records from a web form. Page_Load compares an encrypted form of the request
 * URL with a session key, and on first load GetInfo fills the category tree, the unit and
 * warehouse lists, the member price labels and, when enabled, the next product code. Button2_Click
 * uploads a picture and keeps its two paths in hidden fields. Button1_Click later reads those
 * fields when it builds one row for the chosen warehouse, or one row per warehouse, and inserts
 * it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Data.OleDb;


public partial class Product_Add : FunClass
{
    protected TreeView tvTree;
    protected CheckBox cbSpzr;
    protected TextBox tbCpbh;
    protected TextBox tbGgxh;
    protected TextBox tbCpmc;
    protected DropDownList ddlJlDw;
    protected TextBox tbPrice;
    protected TextBox tbCpjg;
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
    /// Holds the full picture path between postbacks; tbPic88 holds the thumbnail path. Both are
    /// set by Button2_Click and read by Button1_Click.
    /// </summary>
    protected HiddenField tbPic;
    protected HiddenField tbPic88;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The expiry and no-cache settings keep the browser from reusing an old copy of the form.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        string authData = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "AUPCOe10");
        // GetTextKey is expected to fill Session["TextKey"], because the next line calls ToString
        // on it.
        if (Session["TextKey"] == null) { GetTextKey(); }
        // Any URL whose encrypted form is not contained in the key ends the response here, before
        // login and rights checks run.
        if (Session["TextKey"].ToString().IndexOf(authData) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        ChkBraveroLogin();
        UserAuthorized("库存添加");

        if (!IsPostBack)
        {
            // When the session flag 库存数修改 is true, the stock count box is disabled.
            tbKc.Enabled = !Convert.ToBoolean(Session["库存数修改"]);
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        tvTree.Nodes.Clear();
        // The category tree is read from UploadFiles\ProdTree.xml under the application root.
        string strFile = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.Load(strFile);
        XmlNode xmlNode = xmlDoc.SelectSingleNode("Hardware");
        // Nodes are read three levels deep under the root element "Hardware". Each node is cast to
        // XmlElement, so the file must hold only elements at these levels.
        XmlNodeList nodeList = xmlNode.ChildNodes;
        foreach (XmlNode xn in nodeList)
        {
            XmlElement parentelement = (XmlElement)xn;
            TreeNode parentTreeNode = new TreeNode();
            parentTreeNode.Text = " " + parentelement.GetAttribute("Text");
            parentTreeNode.Value = parentelement.GetAttribute("Value");
            // The nodes are only ticked, not selected, so clicking a node's text causes no
            // postback.
            parentTreeNode.SelectAction = TreeNodeSelectAction.None;
            tvTree.Nodes.Add(parentTreeNode);
            XmlNodeList nodeList1 = parentelement.ChildNodes;
            foreach (XmlNode xn1 in nodeList1)
            {
                XmlElement childelement = (XmlElement)xn1;
                TreeNode childTreeNode = new TreeNode();
                childTreeNode.Text = " " + childelement.GetAttribute("Text");
                childTreeNode.Value = childelement.GetAttribute("Value");
                childTreeNode.SelectAction = TreeNodeSelectAction.None;
                parentTreeNode.ChildNodes.Add(childTreeNode);
                XmlNodeList nodeList2 = childelement.ChildNodes;
                foreach (XmlNode xn2 in nodeList2)
                {
                    XmlElement childelement1 = (XmlElement)xn2;
                    TreeNode childTreeNode1 = new TreeNode();
                    childTreeNode1.Text = " " + childelement1.GetAttribute("Text");
                    childTreeNode1.Value = childelement1.GetAttribute("Value");
                    childTreeNode1.SelectAction = TreeNodeSelectAction.None;
                    childTreeNode.ChildNodes.Add(childTreeNode1);
                }
            }
        }

        ddlJlDw.DataSource = RunDataTable("Select 计量单位 From A_计量单位 Order By ID");
        ddlJlDw.DataTextField = "计量单位";
        ddlJlDw.DataValueField = "计量单位";
        ddlJlDw.DataBind();

        // GetUserCK fills the warehouse list. In Button1_Click, index 0 of this list means that a
        // row goes to every warehouse.
        GetUserCK(ddlCk, 1);

        if (Convert.ToBoolean(Session["商品自动编号"].ToString()))
        {
            // Only codes of the form "BH" plus six characters are considered. Because their length
            // is fixed, sorting the strings in descending order gives the highest number first.
            DataRow dr = RunDataRow("Select Top 1 商品编号 From S_商品库存 Where Left(商品编号,2)='BH' And Len(商品编号)=8 Order By 商品编号 Desc");
            if (dr == null)
            { tbCpbh.Text = "BH000001"; }
            else
            {
                // Example: if the top code is BH000041, "000041" becomes 41, plus 1 gives 42, and
                // padding gives BH000042. With no such code, numbering starts at BH000001.
                string bh = (StrToFloat(dr["商品编号"].ToString().Replace("BH", ""), 0) + 1).ToString();
                tbCpbh.Text = "BH" + bh.PadLeft(6, Convert.ToChar("0"));
            }
        }

        // The six price labels read rows 0 to 5, so A_会员等级 must hold at least six levels.
        DataTable dtHydj = RunDataTable("Select 名称 From A_会员等级 Order By ID");
        lbHyJg1.Text = dtHydj.Rows[0][0].ToString() + "：";
        lbHyJg2.Text = dtHydj.Rows[1][0].ToString() + "：";
        lbHyJg3.Text = dtHydj.Rows[2][0].ToString() + "：";
        lbHyJg4.Text = dtHydj.Rows[3][0].ToString() + "：";
        lbHyJg5.Text = dtHydj.Rows[4][0].ToString() + "：";
        lbHyJg6.Text = dtHydj.Rows[5][0].ToString() + "：";
        // The checkbox texts are padded with a space and &nbsp; for spacing. The values are the
        // level IDs that Button1_Click stores.
        cblHydj.DataSource = RunDataTable("Select ID,' '+名称+' &nbsp;' As 会员等级 From A_会员等级 Order By ID");
        cblHydj.DataTextField = "会员等级";
        cblHydj.DataValueField = "ID";
        cblHydj.DataBind();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string sCategory = "";
        // Only ticked leaf nodes count. Ticked leaves A1 and B2 give "|A1|B2", and a ticked parent
        // with no ticked leaves adds nothing.
        foreach (TreeNode node in tvTree.CheckedNodes)
        {
            if (node.ChildNodes.Count == 0)
            {
                sCategory += "|" + node.Value;
            }
        }
        if (sCategory == "")
        {
            MsgBox("未选择商品分类！");
            return;
        }

        string sHydj = "";
        foreach (ListItem li in cblHydj.Items)
        {
            // Ticked level IDs are joined with a trailing comma, for example "2,5,", and stored as
            // 隐藏组.
            if (li.Selected == true) { sHydj += li.Value + ","; }
        }
        if (ddlCk.SelectedIndex > 0)
        {
            // Quotes are doubled before concatenation. A match on the same code and warehouse
            // stops the save with a message.
            if (RunDataTrue("Select * From S_商品库存 Where 商品编号='" + tbCpbh.Text.ToString().Replace("'", "''") + "' and 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "'"))
            {
                MsgBox("同一仓库，商品编号不能有重复。");
                return;
            }

            // This select supplies the column layout for NewRow. RunDataAdapterInsert gets the
            // same select along with the row it inserts.
            string strTable = "Select * From S_商品库存 Where ID=0";
            DataRow NewRow = RunDataTable(strTable).NewRow();
            NewRow["商品类别"] = sCategory;
            NewRow["商品编号"] = tbCpbh.Text.Trim();
            NewRow["商品名称"] = tbCpmc.Text.Trim();
            NewRow["拼音"] = GetPyCode(tbCpmc.Text.Trim());
            NewRow["规格"] = tbGgxh.Text;
            NewRow["品牌"] = tbPp.Text.Trim();
            NewRow["计量单位"] = ddlJlDw.SelectedValue;
            NewRow["成本价格"] = StrToFloat(tbCpjg.Text, 0);
            NewRow["销售价格"] = StrToFloat(tbPrice.Text, 0);
            NewRow["库存上限"] = tbKcsx.Text;
            NewRow["库存下限"] = tbKcxx.Text;
            NewRow["仓库"] = ddlCk.SelectedValue;
            // The stock count is parsed with StrToFloat, as in the all-warehouses branch.
            NewRow["库存数"] = StrToFloat(tbKc.Text, 0);
            NewRow["备注"] = tbMemo.Text;
            NewRow["排序"] = StrToFloat(tbOrderBy.Text, 0);
            NewRow["详细介绍"] = content1.Value;
            NewRow["组装"] = cbSpzr.Checked.ToString();
            NewRow["推荐"] = 推荐.Checked.ToString();
            NewRow["促销"] = 促销.Checked.ToString();
            NewRow["新品"] = 新品.Checked.ToString();
            // The minimum order quantity is given 1 as its fallback argument, while the other
            // numeric fields are given 0.
            NewRow["起订量"] = StrToFloat(起订量.Text, 1);
            NewRow["限购数量"] = StrToFloat(限购数量.Text, 0);
            NewRow["会员价格1"] = StrToFloat(tbPrice1.Text, 0);
            NewRow["会员价格2"] = StrToFloat(tbPrice2.Text, 0);
            NewRow["会员价格3"] = StrToFloat(tbPrice3.Text, 0);
            NewRow["会员价格4"] = StrToFloat(tbPrice4.Text, 0);
            NewRow["会员价格5"] = StrToFloat(tbPrice5.Text, 0);
            NewRow["会员价格6"] = StrToFloat(tbPrice6.Text, 0);
            NewRow["累计销售"] = StrToFloat(累计销售.Text, 0);
            NewRow["点击量"] = 0;
            NewRow["条码"] = 条码.Text.Trim();
            NewRow["积分"] = StrToFloat(积分.Text, 0);
            NewRow["上架"] = rbSjYes.Checked.ToString();
            NewRow["累计积分"] = StrToFloat(累计积分.Text, 0);
            NewRow["累计销售"] = 0;
            NewRow["隐藏组"] = sHydj;
            NewRow["供应商"] = tbCo.Text.Trim();
            // With no uploaded picture, the image and the thumbnail both point to
            // Images/NoPhoto.jpg.
            if (tbPic.Value == "") { NewRow["图片"] = "Images/NoPhoto.jpg"; NewRow["缩略图"] = "Images/NoPhoto.jpg"; }
            else { NewRow["图片"] = tbPic.Value; NewRow["缩略图"] = tbPic88.Value; }
            RunDataAdapterInsert(strTable, NewRow);
        }
        else
        {
            DataTable dt = RunDataTable("Select * From A_仓库");
            // One row is inserted per warehouse in A_仓库. If a duplicate is found partway, the
            // method returns, and the rows already inserted for earlier warehouses stay.
            foreach (DataRow dr in dt.Rows)
            {
                if (RunDataTrue("Select * From S_商品库存 Where 商品编号='" + tbCpbh.Text.ToString().Replace("'", "''") + "' and 仓库='" + dr["仓库名称"].ToString().Replace("'", "''") + "'"))
                {
                    MsgBox("同一仓库，商品编号不能有重复。");
                    return;
                }

                string strTable = "Select * From S_商品库存 Where ID=0";
                DataRow NewRow = RunDataTable(strTable).NewRow();
                NewRow["商品类别"] = sCategory;
                NewRow["商品编号"] = tbCpbh.Text.Trim();
                NewRow["商品名称"] = tbCpmc.Text.Trim();
                NewRow["拼音"] = GetPyCode(tbCpmc.Text.Trim());
                NewRow["规格"] = tbGgxh.Text;
                NewRow["品牌"] = tbPp.Text.Trim();
                NewRow["计量单位"] = ddlJlDw.SelectedValue;
                NewRow["成本价格"] = StrToFloat(tbCpjg.Text, 0);
                NewRow["销售价格"] = StrToFloat(tbPrice.Text, 0);
                NewRow["库存上限"] = tbKcsx.Text;
                NewRow["库存下限"] = tbKcxx.Text;
                // Here the warehouse comes from the current A_仓库 row instead of the drop-down
                // list.
                NewRow["仓库"] = dr["仓库名称"];
                NewRow["库存数"] = StrToFloat(tbKc.Text, 0);
                NewRow["备注"] = tbMemo.Text;
                NewRow["排序"] = StrToFloat(tbOrderBy.Text, 0);
                NewRow["详细介绍"] = content1.Value;
                NewRow["组装"] = cbSpzr.Checked.ToString();
                NewRow["推荐"] = 推荐.Checked.ToString();
                NewRow["促销"] = 促销.Checked.ToString();
                NewRow["新品"] = 新品.Checked.ToString();
                NewRow["起订量"] = StrToFloat(起订量.Text, 1);
                NewRow["限购数量"] = StrToFloat(限购数量.Text, 0);
                NewRow["会员价格1"] = StrToFloat(tbPrice1.Text, 0);
                NewRow["会员价格2"] = StrToFloat(tbPrice2.Text, 0);
                NewRow["会员价格3"] = StrToFloat(tbPrice3.Text, 0);
                NewRow["会员价格4"] = StrToFloat(tbPrice4.Text, 0);
                NewRow["会员价格5"] = StrToFloat(tbPrice5.Text, 0);
                NewRow["会员价格6"] = StrToFloat(tbPrice6.Text, 0);
                NewRow["累计销售"] = StrToFloat(累计销售.Text, 0);
                NewRow["点击量"] = 0;
                NewRow["条码"] = 条码.Text.Trim();
                NewRow["积分"] = StrToFloat(积分.Text, 0);
                NewRow["上架"] = rbSjYes.Checked.ToString();
                NewRow["累计积分"] = StrToFloat(累计积分.Text, 0);
                NewRow["累计销售"] = 0;
                NewRow["隐藏组"] = sHydj;
                NewRow["供应商"] = tbCo.Text.Trim();
                if (tbPic.Value == "") { NewRow["图片"] = "Images/NoPhoto.jpg"; NewRow["缩略图"] = "Images/NoPhoto.jpg"; }
                else { NewRow["图片"] = tbPic.Value; NewRow["缩略图"] = tbPic88.Value; }
                RunDataAdapterInsert(strTable, NewRow);
            }
        }

        // The same URL-key check as in Page_Load runs again after the rows are written.
        string authData = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "AUPCOe10");
        if (Session["TextKey"] == null) { GetTextKey(); }
        if (Session["TextKey"].ToString().IndexOf(authData) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        // After the message, the browser is sent back to Add.aspx with an empty form for the next
        // product.
        MsgBoxUrl("添加完成，继续添加下一个产品。", "Add.aspx");
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        // An empty FileName means that no file was chosen, so nothing is uploaded.
        if (FileUpload1.FileName == "") { MsgBox("未选择上传图片文件！"); return; }

        string sSaveDir = Server.MapPath("../UploadFiles/");
        string sNewName = UploadImage.Upload(FileUpload1, sSaveDir, "", 155, 140);
        // A returned string containing "提示" is treated as a message for the user, not as file
        // names.
        if (sNewName.IndexOf("提示") > -1) { lbReturn.Text = sNewName; return; }

        // Otherwise the result is expected to be "picture|thumbnail". The two parts go into the
        // hidden fields so the save button can use them on a later postback.
        string[] sName = sNewName.Split(Convert.ToChar("|"));
        tbPic.Value = sName[0];
        tbPic88.Value = sName[1];
        // The preview shows the thumbnail, prefixed with "../" to match the parent-folder save
        // location used above.
        PicShow.ImageUrl = "../" + tbPic88.Value;
        lbReturn.Text = "上传成功！";
    }
}
