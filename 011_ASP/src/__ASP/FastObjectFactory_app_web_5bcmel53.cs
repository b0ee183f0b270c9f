/*
 * Holds twelve private static factory methods, each creating a new instance of one Mall page class
 * and returning it as object. The methods take no arguments and share no state between calls.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Caching;
    using System.Web.DataBinding;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    internal class FastObjectFactory_app_web_5bcmel53 {
        /// <summary>
        /// The private constructor keeps the holder from being created; it only serves its static
        /// methods.
        /// </summary>
        private FastObjectFactory_app_web_5bcmel53() {}
        
        private static object Create_ASP_mall_shopedit_aspx() {
            return new ASP.mall_shopedit_aspx();
        }
        
        private static object Create_ASP_mall_orderedit_aspx() {
            return new ASP.mall_orderedit_aspx();
        }
        
        private static object Create_ASP_mall_jifenmall_aspx() {
            return new ASP.mall_jifenmall_aspx();
        }
        
        private static object Create_ASP_mall_orderalipay_aspx() {
            return new ASP.mall_orderalipay_aspx();
        }
        
        private static object Create_ASP_mall_quehuoedit_aspx() {
            return new ASP.mall_quehuoedit_aspx();
        }
        
        private static object Create_ASP_mall_shopnews_aspx() {
            return new ASP.mall_shopnews_aspx();
        }
        
        private static object Create_ASP_mall_tcdhtj_aspx() {
            return new ASP.mall_tcdhtj_aspx();
        }
        
        private static object Create_ASP_mall_orderfklist_aspx() {
            return new ASP.mall_orderfklist_aspx();
        }
        
        /// <summary>
        /// Returns a new mall_shopbook_aspx; that class's constructor fills its static resource
        /// fields on the first call.
        /// </summary>
        private static object Create_ASP_mall_shopbook_aspx() {
            return new ASP.mall_shopbook_aspx();
        }
        
        private static object Create_ASP_mall_newslist_aspx() {
            return new ASP.mall_newslist_aspx();
        }
        
        private static object Create_ASP_mall_orderlist_aspx() {
            return new ASP.mall_orderlist_aspx();
        }
        
        private static object Create_ASP_mall_login_aspx() {
            return new ASP.mall_login_aspx();
        }
    }
}
