/*
 * Runs a product picker page. On the first request it fills a category tree and binds the grid
 * from Common.GetSellComm, using the selected node's path and the trimmed keyword; the tree, the
 * search button and the sort event all rebind it. Picked product codes (grid cell 1) are collected
 * in hdCo as an '@'-joined string, either from the checked rows or from a per-row image button.
 * That string is passed to the parent window's GetSellValue function through a registered script
 * block. Attributes added during binding wire each row to client-side hover and click handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Product_GetSellComm2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Page.IsPostBack == false)
        {
            tvTree.Nodes.Clear();

            Common.FillTree(Common.MyConn(),tvTree, "C", "");

            tbKey.Text = "";
            // MyPage is configured here before its own Load handler runs, because the page's Load
            // fires before its child controls' Load; the pager then counts the rows already bound
            // by GridViewShow below.
            MyPage.DataId = "GvData";
            MyPage.PageSize = 20;
            MyPage.ShowType = usercontrol_PageNavigator2.Display.NoTemplates;
            
            GridViewShow();
        }
    }

    protected void GridViewShow()
    {
        // Uses the selected tree node's path; when no node is selected yet, an empty path is
        // passed.
        DataSet ds = Common.GetSellComm(tvTree.SelectedNode == null ? "" : tvTree.SelectedNode.ValuePath, tbKey.Text.Trim());

        GvData.DataSource = ds;
        GvData.DataBind();

        // lbError is shown only when the bound result has no rows; GvData_DataBound applies the
        // same rule.
        if (GvData.Rows.Count == 0)
            lbError.Visible = true;
        else
            lbError.Visible = false;
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GridViewShow();
    }

    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        // The sender's CssClass is used as the ID of the checkbox to find in each row, so one
        // handler can drive any checkbox column; every row takes the sender's checked state.
        CheckBox ChkBxItem = (CheckBox)sender;
        foreach (GridViewRow row in GvData.Rows)
        {
            if (ChkBxItem.Checked)
                (row.FindControl(ChkBxItem.CssClass.ToString()) as CheckBox).Checked = true;
            else
                (row.FindControl(ChkBxItem.CssClass.ToString()) as CheckBox).Checked = false;
        }
    }

    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        // Checks chkSelect in every rendered row; nothing is sent to the parent until
        // Button4_Click runs.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            (GvData.Rows[i].FindControl("chkSelect") as CheckBox).Checked = true;
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // When hdCo does not hold the text "undefined", the codes of checked rows are merged into
        // its existing list, and codes already present are skipped.
        if (hdCo.Value != "undefined")
        {
            string[] temp = hdCo.Value.Split('@');
            for (int i = 0; i < GvData.Rows.Count; i++)
            {
                if ((GvData.Rows[i].FindControl("chkSelect") as CheckBox).Checked)
                {
                    int temp1 = 0;
                    for (int j = 0; j < temp.Length; j++)
                    {
                        // Example: hdCo "@A@B" splits to "", "A", "B"; a checked row with code B
                        // matches once and is skipped, while code C makes the value "@A@B@C".
                        if (Common.ObjToStr(GvData.Rows[i].Cells[1].Text) == Common.ObjToStr(temp[j]))
                            temp1 = temp1 + 1;
                    }

                    if (temp1 == 0) hdCo.Value = hdCo.Value + "@" + Common.ObjToStr(GvData.Rows[i].Cells[1].Text);
                }

            }
        }
        else
        {
            // Otherwise the list is rebuilt from the checked rows alone, with each code prefixed
            // by '@', so the value starts with '@'.
            hdCo.Value = "";
            for (int i = 0; i < GvData.Rows.Count; i++)
            {
                if ((GvData.Rows[i].FindControl("chkSelect") as CheckBox).Checked)
                {
                    hdCo.Value = hdCo.Value + "@" + Common.ObjToStr(GvData.Rows[i].Cells[1].Text);
                }

            }
        }
        string script;
        // The script is registered only when at least one row is checked; the value is
        // JavaScript-string-encoded because it is placed inside single quotes.
        if ((GvData.Rows.Cast<GridViewRow>()
        .Count(row => (row.FindControl("chkSelect") as CheckBox).Checked)) > 0)
        {
            script = "<script>window.parent.GetSellValue('"+ HttpUtility.JavaScriptStringEncode(hdCo.Value) + "')</script>";
            Page.RegisterClientScriptBlock("ss",script);
        }

    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType==DataControlRowType.DataRow)
        {
            
            e.Row.Attributes.Add("style", "cursor:hand");
            e.Row.Attributes.Add("onMouseOver","senover('#7DC9E2')");
            // onmouseout receives the row's client ID and the style attribute set two lines above,
            // so that attribute must be added first.
            e.Row.Attributes["onmouseout"] = "seno_cl('" + e.Row.ClientID + "','" + e.Row.Attributes["style"] + "')";

            // Clicking anywhere on the row calls setRowCheckstate with the client ID of that row's
            // checkbox.
            e.Row.Attributes["onclick"] = "setRowCheckstate('" + (e.Row.FindControl("chkSelect") as CheckBox).ClientID + "')";

            // The tooltip shows cells 1 and 2 with labels and adds cell 3 on a third line only
            // when that cell is not a single space.
            string vinfostr="商品编号：" + e.Row.Cells[1].Text +"\r\n"+ "商品名称：" + e.Row.Cells[2].Text;
            if (e.Row.Cells[3].Text != " ")
                vinfostr = vinfostr+ "\r\n" + "规　　格：" + e.Row.Cells[3].Text;

            e.Row.Attributes.Add("title", vinfostr);
        }


        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Style.Add("behavior", "url('../CSS/csshover.htc')");
        }
    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        DataSet ds = Common.GetSellComm(tvTree.SelectedNode.ValuePath, tbKey.Text.Trim());

        GvData.DataSource = ds;
        GvData.DataBind();
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            foreach (TableCell child in e.Row.Cells)
            {
                child.Style["user-select"] = "none";
                child.Style["-o-user-select"] = "none";
                child.Style["-moz-user-select"] = "none";
                child.Style["-khtml-user-select"] = "none";
                child.Style["-webkit-user-select"] = "none";

                if (child.HasControls())
                {
                    // A sortable header cell holds a LinkButton as its first control; an empty
                    // Label is appended after it only in those cells.
                    LinkButton cmdSort = child.Controls[0] as LinkButton;

                    if (cmdSort != null)
                    {
                        Label imgSort = new Label();

                        child.Controls.Add(imgSort);
                    }
                }
            }
        }
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Selecting a tree node clears the keyword before rebinding, so the grid is filtered by
        // category alone.
        tbKey.Text = "";
        GridViewShow();
    }

    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ibTemp = (ImageButton)sender;

        // Unlike Button4_Click, no duplicate check is made: the button's CommandArgument is
        // appended, or becomes the whole value when hdCo is "undefined", and the script also
        // closes the window.
        if (hdCo.Value != "undefined")
        {
            hdCo.Value = hdCo.Value + "@" + ibTemp.CommandArgument;
        }
        else
        {
            hdCo.Value = ibTemp.CommandArgument;
        }

        string script = "<script>window.parent.GetSellValue('" + HttpUtility.JavaScriptStringEncode(hdCo.Value) + "');window.close();</script>";
        Page.RegisterClientScriptBlock("ss", script);
    }
}
