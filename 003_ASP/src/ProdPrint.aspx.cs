/*
 * Stock printing page: on every load it checks the login and the '库存打印' (stock print) permission,
 * and it calls GetInfo on the first load only.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

public class Product_ProdPrint : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {        ChkBraveroLogin();
        UserAuthorized("库存打印");
        if (!IsPostBack)
        {
            GetInfo();
        }
    }

    protected void GetInfo()
    {
                
    }


    #region 便捷引用
    protected HtmlForm form1;
    
    /// <summary>
    /// Typed shortcuts that cast the context's profile and application instance.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    #endregion
}
