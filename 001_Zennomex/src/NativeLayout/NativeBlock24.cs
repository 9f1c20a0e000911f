/*
 * Reserves a 24-byte native object layout and forwards copy and destroy to native functions. The
 * copy is made only when the target is non-null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Zennomex.Tool.NativeMethods;

namespace NativeLayout
{
    /// <summary>
    /// Size fixes the struct at 24 bytes, although m_Storage names only the first 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeBlock24
    {
        private long m_Storage;

        public static unsafe void AssignBlock24(NativeBlock24* target, NativeBlock24* source)
        {
            if (target != null)
            {
                CopyBlock24(target, source);
            }
        }

        public static unsafe void ReleaseBlock24(NativeBlock24* block)
        {
            DestroyBlock24(block);
        }
    }
}
