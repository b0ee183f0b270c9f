/*
 * Holds static creator methods that each build one object from the ASP namespace and return it
 * typed as object. Callers therefore get a new instance without naming its concrete type.
 */
namespace __ASP {
    internal class FastObjectFactory_app_web_nmn3vhnv {

        /// <summary>
        /// Private so the class cannot be created from outside, since every member here is static.
        /// </summary>
        private FastObjectFactory_app_web_nmn3vhnv() {
        }

        /// <summary>
        /// Each call builds a new object. Nothing is cached or shared between calls.
        /// </summary>
        private static object Create_ASP_shop_getcomm_aspx() {
            return new ASP.shop_getcomm_aspx();
        }

        private static object Create_ASP_shop_getcommedit_aspx() {
            return new ASP.shop_getcommedit_aspx();
        }

        private static object Create_ASP_shop_top_ascx() {
            return new ASP.shop_top_ascx();
        }

        private static object Create_ASP_shop_orderfkedit_aspx() {
            return new ASP.shop_orderfkedit_aspx();
        }

        private static object Create_ASP_shop_sellxsthadd2_aspx() {
            return new ASP.shop_sellxsthadd2_aspx();
        }

        private static object Create_ASP_shop_sellexcel_aspx() {
            return new ASP.shop_sellexcel_aspx();
        }

        private static object Create_ASP_shop_picshowzr_aspx() {
            return new ASP.shop_picshowzr_aspx();
        }

        private static object Create_ASP_shop_sellxsthedit_aspx() {
            return new ASP.shop_sellxsthedit_aspx();
        }

        private static object Create_ASP_shop_getsellcommth_aspx() {
            return new ASP.shop_getsellcommth_aspx();
        }

        private static object Create_ASP_shop_fxdadd_aspx() {
            // Like the other creators, this takes no arguments and always returns the same
            // concrete type.
            return new ASP.shop_fxdadd_aspx();
        }
    }
}
