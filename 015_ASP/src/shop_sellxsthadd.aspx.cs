/*
 * Lets a logged-in shop client raise a sales-return order against one of its own purchase orders.
 * On first load the page fills in the date, a status text and a new order code built with the
 * prefix "XT". LinkButton2 loads the chosen order's detail lines into OrderList. Button1 checks
 * the return quantities entered in the repeater, writes one S_销售退货_明细 row per returned line and
 * then one S_销售退货 header row, both under the code shown in lbOrderIndex. GetInfo, ibEdit_Click and
 * ibDel_Click instead work on T_销售明细 rows whose 经手人 matches Session["ShopClientID"].
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Shop_SellXsThAdd : FunClass,System.Web.SessionState.IRequiresSessionState
{
    protected Label lbOrderIndex;
    protected System.Web.UI.WebControls.TextBox tbDate;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.TextBox tbMemo;
    protected Repeater OrderList;
    protected System.Web.UI.WebControls.TextBox tbOrderNo;
    protected LinkButton LinkButton2;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    /// <summary>
    /// Read by the markup. GetInfo sets it to 97% once the repeater holds 8 or more items, and to
    /// 100% otherwise.
    /// </summary>
    public string MyWidth="100%";
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Turns off caching so every visit rebuilds the form and gets a fresh order code.
        Response.Buffer=true;
        Response.Expires=-1;
        Response.Expires=0;
        Response.CacheControl="no-cache";

        ChkShopLogin();
        if(!IsPostBack)
        {
            // Pressing Enter in the order number box clicks LinkButton2 and cancels the browser's
            // default submit.
            tbOrderNo.Attributes["onkeypress"]="if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            tbDate.Text=FunClass.GetDate();
            tbCo.Text="待审核";
            lbOrderIndex.Text=FunClass.GetOrderCode("XT");
            tbOrderNo.Focus();
        }
    }
    protected void GetInfo()
    {
        // With no SortOrder in ViewState the rows sort by ID. Otherwise SortOrder and OrderDire
        // are joined, for example "数量" + " Desc".
        OrderList.DataSource=RunDataTable("Select * From T_销售明细 Where 经手人='"+Convert.ToString(Session["ShopClientID"]).Replace("'","''")+"' Order By "+(ViewState["SortOrder"]==null?"ID":Convert.ToString(ViewState["SortOrder"])+ViewState["OrderDire"]));
        OrderList.DataBind();
        if(OrderList.Items.Count>=8)
        {
            MyWidth="97%";
        }
        else
        {
            MyWidth="100%";
        }
    }
    //退货
    protected void Button1_Click(object sender, EventArgs e)
    {
        //检测数量
        float fSum=0;
        // First pass only validates. No rows are written until every line passes.
        for(int i=0;i<OrderList.Items.Count;i++)
        {
            string s=((OrderList.Items[i].Controls[3].FindControl("tbThsn") as TextBox).ToolTip);
            string s1=((OrderList.Items[i].Controls[3].FindControl("tbThsn") as TextBox).Text);
            string s2=((OrderList.Items[i].Controls[3].FindControl("hdID") as HiddenField).Value);
            // The TextBox's ToolTip serves as the upper limit. Both values are parsed with 0 as
            // the fallback argument.
            if(FunClass.StrToFloat(s1,0)>FunClass.StrToFloat(s,0))
            {
                MsgBox("退货数量大于订货数量！");
                (OrderList.Items[i].Controls[3].FindControl("tbThsn") as TextBox).Focus();
                return;
            }
            fSum=fSum+FunClass.StrToFloat(s1,0);
        }
        // Also taken when the repeater is empty.
        if(fSum==0)
        {
            MsgBox("未添加退货商品");
            return;
        }
        
        float fCount=0;//数量
        float fMoney=0;//金额
        for(int i=0;i<OrderList.Items.Count;i++)
        {
             string s1=((OrderList.Items[i].Controls[3].FindControl("tbThsn") as TextBox).Text);
             string s2=((OrderList.Items[i].Controls[3].FindControl("hdID") as HiddenField).Value);
             if(FunClass.StrToFloat(s1,0)>0)
             {
                // The order detail row is looked up again, so price and discount come from the
                // database, not from the page.
                DataRow rTemp=RunDataRow("Select * From S_订购单_明细 Where ID="+FunClass.StrToInt(s2));
                // Unit price after discount. For example, 销售价 100 and 折扣 0.9 give 90, and
                // returning 3 adds a 合计 of 270 to fMoney.
                float fM=FunClass.StrToFloat(rTemp["销售价"],0)*FunClass.StrToFloat(rTemp["折扣"],0);
                string sSql="Insert Into S_销售退货_明细 (订单号,商品编号,商品名称,规格,单位,数量,价格,合计,仓库) values ('{0}','{1}','{2}','{3}','{4}',{5},{6},{7},'{8}')";
                sSql=string.Format(sSql,lbOrderIndex.Text.Replace("'","''"),rTemp["商品编号"].ToString().Replace("'","''"),rTemp["商品名称"].ToString().Replace("'","''"),rTemp["规格"].ToString().Replace("'","''"),rTemp["单位"].ToString().Replace("'","''"),FunClass.StrToFloat(s1,0),fM,fM*FunClass.StrToFloat(s1,0),rTemp["仓库"].ToString().Replace("'","''"));
                RunSql(sSql);
                fCount=fCount+FunClass.StrToFloat(s1,0);
                fMoney=fMoney+FunClass.StrToFloat(s1,0)*fM;
            }
        }

        // ID=0 is used only to get the table's columns for NewRow. The same text is passed to
        // RunDataAdapterInsert.
        string sAddSql="Select * From S_销售退货 Where ID=0";
        DataRow rMain=RunDataTable(sAddSql).NewRow();
        rMain["订单号"]=lbOrderIndex.Text;
        rMain["日期"]=tbDate.Text;
        rMain["客户名称"]=Session["公司"];
        rMain["数量"]=fCount;
        rMain["订单金额"]=fMoney;
        rMain["经手人"]=Session["经手人"];
        // Keeps the source order number in the memo as well as in 退货单号.
        rMain["备注"]=tbMemo.Text+";销售单："+tbOrderNo.Text.Trim();
        rMain["仓库"]=Session["销售仓库"].ToString();
        rMain["State"]="0";
        rMain["状态"]="待审核";
        rMain["退货单号"]=tbOrderNo.Text.Trim();
        rMain["银行帐号"]="客户预存款";
        if(RunDataAdapterInsert(sAddSql,rMain))
        {
            // Runs only when the header insert reports success. It calls CloseReflesh on the
            // parent window, so the page is expected to run inside a frame.
            Response.Write("<script language=JavaScript>parent.CloseReflesh();</script> ");
        }

    }
    protected void ibEdit_Click(object sender, EventArgs e)
    {
        string sId=(sender as ImageButton).CommandName;
        // The ImageButton carries the row ID in CommandName and the repeater item index in
        // CssClass.
        int iRow = FunClass.StrToInt((sender as ImageButton).CssClass);
        string strSn=(OrderList.Items[iRow].Controls[5].FindControl("tbSn") as TextBox).Text;
        string strPrice=(OrderList.Items[iRow].Controls[6].FindControl("tbPrice") as TextBox).Text;
        // Rejects zero as well as negative quantities.
        if(FunClass.StrToFloat(strSn,0)<=0)
        {
            MsgBox("商品数量不能小于0");
            (OrderList.Items[iRow].Controls[5].FindControl("tbSn") as TextBox).Focus();
            return;
        }
        // Line total is quantity × price, for example 2 × 15.5 = 31.
        float fM=FunClass.StrToFloat(strSn,0)*FunClass.StrToFloat(strPrice,0);
        // The 经手人 filter limits the update to the current client's rows. GetInfo then rebinds the
        // list.
        RunSql("Update T_销售明细 Set 数量="+FunClass.StrToFloat(strSn,0)+",销售价="+FunClass.StrToFloat(strPrice,0)+",合计="+fM.ToString()+" Where ID="+FunClass.StrToInt(sId)+" And 经手人='"+Convert.ToString(Session["ShopClientID"]).Replace("'","''")+"'");
        GetInfo();
    }
    protected void ibDel_Click(object sender, EventArgs e)
    {
        string sId=(sender as ImageButton).CommandName;
        RunSql("Delete From T_销售明细 Where ID="+FunClass.StrToInt(sId)+" And 经手人='"+Convert.ToString(Session["ShopClientID"]).Replace("'","''")+"'");
        GetInfo();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if(tbOrderNo.Text.Trim()=="")
        {
            MsgBox("订货单号不能为空");
            tbOrderNo.Focus();
            return;
        }
        DataTable rsOrder=new DataTable();
        // The subquery only matches orders whose 客户名称 equals the session's 公司, so other customers'
        // orders come back empty.
        rsOrder=RunDataTable("Select * From S_订购单_明细 Where 订单号='"+tbOrderNo.Text.Trim().Replace("'","''")+"' And 订单号 In (Select 订单号 From S_订购单 Where 客户名称='"+Convert.ToString(Session["公司"]).Replace("'","''")+"') Order By ID");
        if(rsOrder.Rows.Count==0)
        {
            MsgBox("订货单内容不存在");
            return;
        }

        // This replaces any binding made earlier by GetInfo.
        OrderList.DataSource=rsOrder;
        OrderList.DataBind();
    }
}
