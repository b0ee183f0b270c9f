// The namespace FunLib, which JiFenMall.aspx.cs names in a using directive; nothing of it is called.
namespace FunLib { }
