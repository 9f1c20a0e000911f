// Stands in for the C++ runtime's operator delete that Module1 declares; blocks come from
// NativeMemory, so they go back to it.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe partial void delete(void* p0, ulong p1) => NativeMemory.Free(p0);

    internal static unsafe partial void delete(void* p0) => NativeMemory.Free(p0);
}
