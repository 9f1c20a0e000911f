/*
 * Provides a 32-byte native value type and a copy helper that forwards to basr only when the
 * target pointer is non-null; the source pointer is not checked.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayout
{
    [StructLayout(LayoutKind.Sequential, Size = 32), NativeCppClass, UnsafeValueType]
    internal unsafe struct NativeValue
    {
        private long m_Data;

        [SpecialName]
        public static void CopyFrom(NativeValue* target, NativeValue* source)
        {
            if (target != null)
            {
                Module1.basr(target, source);
            }
        }
    }
}
