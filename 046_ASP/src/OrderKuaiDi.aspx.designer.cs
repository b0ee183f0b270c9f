// The session that the compiled page of this class needs (compiled pages declare it on their base).
public partial class Shop_OrderKuaiDi : System.Web.SessionState.IRequiresSessionState
{
}
