/*
 * ASP.NET page code-behind for bulk maintenance of the S_商品库存 stock table, one warehouse at a
 * time: copying one warehouse's non-assembled items into another, assigning or adjusting a numeric
 * column, recalculating a member price column, listing or delisting items, and setting hidden
 * member groups. Page_Load runs once per first request, checking login and permission before
 * GetInfo fills every list the click handlers later read back from view state. Most handlers
 * narrow their UPDATE with the same filter built from ddlGroup and ddlPp, where index 0 means no
 * restriction. The brand list is cached per session in Session["PpTable"]. Every statement is
 * assembled as text, with SqlText escaping values placed inside single-quoted literals.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Globalization;
using System.Web.UI.WebControls;

/// <summary>
/// Implements IRequiresSessionState so that Session is available in handlers, which GetInfo needs
/// for the cached brand table.
/// </summary>
public class Product_CommCopy : FunClass, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// ddlCkA 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlCkA;
    
    /// <summary>
    /// ddlCkB 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlCkB;
    
    /// <summary>
    /// Button3 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button3;
    
    /// <summary>
    /// ddlCk 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    
    /// <summary>
    /// ddlGroup 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
    
    /// <summary>
    /// ddlPp 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlPp;
    
    /// <summary>
    /// ddlType 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    
    /// <summary>
    /// ddlYS 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlYS;
    
    /// <summary>
    /// tbPrice 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbPrice;
    
    /// <summary>
    /// Button4 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button4;
    
    /// <summary>
    /// Button6 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button6;
    
    /// <summary>
    /// Button7 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button7;
    
    /// <summary>
    /// Button9 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button9;
    
    /// <summary>
    /// 会员价格 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList 会员价格;
    
    /// <summary>
    /// ddlType2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlType2;
    
    /// <summary>
    /// ddlYS2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlYS2;
    
    /// <summary>
    /// tbPrice2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox tbPrice2;
    
    /// <summary>
    /// Button5 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button5;
    
    /// <summary>
    /// cbZs 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox cbZs;
    
    /// <summary>
    /// cblHydj 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBoxList cblHydj;
    
    /// <summary>
    /// Button8 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button8;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile 属性。
    /// </summary>
    /// <remarks>
    /// 自动生成的属性。
    /// </remarks>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // Casts the current context's profile to DefaultProfile so the page can use it as a
            // typed property.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    /// <remarks>
    /// 自动生成的属性。
    /// </remarks>
    protected ASP.global_asax ApplicationInstance {
        get {
            // Casts the running application object to the global_asax type.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Setup runs only on the first request; on postbacks the lists keep their items and selections
    /// through view state, so the handlers can read them without rebinding.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        if (!IsPostBack) {
            // The login check runs before the 库存添加 permission check, so an unauthenticated request
            // is handled before any authorization is tested.
            base.ChkBraveroLogin();
            base.UserAuthorized("库存添加");
            // Button7 and Button8 are enabled or disabled together, according to the base class's
            // SysTrue value.
            Button7.Enabled = SysTrue;
            Button8.Enabled = SysTrue;
            GetInfo();
        }
    }
    
    protected void GetInfo() {
        // The handlers treat SelectedIndex 0 of ddlCkA, ddlCkB and ddlCk as "nothing chosen", so
        // the first item that GetUserCK places in each list acts as a placeholder.
        base.GetUserCK(ddlCkA, 0);
        base.GetUserCK(ddlCkB, 0);
        base.GetUserCK(ddlCk, 1);
        string sql = "";
        // The distinct non-empty brands are queried only once per session; later calls rebind
        // ddlPp from the cached DataTable, so brands added afterwards do not appear until a new
        // session.
        if (Session["PpTable"] == null) {
            sql = "Select 品牌 From S_商品库存 Where 品牌<>'' Group By 品牌 Order By 品牌";
            Session["PpTable"] = base.RunDataTable(sql);
            ddlPp.DataSource = (DataTable)Session["PpTable"];
            ddlPp.DataTextField = "品牌";
            ddlPp.DataValueField = "品牌";
            ddlPp.DataBind();
        } else {
            ddlPp.DataSource = (DataTable)Session["PpTable"];
            ddlPp.DataTextField = "品牌";
            ddlPp.DataValueField = "品牌";
            ddlPp.DataBind();
        }
        // Inserted after DataBind on both paths, so index 0 is always the "all brands" entry and
        // the filters use a brand only when SelectedIndex > 0.
        ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));
        base.GetXmlTreeDDL(ddlGroup);
        // Needs at least six 会员等级 rows ordered by ID; the first six names become the labels for
        // 会员价格1 to 会员价格6 in that order, and with fewer rows Rows[n] throws.
        DataTable levels = base.RunDataTable("Select 名称 From A_会员等级 Order By ID");
        // Clearing first keeps the list from collecting duplicate entries if GetInfo runs again.
        会员价格.Items.Clear();
        会员价格.Items.Add(new ListItem("销售价格", "销售价格"));
        会员价格.Items.Add(new ListItem(levels.Rows[0][0].ToString(), "会员价格1"));
        会员价格.Items.Add(new ListItem(levels.Rows[1][0].ToString(), "会员价格2"));
        会员价格.Items.Add(new ListItem(levels.Rows[2][0].ToString(), "会员价格3"));
        会员价格.Items.Add(new ListItem(levels.Rows[3][0].ToString(), "会员价格4"));
        会员价格.Items.Add(new ListItem(levels.Rows[4][0].ToString(), "会员价格5"));
        会员价格.Items.Add(new ListItem(levels.Rows[5][0].ToString(), "会员价格6"));
        // Each level name is padded with a space and &nbsp; for display, while the item value is
        // the level ID that Button8 stores.
        cblHydj.DataSource = base.RunDataTable("Select ID,' '+名称+' &nbsp;' As 会员等级 From A_会员等级 Order By ID");
        cblHydj.DataTextField = "会员等级";
        cblHydj.DataValueField = "ID";
        cblHydj.DataBind();
    }
    
    /// <summary>
    /// Accepts plain decimals with an optional sign, using the invariant culture: "-1.5" and " 3 "
    /// pass, while "1,000" and "1e3" fail because thousands separators and exponents are not
    /// allowed.
    /// </summary>
    private static bool IsNumber(string text) {
        decimal value;
        return decimal.TryParse(text.Trim(),
            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
            CultureInfo.InvariantCulture, out value);
    }
    
    /// <summary>
    /// Doubles single quotes so a value stays inside a quoted SQL literal, for example a'b becomes
    /// a''b; null becomes an empty string.
    /// </summary>
    private static string SqlText(object value) {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    
    protected void Button2_Click(object sender, EventArgs e) {
    }
    
    /// <summary>
    /// The 库存调拨 permission is checked on each click, separately from the page-level check in
    /// Page_Load.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e) {
        if (!base.UserAuthorizedBool("库存调拨")) {
            base.MsgBox("没有使用权限！");
            return;
        }
        if (ddlCkA.SelectedIndex == 0) {
            base.MsgBox("未选择复制仓库！");
            ddlCkA.Focus();
            return;
        }
        if (ddlCkB.SelectedIndex == 0) {
            base.MsgBox("未选择复制仓库！");
            ddlCkB.Focus();
            return;
        }
        if (ddlCkA.SelectedValue == ddlCkB.SelectedValue) {
            base.MsgBox("复制仓库不能是同一个！");
            ddlCkB.Focus();
            return;
        }
        // Every row in the target warehouse is deleted first, so the copy replaces the target's
        // stock instead of merging into it.
        base.RunSql("Delete From S_商品库存 Where 仓库='" + SqlText(ddlCkB.SelectedValue) + "'");
        // Only rows whose 组装 flag is false are copied.
        DataTable source = base.RunDataTable("Select * From S_商品库存 Where 组装=false And 仓库='" + SqlText(ddlCkA.SelectedValue) + "'");
        foreach (DataRow row in source.Rows) {
            // The target was emptied above, so this check finds only rows inserted earlier in this
            // loop; if the source holds one 商品编号 more than once, only the first such row is
            // copied.
            if (!base.RunDataTrue("Select ID From S_商品库存 Where 商品编号='" + SqlText(row["商品编号"]) + "' And 仓库='" + SqlText(ddlCkB.SelectedValue) + "'")) {
                // The ID=0 query is used for its schema: it yields a table whose NewRow has every
                // column, and the same query text is passed on to the insert.
                string insertSql = "Select * From S_商品库存 Where ID=0";
                DataRow newRow = base.RunDataTable(insertSql).NewRow();
                newRow["商品类别"] = row["商品类别"];
                newRow["商品编号"] = row["商品编号"];
                newRow["商品名称"] = row["商品名称"];
                newRow["规格"] = row["规格"];
                newRow["品牌"] = row["品牌"];
                newRow["计量单位"] = row["计量单位"];
                newRow["成本价格"] = row["成本价格"];
                newRow["销售价格"] = row["销售价格"];
                newRow["库存上限"] = row["库存上限"];
                newRow["库存下限"] = row["库存下限"];
                // The copy belongs to the target warehouse. Prices, stock count and images come
                // from the source row.
                newRow["仓库"] = ddlCkB.SelectedValue;
                newRow["库存数"] = row["库存数"];
                newRow["备注"] = row["备注"];
                newRow["组装"] = false;
                newRow["图片"] = row["图片"];
                newRow["缩略图"] = row["缩略图"];
                newRow["点击量"] = 0;
                newRow["起订量"] = row["起订量"].ToString();
                newRow["限购数量"] = row["限购数量"].ToString();
                newRow["会员价格1"] = row["会员价格1"].ToString();
                newRow["会员价格2"] = row["会员价格2"].ToString();
                newRow["会员价格3"] = row["会员价格3"].ToString();
                newRow["会员价格4"] = row["会员价格4"].ToString();
                newRow["会员价格5"] = row["会员价格5"].ToString();
                newRow["会员价格6"] = row["会员价格6"].ToString();
                // The counters 积分, 点击量, 累计积分 and 累计销售 start at 0, and 上架 is set to 0, whatever the
                // source row held.
                newRow["积分"] = 0;
                newRow["点击量"] = 0;
                newRow["积分"] = 0;
                newRow["上架"] = 0;
                newRow["累计积分"] = 0;
                newRow["累计销售"] = 0;
                // The base-class RunDataAdapterInsert writes the filled row, using the schema
                // query from above.
                base.RunDataAdapterInsert(insertSql, newRow);
            }
        }
        base.MsgBox("批量复制完成！");
    }
    
    protected void Button4_Click(object sender, EventArgs e) {
        if (ddlCk.SelectedIndex == 0) {
            base.MsgBox("未选择计算商品仓库！");
            ddlCk.Focus();
            return;
        }
        if (tbPrice.Text.Trim() == "") {
            base.MsgBox("请填写计算内容！");
            tbPrice.Focus();
            return;
        }
        if (!IsNumber(tbPrice.Text)) {
            base.MsgBox("计算内容必须是数字！");
            tbPrice.Focus();
            return;
        }
        string setSql = "";
        // With operator "=" the column is set to the number; otherwise the operator text goes
        // between the column and the number. For example 销售价格 with "+" and "5" gives "
        // 销售价格=销售价格+5", and with "=" it gives " 销售价格=5".
        bool assign = ddlYS.SelectedValue == "=";
        // Only the eight listed columns produce a SET clause; any other ddlType value leaves
        // setSql empty.
        switch (ddlType.SelectedValue) {
            case "销售价格":
                setSql = assign ? " 销售价格=" + tbPrice.Text : " 销售价格=销售价格" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "成本价格":
                setSql = assign ? " 成本价格=" + tbPrice.Text : " 成本价格=成本价格" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "库存数":
                setSql = assign ? " 库存数=" + tbPrice.Text : " 库存数=库存数" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "提成":
                setSql = assign ? " 提成=" + tbPrice.Text : " 提成=提成" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "起订量":
                setSql = assign ? " 起订量=" + tbPrice.Text : " 起订量=起订量" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "限购数量":
                setSql = assign ? " 限购数量=" + tbPrice.Text : " 限购数量=限购数量" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "库存下限":
                setSql = assign ? " 库存下限=" + tbPrice.Text : " 库存下限=库存下限" + ddlYS.SelectedValue + tbPrice.Text;
                break;
            case "库存上限":
                setSql = assign ? " 库存上限=" + tbPrice.Text : " 库存上限=库存上限" + ddlYS.SelectedValue + tbPrice.Text;
                break;
        }
        string filter = "";
        if (ddlGroup.SelectedIndex > 0) {
            // Restricts to item numbers that have, in any warehouse, a 商品类别 containing "|" plus
            // the group value, compared in lower case. Because InStr matches substrings, "|A01"
            // also matches inside "|A012".
            filter = " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0) {
            filter = filter + " And 品牌='" + SqlText(ddlPp.SelectedValue) + "' ";
        }
        // The warehouse condition is always applied; the group and brand conditions are added with
        // And only when they are chosen.
        base.RunSql("Update S_商品库存 Set " + setSql + " Where 仓库='" + SqlText(ddlCk.SelectedValue) + "'" + filter);
        base.MsgBox("批量更新完成！");
    }
    
    protected void Button5_Click(object sender, EventArgs e) {
        if (ddlCk.SelectedIndex == 0) {
            base.MsgBox("未选择计算商品仓库！");
            ddlCk.Focus();
            return;
        }
        if (tbPrice2.Text.Trim() == "") {
            base.MsgBox("请填写计算内容！");
            tbPrice2.Focus();
            return;
        }
        if (!IsNumber(tbPrice2.Text)) {
            base.MsgBox("计算内容必须是数字！");
            tbPrice2.Focus();
            return;
        }
        string filter = "";
        if (ddlGroup.SelectedIndex > 0) {
            filter = " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0) {
            filter = filter + " And 品牌='" + SqlText(ddlPp.SelectedValue) + "' ";
        }
        // The target is the chosen price column from 会员价格, which can be 销售价格 or 会员价格1 to 6, and
        // the source column comes from ddlType2. For example 会员价格2, 销售价格, "*" and "0.9" give
        // "会员价格2=销售价格*0.9". With cbZs checked, fix() truncates toward zero, so 99*0.9 = 89.1 is
        // stored as 89.
        if (cbZs.Checked) {
            base.RunSql("Update S_商品库存 Set " + 会员价格.SelectedValue + "=fix(" + ddlType2.SelectedValue + ddlYS2.SelectedValue + tbPrice2.Text.Trim()
                + ") Where 仓库='" + SqlText(ddlCk.SelectedValue) + "'" + filter);
        } else {
            base.RunSql("Update S_商品库存 Set " + 会员价格.SelectedValue + "=" + ddlType2.SelectedValue + ddlYS2.SelectedValue + tbPrice2.Text.Trim()
                + " Where 仓库='" + SqlText(ddlCk.SelectedValue) + "'" + filter);
        }
        base.MsgBox("会员价格批量更新完成！");
    }
    
    protected void Button6_Click(object sender, EventArgs e) {
        if (ddlCk.SelectedIndex == 0) {
            base.MsgBox("未选择商品仓库！");
            ddlCk.Focus();
            return;
        }
        string filter = "";
        if (ddlGroup.SelectedIndex > 0) {
            filter = " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0) {
            filter = filter + " And 品牌='" + SqlText(ddlPp.SelectedValue) + "' ";
        }
        // Sets 上架 to True for every row in the warehouse that passes the group and brand filter.
        base.RunSql("Update S_商品库存 Set 上架=True Where 仓库='" + SqlText(ddlCk.SelectedValue) + "'" + filter);
        base.MsgBox("商品批量上架成功！");
    }
    
    protected void Button7_Click(object sender, EventArgs e) {
        if (ddlCk.SelectedIndex == 0) {
            base.MsgBox("未选择商品仓库！");
            ddlCk.Focus();
            return;
        }
        string filter = "";
        if (ddlGroup.SelectedIndex > 0) {
            filter = " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0) {
            filter = filter + " And 品牌='" + SqlText(ddlPp.SelectedValue) + "' ";
        }
        // The reverse of Button6: clears 上架 for the same filtered rows.
        base.RunSql("Update S_商品库存 Set 上架=False Where 仓库='" + SqlText(ddlCk.SelectedValue) + "'" + filter);
        base.MsgBox("商品批量下架成功！");
    }
    
    protected void Button8_Click(object sender, EventArgs e) {
        if (ddlCk.SelectedIndex == 0) {
            base.MsgBox("未选择计算商品仓库！");
            ddlCk.Focus();
            return;
        }
        string hiddenGroups = "";
        // Builds a list of the selected level IDs with a trailing comma on each, for example IDs 2
        // and 5 give "2,5,". If none are selected the string stays empty, and the update then
        // clears 隐藏组.
        foreach (ListItem item in cblHydj.Items) {
            if (item.Selected) {
                hiddenGroups = hiddenGroups + item.Value + ",";
            }
        }
        string filter = "";
        if (ddlGroup.SelectedIndex > 0) {
            filter = " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0) {
            filter = filter + " And 品牌='" + SqlText(ddlPp.SelectedValue) + "' ";
        }
        base.RunSql("Update S_商品库存 Set 隐藏组='" + SqlText(hiddenGroups) + "' Where 仓库='" + SqlText(ddlCk.SelectedValue) + "'" + filter);
        base.MsgBox("批量设置成功！");
    }
    
    protected void Button9_Click(object sender, EventArgs e) {
        if (ddlCk.SelectedIndex == 0) {
            base.MsgBox("未选择商品仓库！");
            ddlCk.Focus();
            return;
        }
        // Delists only items whose 库存数 is zero or negative in the chosen warehouse; unlike the
        // other handlers it ignores the group and brand selections.
        base.RunSql("Update S_商品库存 Set 上架=False Where 库存数<=0 And 仓库='" + SqlText(ddlCk.SelectedValue) + "'");
        base.MsgBox("商品批量下架库存为0商品完成！");
    }
}

#pragma warning restore 1591
