/*
 * Loads one client record, picked by the ID in the query string, into an edit form and saves
 * changes back to it. On first load, Page_Load checks login, permission and a per-URL key held in
 * session, and fills the lookup lists. GetInfo then builds the three-level group list and copies
 * the client row into the controls. Button1_Click rejects a company or login name already used by
 * another client, writes the controls into the fetched row and saves it. If the company name
 * changed, the new name is also written into the order, sales, return, payment and price tables
 * that store it as text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Client_Edit : FunClass
{
	protected void Page_Load(object sender, EventArgs e)
	{
		this.Response.Buffer = true;
		this.Response.Expires = -1;
		this.Response.Expires = 0;
		this.Response.CacheControl = "no-cache";
		// Login is checked on every request, postbacks included; the permission and key checks
		// below run only on first load.
		ChkBraveroLogin();
		if(!this.IsPostBack)
		{
			UserAuthorized("客户添加");
			tbHyjf.Enabled=UserAuthorizedBool("基础设置");
			tbLjxf.Enabled=UserAuthorizedBool("基础设置");
			string TextKey="";
			// The key is built from the URL with its scheme and decoded query string removed, then
			// lower-cased, so every ID value of this page gives the same key. For example,
			// host/app/Client_Edit.aspx?ID=5 becomes host/app/client_edit.aspx before encryption.
			if(Request.Url.Query=="")
			{
				TextKey=Encrypt(Request.Url.ToString().Replace("http://","").ToLower(),"UWGxmd34");
			}
			else
			{
				TextKey=Encrypt(Request.Url.ToString().Replace("http://","").Replace(HttpUtility.UrlDecode(Request.Url.Query),"").ToLower(),"UWGxmd34");
			}
			// The next line calls ToString on this session value, so GetTextKey must leave it set.
			if(Session["TextKey"]==null)
			{
				GetTextKey();
			}
			// IndexOf makes this a substring test: the page is allowed when its encrypted key
			// appears anywhere in the session string, and otherwise the response ends here.
			if(Session["TextKey"].ToString().IndexOf(TextKey)==-1)
			{
				Response.Write("授权错误，请与管理人员联系。");
				Response.End();				
			}
			ddlBm.DataSource=RunDataTable("Select 部门 From A_部门 Order By 部门 Desc");
			ddlBm.DataTextField="部门";
			ddlBm.DataValueField="部门";
			ddlBm.DataBind();
			ddlBm.Items.Insert(0,new ListItem(" - 选择部门 - ",""));
			// The user's own department is only a default here, because GetInfo later selects the
			// client's stored department. The list is locked unless the AllClient session flag is
			// true.
			ddlBm.SelectedValue=Session["UserBm"].ToString();
			ddlBm.Enabled=System.Convert.ToBoolean(Session["AllClient"]);

			ddlHydj.DataSource=RunDataTable("Select * From A_会员等级 Order By ID");
			ddlHydj.DataTextField="名称";
			ddlHydj.DataValueField="名称";
			ddlHydj.DataBind();

			ddlUser.DataSource=RunDataTable("Select 姓名 From A_人事 Order By ID");
			ddlUser.DataTextField="姓名";
			ddlUser.DataValueField="姓名";
			ddlUser.DataBind();
			ddlUser.Items.Insert(0,new ListItem(" - 选择员工 - ",""));
			ddlUser.Enabled=System.Convert.ToBoolean(Session["AllRecord"]);

			ddlEMS.DataSource=RunDataTable("Select * From 配送方式 Order By ID");
			ddlEMS.DataTextField="配送方式";
			ddlEMS.DataValueField="配送方式";
			ddlEMS.DataBind();
			ddlEMS.Items.Insert(0, new ListItem("-- 选择物流公司 --", ""));

			// GetInfo must run after every list is bound, because it sets SelectedValue on them.
			GetUserCK(ddlCk,0);
			GetInfo();
		}
	}

	/// <summary>
	/// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
	/// empty string.
	/// </summary>
	private static string SqlText(string value)
	{
		return value==null ? "" : value.Replace("'","''");
	}

	/// <summary>
	/// A missing or non-numeric ID gives 0, so the text spliced into SQL is always an integer. For
	/// example, ID=12abc yields "0".
	/// </summary>
	private string ClientId()
	{
		int id;
		int.TryParse(Request["ID"],out id);
		return id.ToString();
	}

	protected void GetInfo()
	{
		ListItem Li=null;
		// Group codes nest by length: two characters for the top level, four for the second and
		// six for the third, each starting with its parent's code. The list is built depth-first,
		// with full-width spaces indenting children, for example 01, then 0101, then 010101.
		DataTable dt=RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
		foreach(DataRow row in dt.Rows)
		{
			Li=new ListItem();
			Li.Text=row["类别名称"].ToString();
			Li.Value=row["编号"].ToString();
			ddlGroup.Items.Add(Li);

			DataTable dt1=RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='"+SqlText(row["编号"].ToString())+"' Order By 排序");
			foreach(DataRow row1 in dt1.Rows)
			{
				Li=new ListItem();
				Li.Text="　"+row1["类别名称"];
				Li.Value=row1["编号"].ToString();
				ddlGroup.Items.Add(Li);

				DataTable dt2=RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='"+SqlText(row1["编号"].ToString())+"' Order By 排序");
				foreach(DataRow row2 in dt2.Rows)
				{
					Li=new ListItem();
					Li.Text="　　"+row2["类别名称"];
					Li.Value=row2["编号"].ToString();
					ddlGroup.Items.Add(Li);
				}
			}
		}
		// An ID with no matching row makes Rows[0] throw.
		DataRow client=RunDataTable("Select * From Client Where ID="+ClientId()).Rows[0];
		this.tbCoName.Text=client["公司"].ToString();
		// The loaded name is kept in the hidden field so the save handler can detect a rename and
		// find the old references.
		this.hdCoName.Value=client["公司"].ToString();
		this.tbName.Text=client["姓名"].ToString();
		this.tbTel.Text=client["电话"].ToString();
		this.tbMoveTel.Text=client["手机"].ToString();
		this.tbFax.Text=client["传真"].ToString();
		this.tbMail.Text=client["邮件"].ToString();
		this.tbAddr.Text=client["地址"].ToString();
		this.tbWebUrl.Text=client["网址"].ToString();
		this.tbMome.Text=client["备注"].ToString();
		this.tbQQ.Text=client["QQ"].ToString();
		this.tbWang.Text=client["旺旺"].ToString();
		this.ddlHydj.Text=client["会员等级"].ToString();
		this.ddlGroup.SelectedValue=client["分组"].ToString();
		this.tbUserName.Text=client["用户名"].ToString();
		this.tbPassWord.Text=client["密码"].ToString();
		this.tbLjxf.Text=client["累计消费"].ToString();
		this.tbYck.Text=client["预存款"].ToString();
		this.tbHyjf.Text=client["会员积分"].ToString();
		this.ddlUser.SelectedValue=client["经手人"].ToString();
		this.ddlBm.SelectedValue=client["部门"].ToString();
		this.ddlCk.SelectedValue=client["仓库"].ToString();
		this.登陆次数.Text=client["登陆次数"].ToString();
		this.最近登陆.Text=client["上次登陆"].ToString();
		this.ddlEMS.SelectedValue = client["默认物流"].ToString();
		this.tbCo.Text = client["推荐人"].ToString();
	}

	protected void Button1_Click(object sender,EventArgs e)
	{
		// Both duplicate checks exclude the current ID, so saving an unchanged name passes.
		if(RunDataTrue("Select * From Client Where 公司='"+SqlText(this.tbCoName.Text.ToString())+"' And ID<>"+ClientId()))
		{
			MsgBox("公司名称不能有重复，请重新填写。");
			return;
		}
		if(this.tbUserName.Text.Trim()!="")
		{
			if(RunDataTrue("Select * From Client Where 用户名='"+SqlText(this.tbUserName.Text.Trim())+"' And ID<>"+ClientId()))
			{
				MsgBox("该登陆帐号已经存在，不能有重复。");
				this.tbUserName.Focus();
				return;
			}
		}
		string sql="Select * From Client Where ID="+ClientId();
		// The same sql text is handed to RunDataAdapterUpdate together with this edited row.
		DataRow row=RunDataTable(sql).Rows[0];
		row["公司"]=this.tbCoName.Text.Trim();
		row["拼音"]=GetPyCode(this.tbCoName.Text.Trim());
		row["姓名"]=this.tbName.Text;
		row["电话"]=this.tbTel.Text;
		row["手机"]=this.tbMoveTel.Text;
		row["传真"]=this.tbFax.Text;
		row["邮件"]=this.tbMail.Text;
		row["地址"]=this.tbAddr.Text;
		row["网址"]=this.tbWebUrl.Text;
		row["备注"]=this.tbMome.Text;
		row["QQ"]=this.tbQQ.Text;
		row["旺旺"]=this.tbWang.Text;
		row["会员等级"]=this.ddlHydj.Text;
		row["分组"]=this.ddlGroup.SelectedValue;
		row["会员等级"]=this.ddlHydj.SelectedValue;
		row["用户名"]=this.tbUserName.Text;
		row["经手人"]=this.ddlUser.SelectedValue;
		row["部门"]=this.ddlBm.SelectedValue;
		row["仓库"]=this.ddlCk.SelectedValue;
		row["默认物流"] = this.ddlEMS.SelectedValue;
		// StrToFloat is given 0 as its fallback for text that does not parse.
		row["会员积分"]=StrToFloat(this.tbHyjf.Text,0);
		row["累计消费"]=StrToFloat(this.tbLjxf.Text,0);
		row["推荐人"] = this.tbCo.Text.Trim();
		// A blank password box leaves the stored password as it is; otherwise the md5 of the
		// trimmed text is stored.
		if(this.tbPassWord.Text.Trim()!="")
		{
			row["密码"]=md5(this.tbPassWord.Text.Trim(),32);
		}

		if(RunDataAdapterUpdate(sql,row))
		{
			// These updates run only after the client row has saved. The listed tables match
			// clients by name text, so without them their rows would stop matching the renamed
			// client.
			if(hdCoName.Value!=this.tbCoName.Text.Trim())
			{
				string newName=SqlText(this.tbCoName.Text.Trim());
				string oldName=SqlText(hdCoName.Value.Trim());
				RunSql("Update S_订购单 Set 客户名称='"+newName+"' Where 客户名称='"+oldName+"'");
				RunSql("Update S_订购单_明细 Set 客户='"+newName+"' Where 客户='"+oldName+"'");
				RunSql("Update S_销售单 Set 客户名称='"+newName+"' Where 客户名称='"+oldName+"'");
				RunSql("Update S_销售单_明细 Set 客户='"+newName+"' Where 客户='"+oldName+"'");
				RunSql("Update S_销售退货 Set 客户名称='"+newName+"' Where 客户名称='"+oldName+"'");
				RunSql("Update S_销售退货_明细 Set 客户='"+newName+"' Where 客户='"+oldName+"'");
				RunSql("Update M_收付款 Set 客户名称='"+newName+"' Where 客户名称='"+oldName+"'");
				RunSql("Update S_商品指定价 Set CoName='"+newName+"' Where CoName='"+oldName+"'");
			}
			// Sets the dialog's return value to 1 and closes the window, which tells the opener
			// the edit succeeded.
			this.Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
		}
		else
		{
			MsgBox("修改失败！");
		}
	}
}
