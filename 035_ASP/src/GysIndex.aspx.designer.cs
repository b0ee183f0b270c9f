public partial class Client_GysIndex {
    
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    
    protected global::System.Web.UI.WebControls.LinkButton LinkButton9;
    
    protected global::System.Web.UI.WebControls.LinkButton LinkButton7;
    
    protected global::System.Web.UI.WebControls.TextBox tbSo;
    
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    
    protected global::System.Web.UI.WebControls.GridView GvData;
    
    protected global::ASP.ascx_pagenavigator_ascx MyPage;
    
    protected global::System.Web.UI.WebControls.Button Button4;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
