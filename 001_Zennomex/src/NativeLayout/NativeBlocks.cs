/*
 * Declares value types that stand for native memory blocks, so unsafe code can hold typed pointers
 * such as NativeBlock24_09*. The empty structs have a managed size of one byte and serve only as
 * pointer targets. The fixed-size structs set Size to 8, 16 or 24 bytes over one private long, so
 * sizeof and pointer steps on them match that size and their values are 8-byte aligned. Every type
 * is distinct, so a pointer to one block cannot be passed where another is expected without an
 * explicit cast, even when two layouts are identical.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayout
{
    // Native blocks the code passes by address only; the sizes in the names are kept.
    [NativeCppClass] public struct NativeBlock0042 { }
    /// <summary>
    /// sizeof of this and of each empty struct below is 1 in C#, so pointer arithmetic or arrays
    /// over them would not step over a whole native block; only their addresses carry meaning.
    /// </summary>
    [NativeCppClass] public struct NativeBlock012 { }
    [NativeCppClass] public struct NativeBlock020 { }
    [NativeCppClass] public struct NativeBlock021 { }
    [NativeCppClass] public struct NativeBlock036 { }
    [NativeCppClass] public struct NativeBlock039 { }
    [NativeCppClass] public struct NativeBlock0392 { }
    [NativeCppClass] public struct NativeBlock0422 { }
    [NativeCppClass] public struct NativeBlock043 { }
    /// <summary>
    /// NativeCppClass, from System.Runtime.CompilerServices, marks each of these as a native C++
    /// type in metadata; it changes neither the fields nor the size.
    /// </summary>
    [NativeCppClass] public struct NativeBlock0452 { }
    [NativeCppClass] public struct NativeBlock046 { }
    [NativeCppClass] public struct NativeBlock0462 { }
    [NativeCppClass] public struct NativeBlock047 { }
    [NativeCppClass] public struct NativeBlock0472 { }
    [NativeCppClass] public struct NativeBlock048 { }
    [NativeCppClass] public struct NativeBlock049 { }
    [NativeCppClass] public struct NativeBlock0512 { }
    [NativeCppClass] public struct NativeBlock061 { }
    [NativeCppClass] public struct NativeBlock062 { }
    /// <summary>
    /// Being empty, these structs are unmanaged types, which is what lets C# declare pointers to
    /// them at all.
    /// </summary>
    [NativeCppClass] public struct NativeBlock063 { }
    [NativeCppClass] public struct NativeBlock069 { }
    [NativeCppClass] public struct NativeBlock0702 { }
    [NativeCppClass] public struct NativeBlock071 { }
    [NativeCppClass] public struct NativeBlock0722 { }
    /// <summary>
    /// A pointer to an empty block can be handed to native code unchanged; C# never reads through
    /// it, since the struct has no members to read.
    /// </summary>
    [NativeCppClass] public struct NativeBlock0732 { }
    [NativeCppClass] public struct NativeBlock074 { }
    [NativeCppClass] public struct NativeBlock0752 { }
    [NativeCppClass] public struct NativeBlock0762 { }
    [NativeCppClass] public struct NativeBlock077 { }
    /// <summary>
    /// A local of an empty block type reserves one byte, so it cannot stand in for the native block
    /// as storage.
    /// </summary>
    [NativeCppClass] public struct NativeBlock0782 { }
    [NativeCppClass] public struct NativeBlock079 { }
    [NativeCppClass] public struct NativeBlock0792 { }
    [NativeCppClass] public struct NativeBlock0812 { }
    [NativeCppClass] public struct NativeBlock0822 { }
    [NativeCppClass] public struct NativeBlock0832 { }
    [NativeCppClass] public struct NativeBlock0842 { }
    [NativeCppClass] public struct NativeBlock0862 { }
    [NativeCppClass] public struct NativeBlock089 { }
    [NativeCppClass] public struct NativeBlock0912 { }
    /// <summary>
    /// Typed pointers to these blocks are the same size as void*; the type adds compile-time
    /// checking only.
    /// </summary>
    [NativeCppClass] public struct NativeBlock094 { }
    [NativeCppClass] public struct NativeBlock0942 { }
    [NativeCppClass] public struct NativeBlock095 { }
    [NativeCppClass] public struct NativeBlock0952 { }
    [NativeCppClass] public struct NativeBlock0962 { }
    [NativeCppClass] public struct NativeBlock105 { }
    [NativeCppClass] public struct NativeBlock111 { }
    [NativeCppClass] public struct NativeBlock113 { }
    [NativeCppClass] public struct NativeBlock114 { }
    [NativeCppClass] public struct NativeBlock115 { }
    /// <summary>
    /// Two blocks whose names share digits, such as NativeBlock118 and NativeBlock1182, are still
    /// unrelated types.
    /// </summary>
    [NativeCppClass] public struct NativeBlock1162 { }
    [NativeCppClass] public struct NativeBlock1172 { }
    [NativeCppClass] public struct NativeBlock118 { }
    [NativeCppClass] public struct NativeBlock1182 { }
    [NativeCppClass] public struct NativeBlock119 { }
    [NativeCppClass] public struct NativeBlock1192 { }
    [NativeCppClass] public struct NativeBlock1202 { }
    [NativeCppClass] public struct NativeBlock121 { }
    [NativeCppClass] public struct NativeBlock123 { }
    [NativeCppClass] public struct NativeBlock124 { }
    [NativeCppClass] public struct NativeBlock1242 { }
    [NativeCppClass] public struct NativeBlock125 { }
    [NativeCppClass] public struct NativeBlock1252 { }
    [NativeCppClass] public struct NativeBlock1302 { }
    [NativeCppClass] public struct NativeBlock1312 { }
    [NativeCppClass] public struct NativeBlock132 { }
    [NativeCppClass] public struct NativeBlock1322 { }
    [NativeCppClass] public struct NativeBlock1332 { }
    [NativeCppClass] public struct NativeBlock134 { }
    /// <summary>
    /// This is the last empty struct; from here on each block fixes its size explicitly with
    /// StructLayout.
    /// </summary>
    [NativeCppClass] public struct NativeBlock135 { }
    /// <summary>
    /// Size = 16 pads the struct to 16 bytes even though the only field, m_Storage, is 8; sizeof
    /// gives 16, and the long keeps the struct 8-byte aligned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
    public struct NativeBlock16Slot38 { private long m_Storage; }
    /// <summary>
    /// These are the 24-byte blocks: one 8-byte long plus 16 bytes of padding that Size adds, so a
    /// value has room for three pointer-sized words on 64-bit. Sequential layout keeps m_Storage at
    /// offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_01 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_02 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_08 { private long m_Storage; }
    /// <summary>
    /// Module1.adga and NativeModule.MarshalAddedIds take a pointer to this block and read its
    /// words at offsets 0 and 8 as the start and end of a 16-byte id range. Example: a block whose
    /// two words are A and A + 32 yields two ids.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_09 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_19 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_32 { private long m_Storage; }
    /// <summary>
    /// All the 24-byte types share one layout and only their names set them apart, so a cast
    /// between their pointers compiles, and the compiler checks nothing beyond it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_33 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_35 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_36 { private long m_Storage; }
    /// <summary>
    /// A single long field makes each of these blittable, so it can be pinned or pointed to without
    /// marshaling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_37 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_38 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_39 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_40 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_41 { private long m_Storage; }
    /// <summary>
    /// Because Size is larger than the field, the runtime pads the extra bytes; managed code here
    /// never names them and reaches them only through pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_43 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_44 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_45 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_47 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_48 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_49 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_50 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_51 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_52 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_53 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_55 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_57 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_58 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_59 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_60 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_62 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_64 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_65 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_66 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24_67 { private long m_Storage; }
    /// <summary>
    /// The Slot-named 24-byte blocks have the same size and alignment as the NativeBlock24_ ones;
    /// the naming difference has no effect on layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot47 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot48 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot50 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot51 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot52 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot53 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot54 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot55 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot56 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot58 { private long m_Storage; }
    /// <summary>
    /// Passing a NativeBlock24Slot59* where a NativeBlock24Slot58* is expected fails to compile,
    /// which keeps otherwise identical blocks apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot59 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot60 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot62 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot63 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot64 { private long m_Storage; }
    /// <summary>
    /// Only the first 8 bytes are a declared field; code that reads further into one of these
    /// blocks, as adga does at offset 8, relies on Size having reserved them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot65 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot66 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot67 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot68 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot70 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot72 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot73 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot74 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot75 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot77 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot79 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot80 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot81 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    public struct NativeBlock24Slot82 { private long m_Storage; }
    /// <summary>
    /// These are the 8-byte blocks: Size equals the long's size, so there is no padding, and a
    /// value is exactly one 64-bit word, enough for one pointer in a 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot115 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot117 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot118 { private long m_Storage; }
    /// <summary>
    /// Declaration order has no effect on any layout; the Slot115 to Slot118 blocks come before the
    /// Slot88 to Slot97 ones.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot88 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot89 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot90 { private long m_Storage; }
    /// <summary>
    /// Each 8-byte block is unmanaged, so a local of it can be passed by address for native code to
    /// fill.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot91 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot92 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot94 { private long m_Storage; }
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot95 { private long m_Storage; }
    /// <summary>
    /// This is the last block declared; a new sized block follows the same pattern, with
    /// StructLayout set to Sequential and a Size, plus one private long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    public struct NativeBlock8Slot97 { private long m_Storage; }
}
