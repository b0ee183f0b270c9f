namespace ASP
{
    /// <summary>
    /// The compiled Global.asax (class Global), which the pages' ApplicationInstance properties name.
    /// </summary>
    public class global_asax : global::Global
    {
    }
}
