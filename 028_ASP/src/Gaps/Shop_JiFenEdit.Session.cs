// Gap: the compiled page mall_jifenedit_aspx (~/Mall/JiFenEdit.aspx) does not carry the session marker
// that Shop_JiFenEdit's code (ChkBraveroLogin, Session["AllRecord"], ...) needs.
public partial class Shop_JiFenEdit : System.Web.SessionState.IRequiresSessionState
{
}
