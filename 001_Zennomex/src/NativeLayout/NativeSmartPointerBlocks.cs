/*
 * Declares fixed-size value types that give native smart-pointer blocks a managed layout: each
 * type holds one pointer at offset 0 and is padded to 16 bytes, or to 8 in two cases. None of the
 * types has methods, so copying one in C# moves its bytes with no native copy or release step.
 * Each type is distinct, so the compiler won't accept one kind where another is expected, even
 * though their layouts match. The fields are internal void* except for one public typed pointer,
 * so reading them needs an unsafe context.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayout
{
    // Smart-pointer blocks: word 0 holds the object pointer, which is all the code reads.
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock002 { internal void* m_pObject; }
    /// <summary>
    /// Size = 16 sets a minimum size, not a field count. The pointer fills bytes 0 to 7 in a 64-bit
    /// process (0 to 3 in 32-bit), and the rest is an unnamed tail that C# cannot reach. Even so,
    /// sizeof and Marshal.SizeOf report 16 on both, so arrays and enclosing sequential layouts step
    /// by 16 bytes per block. Lowering the size would change that stride.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0052 { internal void* m_pObject; }
    /// <summary>
    /// Sequential layout with a single field puts m_pObject at offset 0. So for a block b,
    /// *(void**)&amp;b equals b.m_pObject: reading the first word through a cast pointer and
    /// reading the field give the same value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock006 { internal void* m_pObject; }
    /// <summary>
    /// default(NativeBlock006) and a zero-filled block both have m_pObject null. Nothing in the
    /// type checks for this, so any reader of word 0 has to handle the null case itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock008 { internal void* m_pObject; }
    /// <summary>
    /// Because the field is internal, only code in this assembly can read m_pObject. Other
    /// assemblies can declare, copy and pass the block, but they see nothing inside it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0092 { internal void* m_pObject; }
    /// <summary>
    /// The unsafe modifier is needed because the field is a pointer. Any code that reads or writes
    /// m_pObject must also be unsafe, and taking a block's address requires it to be a local or
    /// pinned with fixed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0102 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0112 { internal void* m_pObject; }
    /// <summary>
    /// Assigning or passing a block by value copies all its bytes bit for bit, and no constructor
    /// or finalizer runs. Two copies therefore hold the same object pointer, and neither records
    /// that the other exists.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0122 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0132 { internal void* m_pObject; }
    /// <summary>
    /// These blocks have identical layouts, but the separate names make them separate types.
    /// Turning one kind into another needs an explicit pointer cast such as
    /// *(NativeBlock0102*)&amp;other, which the compiler never inserts on its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0142 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0152 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0162 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0172 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0192 { internal void* m_pObject; }
    /// <summary>
    /// NativeCppClass only marks the type in metadata as a native C++ type. It adds no members and
    /// leaves the size and order set by StructLayout unchanged.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0202 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0222 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0232 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0242 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0252 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0262 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0282 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0292 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0302 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0312 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0322 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0332 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0342 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0352 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0382 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0402 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0412 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock042 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0432 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0442 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0482 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0492 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0502 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock051 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0522 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0532 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0542 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0552 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0562 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0572 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0582 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0592 { internal void* m_pObject; }
    /// <summary>
    /// Inside an enclosing sequential struct, each block starts on the alignment its pointer field
    /// needs, which is 8 bytes in a 64-bit process. Each block then takes its full 16 bytes before
    /// the next field starts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0612 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0622 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0632 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0642 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0652 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0662 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0672 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0682 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0692 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock070 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0712 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock072 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock073 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0742 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0772 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0802 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock081 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock082 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock083 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock084 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0852 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0872 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0882 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0892 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0902 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock091 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0922 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0932 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock096 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0972 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock0992 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1002 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1012 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1022 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1032 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1042 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1052 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1062 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1072 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1082 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1092 { internal void* m_pObject; }
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeBlock1102 { internal void* m_pObject; }
    /// <summary>
    /// NativeInstanceData keeps the 16-byte size and the offset-0 placement of the blocks around
    /// it. Its field is public and typed as TlToolAssemblyLatheDefView*, so code in any assembly
    /// can read the view pointer without casting from void*.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeInstanceData { public global::Zennomex.Tool.TlToolAssemblyLatheDefView* Value; }
    /// <summary>
    /// NativeLibraryRef has the same 16-byte shape as the blocks above, with the pointer at offset
    /// 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct NativeLibraryRef { internal void* m_pObject; }
    /// <summary>
    /// NativeOwnedPointer and the type after it are the only 8-byte ones here. In a 64-bit process
    /// the pointer fills the struct exactly with no tail; in a 32-bit process, 4 bytes of padding
    /// follow it. An array of them steps by 8 bytes, half the stride of the 16-byte blocks.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public unsafe struct NativeOwnedPointer { internal void* m_pObject; }
    /// <summary>
    /// This has the same 8-byte shape as NativeOwnedPointer. Using a 16-byte block type in its
    /// place, or the reverse, changes how much space the runtime reserves for each element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public unsafe struct NativeSmartPointer2 { internal void* m_pObject; }
    /// <summary>
    /// ToolManagerPtr goes back to the 16-byte layout: the pointer sits at offset 0, and in a
    /// 64-bit process an unreachable 8-byte tail follows it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public unsafe struct ToolManagerPtr { internal void* m_pObject; }
}
