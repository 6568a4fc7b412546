// Stand-in for Boo's runtime services (Boo.Lang is not served here): only the operator that the
// game's scripts call. Not Boo's code; see README.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Joins the two operands as text: 5 and "" give "5".</summary>
        public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);
    }
}
