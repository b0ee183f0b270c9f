public partial class Product_LiangCaiAdd
{
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.TextBox tbCommMc;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    protected global::System.Web.UI.WebControls.TextBox 标题;
    protected global::System.Web.UI.WebControls.TextBox 发布日期;
    protected global::System.Web.UI.WebControls.TextBox 数量1;
    protected global::System.Web.UI.WebControls.TextBox 价格1;
    protected global::System.Web.UI.WebControls.TextBox 数量2;
    protected global::System.Web.UI.WebControls.TextBox 价格2;
    protected global::System.Web.UI.WebControls.TextBox 数量3;
    protected global::System.Web.UI.WebControls.TextBox 价格3;
    protected global::System.Web.UI.WebControls.TextBox 数量4;
    protected global::System.Web.UI.WebControls.TextBox 价格4;
    protected global::System.Web.UI.WebControls.TextBox 数量5;
    protected global::System.Web.UI.WebControls.TextBox 价格5;
    protected global::System.Web.UI.WebControls.TextBox 成团数量;
    protected global::System.Web.UI.WebControls.TextBox 排序;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.Image Logo;
    protected global::System.Web.UI.WebControls.FileUpload upflie;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.HtmlControls.HtmlTextArea content1;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField tbCommDw;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
