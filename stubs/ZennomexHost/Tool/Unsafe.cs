// Stands in for the host's Unsafe accessor class that the mill tool, insert and op-params wrappers in
// Zennomex.Tool.Interop call. Inside that namespace it hides System.Runtime.CompilerServices.Unsafe,
// so it forwards Read<T>, which TlOpParams, TlWorkMaterial and TlHolderLathe call.
namespace Zennomex.Tool.Interop
{
    internal static unsafe partial class Unsafe
    {
        public static T Read<T>(void* source)
        {
            return System.Runtime.CompilerServices.Unsafe.Read<T>(source);
        }
    }
}
