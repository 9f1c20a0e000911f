/*
 * Declares an internal class whose only member is an empty public constructor.
 */
namespace Zennomex.Tool.Interop
{
    internal class ClassFactory
    {
        public ClassFactory()
        {
        }
    }
}
