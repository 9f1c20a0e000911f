// Stands in for the C++ runtime's array delete (delete[]) that msclr's NativeStringBuffer frees its
// char array with. Memory comes from NativeMemory, like the delete stand-in in Delete.cs.
using System.Runtime.InteropServices;

namespace Zennomex.Tool
{
    internal static unsafe partial class NativeMethods
    {
        internal static void DeleteArray(sbyte* array) => NativeMemory.Free(array);
    }
}
