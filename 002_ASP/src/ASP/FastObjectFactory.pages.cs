namespace ASP
{
    // The pages that FastObjectFactory_app_web_0cdluqxc (App_Web_0cdluqxc.cs) creates and that no part
    // holds as compiled pages, named here so that the factory compiles; written from that caller, with
    // only the constructor it calls. None is routed: ~/Gys/Index.aspx, Add.aspx, Buy.aspx, KcBj.aspx and
    // CommUpPic.aspx are served from their markup in web/Gys/ (the runtime compiles it); EditPass.aspx,
    // Exit.aspx and CommDr.aspx have no code in any part.
    public class gys_index_aspx : global::Gys_Index { }
    /// <summary>
    /// Each class derives from its page's code-behind class, so the factory's new expression yields
    /// that page's type.
    /// </summary>
    public class gys_add_aspx : global::Gys_Add { }
    public class gys_buy_aspx : global::Gys_Buy { }
    public class gys_kcbj_aspx : global::Gys_KcBj { }
    public class gys_commuppic_aspx : global::Gys_CommUpPic { }
    /// <summary>
    /// These three only derive from FunClass and add nothing, so the factory compiles.
    /// </summary>
    public class gys_editpass_aspx : global::FunClass { }
    public class gys_exit_aspx : global::FunClass { }
    public class gys_commdr_aspx : global::FunClass { }
}
