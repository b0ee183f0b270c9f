// Gap: the compiled class of web/Global.asax, which the pages name in their ApplicationInstance
// property; it is the application class Global of part 001.
namespace ASP
{
    public partial class global_asax : global::Global
    {
    }
}
