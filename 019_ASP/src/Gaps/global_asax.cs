// Gap: ASP.global_asax, the class the runtime compiles from web/Global.asax (Inherits="Global").
// The compiled pages name it as the type of their ApplicationInstance.
namespace ASP
{
    public class global_asax : global::Global
    {
    }
}
