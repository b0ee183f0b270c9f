public partial class Client_HuiYuanFl {
    
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    
    protected global::System.Web.UI.WebControls.TextBox tbPrice;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlBank;
    
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    
    protected global::System.Web.UI.WebControls.Button Button1;
    
    protected global::System.Web.UI.WebControls.HiddenField tbTel;
    
    protected global::System.Web.UI.WebControls.HiddenField tbAddr;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
