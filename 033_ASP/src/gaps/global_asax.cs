// Gap: ASP.global_asax, the class that ASP.NET compiles from Global.asax (Inherits="Global"). Pages of
// these parts name it in their ApplicationInstance property; nobody holds it.
namespace ASP
{
    public class global_asax : global::Global
    {
    }
}
