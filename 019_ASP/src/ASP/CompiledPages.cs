// The compiled pages that FastObjectFactory_app_web_gwqbs0ou (ASP/App_Web_gwqbs0ou.0.cs) creates
// and nobody holds. The site serves these pages from their markup in web/Product/; the factory only
// names the classes.
namespace ASP
{
    /// <summary>
    /// Each type only derives from its page class so the factory's names resolve; requests are
    /// served from the markup's own compiled pages.
    /// </summary>
    public class product_kcbj2_aspx : global::Product_KcBj2 { }
    public class product_kcby_aspx : global::Product_KcBy { }
    public class product_commuptree_aspx : global::Product_CommUpTree { }
    public class product_commupdate_aspx : global::Product_CommUpdate { }
    public class product_kcdbadd_aspx : global::Product_KcdbAdd { }
    public class product_sellhbsk_aspx : global::Product_SellHbSk { }
    public class product_sellxsthfk_aspx : global::Product_SellXsThFk { }
    public class product_kcdb_aspx : global::Product_Kcdb { }
}
