// Controls of UserReg.aspx that the class uses, declared as its markup holds them.
public partial class Shop_UserReg
{
    protected global::System.Web.UI.HtmlControls.HtmlHead head;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.TextBox tbUserName;
    protected global::System.Web.UI.WebControls.TextBox tbPassWord;
    protected global::System.Web.UI.WebControls.TextBox tbCoName;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbPhoto;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbMail;
    protected global::System.Web.UI.WebControls.TextBox tbQQ;
    protected global::System.Web.UI.WebControls.TextBox 推荐人;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected Mall_End End1;
}
