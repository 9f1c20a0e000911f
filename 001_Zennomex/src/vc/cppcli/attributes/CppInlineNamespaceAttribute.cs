/*
 * Declares a repeatable assembly-level attribute whose constructor accepts one string but stores
 * nothing.
 */
namespace vc.cppcli.attributes
{
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : System.Attribute
    {
        public CppInlineNamespaceAttribute(string _) { }
    }
}
