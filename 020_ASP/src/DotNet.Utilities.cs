// The namespace DotNet.Utilities that the compiled page stat_jingyingfenxi_aspx names in a
// using directive; the page calls nothing of it, so it holds no class.
namespace DotNet.Utilities
{
}
