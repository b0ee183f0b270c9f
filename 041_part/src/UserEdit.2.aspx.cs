/*
 * Code-behind for a page that edits one existing user. On the first request it fills the warehouse
 * and department drop-downs, preselects them from the query string, and ticks one checkbox for
 * each permission code in the user's stored power string. The save button collects the trimmed
 * text fields, the two selected drop-down values and a power string rebuilt from the checkboxes by
 * Createpower, and passes them to users.UpData through UserPower.DataControl. The user record is
 * identified by the integer in Request["pid"], which both the load path and the save path parse.
 * Several codes map to the same checkbox, so loading and saving are not one-to-one: saving writes
 * every code tied to a ticked box.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class System_UserEdit : System.Web.UI.Page
{
    /// <summary>
    /// Business-layer object for user records, used by both the load path (GetPowerString) and the
    /// save path (UpData). A fresh instance comes with each page instance, so one is created per
    /// request.
    /// </summary>
    bravero.BLL.Users users = new bravero.BLL.Users();
    /// <summary>
    /// Fills the form from stored data, but only on the initial request. Postbacks skip the whole
    /// body.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Because nothing is rebound on postback, the drop-downs and checkboxes keep the values
        // the browser posted. Button1_Click therefore reads what the user edited, not values
        // reloaded from storage.
        if (!IsPostBack)
        {
            // The warehouse list is bound by SupUnits.BindDdl_Ckid, using the scope returned by
            // UserPower.ChaKuPower().
            SupUnits.BindDdl_Ckid(ddlCk, UserPower.ChaKuPower());
            // The matching item is found before the placeholder is inserted, and its index is
            // taken afterwards with IndexOf. This keeps the selection on the right row even though
            // the insert shifts every item down by one. Example: if did matches the item at index
            // 2, IndexOf returns 3 after the insert.
            ListItem item = ddlCk.Items.FindByValue(Request["did"]);
            // Placeholder at position 0 with an empty value. If it stays selected, UpData receives
            // an empty warehouse value.
            ddlCk.Items.Insert(0, new ListItem("请选择仓库", ""));
            if (item != null)
            {
                ddlCk.SelectedIndex = ddlCk.Items.IndexOf(item);
            }
            else
            {
                // If did is missing, or names a warehouse not in the bound list, the placeholder
                // is selected.
                ddlCk.SelectedIndex = 0;
            }
            DataSet ds2;
            // Users with department super power get every department. Everyone else gets the list
            // filtered by the department returned from UserPower.UserBm().
            if (UserPower.BmSuperPower())
            {
                ds2 = SupUnits.GetBmList();
            }
            else
            {
                ds2 = SupUnits.GetBmList(UserPower.UserBm());
            }
            // When the lookup returns null nothing is bound, and the drop-down holds only the
            // placeholder inserted below.
            if (ds2 != null)
            {
                ddlBm.DataSource = ds2;
                // BmName is shown as the text and ID is the posted value. ID is also what the bm
                // query parameter is compared against.
                ddlBm.DataTextField = "BmName";
                ddlBm.DataValueField = "ID";
                ddlBm.DataValueField = "ID";
                ddlBm.DataBind();
            }
            // Same find-then-insert order as the warehouse list, keyed on the bm query parameter.
            // Reversing the two steps would select the wrong row.
            item = ddlBm.Items.FindByValue(Request["bm"]);
            ddlBm.Items.Insert(0, new ListItem("请选择部门", ""));
            if (item != null)
            {
                ddlBm.SelectedIndex = ddlBm.Items.IndexOf(item);
            }
            else
            {
                ddlBm.SelectedIndex = 0;
            }

            //绑定权限
            string[] arrayPower = users.GetPowerString(int.Parse(Request["pid"])).Split(',');

            // The stored power string is split on commas, and pid is read with int.Parse, so a
            // missing or non-numeric pid throws before any box is ticked. Each code can only set a
            // checkbox to true; nothing here clears a box. A code that matches no case, such as
            // the single empty entry left by an empty power string, is skipped.
            for (int i = 0; i < arrayPower.Length; i++)
            {
                // The mapping is many-to-one: several codes tick the same checkbox. For example,
                // both m012 and m306 tick 出库单, so holding either code shows the box as checked.
                // The code strings here must match the ones Createpower writes, or the boxes will
                // not round-trip.
                switch (arrayPower[i])
                {
                    // s-prefixed codes, each tied to its own checkbox with no other code reaching
                    // it.
                    case "s100":
                        用户管理.Checked = true;
                        break;
                    case "s010":
                        客户分类.Checked = true;
                        break;
                    case "s001":
                        商品分类.Checked = true;
                        break;
                    case "s002":
                        仓库.Checked = true;
                        break;
                    case "s003":
                        计量单位.Checked = true;
                        break;
                    case "s004":
                        财务类别.Checked = true;
                        break;
                    case "s005":
                        资金帐户.Checked = true;
                        break;
                    case "s006":
                        基础设置.Checked = true;
                        break;
                    case "s007":
                        数据备份.Checked = true;
                        break;
                    case "s008":
                        短信平台.Checked = true;
                        break;
                    case "s009":
                        客户销售设置.Checked = true;
                        break;


                    // c-prefixed codes, which tick four checkboxes that no other prefix touches.
                    case "c100":
                        客户导出.Checked = true;
                        break;
                    case "c010":
                        客户删除.Checked = true;
                        break;
                    case "c001":
                        客户添加.Checked = true;
                        break;
                    case "c101":
                        客户查看.Checked = true;
                        break;


                    // m0xx and m1xx codes. Most of the checkboxes ticked here are ticked again by
                    // the m2xx, m3xx, m4xx and n codes below; for example, 采购退货 is ticked by both
                    // m011 and m202.
                    case "m140":
                        管理所有仓库.Checked = true;
                        break;
                    case "m130":
                        查看所有记录.Checked = true;
                        break;
                    case "m120":
                        管理所有客户.Checked = true;
                        break;
                    case "m110":
                        部门管理员.Checked = true;
                        break;
                    case "m100":
                        查看成本价.Checked = true;
                        break;
                    case "m010":
                        查看销售价.Checked = true;
                        break;
                    case "m011":
                        采购退货.Checked = true;
                        break;
                    case "m012":
                        出库单.Checked = true;
                        break;
                    case "m001":
                        盘点单.Checked = true;
                        break;
                    case "m002":
                        库存报溢.Checked = true;
                        break;
                    case "m003":
                        库存报损.Checked = true;
                        break;
                    case "m004":
                        库存调拨.Checked = true;
                        break;
                    case "m005":
                        取消审核.Checked = true;
                        break;
                    case "m006":
                        入库单.Checked = true;
                        break;
                    case "m007":
                        商品明细.Checked = true;
                        break;
                    case "m008":
                        销售退货.Checked = true;
                        break;
                    case "m101":
                        采购订单查看.Checked = true;
                        break;
                    case "m102":
                        采购订单添加.Checked = true;
                        break;
                    case "m103":
                        采购订单删除.Checked = true;
                        break;
                    case "m104":
                        采购订单审核.Checked = true;
                        break;
                    case "m108":
                        客户订单.Checked = true;
                        break;
                    case "m109":
                        销售订单查看.Checked = true;
                        break;
                    case "m105":
                        销售订单添加.Checked = true;
                        break;
                    case "m106":
                        销售订单删除.Checked = true;
                        break;
                    case "m107":
                        销售订单审核.Checked = true;
                        break;
                    case "m013":
                        库存查看.Checked = true;
                        break;
                    case "m014":
                        库存添加.Checked = true;
                        break;
                    case "m015":
                        库存删除.Checked = true;
                        break;
                    case "m016":
                        采购订单导出.Checked = true;
                        break;
                    case "m017":
                        采购订单打印.Checked = true;
                        break;
                    case "m018":
                        采购订单反审核.Checked = true;
                        break;
                    case "m019":
                        销售订单导出.Checked = true;
                        break;
                    case "m020":
                        销售订单打印.Checked = true;
                        break;
                    case "m021":
                        销售订单反审核.Checked = true;
                        break;
                    case "m022":
                        报价单.Checked = true;
                        break;
                    case "m023":
                        库存打印.Checked = true;
                        break;
                    case "m024":
                        库存导出.Checked = true;
                        break;
                    case "m025":
                        库存出入审核.Checked = true;
                        break;

                    // f-prefixed codes. Every checkbox here except 供应商查看 can also be ticked by one
                    // of the o2xx codes at the end of the switch.
                    case "f100":
                        供应商查看.Checked = true;
                        break;
                    case "f010":
                        产品销售统计.Checked = true;
                        break;
                    case "f001":
                        产品采购统计.Checked = true;
                        break;
                    case "f002":
                        客户销售统计.Checked = true;
                        break;
                    case "f003":
                        供应商采购统计.Checked = true;
                        break;
                    case "f004":
                        销售退货统计.Checked = true;
                        break;
                    case "f005":
                        采购退货统计.Checked = true;
                        break;
                    case "f006":
                        员工销售统计.Checked = true;
                        break;
                    case "f007":
                        经营分析.Checked = true;
                        break;
                    case "f008":
                        进货统计.Checked = true;
                        break;
                    case "f009":
                        销售统计.Checked = true;
                        break;

                    // m4xx codes. m401 to m407 have checkboxes of their own. m408 and m409 reuse
                    // 销售订单打印 and 库存报溢, and m410 and m411 share 库存统计 and 库存来往记录 with n112 and n113.
                    case "m401":
                        财务查询.Checked = true;
                        break;
                    case "m402":
                        收款.Checked = true;
                        break;
                    case "m403":
                        付款.Checked = true;
                        break;
                    case "m404":
                        财务删除.Checked = true;
                        break;
                    case "m405":
                        应收应付款.Checked = true;
                        break;
                    case "m406":
                        财务分析.Checked = true;
                        break;
                    case "m407":
                        财务导出.Checked = true;
                        break;
                    case "m408":
                        销售订单打印.Checked = true;
                        break;
                    case "m409":
                        库存报溢.Checked = true;
                        break;
                    case "m410":
                        库存统计.Checked = true;
                        break;
                    case "m411":
                        库存来往记录.Checked = true;
                        break;

                    // Every m2xx code ticks a checkbox already reachable from an m0xx or m1xx
                    // code. For example, m201 and m006 both tick 入库单.
                    case "m201":
                        入库单.Checked = true;
                        break;
                    case "m202":
                        采购退货.Checked = true;
                        break;
                    case "m203":
                        采购订单导出.Checked = true;
                        break;
                    case "m204":
                        采购订单打印.Checked = true;
                        break;
                    case "m205":
                        采购订单审核.Checked = true;
                        break;
                    case "m206":
                        采购订单删除.Checked = true;
                        break;
                    case "m207":
                        采购订单添加.Checked = true;
                        break;
                    case "m208":
                        采购订单反审核.Checked = true;
                        break;
                    case "m209":
                        采购订单查看.Checked = true;
                        break;

                    // The m3xx codes likewise only reuse checkboxes from the m0xx and m1xx group.
                    // For example, m306 shares 出库单 with m012 and m310 shares 销售订单审核 with m107.
                    case "m300":
                        客户订单.Checked = true;
                        break;
                    case "m301":
                        销售退货.Checked = true;
                        break;
                    case "m302":
                        报价单.Checked = true;
                        break;
                    case "m303":
                        销售订单反审核.Checked = true;
                        break;
                    case "m304":
                        销售订单导出.Checked = true;
                        break;
                    case "m305":
                        销售订单打印.Checked = true;
                        break;
                    case "m306":
                        出库单.Checked = true;
                        break;
                    case "m307":
                        销售订单查看.Checked = true;
                        break;
                    case "m308":
                        销售订单添加.Checked = true;
                        break;
                    case "m309":
                        销售订单删除.Checked = true;
                        break;
                    case "m310":
                        销售订单审核.Checked = true;
                        break;

                    // Every n code reuses an existing checkbox. The numbering runs n001 to n010
                    // and then jumps to n111 to n113; these exact strings are also what
                    // Createpower writes.
                    case "n001":
                        取消审核.Checked = true;
                        break;
                    case "n002":
                        库存报损.Checked = true;
                        break;
                    case "n003":
                        库存报溢.Checked = true;
                        break;
                    case "n004":
                        库存调拨.Checked = true;
                        break;
                    case "n005":
                        盘点单.Checked = true;
                        break;
                    case "n006":
                        库存删除.Checked = true;
                        break;
                    case "n007":
                        库存添加.Checked = true;
                        break;
                    case "n008":
                        库存查看.Checked = true;
                        break;
                    case "n009":
                        库存出入审核.Checked = true;
                        break;
                    case "n010":
                        库存打印.Checked = true;
                        break;
                    case "n111":
                        库存导出.Checked = true;
                        break;
                    case "n112":
                        库存统计.Checked = true;
                        break;
                    case "n113":
                        库存来往记录.Checked = true;
                        break;


                    // The o2xx codes mirror the f-prefixed group one for one, in a different
                    // order. For example, o201 and f004 both tick 销售退货统计.
                    case "o201":
                        销售退货统计.Checked = true;
                        break;
                    case "o202":
                        采购退货统计.Checked = true;
                        break;
                    case "o203":
                        客户销售统计.Checked = true;
                        break;
                    case "o204":
                        供应商采购统计.Checked = true;
                        break;
                    case "o205":
                        进货统计.Checked = true;
                        break;
                    case "o206":
                        销售统计.Checked = true;
                        break;
                    case "o207":
                        产品采购统计.Checked = true;
                        break;
                    case "o208":
                        产品销售统计.Checked = true;
                        break;
                    case "o209":
                        经营分析.Checked = true;
                        break;
                    case "o210":
                        员工销售统计.Checked = true;
                        break;
                }
            }

        }
    }
    /// <summary>
    /// Saves the edited user. The power string sent is rebuilt from the current checkbox states,
    /// not from the string loaded in Page_Load. The result of UpData goes through
    /// UserPower.DataControl together with the acting user's id and an action label, and the
    /// returned flag decides what the browser sees next.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {

        // Text boxes are trimmed before sending, and hdName.Value is passed as posted.
        // Request["pid"] is parsed again here, so a missing or bad pid throws on save too.
        // Createpower runs while the arguments are evaluated, so the checkboxes must already hold
        // the posted state.
        string flag= UserPower.DataControl(users.UpData(tbName.Text.Trim(), hdName.Value, ddlCk.SelectedValue, tbPass.Text.Trim(), tbTel.Text.Trim(), tbMail.Text.Trim(), tbQQ.Text.Trim(), ddlBm.SelectedValue, tbGz.Text.Trim(), tbTc.Text.Trim(), int.Parse(Request["pid"]), tbBH.Text.Trim(), Createpower()), UserPower.UserId(), "编辑用户");
        //状态:flag=0代表添加失败,flag=1代表添加成功,flag=2代表没有权限哦,flag=3代表通讯失败
        if (flag != "1")
        {
            // Any flag other than "1" shows the same failure message and leaves the posted form in
            // place so it can be resubmitted.
            MessageBox.Show(this, "保存失败！");
        }
        else
        {
            // On success the navigation happens in the browser, not on the server. A startup
            // script registered under key "a" sets self.location.href to ../SystemSet.aspx once
            // the response loads.
            ClientScript.RegisterStartupScript(this.GetType(), "a", "<script language=javascript>self.location.href='../SystemSet.aspx'</script>");

        }
    }

    /// <summary>
    /// Rebuilds the comma-separated power string from the checkboxes in a fixed order. A checkbox
    /// reachable from several codes writes all of them: ticking 出库单 yields m012 and m306, and
    /// ticking 库存报溢 yields m002, m409 and n003. So a user loaded with only one of those codes is
    /// stored with every code for that box after a save.
    /// </summary>
    protected string Createpower()
    {
        // Each code is appended with a trailing comma. The final comma is removed when the string
        // is returned.
        string power = "";
        // s codes come first, one per checkbox, in the same order as the switch in Page_Load.
        if (用户管理.Checked)
        {
            power += "s100,";
        }
        if (客户分类.Checked)
        {
            power += "s010,";
        }
        if (商品分类.Checked)
        {
            power += "s001,";
        }
        if (仓库.Checked)
        {
            power += "s002,";
        }
        if (计量单位.Checked)
        {
            power += "s003,";
        }
        if (财务类别.Checked)
        {
            power += "s004,";
        }
        if (资金帐户.Checked)
        {
            power += "s005,";
        }
        if (基础设置.Checked)
        {
            power += "s006,";
        }
        if (数据备份.Checked)
        {
            power += "s007,";
        }
        if (短信平台.Checked)
        {
            power += "s008,";
        }
        if (客户销售设置.Checked)
        {
            power += "s009,";
        }
        // c codes, one per checkbox.
        if (客户导出.Checked)
        {
            power += "c100,";
        }
        if (客户删除.Checked)
        {
            power += "c010,";
        }
        if (客户添加.Checked)
        {
            power += "c001,";
        }
        if (客户查看.Checked)
        {
            power += "c101,";
        }
        // m0xx and m1xx codes, in switch order rather than numeric order (m108 comes before m109
        // and m105). Their checkboxes are tested again in later blocks to add the alias codes.
        if (管理所有仓库.Checked)
        {
            power += "m140,";
        }
        if (查看所有记录.Checked)
        {
            power += "m130,";
        }
        if (管理所有客户.Checked)
        {
            power += "m120,";
        }
        if (部门管理员.Checked)
        {
            power += "m110,";
        }
        if (查看成本价.Checked)
        {
            power += "m100,";
        }
        if (查看销售价.Checked)
        {
            power += "m010,";
        }
        if (采购退货.Checked)
        {
            power += "m011,";
        }
        if (出库单.Checked)
        {
            power += "m012,";
        }
        if (盘点单.Checked)
        {
            power += "m001,";
        }
        if (库存报溢.Checked)
        {
            power += "m002,";
        }
        if (库存报损.Checked)
        {
            power += "m003,";
        }
        if (库存调拨.Checked)
        {
            power += "m004,";
        }
        if (取消审核.Checked)
        {
            power += "m005,";
        }
        if (入库单.Checked)
        {
            power += "m006,";
        }
        if (商品明细.Checked)
        {
            power += "m007,";
        }
        if (销售退货.Checked)
        {
            power += "m008,";
        }
        if (采购订单查看.Checked)
        {
            power += "m101,";
        }
        if (采购订单添加.Checked)
        {
            power += "m102,";
        }
        if (采购订单删除.Checked)
        {
            power += "m103,";
        }
        if (采购订单审核.Checked)
        {
            power += "m104,";
        }
        if (客户订单.Checked)
        {
            power += "m108,";
        }
        if (销售订单查看.Checked)
        {
            power += "m109,";
        }
        if (销售订单添加.Checked)
        {
            power += "m105,";
        }
        if (销售订单删除.Checked)
        {
            power += "m106,";
        }
        if (销售订单审核.Checked)
        {
            power += "m107,";
        }
        if (库存查看.Checked)
        {
            power += "m013,";
        }
        if (库存添加.Checked)
        {
            power += "m014,";
        }
        if (库存删除.Checked)
        {
            power += "m015,";
        }
        if (采购订单导出.Checked)
        {
            power += "m016,";
        }
        if (采购订单打印.Checked)
        {
            power += "m017,";
        }
        if (采购订单反审核.Checked)
        {
            power += "m018,";
        }
        if (销售订单导出.Checked)
        {
            power += "m019,";
        }
        if (销售订单打印.Checked)
        {
            power += "m020,";
        }
        if (销售订单反审核.Checked)
        {
            power += "m021,";
        }
        if (报价单.Checked)
        {
            power += "m022,";
        }
        if (库存打印.Checked)
        {
            power += "m023,";
        }
        if (库存导出.Checked)
        {
            power += "m024,";
        }
        if (库存出入审核.Checked)
        {
            power += "m025,";
        }
        // f codes. The same checkboxes are tested again at the end of the method to add their o2xx
        // codes.
        if (供应商查看.Checked)
        {
            power += "f100,";
        }
        if (产品销售统计.Checked)
        {
            power += "f010,";
        }
        if (产品采购统计.Checked)
        {
            power += "f001,";
        }
        if (客户销售统计.Checked)
        {
            power += "f002,";
        }
        if (供应商采购统计.Checked)
        {
            power += "f003,";
        }
        if (销售退货统计.Checked)
        {
            power += "f004,";
        }
        if (采购退货统计.Checked)
        {
            power += "f005,";
        }
        if (员工销售统计.Checked)
        {
            power += "f006,";
        }
        if (经营分析.Checked)
        {
            power += "f007,";
        }
        if (进货统计.Checked)
        {
            power += "f008,";
        }
        if (销售统计.Checked)
        {
            power += "f009,";
        }
        // m4xx block. 销售订单打印 and 库存报溢 are tested here a second time, so m408 and m409 are written
        // alongside their earlier codes.
        if (财务查询.Checked)
        {
            power += "m401,";
        }
        if (收款.Checked)
        {
            power += "m402,";
        }
        if (付款.Checked)
        {
            power += "m403,";
        }
        if (财务删除.Checked)
        {
            power += "m404,";
        }
        if (应收应付款.Checked)
        {
            power += "m405,";
        }
        if (财务分析.Checked)
        {
            power += "m406,";
        }
        if (财务导出.Checked)
        {
            power += "m407,";
        }
        if (销售订单打印.Checked)
        {
            power += "m408,";
        }
        if (库存报溢.Checked)
        {
            power += "m409,";
        }
        if (库存统计.Checked)
        {
            power += "m410,";
        }
        if (库存来往记录.Checked)
        {
            power += "m411,";
        }
        // Re-tests the checkboxes from the m0xx and m1xx block to add their m2xx codes. For
        // example, a ticked 入库单 has already added m006 and now adds m201.
        if (入库单.Checked)
        {
            power += "m201,";
        }
        if (采购退货.Checked)
        {
            power += "m202,";
        }
        if (采购订单导出.Checked)
        {
            power += "m203,";
        }
        if (采购订单打印.Checked)
        {
            power += "m204,";
        }
        if (采购订单审核.Checked)
        {
            power += "m205,";
        }
        if (采购订单删除.Checked)
        {
            power += "m206,";
        }
        if (采购订单添加.Checked)
        {
            power += "m207,";
        }
        if (采购订单反审核.Checked)
        {
            power += "m208,";
        }
        if (采购订单查看.Checked)
        {
            power += "m209,";
        }
        // Same approach for the m3xx codes. A ticked 客户订单 adds m300 after the m108 written
        // earlier.
        if (客户订单.Checked)
        {
            power += "m300,";
        }
        if (销售退货.Checked)
        {
            power += "m301,";
        }
        if (报价单.Checked)
        {
            power += "m302,";
        }
        if (销售订单反审核.Checked)
        {
            power += "m303,";
        }
        if (销售订单导出.Checked)
        {
            power += "m304,";
        }
        if (销售订单打印.Checked)
        {
            power += "m305,";
        }
        if (出库单.Checked)
        {
            power += "m306,";
        }
        if (销售订单查看.Checked)
        {
            power += "m307,";
        }
        if (销售订单添加.Checked)
        {
            power += "m308,";
        }
        if (销售订单删除.Checked)
        {
            power += "m309,";
        }
        if (销售订单审核.Checked)
        {
            power += "m310,";
        }
        // n codes re-test checkboxes already covered by the m0xx, m1xx and m4xx blocks, again
        // keeping the n010-then-n111 numbering.
        if (取消审核.Checked)
        {
            power += "n001,";
        }
        if (库存报损.Checked)
        {
            power += "n002,";
        }
        if (库存报溢.Checked)
        {
            power += "n003,";
        }
        if (库存调拨.Checked)
        {
            power += "n004,";
        }
        if (盘点单.Checked)
        {
            power += "n005,";
        }
        if (库存删除.Checked)
        {
            power += "n006,";
        }
        if (库存添加.Checked)
        {
            power += "n007,";
        }
        if (库存查看.Checked)
        {
            power += "n008,";
        }
        if (库存出入审核.Checked)
        {
            power += "n009,";
        }
        if (库存打印.Checked)
        {
            power += "n010,";
        }
        if (库存导出.Checked)
        {
            power += "n111,";
        }
        if (库存统计.Checked)
        {
            power += "n112,";
        }
        if (库存来往记录.Checked)
        {
            power += "n113,";
        }
        // o2xx codes re-test the f-prefixed checkboxes, so each ticked box in that group
        // contributes one f code and one o code.
        if (销售退货统计.Checked)
        {
            power += "o201,";
        }
        if (采购退货统计.Checked)
        {
            power += "o202,";
        }
        if (客户销售统计.Checked)
        {
            power += "o203,";
        }
        if (供应商采购统计.Checked)
        {
            power += "o204,";
        }
        if (进货统计.Checked)
        {
            power += "o205,";
        }
        if (销售统计.Checked)
        {
            power += "o206,";
        }
        if (产品采购统计.Checked)
        {
            power += "o207,";
        }
        if (产品销售统计.Checked)
        {
            power += "o208,";
        }
        if (经营分析.Checked)
        {
            power += "o209,";
        }
        if (员工销售统计.Checked)
        {
            power += "o210,";
        }
        // With no box ticked the string is empty and is returned as is. Without this check,
        // Substring(0, -1) below would throw.
        if (power.Length == 0)
        {
            return power;
        }
        // Drops the trailing comma. Example: with only 用户管理 and 客户查看 ticked, power is "s100,c101,"
        // (10 characters), and Substring(0, 9) returns "s100,c101".
        return power.Substring(0, power.Length - 1);

    }
}
