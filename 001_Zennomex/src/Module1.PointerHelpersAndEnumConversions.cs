/*
 * Gives Module1 a flat set of static helpers for handling native memory from C#. They read
 * pointers stored at the start of native blocks, copy scalar values through pointers, and scale
 * element counts with an overflow guard. They also allocate and release raw bytes, and convert
 * each Zennomex.Tool enum to its Zennomex.Tool.Interop twin and back. No method keeps state, so
 * calls can come in any order, and most either return an argument unchanged or do a single read,
 * write or cast. The HRESULT, critical-section and BSTR helpers near the end report failure as
 * Windows HRESULT codes, and ThrowOnHResult turns such a code into an MFC exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Treats the first pointer-sized field of the native block as a TlTurnHolder pointer and
    /// returns the value stored there. It dereferences pos, so pos must point to readable memory,
    /// while a null stored value comes back as null. The next three methods read their blocks the
    /// same way.
    /// </summary>
    internal static Zennomex.Tool.TlTurnHolder* DerefTurnHolderPointer(NativeLayout.NativeBlock1312* pos)
    {
        return *(Zennomex.Tool.TlTurnHolder**)pos;
    }

    /// <summary>
    /// Same first-field read, yielding the TlAdaptiveItem pointer held at the start of the block.
    /// </summary>
    internal static Zennomex.Tool.TlAdaptiveItem* DerefTurnAdaptiveItemPointer(NativeLayout.NativeBlock039* pos)
    {
        return *(Zennomex.Tool.TlAdaptiveItem**)pos;
    }

    internal static Zennomex.Tool.TlHolderAssembly* DerefTurnHolderAssemblyPointer(NativeLayout.NativeBlock069* pos)
    {
        return *(Zennomex.Tool.TlHolderAssembly**)pos;
    }

    internal static Zennomex.Tool.TlAssemblyInsert* DerefTurnAssemblyInsertPointer(NativeLayout.NativeBlock048* pos)
    {
        return *(Zennomex.Tool.TlAssemblyInsert**)pos;
    }

    /// <summary>
    /// Same first-field read as above, yielding a uint pointer from the block.
    /// </summary>
    internal static uint* DerefUintPointer(NativeLayout.azo* pos)
    {
        return *(uint**)pos;
    }

    /// <summary>
    /// Hands both pointers to arij and returns its result unchanged; no null check is made here.
    /// </summary>
    internal static Zennomex.Tool.TlToolAssemblyComponentView* CopyComponentViewPointer(
        Zennomex.Tool.TlToolAssemblyComponentView* _Location,
        Zennomex.Tool.TlToolAssemblyComponentView* _Source)
    {
        return arij(_Location, _Source);
    }

    /// <summary>
    /// Returns null for a null native pointer, so basn is only ever called with a non-null one; the
    /// two wrappers below follow the same rule with baso and adts.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlAssembly WrapAssembly(Zennomex.Tool.TlAssembly* pNative)
    {
        return pNative != null ? basn(pNative) : null;
    }

    internal static Zennomex.Tool.Interop.TlToolLathe WrapToolLathe(Zennomex.Tool.TlToolLathe* pNative)
    {
        return pNative != null ? baso(pNative) : null;
    }

    internal static Zennomex.Tool.Interop.TlToolAssembly WrapToolAssembly(Zennomex.Tool.TlToolAssembly* pNative)
    {
        return pNative != null ? adts(pNative) : null;
    }

    internal static DB_LIST_ENT** IdentityListEntryRef(DB_LIST_ENT** _Val)
    {
        return _Val;
    }

    internal static DB_LIST_ENT** ForwardListEntryRef(DB_LIST_ENT** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the list-entry pointer held at _Source into _Location and returns _Location so calls
    /// can be chained; both arguments must be dereferenceable. AssignAwvRef and the int, double and
    /// uint Assign*Return and Assign*Chain helpers further down follow this pattern.
    /// </summary>
    internal static DB_LIST_ENT** AssignListEntryRef(DB_LIST_ENT** _Location, DB_LIST_ENT** _Source)
    {
        *_Location = *_Source;
        return _Location;
    }

    /// <summary>
    /// Returns its argument untouched; like the other helpers that take one pointer and return it,
    /// it reads no memory, so a null argument comes back as null.
    /// </summary>
    internal static short* IdentityShortPointer(short* _Val)
    {
        return _Val;
    }

    internal static NativeLayout.aut* IdentityAutPointer(NativeLayout.aut* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The first argument is ignored; only _Ptr and _Source reach affx.
    /// </summary>
    internal static void ForwardAutAssign(NativeLayout.awt* _Unused, NativeLayout.aut* _Ptr, NativeLayout.aut* _Source)
    {
        affx(_Ptr, _Source);
    }

    internal static NativeLayout.aut* ForwardAutPointer(NativeLayout.aut* _Val)
    {
        return _Val;
    }

    internal static NativeLayout.@byte* IdentityBytePointer(NativeLayout.@byte* _Val)
    {
        return _Val;
    }

    internal static ATL.agt* IdentityAgtPointer(ATL.agt* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Ignores its first argument and discards the result of arjy, unlike AssignAgtReturn below,
    /// which returns it.
    /// </summary>
    internal static void ForwardAgtAssign(NativeLayout.amo* _Unused, ATL.agt* _Ptr, ATL.agt* _Source)
    {
        arjy(_Ptr, _Source);
    }

    internal static ATL.agt* AssignAgtReturn(ATL.agt* _Location, ATL.agt* _Source)
    {
        return arjy(_Location, _Source);
    }

    /// <summary>
    /// Writes the TlID pointer into the first pointer-sized slot of the tuple and returns the
    /// tuple; the tag only selects this overload and is never read. DerefTupleId reads the same
    /// slot back, so the pointer stored here is what it returns.
    /// </summary>
    internal static NativeLayout.azg* ConstructTupleFromId(NativeLayout.azg* _Tuple, NativeLayout._Exact_args_t _Tag, Zennomex.Tool.TlID* _This_arg)
    {
        *(Zennomex.Tool.TlID**)_Tuple = _This_arg;
        return _Tuple;
    }

    internal static NativeLayout.awv** IdentityAwvRef(NativeLayout.awv** _Arg)
    {
        return _Arg;
    }

    internal static NativeLayout.awv** AssignAwvRef(NativeLayout.awv** _Location, NativeLayout.awv** _Source)
    {
        *_Location = *_Source;
        return _Location;
    }

    /// <summary>
    /// Passes only _Ptr on to afgb; the first argument is ignored. DestroyAggPointer does the same
    /// with afgc.
    /// </summary>
    internal static void DestroyAniPointer(NativeLayout.anh* _Unused, NativeLayout.NativeBlock111* _Ptr)
    {
        afgb(_Ptr);
    }

    internal static void DestroyAggPointer(NativeLayout.ank* _Unused, NativeLayout.agg* _Ptr)
    {
        afgc(_Ptr);
    }

    internal static int* IdentityIntPointer(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Reads one level of indirection: returns the int pointer stored at _Val, which must itself be
    /// non-null.
    /// </summary>
    internal static int* DerefIntPointerPointer(int** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Copies the int value, not the pointer; after the call *_Obj equals *_Source and the two
    /// locations stay distinct.
    /// </summary>
    internal static void AssignIntTarget(int* _Obj, int* _Source)
    {
        *_Obj = *_Source;
    }

    /// <summary>
    /// Ignores its first argument and copies the int value; ForwardIntTarget below does exactly the
    /// same.
    /// </summary>
    internal static void ForwardIntAssign(NativeLayout.axb* _Unused, int* _Ptr, int* _Source)
    {
        *_Ptr = *_Source;
    }

    internal static Zennomex.Tool.TlLatheDefinition** IdentityLatheDefinitionRef(Zennomex.Tool.TlLatheDefinition** _Arg)
    {
        return _Arg;
    }

    internal static Zennomex.Tool.TlLatheDefinition* DerefLatheDefinitionRef(Zennomex.Tool.TlLatheDefinition** _It)
    {
        return *_It;
    }

    /// <summary>
    /// As with the other Forward*Assign helpers, the leading argument is ignored and the work is
    /// left to afgm.
    /// </summary>
    internal static void ForwardAniAssign(NativeLayout.anh* _Unused, NativeLayout.NativeBlock111* _Ptr, NativeLayout.NativeBlock111* _Source)
    {
        afgm(_Ptr, _Source);
    }

    internal static Zennomex.Tool.TlConnection** IdentityConnectionRef(Zennomex.Tool.TlConnection** _Arg)
    {
        return _Arg;
    }

    internal static void ForwardAggAssign(NativeLayout.ank* _Unused, NativeLayout.agg* _Ptr, NativeLayout.agg* _Source)
    {
        afgq(_Ptr, _Source);
    }

    internal static double* IdentityDoublePointer(double* _Ptr)
    {
        return _Ptr;
    }

    internal static double* DerefDoublePointerPointer(double** _Val)
    {
        return *_Val;
    }

    internal static void AssignDoubleTarget(double* _Obj, double* _Source)
    {
        *_Obj = *_Source;
    }

    /// <summary>
    /// Double counterpart: the first argument is ignored and the eight-byte value is copied;
    /// ForwardDoubleTarget repeats it.
    /// </summary>
    internal static void ForwardDoubleAssign(NativeLayout.axh* _Unused, double* _Ptr, double* _Source)
    {
        *_Ptr = *_Source;
    }

    internal static uint* IdentityUintPointer(uint* _Arg)
    {
        return _Arg;
    }

    internal static uint* ForwardUintPointer(uint* _Ptr)
    {
        return _Ptr;
    }

    internal static uint* DerefUintPointerPointer(uint** _Val)
    {
        return *_Val;
    }

    internal static NativeLayout.auj* IdentityAujPointer(NativeLayout.auj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Converts an element count to a byte count for 216-byte elements. The limit is the largest
    /// count whose product with 216 still fits in 64 bits; that product is 18446744073709551456.
    /// Any larger count goes to ader before the multiplication, and the same guard appears below
    /// for 264, 4, 16 and 8.
    /// </summary>
    internal static ulong ScaleCountBy216(ulong _Count)
    {
        if (_Count > 85401592933840516UL)
        {
            ader();
        }

        return _Count * 216UL;
    }

    /// <summary>
    /// Same guard for 264-byte elements: 69874030582233150 × 264 = 18446744073709551600, the last
    /// such product within the 64-bit range.
    /// </summary>
    internal static ulong ScaleCountBy264(ulong _Count)
    {
        if (_Count > 69874030582233150UL)
        {
            ader();
        }

        return _Count * 264UL;
    }

    internal static ATL.agt* AssignAgtPointer(ATL.agt* _Location, ATL.agt* _Source)
    {
        return arjy(_Location, _Source);
    }

    /// <summary>
    /// Same pointer store as ConstructTupleFromId, but for the bai layout and without a tag
    /// parameter.
    /// </summary>
    internal static NativeLayout.bai* ConstructBaiFromId(NativeLayout.bai* _Tuple, Zennomex.Tool.TlID* _Arg)
    {
        *(Zennomex.Tool.TlID**)_Tuple = _Arg;
        return _Tuple;
    }

    internal static int* ForwardIntPointer(int* _Val)
    {
        return _Val;
    }

    internal static void ForwardIntTarget(NativeLayout.axb* _Unused, int* _Ptr, int* _Source)
    {
        *_Ptr = *_Source;
    }

    internal static int* CopyIntPointer(int* _Val)
    {
        return _Val;
    }

    internal static int* AssignIntReturn(int* _Location, int* _Source)
    {
        *_Location = *_Source;
        return _Location;
    }

    internal static Zennomex.Tool.TlLatheDefinition* IdentityLatheDefinitionPointer(Zennomex.Tool.TlLatheDefinition* _Arg)
    {
        return _Arg;
    }

    internal static NativeLayout.NativeBlock111* IdentityAniPointer(NativeLayout.NativeBlock111* _Val)
    {
        return _Val;
    }

    internal static Zennomex.Tool.TlConnection* IdentityConnectionPointer(Zennomex.Tool.TlConnection* _Arg)
    {
        return _Arg;
    }

    internal static NativeLayout.agg* IdentityAggPointer(NativeLayout.agg* _Val)
    {
        return _Val;
    }

    internal static double* ForwardDoublePointer(double* _Val)
    {
        return _Val;
    }

    internal static double* PassDoublePointer(double* _Arg)
    {
        return _Arg;
    }

    internal static void ForwardDoubleTarget(NativeLayout.axh* _Unused, double* _Ptr, double* _Source)
    {
        *_Ptr = *_Source;
    }

    internal static double* CopyDoublePointer(double* _Val)
    {
        return _Val;
    }

    internal static double* AssignDoubleReturn(double* _Location, double* _Source)
    {
        *_Location = *_Source;
        return _Location;
    }

    internal static uint* CopyUintPointer(uint* _Val)
    {
        return _Val;
    }

    internal static uint* PassUintPointer(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies four bytes through int pointers; int and uint have the same size, so the bit pattern,
    /// and with it the uint value, arrives unchanged.
    /// </summary>
    internal static void ForwardUintAssign(NativeLayout.axo* _Unused, uint* _Ptr, uint* _Source)
    {
        *(int*)_Ptr = *(int*)_Source;
    }

    internal static uint* ForwardUintArg(uint* _Arg)
    {
        return _Arg;
    }

    internal static void ForwardUintTarget(NativeLayout.axo* _Unused, uint* _Ptr, uint* _Source)
    {
        *(int*)_Ptr = *(int*)_Source;
    }

    /// <summary>
    /// Reads back the TlID pointer that ConstructTupleFromId stores in the tuple's first slot.
    /// </summary>
    internal static Zennomex.Tool.TlID* DerefTupleId(NativeLayout.azg* _Tuple)
    {
        return *(Zennomex.Tool.TlID**)_Tuple;
    }

    internal static int* AssignIntChain(int* _Location, int* _Source)
    {
        *_Location = *_Source;
        return _Location;
    }

    internal static double* AssignDoubleChain(double* _Location, double* _Source)
    {
        *_Location = *_Source;
        return _Location;
    }

    /// <summary>
    /// Same four-byte copy as ForwardUintAssign, returning _Location so the call can be chained.
    /// </summary>
    internal static uint* AssignUintChain(uint* _Location, uint* _Source)
    {
        *(int*)_Location = *(int*)_Source;
        return _Location;
    }

    internal static uint* AssignUintReturn(uint* _Location, uint* _Source)
    {
        *(int*)_Location = *(int*)_Source;
        return _Location;
    }

    internal static NativeLayout.azg* IdentityTuplePointer(NativeLayout.azg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns null for every type asked about, so a lookup by type_info through this method never
    /// yields data.
    /// </summary>
    internal static void* NullRefCountBase(NativeLayout._Ref_count_base* _This, type_info* _Type)
    {
        return null;
    }

    /// <summary>
    /// Accepts the object and dump context and does nothing with either; ObjectNoOp below is
    /// likewise empty.
    /// </summary>
    internal static void DumpObjectNoOp(CObject* _This, CDumpContext* dc)
    {
    }

    internal static void ObjectNoOp(CObject* _This)
    {
    }

    internal static int* PassIntPointerArg(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns _This without reading _Right, so the assignment writes no bytes.
    /// </summary>
    [SpecialName]
    internal static NativeLayout.azh* AssignAzhOperator(NativeLayout.azh* _This, NativeLayout.azh* _Right)
    {
        return _This;
    }

    /// <summary>
    /// The tag only picks this overload; the object is returned as passed.
    /// </summary>
    internal static NativeLayout.azh* ForwardAzhExactArgs(NativeLayout.azh* _This, NativeLayout._Exact_args_t _Tag)
    {
        return _This;
    }

    /// <summary>
    /// Guard for 4-byte elements: 4611686018427387903 × 4 = 18446744073709551612, so any larger
    /// count would wrap.
    /// </summary>
    internal static ulong ScaleCountBy4(ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            ader();
        }

        return _Count * 4UL;
    }

    internal static double* PassThroughDouble(double* _Arg)
    {
        return _Arg;
    }

    internal static int* PassThroughInt(int* _Arg)
    {
        return _Arg;
    }

    internal static sbyte* PassThroughSbyte(sbyte* _Val)
    {
        return _Val;
    }

    internal static sbyte* DerefSbytePointerPointer(sbyte** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Uses Math.Abs: NaN stays NaN, negative zero becomes positive zero and negative infinity
    /// becomes positive infinity.
    /// </summary>
    internal static double AbsoluteDouble(double _Xx)
    {
        return Math.Abs(_Xx);
    }

    /// <summary>
    /// Returns null whatever the iterator holds.
    /// </summary>
    internal static NativeLayout._Container_base0* NullContainerBase(NativeLayout._Iterator_base0* _This)
    {
        return null;
    }

    /// <summary>
    /// Guard for 16-byte elements: 1152921504606846975 × 16 = 18446744073709551600, the largest
    /// multiple of 16 within 64 bits.
    /// </summary>
    internal static ulong ScaleCountBy16(ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ader();
        }

        return _Count * 16UL;
    }

    /// <summary>
    /// Guard for 8-byte elements: 2305843009213693951 × 8 = 18446744073709551608.
    /// </summary>
    internal static ulong ScaleCountBy8(ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
        {
            ader();
        }

        return _Count * 8UL;
    }

    internal static int* PassThroughIntPointer(int* _Arg)
    {
        return _Arg;
    }

    internal static bool* PassThroughBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal static sbyte* PassThroughSbytePointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Reports the full 64-bit range as the allocation limit; the allocator argument is never read.
    /// </summary>
    internal static ulong MaxAllocationSize(NativeLayout.avu* _Al)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Returns the count unchanged; IdentityLength below does the same for a length.
    /// </summary>
    internal static ulong IdentityCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// The allocator argument is ignored; the byte count goes straight to adej and its result is
    /// reinterpreted as sbyte*. AllocateBytesFromPointer does the same after reading the count
    /// through _Count.
    /// </summary>
    internal static sbyte* AllocateBytes(NativeLayout.avu* _Al, ulong _Count)
    {
        return (sbyte*)adej(_Count);
    }

    internal static sbyte* AllocateBytesFromPointer(NativeLayout.avu* _Al, ulong* _Count)
    {
        return (sbyte*)adej(*_Count);
    }

    /// <summary>
    /// Builds the IEEE 754 quiet NaN from its bit pattern (all exponent bits plus the top mantissa
    /// bit). The result compares unequal to everything, itself included, so test for it with
    /// double.IsNaN.
    /// </summary>
    internal static double NanValue()
    {
        return BitConverter.Int64BitsToDouble(0x7FF8000000000000L);
    }

    internal static NativeLayout.avu* PassThroughAvu(NativeLayout.avu* _Arg)
    {
        return _Arg;
    }

    internal static sbyte** PassThroughSbytePointerPointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static NativeLayout.avu* ForwardAvu(NativeLayout.avu* _Arg)
    {
        return _Arg;
    }

    internal static ulong* PassThroughUlongPointer(ulong* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps through a temporary; if both pointers name the same location, its value is left as it
    /// was.
    /// </summary>
    internal static void SwapUlong(ulong* _Left, ulong* _Right)
    {
        ulong _Temp = *_Left;
        *_Left    = *_Right;
        *_Right   = _Temp;
    }

    /// <summary>
    /// Accepts an iterator and a target and changes neither.
    /// </summary>
    internal static void NoOpIteratorBase(NativeLayout._Iterator_base0* _This, void* _Iter)
    {
    }

    /// <summary>
    /// The allocator argument is ignored; only the pointer and byte count reach addd.
    /// </summary>
    internal static void DeallocateBytes(NativeLayout.avu* _Al, sbyte* _Ptr, ulong _Count)
    {
        addd(_Ptr, _Count);
    }

    internal static NativeLayout.avu* PassThroughAvuRef(NativeLayout.avu* _Arg)
    {
        return _Arg;
    }

    internal static NativeLayout.avu* ReturnAvu(NativeLayout.avu* _Al)
    {
        return _Al;
    }

    internal static NativeLayout.asd* ReturnAsd(NativeLayout.asd* _Pair)
    {
        return _Pair;
    }

    internal static ulong IdentityLength(ulong _Len)
    {
        return _Len;
    }

    /// <summary>
    /// Reads the first pointer-sized field of the ms layout as a char pointer.
    /// </summary>
    internal static char* DerefMsPointer(NativeLayout.ms* _Str)
    {
        return *(char**)_Str;
    }

    /// <summary>
    /// Does nothing; it pairs with PlacementNew, which allocates no memory, so there is nothing to
    /// release.
    /// </summary>
    internal static void delete(void* _Ptr, void* _Where, gp.__clr_placement_new_t _Tag)
    {
    }

    /// <summary>
    /// Allocates nothing: the object is built in the caller-supplied _Where, which is returned as
    /// is, and _Size is not checked against the space there.
    /// </summary>
    internal static void* PlacementNew(ulong _Size, void* _Where, gp.__clr_placement_new_t _Tag)
    {
        return _Where;
    }

    /// <summary>
    /// Returns MFC's global string manager from AfxGetStringManager.
    /// </summary>
    internal static ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    /// <summary>
    /// Hands p to the single-argument delete overload.
    /// </summary>
    internal static void FreeMemory(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Each conversion below is a plain cast, so the underlying integer is kept exactly and members
    /// are matched by number, not by name. A value with no matching member in the target enum
    /// passes through unchanged rather than failing. Both directions share one method name, and the
    /// argument's type decides which overload runs.
    /// </summary>
    internal static Zennomex.Tool.Interop.TlCutQuality ToInteropCutQuality(Zennomex.Tool.TlCutQuality val)
    {
        return (Zennomex.Tool.Interop.TlCutQuality)val;
    }

    internal static Zennomex.Tool.TlCutQuality ToInteropCutQuality(Zennomex.Tool.Interop.TlCutQuality val)
    {
        return (Zennomex.Tool.TlCutQuality)val;
    }

    internal static Zennomex.Tool.Interop.TlCutSource ToInteropCutSource(Zennomex.Tool.TlCutSource val)
    {
        return (Zennomex.Tool.Interop.TlCutSource)val;
    }

    internal static Zennomex.Tool.TlCutSource ToInteropCutSource(Zennomex.Tool.Interop.TlCutSource val)
    {
        return (Zennomex.Tool.TlCutSource)val;
    }

    internal static Zennomex.Tool.Interop.UpperConnectionType ToInteropUpperConnectionType(UpperConnectionType val)
    {
        return (Zennomex.Tool.Interop.UpperConnectionType)val;
    }

    internal static UpperConnectionType ToInteropUpperConnectionType(Zennomex.Tool.Interop.UpperConnectionType val)
    {
        return (UpperConnectionType)val;
    }

    internal static Zennomex.Tool.Interop.LowerConnectionType ToInteropLowerConnectionType(Zennomex.Tool.LowerConnectionType val)
    {
        return (Zennomex.Tool.Interop.LowerConnectionType)val;
    }

    internal static Zennomex.Tool.LowerConnectionType ToInteropLowerConnectionType(Zennomex.Tool.Interop.LowerConnectionType val)
    {
        return (Zennomex.Tool.LowerConnectionType)val;
    }

    internal static Zennomex.Tool.Interop.MCToolType ToInteropMcToolType(Zennomex.Tool.MCToolType val)
    {
        return (Zennomex.Tool.Interop.MCToolType)val;
    }

    internal static Zennomex.Tool.MCToolType ToInteropMcToolType(Zennomex.Tool.Interop.MCToolType val)
    {
        return (Zennomex.Tool.MCToolType)val;
    }

    internal static Zennomex.Tool.Interop.TlDisplayType ToInteropDisplayType(Zennomex.Tool.TlDisplayType val)
    {
        return (Zennomex.Tool.Interop.TlDisplayType)val;
    }

    internal static Zennomex.Tool.TlDisplayType ToInteropDisplayType(Zennomex.Tool.Interop.TlDisplayType val)
    {
        return (Zennomex.Tool.TlDisplayType)val;
    }

    internal static Zennomex.Tool.Interop.TlLiveCenterPointStyle ToInteropLiveCenterPointStyle(TlLiveCenterPointStyle val)
    {
        return (Zennomex.Tool.Interop.TlLiveCenterPointStyle)val;
    }

    internal static TlLiveCenterPointStyle ToInteropLiveCenterPointStyle(Zennomex.Tool.Interop.TlLiveCenterPointStyle val)
    {
        return (TlLiveCenterPointStyle)val;
    }

    internal static Zennomex.Tool.Interop.TlLiveCenterTaperStyle ToInteropLiveCenterTaperStyle(TlLiveCenterTaperStyle val)
    {
        return (Zennomex.Tool.Interop.TlLiveCenterTaperStyle)val;
    }

    internal static TlLiveCenterTaperStyle ToInteropLiveCenterTaperStyle(Zennomex.Tool.Interop.TlLiveCenterTaperStyle val)
    {
        return (TlLiveCenterTaperStyle)val;
    }

    internal static Zennomex.Tool.Interop.TlCornerType ToInteropCornerType(Zennomex.Tool.TlCornerType val)
    {
        return (Zennomex.Tool.Interop.TlCornerType)val;
    }

    internal static Zennomex.Tool.TlCornerType ToInteropCornerType(Zennomex.Tool.Interop.TlCornerType val)
    {
        return (Zennomex.Tool.TlCornerType)val;
    }

    internal static Zennomex.Tool.Interop.TlShankType ToInteropShankType(Zennomex.Tool.TlShankType val)
    {
        return (Zennomex.Tool.Interop.TlShankType)val;
    }

    internal static Zennomex.Tool.TlShankType ToInteropShankType(Zennomex.Tool.Interop.TlShankType val)
    {
        return (Zennomex.Tool.TlShankType)val;
    }

    internal static Zennomex.Tool.Interop.TlSpindleDir ToInteropSpindleDir(Zennomex.Tool.TlSpindleDir val)
    {
        return (Zennomex.Tool.Interop.TlSpindleDir)val;
    }

    internal static Zennomex.Tool.TlSpindleDir ToInteropSpindleDir(Zennomex.Tool.Interop.TlSpindleDir val)
    {
        return (Zennomex.Tool.TlSpindleDir)val;
    }

    internal static Zennomex.Tool.Interop.TlHelixType ToInteropHelixType(Zennomex.Tool.TlHelixType val)
    {
        return (Zennomex.Tool.Interop.TlHelixType)val;
    }

    internal static Zennomex.Tool.TlHelixType ToInteropHelixType(Zennomex.Tool.Interop.TlHelixType val)
    {
        return (Zennomex.Tool.TlHelixType)val;
    }

    internal static Zennomex.Tool.Interop.TlThreadShape ToInteropThreadShape(Zennomex.Tool.TlThreadShape val)
    {
        return (Zennomex.Tool.Interop.TlThreadShape)val;
    }

    internal static Zennomex.Tool.TlThreadShape ToInteropThreadShape(Zennomex.Tool.Interop.TlThreadShape val)
    {
        return (Zennomex.Tool.TlThreadShape)val;
    }

    internal static Zennomex.Tool.Interop.TlMaterialISOValue ToInteropMaterialIsoValue(Zennomex.Tool.TlMaterialISOValue val)
    {
        return (Zennomex.Tool.Interop.TlMaterialISOValue)val;
    }

    internal static Zennomex.Tool.TlMaterialISOValue ToInteropMaterialIsoValue(Zennomex.Tool.Interop.TlMaterialISOValue val)
    {
        return (Zennomex.Tool.TlMaterialISOValue)val;
    }

    internal static Zennomex.Tool.Interop.TlMaterialHardness ToInteropMaterialHardness(Zennomex.Tool.TlMaterialHardness val)
    {
        return (Zennomex.Tool.Interop.TlMaterialHardness)val;
    }

    internal static Zennomex.Tool.TlMaterialHardness ToInteropMaterialHardness(Zennomex.Tool.Interop.TlMaterialHardness val)
    {
        return (Zennomex.Tool.TlMaterialHardness)val;
    }

    internal static Zennomex.Tool.Interop.TlRadiusType ToInteropRadiusType(Zennomex.Tool.TlRadiusType val)
    {
        return (Zennomex.Tool.Interop.TlRadiusType)val;
    }

    internal static Zennomex.Tool.TlRadiusType ToInteropRadiusType(Zennomex.Tool.Interop.TlRadiusType val)
    {
        return (Zennomex.Tool.TlRadiusType)val;
    }

    internal static Zennomex.Tool.Interop.TlGraphicsFileFormat ToInteropGraphicsFileFormat(Zennomex.Tool.TlGraphicsFileFormat val)
    {
        return (Zennomex.Tool.Interop.TlGraphicsFileFormat)val;
    }

    internal static Zennomex.Tool.TlGraphicsFileFormat ToInteropGraphicsFileFormat(Zennomex.Tool.Interop.TlGraphicsFileFormat val)
    {
        return (Zennomex.Tool.TlGraphicsFileFormat)val;
    }

    internal static Zennomex.Tool.Interop.TlCuttingSide ToInteropCuttingSide(Zennomex.Tool.TlCuttingSide val)
    {
        return (Zennomex.Tool.Interop.TlCuttingSide)val;
    }

    internal static Zennomex.Tool.TlCuttingSide ToInteropCuttingSide(Zennomex.Tool.Interop.TlCuttingSide val)
    {
        return (Zennomex.Tool.TlCuttingSide)val;
    }

    internal static Zennomex.Tool.Interop.TlDefinition ToInteropDefinition(Zennomex.Tool.TlDefinition val)
    {
        return (Zennomex.Tool.Interop.TlDefinition)val;
    }

    internal static Zennomex.Tool.TlDefinition ToInteropDefinition(Zennomex.Tool.Interop.TlDefinition val)
    {
        return (Zennomex.Tool.TlDefinition)val;
    }

    internal static Zennomex.Tool.Interop.TlBoundaryGenerationMethod ToInteropBoundaryGenerationMethod(Zennomex.Tool.TlBoundaryGenerationMethod val)
    {
        return (Zennomex.Tool.Interop.TlBoundaryGenerationMethod)val;
    }

    internal static Zennomex.Tool.TlBoundaryGenerationMethod ToInteropBoundaryGenerationMethod(Zennomex.Tool.Interop.TlBoundaryGenerationMethod val)
    {
        return (Zennomex.Tool.TlBoundaryGenerationMethod)val;
    }

    internal static Zennomex.Tool.Interop.TlActiveSpindle ToInteropActiveSpindle(Zennomex.Tool.TlActiveSpindle val)
    {
        return (Zennomex.Tool.Interop.TlActiveSpindle)val;
    }

    internal static Zennomex.Tool.TlActiveSpindle ToInteropActiveSpindle(Zennomex.Tool.Interop.TlActiveSpindle val)
    {
        return (Zennomex.Tool.TlActiveSpindle)val;
    }

    internal static Zennomex.Tool.Interop.TlCompensationType ToInteropCompensationType(Zennomex.Tool.TlCompensationType val)
    {
        return (Zennomex.Tool.Interop.TlCompensationType)val;
    }

    internal static Zennomex.Tool.TlCompensationType ToInteropCompensationType(Zennomex.Tool.Interop.TlCompensationType val)
    {
        return (Zennomex.Tool.TlCompensationType)val;
    }

    internal static Zennomex.Tool.Interop.TlCompensationPositionState ToInteropCompensationPositionState(Zennomex.Tool.TlCompensationPositionState val)
    {
        return (Zennomex.Tool.Interop.TlCompensationPositionState)val;
    }

    internal static Zennomex.Tool.TlCompensationPositionState ToInteropCompensationPositionState(Zennomex.Tool.Interop.TlCompensationPositionState val)
    {
        return (Zennomex.Tool.TlCompensationPositionState)val;
    }

    internal static Zennomex.Tool.Interop.TlOrientationState ToInteropOrientationState(Zennomex.Tool.TlOrientationState val)
    {
        return (Zennomex.Tool.Interop.TlOrientationState)val;
    }

    internal static Zennomex.Tool.TlOrientationState ToInteropOrientationState(Zennomex.Tool.Interop.TlOrientationState val)
    {
        return (Zennomex.Tool.TlOrientationState)val;
    }

    internal static Zennomex.Tool.Interop.TlToolAssemblyType ToInteropToolAssemblyType(Zennomex.Tool.TlToolAssemblyType val)
    {
        return (Zennomex.Tool.Interop.TlToolAssemblyType)val;
    }

    internal static Zennomex.Tool.TlToolAssemblyType ToInteropToolAssemblyType(Zennomex.Tool.Interop.TlToolAssemblyType val)
    {
        return (Zennomex.Tool.TlToolAssemblyType)val;
    }

    internal static Zennomex.Tool.Interop.TlFeedSpeedUnits ToInteropFeedSpeedUnits(Zennomex.Tool.TlFeedSpeedUnits val)
    {
        return (Zennomex.Tool.Interop.TlFeedSpeedUnits)val;
    }

    internal static Zennomex.Tool.TlFeedSpeedUnits ToInteropFeedSpeedUnits(Zennomex.Tool.Interop.TlFeedSpeedUnits val)
    {
        return (Zennomex.Tool.TlFeedSpeedUnits)val;
    }

    internal static Zennomex.Tool.Interop.TlSpindleSpeedUnits ToInteropSpindleSpeedUnits(Zennomex.Tool.TlSpindleSpeedUnits val)
    {
        return (Zennomex.Tool.Interop.TlSpindleSpeedUnits)val;
    }

    internal static Zennomex.Tool.TlSpindleSpeedUnits ToInteropSpindleSpeedUnits(Zennomex.Tool.Interop.TlSpindleSpeedUnits val)
    {
        return (Zennomex.Tool.TlSpindleSpeedUnits)val;
    }

    internal static Zennomex.Tool.Interop.TlActiveTurret ToInteropActiveTurret(Zennomex.Tool.TlActiveTurret val)
    {
        return (Zennomex.Tool.Interop.TlActiveTurret)val;
    }

    internal static Zennomex.Tool.TlActiveTurret ToInteropActiveTurret(Zennomex.Tool.Interop.TlActiveTurret val)
    {
        return (Zennomex.Tool.TlActiveTurret)val;
    }

    internal static Zennomex.Tool.Interop.TlTurnHolderType ToInteropTurnHolderType(Zennomex.Tool.TlTurnHolderType val)
    {
        return (Zennomex.Tool.Interop.TlTurnHolderType)val;
    }

    internal static Zennomex.Tool.TlTurnHolderType ToInteropTurnHolderType(Zennomex.Tool.Interop.TlTurnHolderType val)
    {
        return (Zennomex.Tool.TlTurnHolderType)val;
    }

    internal static Zennomex.Tool.Interop.TlCoolantType ToInteropCoolantType(Zennomex.Tool.TlCoolantType val)
    {
        return (Zennomex.Tool.Interop.TlCoolantType)val;
    }

    internal static Zennomex.Tool.TlCoolantType ToInteropCoolantType(Zennomex.Tool.Interop.TlCoolantType val)
    {
        return (Zennomex.Tool.TlCoolantType)val;
    }

    internal static Zennomex.Tool.Interop.TlCoolantOutput ToInteropCoolantOutput(Zennomex.Tool.TlCoolantOutput val)
    {
        return (Zennomex.Tool.Interop.TlCoolantOutput)val;
    }

    internal static Zennomex.Tool.TlCoolantOutput ToInteropCoolantOutput(Zennomex.Tool.Interop.TlCoolantOutput val)
    {
        return (Zennomex.Tool.TlCoolantOutput)val;
    }

    internal static Zennomex.Tool.Interop.TlCoolantForce ToInteropCoolantForce(Zennomex.Tool.TlCoolantForce val)
    {
        return (Zennomex.Tool.Interop.TlCoolantForce)val;
    }

    internal static Zennomex.Tool.TlCoolantForce ToInteropCoolantForce(Zennomex.Tool.Interop.TlCoolantForce val)
    {
        return (Zennomex.Tool.TlCoolantForce)val;
    }

    internal static Zennomex.Tool.Interop.InsertMaterial ToInteropInsertMaterial(Zennomex.Tool.InsertMaterial val)
    {
        return (Zennomex.Tool.Interop.InsertMaterial)val;
    }

    internal static Zennomex.Tool.InsertMaterial ToInteropInsertMaterial(Zennomex.Tool.Interop.InsertMaterial val)
    {
        return (Zennomex.Tool.InsertMaterial)val;
    }

    internal static Zennomex.Tool.Interop.LHolderToolTypes ToInteropHolderToolTypes(Zennomex.Tool.LHolderToolTypes val)
    {
        return (Zennomex.Tool.Interop.LHolderToolTypes)val;
    }

    internal static Zennomex.Tool.LHolderToolTypes ToInteropHolderToolTypes(Zennomex.Tool.Interop.LHolderToolTypes val)
    {
        return (Zennomex.Tool.LHolderToolTypes)val;
    }

    internal static Zennomex.Tool.Interop.StandardCoolantStatus ToInteropStandardCoolantStatus(Zennomex.Tool.StandardCoolantStatus val)
    {
        return (Zennomex.Tool.Interop.StandardCoolantStatus)val;
    }

    internal static Zennomex.Tool.StandardCoolantStatus ToInteropStandardCoolantStatus(Zennomex.Tool.Interop.StandardCoolantStatus val)
    {
        return (Zennomex.Tool.StandardCoolantStatus)val;
    }

    internal static Zennomex.Tool.Interop.CustomCoolantState ToInteropCustomCoolantState(Zennomex.Tool.CustomCoolantState val)
    {
        return (Zennomex.Tool.Interop.CustomCoolantState)val;
    }

    internal static Zennomex.Tool.CustomCoolantState ToInteropCustomCoolantState(Zennomex.Tool.Interop.CustomCoolantState val)
    {
        return (Zennomex.Tool.CustomCoolantState)val;
    }

    internal static Zennomex.Tool.Interop.CustomCoolantPosition ToInteropCustomCoolantPosition(Zennomex.Tool.CustomCoolantPosition val)
    {
        return (Zennomex.Tool.Interop.CustomCoolantPosition)val;
    }

    internal static Zennomex.Tool.CustomCoolantPosition ToInteropCustomCoolantPosition(Zennomex.Tool.Interop.CustomCoolantPosition val)
    {
        return (Zennomex.Tool.CustomCoolantPosition)val;
    }

    /// <summary>
    /// Same as the earlier PlacementNew, for the other placement tag type.
    /// </summary>
    internal static void* PlacementNew(ulong _Size, void* _Where, ap.__clr_placement_new_t _Tag)
    {
        return _Where;
    }

    /// <summary>
    /// Mirrors the Windows HRESULT_FROM_WIN32 macro. A value that is zero or already negative as an
    /// int is returned as is. Otherwise the low 16 bits are kept, facility 7 is placed above them
    /// and the failure bit is set. Example: x = 5 gives (5 &amp; 0xFFFF) | 0x70000 | 0x80000000 =
    /// 0x80070005.
    /// </summary>
    internal static int
    HRESULT_FROM_WIN32(uint x)
    {
        return (int)(unchecked((int)x) <= 0 ? x : ((x & 0xFFFF) | unchecked((uint)(7 << 16)) | 0x80000000u));
    }

    /// <summary>
    /// Multiplies in 64 bits so the true product is always known, then rejects anything above
    /// uint.MaxValue. Example: 70000 × 70000 = 4900000000 exceeds 4294967295, so the method returns
    /// 0x80070216, the value HRESULT_FROM_WIN32 gives for 0x216, and leaves *piResult unwritten. By
    /// contrast, 60000 × 70000 = 4200000000 fits, is stored and returns 0.
    /// </summary>
    internal static int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight)
    {
        ulong ulResult = (ulong)iLeft * (ulong)iRight;
        
        if (ulResult > uint.MaxValue)
        {
            return unchecked((int)0x80070216u);
        }
        
        *piResult    = (uint)ulResult;
        return unchecked((int)0x00000000);
    }

    /// <summary>
    /// Each of these ATL helpers returns _This unchanged and ignores the character pointer.
    /// </summary>
    internal static ATL.bbg* PassThroughBbg(ATL.bbg* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbi* PassThroughBbi(ATL.bbi* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbk* PassThroughBbk(ATL.bbk* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbm* PassThroughBbm(ATL.bbm* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbo* PassThroughBbo(ATL.bbo* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbq* PassThroughBbq(ATL.bbq* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbs* PassThroughBbs(ATL.bbs* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbu* PassThroughBbu(ATL.bbu* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bbw* PassThroughBbw(ATL.bbw* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bby* PassThroughBby(ATL.bby* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bca* PassThroughBca(ATL.bca* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcc* PassThroughBcc(ATL.bcc* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bce* PassThroughBce(ATL.bce* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcg* PassThroughBcg(ATL.bcg* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bci* PassThroughBci(ATL.bci* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bck* PassThroughBck(ATL.bck* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcm* PassThroughBcm(ATL.bcm* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bco* PassThroughBco(ATL.bco* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcq* PassThroughBcq(ATL.bcq* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcs* PassThroughBcs(ATL.bcs* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcu* PassThroughBcu(ATL.bcu* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcw* PassThroughBcw(ATL.bcw* _This, char* _Unused)
    {
        return _This;
    }

    internal static ATL.bcy* PassThroughBcy(ATL.bcy* _This, char* _Unused)
    {
        return _This;
    }

    /// <summary>
    /// Maps E_OUTOFMEMORY (0x8007000E) to an MFC memory exception and every other code to an OLE
    /// exception carrying hr. AfxThrowMemoryException does not return, so the second call is
    /// reached only for other codes. No code counts as success here: hr = 0 also ends in
    /// AfxThrowOleException.
    /// </summary>
    internal static void ThrowOnHResult(int hr)
    {
        if (hr == unchecked((int)0x8007000Eu))
        {
            AfxThrowMemoryException();
        }

        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Does nothing with the section; no resource is set up or released.
    /// </summary>
    internal static void CriticalSectionNoOp(ATL.CComCriticalSection* _Section)
    {
    }

    /// <summary>
    /// The cast requires the Win32 critical section to sit at the start of the CComCriticalSection.
    /// hr starts at 0 and changes only when arkb returns zero. In that case the thread's last Win32
    /// error goes through HRESULT_FROM_WIN32, so any nonzero error comes back as a negative
    /// HRESULT.
    /// </summary>
    internal static int InitializeCriticalSectionChecked(ATL.CComCriticalSection* _Section)
    {
        int hr = 0;
        if (arkb((_RTL_CRITICAL_SECTION*)_Section, 0u, 0u) == 0)
        {
            hr = HRESULT_FROM_WIN32(GetLastError());
        }

        return hr;
    }

    /// <summary>
    /// DeleteCriticalSection returns nothing, so this wrapper always reports 0.
    /// </summary>
    internal static int DeleteCriticalSectionChecked(ATL.CComCriticalSection* _Section)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)_Section);
        return 0;
    }

    /// <summary>
    /// The CComBSTR's first eight bytes hold its BSTR pointer, and a null one yields null without
    /// allocating. Otherwise SysStringByteLen gives the length in bytes, not characters, and
    /// SysAllocStringByteLen makes a fresh copy of that many bytes, so embedded nulls and odd byte
    /// counts survive. The new BSTR belongs to the caller, who frees it with SysFreeString, and it
    /// is null if allocation fails.
    /// </summary>
    internal static char* AllocBstrCopy(ATL.CComBSTR* _Bstr)
    {
        ulong bstr = *(ulong*)_Bstr;
        if (bstr == 0u)
        {
            return null;
        }

        uint n = SysStringByteLen(bstr);
        return SysAllocStringByteLen(*(ushort**)_Bstr, n);
    }

    /// <summary>
    /// Marshals the result as a single byte. Only a null BSTR pointer counts as empty; an allocated
    /// zero-length string gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBstrEmpty(ATL.CComBSTR* _Bstr)
    {
        return *(ushort**)_Bstr == null;
    }
}
