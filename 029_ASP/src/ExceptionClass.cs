// The namespace ExceptionClass that BuyJhThShenHe.aspx.cs names in a using; it uses none of its types.
namespace ExceptionClass
{
}
