/*
 * Creates a record in 返修单 from a small dialog page. On first load it puts today's date in tbDate
 * and fills ddlEMS from B_快递, with a blank-valued prompt item at the top. On submit it requires a
 * chosen product in the hidden tbCommDw, looks up the customer in compp_8 through Fresh, and
 * copies the result into the iCo_ session keys. The Co_ session keys are the only channel between
 * Fresh and Button1_Click. With a customer id it inserts the row under the next ID and closes the
 * window with returnValue 1; without one it offers to open the customer-add page.
 */
using System;
using System.Data;

public partial class Product_FxdAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        if (!IsPostBack)
        {
            tbDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ddlEMS.DataSource = RunDataTable("Select 快递 From B_快递 Order By ID");
            ddlEMS.DataTextField = "快递";
            ddlEMS.DataValueField = "快递";
            ddlEMS.DataBind();
            ddlEMS.Items.Insert(0, new System.Web.UI.WebControls.ListItem(" - 选择快递 - ", ""));
        }
    }

    /// <summary>
    /// Resets every Co_ key before querying, so a failed lookup leaves Co_id at 0, which callers
    /// read as "not found". lxr must match tbMan exactly, while dz is matched as a substring, and
    /// so is gs when HasCustomer is true. Single quotes are doubled, and top(1) keeps only the
    /// first match.
    /// </summary>
    private void Fresh(bool HasCustomer)
    {
        Session["Co_id"] = 0;
        Session["Co_Name"] = "";
        Session["Co_Man"] = "";
        Session["Co_Tel"] = "";
        Session["Co_Addr"] = "";

        DataRow dr = RunDataRow("Select top(1) * From compp_8 Where " + (HasCustomer ? ("gs like'%" + tbCo.Text.Replace("'", "''") + "%' And") : "") + " lxr='" + tbMan.Text.Replace("'", "''") + "' And dz like '%" + tbAddr.Text.Replace("'", "''") + "%'");
        if (dr != null)
        {
            Session["Co_id"] = Convert.ToInt32(dr["id"]);
            Session["Co_Name"] = dr["gs"].ToString();
            Session["Co_Man"] = dr["lxr"].ToString();
            Session["Co_Tel"] = dr["dh"].ToString();
            Session["Co_Addr"] = dr["dz"].ToString();
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbCommDw.Value.Length == 0)
        {
            Response.Write("<Script language=JavaScript>alert('请先选择商品!');</Script> ");
            return;
        }

        // With no company name typed, the search runs without the gs filter, and the typed values
        // are staged only when nothing matches; iCo_id then stays 0, so the check below still
        // stops the save.
        if (tbCo.Text == "")
        {
            Fresh(false);
            if (Session["Co_id"].ToString() == "0")
            {
                Session["iCo_id"] = 0;
                Session["iCo_Name"] = tbCo.Text;
                Session["iCo_Man"] = tbMan.Text;
                Session["iCo_Tel"] = tbTel.Text;
                Session["iCo_Addr"] = tbAddr.Text;
            }
            else
            {
                Session["iCo_id"] = Session["Co_id"];
                Session["iCo_Name"] = Session["Co_Name"];
                Session["iCo_Man"] = Session["Co_Man"];
                Session["iCo_Tel"] = Session["Co_Tel"];
                Session["iCo_Addr"] = Session["Co_Addr"];
            }
        }
        else
        {
            Fresh(true);
            Session["iCo_id"] = Session["Co_id"];
            Session["iCo_Name"] = Session["Co_Name"];
            Session["iCo_Man"] = Session["Co_Man"];
            Session["iCo_Tel"] = Session["Co_Tel"];
            Session["iCo_Addr"] = Session["Co_Addr"];
        }


        // Compared as text, so the int 0 set in either branch reads as "0".
        if (Session["iCo_id"].ToString() == "0")
        {
            Response.Write("<Script language=JavaScript>if(confirm('系统无此客户信息,要新加客户吗?'))location.href='../System/compAdd.aspx';</Script> ");
            return;
        }

        // Needs at least three comma-separated parts, which fill 商品编号, 商品类别 and 商品名称 in that
        // order; fewer parts throw at Str[2].
        string[] Str = tbCommDw.Value.Split(',');

        DataTable dtId = RunDataTable("Select top(1) ID From 返修单 Order By ID Desc");
        // Next ID is the highest ID plus one, e.g. a last ID of 41 gives 42, and an empty table
        // gives 1.
        long newId = dtId.Rows.Count == 0 ? 1 : Convert.ToInt64(dtId.Rows[0]["ID"]) + 1;

        // The value pieces appended below follow this column order, and 判决书 always receives the
        // literal 0.
        SqlAddStr("ID,客户ID,客户名称,联系人,联系电话,送货地址,商品编号,商品类别,商品名称,判决书");
        SqlAddStr(newId.ToString() + "," + Session["iCo_id"] + ",");
        SqlAddStr(Session["iCo_Name"] + "," + Session["iCo_Man"] + ",");
        SqlAddStr(Session["iCo_Tel"] + "," + Session["iCo_Addr"] + ",");
        SqlAddStr(Str[0] + "," + Str[1] + "," + Str[2] + ",0,",false);
        RunSQL("Insert Into 返修单(" + strSql + ")Values(" + strValue + ")");
        // Hands 1 back to the opener as the dialog result before closing.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
