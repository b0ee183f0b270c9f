/*
 * Lets a user choose inventory rows and overwrite their 商品类别 with category codes picked from a
 * tree read from UploadFiles\ProdTree.xml. GetInfo builds the filtered, sorted SQL text and hands
 * it to the MyPage pager. The XML is read twice: GetTree turns it into dTree JavaScript kept in
 * MyTree and cached in Session, and GetGroup turns it into the server TreeView. Button1_Click
 * joins the checked leaf values as "|code|code" and writes that string to each checked grid row.
 * GetInfo's Code filter searches for "|code", so it finds these rows again.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
public partial class Product_CommUpTree : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList ddlCk;
    protected CheckBox 未分组商品;
    protected TextBox tbKey;
    protected LinkButton LinkButton3;
    protected TreeView tvTree;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected Label lbError;
    protected usercontrol_PageNavigator MyPage;
    protected HtmlForm form1;

    /// <summary>
    /// Filled by GetTree on a session's first request, and on later requests by appending the
    /// cached builder from Session["MyTree"].
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("库存添加");

        // Sort defaults are set only on the first load; later requests keep the ViewState values
        // that GvData_Sorting changes.
        if (!IsPostBack)
        {
            ViewState["SortOrder"] = "商品名称";
            ViewState["OrderDire"] = " Asc";
            GetGroup();
            GetInfo();
        }
        // The tree script is built once per session, so edits to ProdTree.xml show up only after
        // the session entry is gone.
        if (Session["MyTree"] == null)              //树型菜单
        {
            GetTree();
        }
        else
        {
            MyTree.Append(Session["MyTree"]);
        }
    }

    //--------------установка параметров-----------------------
    protected void GetInfo()
    {
        string strQuery = "";
        string strWhere = "";
        // Index 0 adds no warehouse filter.
        if (ddlCk.SelectedIndex > 0)             //仓库检索
        {
            // Each clause ends in "And" so the fixed tail closes it; warehouse A with key x gives
            // "Where 仓库='A' And ((商品编号 like ('%x%')) or ...) And  ID<>0".
            strWhere = strWhere + " 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "' And";
        }
        if (tbKey.Text.Trim() != "")
        {
            string strKey = tbKey.Text.Trim().Replace("'", "''");
            strWhere = strWhere + " ((商品编号 like ('%" + strKey + "%')) or (商品名称 like ('%" + strKey + "%')) or (规格 like ('%" + strKey + "%')) ) And ";
        }
        if (未分组商品.Checked == true)
        {
            // Rows with an empty category, meaning no category has been assigned yet.
            strWhere = strWhere + " 商品类别='' And ";
        }
        // With no Code the list is capped at 500 rows. With a Code there is no cap, and a row
        // matches when its category text contains "|code" in any letter case.
        if (Request.QueryString["Code"] == null)    //查询字符串
        {
            strQuery = "Select Top 500 ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,仓库,计量单位,品牌,点击量,上架,备注 From S_商品库存 Where " + strWhere + " ID<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            strQuery = "Select ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,仓库,计量单位,品牌,点击量,上架,备注 From S_商品库存 Where " + strWhere + " InStr(1,LCase(商品类别),LCase('|" + Request.QueryString["Code"].Replace("'", "''") + "'),0)<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        // String.Replace changes every "Where", and this text holds one, so the query gets one
        // warehouse restriction. A UserCK of "A,B" becomes 仓库 in ('A','B'), and a missing UserCK
        // leaves only warehouse '0'.
        if (!Convert.ToBoolean(Session["AllCK"]))      //仓库检索
        {                     
            if (Session["UserCK"] == null)
            {
                strQuery = strQuery.Replace("Where", "Where 仓库 in ('0') And ");
            }
            else
            {
                strQuery = strQuery.Replace("Where", "Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }
        }
        // GetInfo only builds the SQL; MyPage receives it together with Total set to 1.
        MyPage.Total = 1;
        MyPage.Query = strQuery;
    }
    //--------------数据表格事件-----------------------
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    /// <summary>
    /// Numbers nodes with the running counter intN under root 0. intG and intZ take the id of the
    /// current level-1 or level-2 node on its first child and are reset after. Trace: top node 1
    /// (parent 0), its child 2 (parent 1), grandchildren 3 and 4 (parent 2), next child 5 (parent
    /// 1).
    /// </summary>
    private void GetTree()                    
    {
        int intN = 0;
        int intG = 0;
        int intZ = 0;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.vendor.example/01/29.gif');");
        string strFileName = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.Load(strFileName);
        XmlNode N = xmlDoc.SelectSingleNode("Hardware");
        XmlNodeList lstN = N.ChildNodes;
        foreach (XmlNode xn in lstN)
        {
            // Each child node must be an element; a comment or text node makes this cast throw.
            XmlElement xd2 = (XmlElement)xn;
            intN++;
            MyTree.Append("d.add(" + intN + "," + intG + ",'" + xd2.GetAttribute("Text") + "','?Code=" + xd2.GetAttribute("Value") + "');");
            XmlNodeList lstG = xd2.ChildNodes;
            foreach (XmlNode xnG in lstG)
            {
                XmlElement xd2G = (XmlElement)xnG;
                if (intG == 0)
                {
                    intG = intN;
                }
                intN++;
                MyTree.Append("d.add(" + intN + "," + intG + ",'" + xd2G.GetAttribute("Text") + "','?Code=" + xd2G.GetAttribute("Value") + "');");
                XmlNodeList lstz = xd2G.ChildNodes;
                foreach (XmlNode xnz in lstz)
                {
                    XmlElement xd2Z = (XmlElement)xnz;
                    if (intZ == 0)
                    {
                        intZ = intN;
                    }
                    intN++;
                    MyTree.Append("d.add(" + intN + "," + intZ + ",'" + xd2Z.GetAttribute("Text") + "','?Code=" + xd2Z.GetAttribute("Value") + "');");
                }
                intZ = 0;
            }
            intG = 0;
        }
        MyTree.Append("document.write(d);");
        // Expands every node only when the whole script is at most 1000 characters long.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        // Stores the builder object itself; Page_Load appends its text on later requests.
        Session["MyTree"] = MyTree;
    }
    /// <summary>
    /// Fills the warehouse list, then rebuilds the TreeView with the same three levels GetTree
    /// uses. SelectAction None makes node text unclickable, and the node values are what
    /// Button1_Click reads.
    /// </summary>
    protected void GetGroup()
    {
        GetUserCK(ddlCk,0);
        tvTree.Nodes.Clear();
        string strFileName = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.Load(strFileName);
        XmlNode N = xmlDoc.SelectSingleNode("Hardware");
        XmlNodeList lstN = N.ChildNodes;
        foreach (XmlNode xn in lstN)
        {
            XmlElement xd2 = (XmlElement)xn;
            TreeNode tn1 = new TreeNode();
            tn1.Text = " " + xd2.GetAttribute("Text");
            tn1.Value = xd2.GetAttribute("Value");
            tn1.SelectAction = TreeNodeSelectAction.None;
            tvTree.Nodes.Add(tn1);
            XmlNodeList lstG = xd2.ChildNodes;
            foreach (XmlNode xnG in lstG)
            {
                XmlElement xd2G = (XmlElement)xnG;
                TreeNode tn2 = new TreeNode();
                tn2.Text = " " + xd2G.GetAttribute("Text");
                tn2.Value = xd2G.GetAttribute("Value");
                tn2.SelectAction = TreeNodeSelectAction.None;
                tn1.ChildNodes.Add(tn2);
                XmlNodeList lstz = xd2G.ChildNodes;
                foreach (XmlNode xnz in lstz)
                {
                    XmlElement xd2Z = (XmlElement)xnz;
                    TreeNode tn3 = new TreeNode();
                    tn3.Text = " " + xd2Z.GetAttribute("Text");
                    tn3.Value = xd2Z.GetAttribute("Value");
                    tn3.SelectAction = TreeNodeSelectAction.None;
                    tn2.ChildNodes.Add(tn3);
                }
            }
        }
    }

    //-----------Сохранить-----------
    protected void Button1_Click(object sender, EventArgs e)
    {
        //新增商品分类
        string strGroup = "";
        // Only checked leaves count, so checked parents are ignored; checked leaves A1 and B2 give
        // "|A1|B2", which the Code filter matches for either code.
        foreach (TreeNode tn in tvTree.CheckedNodes)
        {
            if (tn.ChildNodes.Count == 0)
            {
                strGroup = strGroup + "|" + tn.Value;
            }
        }
        if (strGroup == "")
        {
            MsgBox("提醒，你未选择新商品分类");
            return;
        }
        bool boolSum = false;     //Проверка наличия отмеченных записей
        for (int a = 0; a < GvData.Rows.Count; a++)
        {
            // Reads the checkbox from cell 10 and takes the record ID from its CssClass. The
            // update replaces the whole category rather than adding to it.
            CheckBox cbDel = GvData.Rows[a].Cells[10].FindControl("chkDelete") as CheckBox;
            if (cbDel.Checked)
            {
                RunSql("Update S_商品库存 Set 商品类别='" + strGroup.Replace("'", "''") + "' Where ID=" + cbDel.CssClass);
                boolSum = true;
            }
        }
        if (boolSum)
        {
            GetInfo();
        }
        else
        {
            MsgBox("未选择商品！");
        }
        // Cleared after GetInfo has already used the key, so only the next query runs without it.
        tbKey.Text = "";
    }
    /// <summary>
    /// Clicking the current sort column flips its direction; a new column keeps the current
    /// direction. The initial " Asc" does not equal " DESC", so the first click on 商品名称 turns it to
    /// DESC.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)        //Сортировка
    {
        string strSort = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == strSort)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
            {
                ViewState["OrderDire"] = " ASC";
            }
            else
            {
                ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
           ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)      //第行创建时的事件
    {
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)    //重新定义仓库
    {
        if (ddlCk.SelectedIndex == 0)
        {
            // Index 0 clears the stored warehouse; any other choice is kept in Session["仓库"] as
            // well as filtering this list.
            Session["仓库"] = null;
        }
        else
        {
            Session["仓库"] = ddlCk.SelectedValue;
        }
        GetInfo();
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // Shows the error label only when the bound grid has no rows.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void ibUpdata_Click(object sender, EventArgs e)    //Обновить
    {
        GetInfo();
    }
    protected void LinkButton8_Click(object sender, EventArgs e) 
    {
        Response.Redirect("KcBj.aspx");
    }
    protected void lbState_Click(object sender, EventArgs e)         //上架命令
    {
        // CommandName holds the current 上架 state as text that Convert.ToBoolean can parse, and the
        // update flips it. CommandArgument supplies the row ID.
        if (Convert.ToBoolean((sender as LinkButton).CommandName) == true)
        {
            RunSql("Update S_商品库存 Set 上架=false Where ID=" + (sender as LinkButton).CommandArgument);
        }
        else
        {
            RunSql("Update S_商品库存 Set 上架=true Where ID=" + (sender as LinkButton).CommandArgument);
        }
        GetInfo();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
