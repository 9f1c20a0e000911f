/*
 * Reserves a 48-byte native layout, of which m_Storage names only 8 bytes, and releases it as a
 * generic native data block.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Zennomex.Tool.NativeMethods;

namespace NativeLayout
{
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal struct NativeBlock48
    {
        private long m_Storage;

        public static unsafe void ReleaseBlock48(NativeBlock48* block)
        {
            ReleaseDataBlock((NativeDataBlock*)block);
        }
    }
}
