/*
 * Turns the signed-in user's pending sale lines in T_销售明细 (rows whose 经手人 equals
 * Session["UserName"]) into a saved sale order. The first request fills a new order code and date,
 * lists the pending lines with their totals, and loads the handler and warehouse dropdowns. The
 * edit and delete buttons change one pending line and then call GetInfo again to rebind and
 * recompute the totals. Button1_Click copies each pending line into S_销售单_明细, adds one header row
 * to S_销售单 and then clears that user's pending lines.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///_Product_BuyToSell_aspx 的类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Product_BuyToSell : FunClass, System.Web.SessionState.IRequiresSessionState {
        protected System.Web.UI.WebControls.Label lbOrderIndex;
        protected System.Web.UI.WebControls.TextBox tbCo;
        protected System.Web.UI.WebControls.ImageButton ImageButton2;
        protected System.Web.UI.WebControls.TextBox tbMan;
        protected System.Web.UI.WebControls.TextBox tbTel;
        protected System.Web.UI.WebControls.TextBox tbDate;
        protected System.Web.UI.WebControls.TextBox tbFy;
        protected System.Web.UI.WebControls.TextBox tbAddr;
        protected System.Web.UI.WebControls.DropDownList ddlCk;
        protected System.Web.UI.WebControls.DropDownList ddlUser;
        protected System.Web.UI.WebControls.TextBox tbMemo;
        protected System.Web.UI.WebControls.Repeater OrderList;
        protected System.Web.UI.WebControls.ImageButton ibUpdata;
        protected System.Web.UI.WebControls.Label lbOrderCount;
        protected System.Web.UI.WebControls.Label lbOrderPrice;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.HiddenField hfOrderPrice;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// GetInfo sets this to "97%" when the list has 8 or more rows and to "100%" otherwise.
        /// </summary>
        public string MyWidth;

        /// <summary>
        /// Turns the value into a string and doubles each single quote so it can sit inside a
        /// quoted SQL literal, e.g. O'Neil becomes O''Neil; a null object gives an empty string.
        /// </summary>
        private static string SqlText(object value) {
            return System.Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The login and permission checks run on every request, before the button handlers that
        /// ASP.NET fires later in the page cycle.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e) {
            base.ChkBraveroLogin();
            base.UserAuthorized("销售订单添加");
            // The order code and date are filled only on the first request, so postbacks keep the
            // code shown in the label.
            if (!IsPostBack) {
                lbOrderIndex.Text = FunClass.GetOrderCode("XS");
                tbDate.Text = FunClass.GetDate();
                GetInfo();
                GetGroup();
            }
        }

        /// <summary>
        /// Session["AllRecord"] chooses between all staff and only staff of the session department,
        /// Session["UserBm"].
        /// </summary>
        protected void GetGroup() {
            if (System.Convert.ToBoolean(Session["AllRecord"])) {
                ddlUser.DataSource = base.RunDataTable("Select 姓名 From A_人事 Order By ID");
            } else {
                ddlUser.DataSource = base.RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlText(Session["UserBm"]) + "' Order By ID");
            }
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // The placeholder sits at index 0, and Button1_Click refuses to save while index 0 is
            // selected.
            ddlUser.Items.Insert(0, new System.Web.UI.WebControls.ListItem(" - 选择经手人 - ", ""));
            ddlUser.SelectedValue = Session["UserName"].ToString();
            // Only users with Session["BmAdmin"] set can choose another handler; the others stay
            // on their own name.
            ddlUser.Enabled = System.Convert.ToBoolean(Session["BmAdmin"]);
            // Button1_Click also treats index 0 of ddlCk as no warehouse chosen.
            base.GetUserCK(ddlCk, 1);
        }

        /// <summary>
        /// Rebinds the repeater and then reads the totals back from the bound textboxes. For
        /// example, a line of 2 at 50 with 0.85 gives 85, and a line of 1 at 10 with 1 gives 10, so
        /// the count is 3 and the amount 95, shown as "95.00".
        /// </summary>
        protected void GetInfo() {
            OrderList.DataSource = base.RunDataTable("Select * From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "' Order By ID");
            OrderList.DataBind();
            if (OrderList.Items.Count >= 8) {
                MyWidth = "97%";
            } else {
                MyWidth = "100%";
            }
            float totalCount = 0f;
            float totalPrice = 0f;
            for (int i = 0; i < OrderList.Items.Count; i++) {
                // Each repeater item must hold tbSn, tbPrice and tbZq under child controls 3, 4
                // and 5; if one is missing, the as cast yields null and .Text throws.
                string quantity = (OrderList.Items[i].Controls[3].FindControl("tbSn") as System.Web.UI.WebControls.TextBox).Text;
                string price = (OrderList.Items[i].Controls[4].FindControl("tbPrice") as System.Web.UI.WebControls.TextBox).Text;
                string discount = (OrderList.Items[i].Controls[5].FindControl("tbZq") as System.Web.UI.WebControls.TextBox).Text;
                totalCount += FunClass.StrToFloat(quantity, 0f);
                totalPrice += FunClass.StrToFloat(quantity, 0f) * FunClass.StrToFloat(price, 0f) * FunClass.StrToFloat(discount, 0f);
            }
            lbOrderCount.Text = totalCount.ToString();
            // The hidden field keeps the unrounded sum, while the label shows two decimals.
            hfOrderPrice.Value = totalPrice.ToString();
            lbOrderPrice.Text = totalPrice.ToString("F2").Replace("¥", "");
        }

        /// <summary>
        /// The button's CommandName carries the row ID, and the 经手人 filter limits the delete to the
        /// session user's own lines.
        /// </summary>
        protected void ibDel_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            string id = (sender as System.Web.UI.WebControls.ImageButton).CommandName;
            base.RunSql("Delete From T_销售明细 Where ID=" + FunClass.StrToInt(id) + " And 经手人='" + SqlText(Session["UserName"]) + "'");
            GetInfo();
        }

        protected void ibEdit_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            string id = (sender as System.Web.UI.WebControls.ImageButton).CommandName;
            // The button's CssClass carries the repeater item index that is used to find the row's
            // textboxes.
            int index = FunClass.StrToInt((sender as System.Web.UI.WebControls.ImageButton).CssClass);
            string quantity = (OrderList.Items[index].Controls[3].FindControl("tbSn") as System.Web.UI.WebControls.TextBox).Text;
            string price = (OrderList.Items[index].Controls[4].FindControl("tbPrice") as System.Web.UI.WebControls.TextBox).Text;
            string discount = (OrderList.Items[index].Controls[5].FindControl("tbZq") as System.Web.UI.WebControls.TextBox).Text;
            if (FunClass.StrToFloat(quantity, 0f) <= 0f) {
                base.MsgBox("商品数量不能小于0");
                (OrderList.Items[index].Controls[3].FindControl("tbSn") as System.Web.UI.WebControls.TextBox).Focus();
                return;
            }
            if (FunClass.StrToFloat(price, 0f) <= 0f) {
                base.MsgBox("商品销售价格不能小于0");
                (OrderList.Items[index].Controls[3].FindControl("tbPrice") as System.Web.UI.WebControls.TextBox).Focus();
                return;
            }
            // The discount must lie in (0, 1]; for example, 8.5折 is entered as 0.85.
            if (FunClass.StrToFloat(discount, 0f) > 1f || FunClass.StrToFloat(discount, 0f) <= 0f) {
                base.MsgBox("商品打折错误，如：8.5折 = 0.85");
                (OrderList.Items[index].Controls[3].FindControl("tbZq") as System.Web.UI.WebControls.TextBox).Focus();
                return;
            }
            // For example, 3 at 20 with 0.9 stores 54 in 合计.
            float total = FunClass.StrToFloat(quantity, 0f) * FunClass.StrToFloat(price, 0f) * FunClass.StrToFloat(discount, 0f);
            base.RunSql("Update T_销售明细 Set 数量=" + FunClass.StrToFloat(quantity, 0f)
                + ",销售价=" + FunClass.StrToFloat(price, 0f)
                + ",折扣=" + FunClass.StrToFloat(discount, 0f)
                + ",合计=" + total.ToString()
                + " Where ID=" + FunClass.StrToInt(id)
                + " And 经手人='" + SqlText(Session["UserName"]) + "'");
            GetInfo();
        }

        protected void OrderList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e) {
        }

        /// <summary>
        /// Only rebinds the list and recomputes the totals.
        /// </summary>
        protected void ImageButton3_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            GetInfo();
        }

        protected void Button1_Click(object sender, System.EventArgs e) {
            if (ddlUser.SelectedIndex == 0) {
                base.MsgBox("请选择经手人！");
                return;
            }
            if (ddlCk.SelectedIndex == 0) {
                base.MsgBox("请选销售出货仓库！");
                return;
            }
            // lbOrderCount holds the quantity sum that GetInfo last wrote.
            if (FunClass.StrToInt(lbOrderCount.Text) <= 0) {
                base.MsgBox("订单为空，不能保存。");
                return;
            }
            // The order amount is summed again from the stored 合计 values rather than taken from
            // hfOrderPrice.
            float orderAmount = 0f;
            // The pending lines are read again from the table at save time, so the saved lines are
            // those stored now, not the ones last shown.
            System.Data.DataTable details = base.RunDataTable("Select * From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
            foreach (System.Data.DataRow row in details.Rows) {
                string discount = row["折扣"].ToString();
                string total = row["合计"].ToString();
                orderAmount += FunClass.StrToFloat(total, 0f);
                // Text columns pass through SqlText and numeric columns are written unquoted as
                // stored; the customer and date from the form are repeated on every detail line.
                string insertSql = string.Format(
                    "Insert Into S_销售单_明细 (销售单号,商品编号,商品名称,规格,仓库,单位,数量,销售价,折扣,合计,成本价,客户,日期) values ('{0}','{1}','{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10},'{11}','{12}')",
                    SqlText(lbOrderIndex.Text),
                    SqlText(row["商品编号"]),
                    SqlText(row["商品名称"]),
                    SqlText(row["规格"]),
                    SqlText(row["仓库"]),
                    SqlText(row["单位"]),
                    row["数量"],
                    row["销售价"],
                    discount,
                    total,
                    row["成本价"],
                    SqlText(tbCo.Text),
                    SqlText(tbDate.Text));
                base.RunSql(insertSql);
            }
            // This query supplies S_销售单's column layout so that NewRow has its columns; the same
            // text is passed to RunDataAdapterInsert together with the filled row.
            string orderSql = "Select * From S_销售单 Where ID=0";
            System.Data.DataRow order = base.RunDataTable(orderSql).NewRow();
            order["销售单号"] = lbOrderIndex.Text;
            order["客户名称"] = tbCo.Text;
            order["联系人"] = tbMan.Text;
            order["客户电话"] = tbTel.Text;
            order["交货地址"] = tbAddr.Text;
            order["销售日期"] = tbDate.Text;
            order["数量"] = lbOrderCount.Text;
            order["订单金额"] = orderAmount;
            order["费用"] = tbFy.Text;
            order["经手人"] = ddlUser.SelectedValue;
            order["备注"] = tbMemo.Text;
            order["仓库"] = ddlCk.SelectedValue;
            // A new order starts with 已收款 and State both set to "0".
            order["已收款"] = "0";
            order["State"] = "0";
            base.RunDataAdapterInsert(orderSql, order);
            // The pending lines are cleared only after the detail and header inserts have run.
            base.RunSql("Delete From T_销售明细 Where 经手人='" + SqlText(Session["UserName"]) + "'");
            base.MsgBoxClose("转销售单成功，请返回查看！");
        }
    }
}
#pragma warning restore 1591
