/*
 * Gives raw pointer helpers that treat the start of each native block as one 64-bit slot. They
 * read it, write it, swap it, exchange it, take it and clear it, or test it for non-zero, and they
 * cast or pass pointers back unchanged between layout types. The allocation helpers check an
 * element count against a fixed limit and then ask adej for count times 16 bytes. The Free helpers
 * pass count times 16 bytes to addd. The Wrap helpers turn native Tool pointers into managed
 * interop objects, and a null pointer gives null without calling the wrapper function. None of
 * these helpers keeps state of its own; each one works only on the pointers it is given or
 * forwards them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the first eight bytes of _this into _Result and returns _Result, so the caller's
    /// result slot is also the return value. _this is left unchanged.
    /// </summary>
    internal static unsafe global::NativeLayout.duw* CopyPointerValue(global::NativeLayout.NativeBlock24_32* _this, global::NativeLayout.duw* _Result)
    {
        *(long*)_Result = *(long*)_this;
        return _Result;
    }

    /// <summary>
    /// Both blocks are reinterpreted as NativeBlock020 and not converted, so anah receives the same
    /// two addresses the caller passed in.
    /// </summary>
    internal static unsafe void AssignPointerPair(global::NativeLayout.NativeBlock094* _this, global::NativeLayout.NativeBlock094* _Other) => anah((global::NativeLayout.NativeBlock020*)_this, (global::NativeLayout.NativeBlock020*)_Other);

    /// <summary>
    /// Works as take-and-clear: the stored ToolManager pointer is returned and the slot is zeroed,
    /// so the slot no longer refers to it. A second call on the same slot returns null.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.ToolManager* TakePointer(global::NativeLayout.NativeSmartPointer2* _this)
    {
        // The value has to be saved before the slot is cleared on the next line; clearing first
        // would lose the pointer.
        long num = *(long*)_this;
        *(long*)_this = 0L;
        return (global::Zennomex.Tool.ToolManager*)num;
    }

    /// <summary>
    /// Reads the slot without clearing it, unlike TakePointer, so the stored pointer stays in
    /// place.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.ToolManager* ReadPointerValue(global::NativeLayout.NativeSmartPointer2* _this) => (global::Zennomex.Tool.ToolManager*)*(long*)_this;

    /// <summary>
    /// Only reinterprets the pointer type; no memory is read or written.
    /// </summary>
    internal static unsafe global::NativeLayout.dux* CastToDuxPointer(global::NativeLayout.NativeSmartPointer2* _this) => (global::NativeLayout.dux*)_this;

    /// <summary>
    /// U1 marshals the bool result as a single byte. The check is true when the first eight bytes
    /// are non-zero, so an empty or null slot gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointerValueCox(global::NativeLayout.NativeBlock0872* _this) => *(long*)_this != 0L;

    /// <summary>
    /// Same non-zero test as above, applied to a NativeBlock114.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointerValueAzr(global::NativeLayout.NativeBlock114* _this) => *(long*)_this != 0L;

    /// <summary>
    /// Stores anbx's result as a 64-bit value in _Result's first slot and returns _Result. _this
    /// and _Keyval reach anbx unchanged.
    /// </summary>
    internal static unsafe global::NativeLayout.dvf* AssignLookupResult(global::NativeLayout.cpq* _this, global::NativeLayout.dvf* _Result, global::Zennomex.Tool.TlID* _Keyval)
    {
        *(long*)_Result = (long)anbx(_this, _Keyval);
        return _Result;
    }

    /// <summary>
    /// The body is empty, so calling this has no effect on the block.
    /// </summary>
    internal static unsafe void NoOpDestroyDvg(global::NativeLayout.dvg* _this)
    {
    }

    /// <summary>
    /// Writes the address A_0 itself, not the value it points to, into _this. A_1 is never read.
    /// </summary>
    internal static unsafe global::NativeLayout.dvf* SetPointerFromPointer(global::NativeLayout.dvf* _this, global::NativeLayout.cqv* A_0, global::NativeLayout.cpy* A_1)
    {
        *(long*)_this = (long)A_0;
        return _this;
    }

    /// <summary>
    /// Identity: returns the pointer it was given.
    /// </summary>
    internal static unsafe global::NativeLayout.crn* ReturnCrnArg(global::NativeLayout.crn* _Val) => _Val;

    /// <summary>
    /// Adds 32 bytes to the pointer stored in _this, working on a long so the step is in bytes. A
    /// stored 0x1000 gives 0x1020. A stored null gives address 32, not null, so callers must not
    /// use a zero slot here.
    /// </summary>
    internal static unsafe global::NativeLayout.crn* OffsetPointerBy32(global::NativeLayout.dvf* _this) => (global::NativeLayout.crn*)(*(long*)_this + 32L);

    /// <summary>
    /// Stores the address _Parg in _this. _Pvector is not used.
    /// </summary>
    internal static unsafe global::NativeLayout.dvi* StoreContainerPointer(global::NativeLayout.dvi* _this, global::NativeLayout.NativeBlock0782* _Parg, global::NativeLayout._Container_base0* _Pvector)
    {
        *(long*)_this = (long)_Parg;
        return _this;
    }

    /// <summary>
    /// Forwards to anaj with both pointers reinterpreted as NativeBlock105; no bytes are moved
    /// here.
    /// </summary>
    internal static unsafe void MoveAssignBadPointer(global::NativeLayout.azp* _this, global::NativeLayout.azp* _Other) => anaj((global::NativeLayout.NativeBlock105*)_this, (global::NativeLayout.NativeBlock105*)_Other);

    /// <summary>
    /// Forwards to anak with both pointers reinterpreted as NativeBlock1192.
    /// </summary>
    internal static unsafe void MoveAssignBaePointer(global::NativeLayout.azq* _this, global::NativeLayout.azq* _Other) => anak((global::NativeLayout.NativeBlock1192*)_this, (global::NativeLayout.NativeBlock1192*)_Other);

    /// <summary>
    /// Pure pointer cast with no read.
    /// </summary>
    internal static unsafe global::NativeLayout.dux* CastDveToDux(global::NativeLayout.NativeBlock8Slot115* _this) => (global::NativeLayout.dux*)_this;

    /// <summary>
    /// Overwrites the slot with _Ptr without reading its old value, so an earlier pointer held
    /// there is simply replaced. Returns _this so calls can be chained.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeSmartPointer2* SetTlMgrPointer(global::NativeLayout.NativeSmartPointer2* _this, global::Zennomex.Tool.ToolManager* _Ptr)
    {
        *(long*)_this = (long)_Ptr;
        return _this;
    }

    internal static unsafe global::NativeLayout.dux* ReturnDuxArg(global::NativeLayout.dux* _Arg) => _Arg;

    /// <summary>
    /// Reads through _Args_0 and stores the ToolManager pointer it refers to, not the address
    /// _Args_0 itself. __formal and _Val1 only select this overload and are never read.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock8Slot115* CopyPointerFromHandle(
      global::NativeLayout.NativeBlock8Slot115* _this,
      global::NativeLayout._One_then_variadic_args_t __formal,
      global::NativeLayout.dux* _Val1,
      global::Zennomex.Tool.ToolManager** _Args_0)
    {
        *(long*)_this = *(long*)_Args_0;
        return _this;
    }

    /// <summary>
    /// Copies the first eight bytes of the container block into _this's slot.
    /// </summary>
    internal static unsafe global::NativeLayout.dvf* CopyFromContainerPointer(global::NativeLayout.dvf* _this, global::NativeLayout.cpj* _Cont)
    {
        *(long*)_this = *(long*)_Cont;
        return _this;
    }

    /// <summary>
    /// Reads the stored TlAssembly pointer; the slot is unchanged.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlAssembly* ReadAssemblyPointer(global::NativeLayout.NativeBlock115* _this) => (global::Zennomex.Tool.TlAssembly*)*(long*)_this;

    /// <summary>
    /// The body is empty, so the range from _First to _Last is not walked.
    /// </summary>
    internal static unsafe void NoOpRangeDestroy(global::NativeLayout.duw* _First, global::NativeLayout.duw* _Last)
    {
    }

    /// <summary>
    /// Identity returns like this one hand the same address back unchanged; they do no dereference
    /// and no null check.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock0782* ReturnCouArg(global::NativeLayout.NativeBlock0782* _Ptr) => _Ptr;

    internal static unsafe global::NativeLayout.azp* ReturnAzpArg(global::NativeLayout.azp* _Arg) => _Arg;

    internal static unsafe global::NativeLayout.dbp* ReturnDbpArg(global::NativeLayout.dbp* _Arg) => _Arg;

    internal static unsafe global::NativeLayout.azp** ReturnAzpHandle(global::NativeLayout.azp** _Arg) => _Arg;

    /// <summary>
    /// Returns the handle, the address of the slot, not the TlToolAssembly pointer stored in it.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlToolAssembly** ReturnToolAssemblyHandle(global::Zennomex.Tool.TlToolAssembly** _Arg) => _Arg;

    internal static unsafe global::Zennomex.Tool.TlToolLathe** ReturnToolLatheHandle(global::Zennomex.Tool.TlToolLathe** _Arg) => _Arg;

    internal static unsafe global::Zennomex.Tool.TlAssembly** ReturnAssemblyHandle(global::Zennomex.Tool.TlAssembly** _Arg) => _Arg;

    internal static unsafe global::NativeLayout.dux* ReturnDuxValue(global::NativeLayout.dux* _Val) => _Val;

    internal static unsafe global::NativeLayout.dux* ReturnDuxOperand(global::NativeLayout.dux* _Arg) => _Arg;

    /// <summary>
    /// Same body as CopyPointerFromHandle: only the value behind _Args_0 is copied.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock8Slot115* CopyPointerFromHandleAlt(
      global::NativeLayout.NativeBlock8Slot115* _this,
      global::NativeLayout._One_then_variadic_args_t __formal,
      global::NativeLayout.dux* _Val1,
      global::Zennomex.Tool.ToolManager** _Args_0)
    {
        *(long*)_this = *(long*)_Args_0;
        return _this;
    }

    internal static unsafe global::NativeLayout.azp* ReturnAzpOperand(global::NativeLayout.azp* _Arg) => _Arg;

    internal static unsafe global::NativeLayout.azq* ReturnAzqOperand(global::NativeLayout.azq* _Arg) => _Arg;

    internal static unsafe global::NativeLayout.cqy* ReturnCqyOperand(global::NativeLayout.cqy* _Val) => _Val;

    /// <summary>
    /// Exchange: the old ToolManager pointer is returned and the slot takes the value read through
    /// _New_val. If the slot holds A and *_New_val holds B, the slot ends as B, the call returns A,
    /// and *_New_val still holds B.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.ToolManager* ExchangeTlMgrPointer(global::Zennomex.Tool.ToolManager** _Val, void** _New_val)
    {
        // The old value is captured before the overwrite on the next line, which is why the
        // function can return it.
        long num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (global::Zennomex.Tool.ToolManager*)num;
    }

    internal static unsafe global::NativeLayout.crn* ReturnCrnOperand(global::NativeLayout.crn* _Val) => _Val;

    /// <summary>
    /// Swaps the two stored IMTool pointers through a temporary. If _Left and _Right are the same
    /// address, the value comes out unchanged.
    /// </summary>
    internal static unsafe void SwapIMToolPointers2(
      global::Zennomex.Tool.IMTool** _Left,
      global::Zennomex.Tool.IMTool** _Right)
    {
        long num = *(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = num;
    }

    /// <summary>
    /// Same three-step swap for ITool slots: save the left value, copy right into left, then write
    /// the saved value into right.
    /// </summary>
    internal static unsafe void SwapIToolPointers(
      global::Zennomex.Tool.ITool** _Left,
      global::Zennomex.Tool.ITool** _Right)
    {
        long num = *(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = num;
    }

    /// <summary>
    /// Same swap for TlToolAssembly slots.
    /// </summary>
    internal static unsafe void SwapToolAssemblyPointers(
      global::Zennomex.Tool.TlToolAssembly** _Left,
      global::Zennomex.Tool.TlToolAssembly** _Right)
    {
        long num = *(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = num;
    }

    /// <summary>
    /// Same swap for TlToolLathe slots.
    /// </summary>
    internal static unsafe void SwapToolLathePointers(
      global::Zennomex.Tool.TlToolLathe** _Left,
      global::Zennomex.Tool.TlToolLathe** _Right)
    {
        long num = *(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = num;
    }

    /// <summary>
    /// Dereferences _this first and passes the pointer stored in it to andw, so andw acts on the
    /// block _this points to, not on _this. Returns _this for chaining.
    /// </summary>
    internal static unsafe global::NativeLayout.czn* AssignCznFromCou(global::NativeLayout.czn* _this, global::NativeLayout.NativeBlock0782* _Val)
    {
        // A null slot here would give andw a null block pointer.
        andw((global::NativeLayout.NativeBlock24_32*)*(long*)_this, _Val);
        return _this;
    }

    /// <summary>
    /// The body is empty; neither A_0 nor A_1 is used.
    /// </summary>
    internal static unsafe void NoOpAvdAssign(global::NativeLayout.NativeBlock24_58* _this, global::NativeLayout.azp* A_0, global::NativeLayout.azp* A_1)
    {
    }

    /// <summary>
    /// The fixed limit 1152921504606846975 is 2^60 − 1. Multiplied by 16 it gives
    /// 18446744073709551600, just under the unsigned 64-bit maximum, so count times 16 for 16-byte
    /// elements cannot wrap below this limit.
    /// </summary>
    internal static unsafe ulong MaxElementCountAvd(global::NativeLayout.NativeBlock24_58* _this) => 1152921504606846975UL;

    /// <summary>
    /// Forwards to anct with both pointers reinterpreted as NativeBlock021.
    /// </summary>
    internal static unsafe void MoveAssignAfk(global::NativeLayout.NativeBlock095* _this, global::NativeLayout.NativeBlock095* _Other) => anct((global::NativeLayout.NativeBlock021*)_this, (global::NativeLayout.NativeBlock021*)_Other);

    /// <summary>
    /// Copies the first slot of _this into _Result and returns _Result.
    /// </summary>
    internal static unsafe global::NativeLayout.dvf* CopyPointerFromCpq(
      global::NativeLayout.cpq* _this,
      global::NativeLayout.dvf* _Result)
    {
        *(long*)_Result = *(long*)_this;
        return _Result;
    }

    /// <summary>
    /// Only a reinterpretation, so the returned pointer has the same address as _this.
    /// </summary>
    internal static unsafe global::NativeLayout.dbp* CastAvdToDbp(global::NativeLayout.NativeBlock24_58* _this) => (global::NativeLayout.dbp*)_this;

    /// <summary>
    /// Same limit as MaxElementCountAvd. The argument is ignored.
    /// </summary>
    internal static unsafe ulong MaxElementCountDbp(global::NativeLayout.dbp* A_0) => 1152921504606846975UL;

    /// <summary>
    /// Passes _this straight to andw. AssignCznFromCou instead passes the pointer stored inside its
    /// _this.
    /// </summary>
    internal static unsafe void AssignCouFromValue(global::NativeLayout.NativeBlock24_32* _this, global::NativeLayout.NativeBlock0782* _Val) => andw(_this, _Val);

    /// <summary>
    /// Pointer cast only.
    /// </summary>
    internal static unsafe global::NativeLayout.dbp* CastDbyToDbp(global::NativeLayout.NativeBlock24Slot73* _this) => (global::NativeLayout.dbp*)_this;

    /// <summary>
    /// Zero-argument variant: there is no _Val1, but it still copies only the ToolManager pointer
    /// behind _Args_0.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock8Slot115* CopyPointerFromTlMgrHandle(
      global::NativeLayout.NativeBlock8Slot115* _this,
      global::NativeLayout._Zero_then_variadic_args_t __formal,
      global::Zennomex.Tool.ToolManager** _Args_0)
    {
        *(long*)_this = *(long*)_Args_0;
        return _this;
    }

    internal static unsafe global::Zennomex.Tool.ToolManager** ReturnTlMgrHandle(global::Zennomex.Tool.ToolManager** _Arg) => _Arg;

    internal static unsafe global::NativeLayout.aei* ReturnAeiOperand(global::NativeLayout.aei* _Arg) => _Arg;

    /// <summary>
    /// Reads the count through a pointer as a long and reinterprets it as unsigned, so a negative
    /// stored count becomes a huge value above the limit. Count 3 requests 3 × 16 = 48 bytes from
    /// adej; count 0 requests 0 bytes.
    /// </summary>
    internal static unsafe global::NativeLayout.azp* AllocateAzpArray(global::NativeLayout.dbp* _Al, ulong* _Count)
    {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 1152921504606846975UL)
            ader();
        return (global::NativeLayout.azp*)adej(num * 16UL);
    }

    /// <summary>
    /// Forwards the element range to aneq. The allocator argument is ignored.
    /// </summary>
    internal static unsafe void DestroyAzpRange(
      global::NativeLayout.dbp* __formal,
      global::NativeLayout.azp* _Ptr,
      global::NativeLayout.azp* _Val)
    {
        aneq(_Ptr, _Val);
    }

    /// <summary>
    /// Reads the azp pointer the iterator slot holds.
    /// </summary>
    internal static unsafe global::NativeLayout.azp* DereferenceAzpIterator(global::NativeLayout.azp** _It) => (global::NativeLayout.azp*)*(long*)_It;

    internal static unsafe global::Zennomex.Tool.ToolManager** ReturnTlMgrHandleAlt(global::Zennomex.Tool.ToolManager** _Arg) => _Arg;

    internal static unsafe global::Zennomex.Tool.IMTool** ReturnIMToolHandle(global::Zennomex.Tool.IMTool** _Arg) => _Arg;

    internal static unsafe global::Zennomex.Tool.ITool** ReturnIToolHandle(global::Zennomex.Tool.ITool** _Arg) => _Arg;

    internal static unsafe global::Zennomex.Tool.TlToolAssembly** ReturnToolAssemblyHandleAlt(
      global::Zennomex.Tool.TlToolAssembly** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::Zennomex.Tool.TlToolLathe** ReturnToolLatheHandleAlt(global::Zennomex.Tool.TlToolLathe** _Arg) => _Arg;

    /// <summary>
    /// Same swap as SwapIToolPointers.
    /// </summary>
    internal static unsafe void SwapIToolPointersAlt(
      global::Zennomex.Tool.ITool** _Left,
      global::Zennomex.Tool.ITool** _Right)
    {
        long num = *(long*)_Left;
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = num;
    }

    /// <summary>
    /// By-value form of AllocateAzpArray: the same limit check, then _Count × 16 bytes from adej.
    /// </summary>
    internal static unsafe global::NativeLayout.azp* AllocateDbpArray(global::NativeLayout.dbp* _this, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
            ader();
        return (global::NativeLayout.azp*)adej(_Count * 16UL);
    }

    /// <summary>
    /// Cast only; the returned pointer has the same address as _this.
    /// </summary>
    internal static unsafe global::NativeLayout.awj* CastCpqToAwj(global::NativeLayout.cpq* _this) => (global::NativeLayout.awj*)_this;

    internal static unsafe global::NativeLayout.awj* CastCqsToAwj(global::NativeLayout.cqs* _this) => (global::NativeLayout.awj*)_this;

    internal static unsafe global::NativeLayout.azp* ReturnAzpOperandAlt(global::NativeLayout.azp* _Val) => _Val;

    /// <summary>
    /// Reinterprets the crn block as a TlID key without copying it.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlID* CastCrnToTlId(global::NativeLayout.crn* _Val) => (global::Zennomex.Tool.TlID*)_Val;

    internal static unsafe global::NativeLayout.NativeBlock0782* ReturnCouOperand(global::NativeLayout.NativeBlock0782* _Arg) => _Arg;

    internal static unsafe global::Zennomex.Tool.ITool** ReturnIToolHandleAlt(global::Zennomex.Tool.ITool** _Arg) => _Arg;

    internal static unsafe global::NativeLayout.azp* ReturnAzpArgAlt(global::NativeLayout.azp* _Arg) => _Arg;

    /// <summary>
    /// Forwards the range to anfb. The first argument is not used.
    /// </summary>
    internal static unsafe void DestroyDbpAzpRange(
      global::NativeLayout.dbp* __formal,
      global::NativeLayout.azp* _Ptr,
      global::NativeLayout.azp* _Val)
    {
        anfb(_Ptr, _Val);
    }

    /// <summary>
    /// Forwards the range to anfc.
    /// </summary>
    internal static unsafe void DestroyCqhCouRange(
      global::NativeLayout.cqh* __formal,
      global::NativeLayout.NativeBlock0782* _Ptr,
      global::NativeLayout.NativeBlock0782* _Val)
    {
        anfc(_Ptr, _Val);
    }

    internal static unsafe void* AllocateRawMemory(ulong nSize) => @new(nSize);

    /// <summary>
    /// Returns _Where unchanged and ignores the size and tag, so any object placed here lives in
    /// memory the caller already owns.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __formal, void* _Where, global::cz.__clr_placement_new_t __placement) => _Where;

    /// <summary>
    /// Reinterprets the block as NativeBlock24_19 and forwards it to adow. ReleaseAglStorage shares
    /// this path.
    /// </summary>
    internal static unsafe void ReleaseDvuStorage(global::dvu* _this) => adow((global::NativeLayout.NativeBlock24_19*)_this);

    internal static unsafe void ReleaseAglStorage(global::ContextRecord24* _this) => adow((global::NativeLayout.NativeBlock24_19*)_this);

    /// <summary>
    /// Reads the stored component-view pointer without changing the slot.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlToolAssemblyComponentView* ReadToolAssemblyComponentView(global::NativeLayout.acc* _this)
    {
        return (global::Zennomex.Tool.TlToolAssemblyComponentView*)*(long*)_this;
    }

    /// <summary>
    /// A null native pointer returns null without calling adtn; otherwise adtn builds the managed
    /// object.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlConnection WrapTlConnection(global::Zennomex.Tool.TlConnection* pNative) => pNative == null ? null : adtn(pNative);

    /// <summary>
    /// Same null guard in front of adtp.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlConnectionMap WrapTlConnectionMap(
      global::Zennomex.Tool.TlConnectionMap* pNative)
    {
        return pNative == null ? null : adtp(pNative);
    }

    /// <summary>
    /// Same null guard in front of adtd.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlAssemblyComponent WrapTlAssemblyComponent(global::Zennomex.Tool.TlAssemblyComponent* pNative) => pNative == null ? null : adtd(pNative);

    /// <summary>
    /// Reads the TlAssemblyComponent pointer held in the first slot.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlAssemblyComponent* ReadAssemblyComponentPointer(global::NativeLayout.NativeBlock118* _this) => (global::Zennomex.Tool.TlAssemblyComponent*)*(long*)_this;

    /// <summary>
    /// Same null guard in front of bazp.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlAssemblyItem WrapTlAssemblyItem(global::Zennomex.Tool.TlAssemblyItem* pNative) => pNative == null ? null : bazp(pNative);

    /// <summary>
    /// Copies through adme with both sides reinterpreted as NativeBlock24_19, then returns _this so
    /// assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe global::dvu* AssignDvuStorage(global::dvu* _this, global::dvu* _Right)
    {
        adme((global::NativeLayout.NativeBlock24_19*)_this, (global::NativeLayout.NativeBlock24_19*)_Right);
        return _this;
    }

    /// <summary>
    /// Same adme path as AssignDvuStorage, for ContextRecord24.
    /// </summary>
    [SpecialName]
    internal static unsafe global::ContextRecord24* AssignAglStorage(global::ContextRecord24* _this, global::ContextRecord24* _Right)
    {
        adme((global::NativeLayout.NativeBlock24_19*)_this, (global::NativeLayout.NativeBlock24_19*)_Right);
        return _this;
    }

    /// <summary>
    /// Returns _this. _Al is not read.
    /// </summary>
    internal static unsafe global::NativeLayout.anl* ReturnAnlOperand(global::NativeLayout.anl* _this, global::NativeLayout.anl* _Al) => _this;

    internal static unsafe global::Zennomex.Tool.TlToolAssembly* ReturnToolAssemblyArg(global::Zennomex.Tool.TlToolAssembly* _Arg) => _Arg;

    /// <summary>
    /// Reads the stored TlGraphicsFile pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlGraphicsFile* ReadGraphicsFilePointer(global::NativeLayout.agg* _this) => (global::Zennomex.Tool.TlGraphicsFile*)*(long*)_this;

    internal static unsafe global::NativeLayout.@byte** ReturnByteHandle(global::NativeLayout.@byte** _Arg) => _Arg;

    internal static unsafe global::NativeLayout.@byte** ReturnByteHandleAlt(global::NativeLayout.@byte** _Arg) => _Arg;

    /// <summary>
    /// angg copies the bytes. The return value is _Dest + (_Last − _First), the end of the written
    /// range. With First=0x100, Last=0x108 and Dest=0x200 the result is 0x208; an empty range
    /// returns _Dest. _Al is unused.
    /// </summary>
    internal static unsafe global::NativeLayout.@byte* CopyByteRange(
      global::NativeLayout.@byte* _First,
      global::NativeLayout.@byte* _Last,
      global::NativeLayout.@byte* _Dest,
      global::NativeLayout.anl* _Al)
    {
        angg(_First, _Last, _Dest);
        // The arithmetic uses long values, so the distance is counted in bytes whatever the
        // pointee type.
        return (global::NativeLayout.@byte*)((long)_Last - (long)_First + (long)_Dest);
    }

    /// <summary>
    /// Reads the byte pointer stored in the iterator slot.
    /// </summary>
    internal static unsafe global::NativeLayout.@byte* DereferenceByteIterator(global::NativeLayout.@byte** _It) => (global::NativeLayout.@byte*)*(long*)_It;

    /// <summary>
    /// Same read as DereferenceByteIterator, through a different parameter.
    /// </summary>
    internal static unsafe global::NativeLayout.@byte* ReadByteSequencePointer(global::NativeLayout.@byte** _Se) => (global::NativeLayout.@byte*)*(long*)_Se;

    internal static unsafe global::NativeLayout.@byte* ReturnByteOperand(global::NativeLayout.@byte* _Arg) => _Arg;

    /// <summary>
    /// Copies exactly one byte from _Val to _Ptr. The first argument is unused.
    /// </summary>
    internal static unsafe void CopyByteValue(
      global::NativeLayout.anl* __formal,
      global::NativeLayout.@byte* _Ptr,
      global::NativeLayout.@byte* _Val)
    {
        *(byte*)_Ptr = *(byte*)_Val;
    }

    /// <summary>
    /// Same single-byte copy, but it returns _Location.
    /// </summary>
    internal static unsafe global::NativeLayout.@byte* AssignByteValue(global::NativeLayout.@byte* _Location, global::NativeLayout.@byte* _Val)
    {
        *(byte*)_Location = *(byte*)_Val;
        return _Location;
    }

    /// <summary>
    /// Placement overload that also returns _Where unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __formal, void* _Where, global::bx.__clr_placement_new_t __placement) => _Where;

    /// <summary>
    /// Pointer cast only.
    /// </summary>
    internal static unsafe global::Cnc.Math.Vector.agy* CastDvyToVectorAgy(global::NativeLayout.dvy* _this) => (global::Cnc.Math.Vector.agy*)_this;

    internal static unsafe global::NativeLayout.wa* ReturnWaOperand(global::NativeLayout.wa* _Arg) => _Arg;

    /// <summary>
    /// Moves the stored pointer: it reads _Right, clears it, then writes the value into _this.
    /// Because the clear comes before the write, passing the same slot twice leaves its value
    /// intact. Whatever _this held before is overwritten and not released.
    /// </summary>
    internal static unsafe global::NativeLayout.wa* MoveWaPointer(global::NativeLayout.wa* _this, global::NativeLayout.wa* _Right)
    {
        long num = *(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)_this = num;
        return _this;
    }

    /// <summary>
    /// Null maps to null; otherwise adtv wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlInsert WrapTlInsert(global::Zennomex.Tool.TlInsert* pNative) => pNative == null ? null : adtv(pNative);

    /// <summary>
    /// Null maps to null; otherwise adtx wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlAssemblyInsert WrapTlAssemblyInsert(global::Zennomex.Tool.TlAssemblyInsert* pNative) => pNative == null ? null : adtx(pNative);

    /// <summary>
    /// Null maps to null; otherwise adud wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlTurnHolder WrapTlTurnHolder(global::Zennomex.Tool.TlTurnHolder* pNative) => pNative == null ? null : adud(pNative);

    /// <summary>
    /// Null maps to null; otherwise aduf wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlAssemblyTurnHolder WrapTlAssemblyTurnHolder(
      global::Zennomex.Tool.TlAssemblyTurnHolder* pNative)
    {
        return pNative == null ? null : aduf(pNative);
    }

    /// <summary>
    /// Null maps to null; otherwise aduh wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlLatheDefinition WrapTlLatheDefinition(
      global::Zennomex.Tool.TlLatheDefinition* pNative)
    {
        return pNative == null ? null : aduh(pNative);
    }

    /// <summary>
    /// Null maps to null; otherwise aduj wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlCuttingConfiguration WrapTlCuttingConfiguration(
      global::Zennomex.Tool.TlCuttingConfiguration* pNative)
    {
        return pNative == null ? null : aduj(pNative);
    }

    /// <summary>
    /// Reads the stored TlCuttingConfiguration pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlCuttingConfiguration* ReadCuttingConfigurationPointer(global::NativeLayout.NativeBlock134* _this) => (global::Zennomex.Tool.TlCuttingConfiguration*)*(long*)_this;

    /// <summary>
    /// Null maps to null; otherwise adth wraps the pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.Interop.TlBoundaryGenerationParams WrapTlBoundaryGenerationParams(
      global::Zennomex.Tool.TlBoundaryGenerationParams* pNative)
    {
        return pNative == null ? null : adth(pNative);
    }

    internal static unsafe global::NativeLayout.wa* ReturnWaArg(global::NativeLayout.wa* _Arg) => _Arg;

    /// <summary>
    /// Take-and-clear for the lathe-definition view: returns the stored pointer and zeros the slot,
    /// so a second call returns null.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlToolAssemblyLatheDefView* TakeLatheDefViewPointer(global::NativeLayout.wa* _this)
    {
        long num = *(long*)_this;
        *(long*)_this = 0L;
        return (global::Zennomex.Tool.TlToolAssemblyLatheDefView*)num;
    }

    /// <summary>
    /// Reads without clearing, in contrast to TakeLatheDefViewPointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlToolAssemblyLatheDefView* ReadLatheDefViewPointer(global::NativeLayout.wa* _this) => (global::Zennomex.Tool.TlToolAssemblyLatheDefView*)*(long*)_this;

    /// <summary>
    /// Cast only; no memory is accessed.
    /// </summary>
    internal static unsafe global::NativeLayout.cxu* CastWaToCxu(global::NativeLayout.wa* _this) => (global::NativeLayout.cxu*)_this;

    /// <summary>
    /// Empty body; calling it changes nothing.
    /// </summary>
    internal static unsafe void NoOpDwaDestroy(global::NativeLayout.dwa* _this)
    {
    }

    internal static unsafe global::NativeLayout.cxu* CastCxtToCxu(global::NativeLayout.NativeBlock8Slot117* _this) => (global::NativeLayout.cxu*)_this;

    internal static unsafe global::NativeLayout.cxu* ReturnCxuOperand(global::NativeLayout.cxu* _Arg) => _Arg;

    /// <summary>
    /// Stores the lathe-definition view pointer found behind _Args_0. __formal and _Val1 are not
    /// read.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock8Slot117* CopyCxtFromLatheDefViewHandle(
      global::NativeLayout.NativeBlock8Slot117* _this,
      global::NativeLayout._One_then_variadic_args_t __formal,
      global::NativeLayout.cxu* _Val1,
      global::Zennomex.Tool.TlToolAssemblyLatheDefView** _Args_0)
    {
        *(long*)_this = *(long*)_Args_0;
        return _this;
    }

    /// <summary>
    /// Overwrites the slot with _Ptr without looking at the previous value.
    /// </summary>
    internal static unsafe global::NativeLayout.wa* SetWaFromLatheDefView(
      global::NativeLayout.wa* _this,
      global::Zennomex.Tool.TlToolAssemblyLatheDefView* _Ptr)
    {
        *(long*)_this = (long)_Ptr;
        return _this;
    }

    internal static unsafe global::NativeLayout.cxu* ReturnCxuValue(global::NativeLayout.cxu* _Val) => _Val;

    internal static unsafe global::NativeLayout.cxu* ReturnCxuArg(global::NativeLayout.cxu* _Arg) => _Arg;

    /// <summary>
    /// Same body as CopyCxtFromLatheDefViewHandle.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock8Slot117* CopyCxtFromLatheDefViewHandleAlt(
      global::NativeLayout.NativeBlock8Slot117* _this,
      global::NativeLayout._One_then_variadic_args_t __formal,
      global::NativeLayout.cxu* _Val1,
      global::Zennomex.Tool.TlToolAssemblyLatheDefView** _Args_0)
    {
        *(long*)_this = *(long*)_Args_0;
        return _this;
    }

    /// <summary>
    /// Exchange for view pointers: returns the old value and stores the one read through _New_val.
    /// The read on the next line comes first so the old value survives.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.TlToolAssemblyLatheDefView* ExchangeLatheDefViewPointer(
      global::Zennomex.Tool.TlToolAssemblyLatheDefView** _Val,
      void** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (global::Zennomex.Tool.TlToolAssemblyLatheDefView*)num;
    }

    internal static unsafe global::Zennomex.Tool.TlToolAssemblyLatheDefView** ReturnLatheDefViewHandle(
      global::Zennomex.Tool.TlToolAssemblyLatheDefView** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zero-argument variant that copies the same pointer behind _Args_0.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock8Slot117* CopyCxtFromLatheDefViewHandleZero(
      global::NativeLayout.NativeBlock8Slot117* _this,
      global::NativeLayout._Zero_then_variadic_args_t __formal,
      global::Zennomex.Tool.TlToolAssemblyLatheDefView** _Args_0)
    {
        *(long*)_this = *(long*)_Args_0;
        return _this;
    }

    internal static unsafe global::Zennomex.Tool.TlToolAssemblyLatheDefView** ReturnLatheDefViewHandleAlt(
      global::Zennomex.Tool.TlToolAssemblyLatheDefView** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement overload that returns _Where unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __formal, void* _Where, global::ck.__clr_placement_new_t __placement) => _Where;

    /// <summary>
    /// True when the first slot is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointerValueCow(global::NativeLayout.NativeBlock0862* _this) => *(long*)_this != 0L;

    /// <summary>
    /// True when the first slot is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointerValueCou(global::NativeLayout.NativeBlock0782* _this) => *(long*)_this != 0L;

    /// <summary>
    /// Reads the stored NativeBlock079 pointer.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock079* ReadAfjPointer(global::NativeLayout.NativeBlock24_33* _this) => (global::NativeLayout.NativeBlock079*)*(long*)_this;

    /// <summary>
    /// Forwards _this and _Val to aniv.
    /// </summary>
    internal static unsafe void AssignAfjPointer(global::NativeLayout.NativeBlock24_33* _this, global::NativeLayout.NativeBlock079* _Val) => aniv(_this, _Val);

    /// <summary>
    /// Reads the stored pointer as NativeBlock0782.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock0782* ReadCouPointer(global::NativeLayout.NativeBlock24_32* _this) => (global::NativeLayout.NativeBlock0782*)*(long*)_this;

    /// <summary>
    /// Non-zero test on the first slot of a NativeBlock094.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointerValueCoy(global::NativeLayout.NativeBlock094* _this) => *(long*)_this != 0L;

    /// <summary>
    /// Non-zero test on the first slot of a NativeBlock0652.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPointerValueCov(global::NativeLayout.NativeBlock0652* _this) => *(long*)_this != 0L;

    /// <summary>
    /// Reads the stored IMTool pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.IMTool* ReadIMToolPointer(global::NativeLayout.NativeBlock012* _this) => (global::Zennomex.Tool.IMTool*)*(long*)_this;

    /// <summary>
    /// Same 2^60 − 1 limit, so count × 16 stays within 64 bits.
    /// </summary>
    internal static unsafe ulong MaxElementCountCot(global::NativeLayout.NativeBlock24_33* _this) => 1152921504606846975UL;

    /// <summary>
    /// Reads the first slot as an ITool pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.ITool* ReadIToolPointer(global::NativeLayout.NativeBlock020* _this) => (global::Zennomex.Tool.ITool*)*(long*)_this;

    internal static unsafe global::NativeLayout.dbr* CastCotToDbr(global::NativeLayout.NativeBlock24_33* _this) => (global::NativeLayout.dbr*)_this;

    /// <summary>
    /// Returns the same limit; A_0 is ignored.
    /// </summary>
    internal static unsafe ulong MaxElementCountDbr(global::NativeLayout.dbr* A_0) => 1152921504606846975UL;

    internal static unsafe global::NativeLayout.dbr* CastDcaToDbr(global::NativeLayout.NativeBlock24Slot48* _this) => (global::NativeLayout.dbr*)_this;

    internal static unsafe global::Zennomex.Tool.ITool* ReadIToolPointerAlt(global::NativeLayout.NativeBlock094* _this) => (global::Zennomex.Tool.ITool*)*(long*)_this;

    internal static unsafe global::Zennomex.Tool.IMTool* ReadIMToolPointerAlt(global::NativeLayout.NativeBlock0862* _this) => (global::Zennomex.Tool.IMTool*)*(long*)_this;

    internal static unsafe global::NativeLayout.dbr* ReturnDbrOperand(global::NativeLayout.dbr* _Arg) => _Arg;

    /// <summary>
    /// Exchange: the old NativeBlock079 pointer is returned and the slot takes the value behind
    /// _New_val.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock079* ExchangeAfjPointer(global::NativeLayout.NativeBlock079** _Val, void** _New_val)
    {
        long num = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (global::NativeLayout.NativeBlock079*)num;
    }

    internal static unsafe global::NativeLayout.NativeBlock095* ReturnAfkOperand(global::NativeLayout.NativeBlock095* _Arg) => _Arg;

    /// <summary>
    /// Returns _this; _Right is not read, so no bytes are copied.
    /// </summary>
    [SpecialName]
    internal static unsafe global::NativeLayout.dbr* AssignDbrStorage(global::NativeLayout.dbr* _this, global::NativeLayout.dbr* _Right) => _this;

    internal static unsafe global::NativeLayout.dbr* ReturnDbrArg(global::NativeLayout.dbr* _this) => _this;

    /// <summary>
    /// Reads the first slot of a NativeBlock021 as an ITool pointer.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.ITool* ReadIToolFromAko(global::NativeLayout.NativeBlock021* _this) => (global::Zennomex.Tool.ITool*)*(long*)_this;

    /// <summary>
    /// Count is read through a pointer and reinterpreted as unsigned, checked against the limit,
    /// then count × 16 bytes are requested from adej. Count 2 requests 32 bytes.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock079* AllocateAfjArray(global::NativeLayout.dbr* _Al, ulong* _Count)
    {
        ulong num = (ulong)(*(long*)_Count);
        if (num > 1152921504606846975UL)
            ader();
        return (global::NativeLayout.NativeBlock079*)adej(num * 16UL);
    }

    /// <summary>
    /// Reads the pointer held in the iterator slot.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock079* DereferenceAfjIterator(global::NativeLayout.NativeBlock079** _It) => (global::NativeLayout.NativeBlock079*)*(long*)_It;

    internal static unsafe global::NativeLayout.NativeBlock079* ReturnAfjOperand(global::NativeLayout.NativeBlock079* _Arg) => _Arg;

    internal static unsafe global::NativeLayout.dbr* ReturnDbrOperandAlt(global::NativeLayout.dbr* _Arg) => _Arg;

    internal static unsafe global::NativeLayout.NativeBlock079** ReturnAfjHandle(global::NativeLayout.NativeBlock079** _Arg) => _Arg;

    /// <summary>
    /// Empty body; its arguments are not used.
    /// </summary>
    internal static unsafe void NoOpAfjAssign(
      global::NativeLayout.NativeBlock24_33* _this,
      global::NativeLayout.NativeBlock079* A_0,
      global::NativeLayout.NativeBlock079* A_1)
    {
    }

    /// <summary>
    /// By-value form of AllocateAfjArray with the same check and size rule.
    /// </summary>
    internal static unsafe global::NativeLayout.NativeBlock079* AllocateAfjBuffer(global::NativeLayout.dbr* _this, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
            ader();
        return (global::NativeLayout.NativeBlock079*)adej(_Count * 16UL);
    }

    /// <summary>
    /// Forwards the range to ankk.
    /// </summary>
    internal static unsafe void DestroyAfjRange(
      global::NativeLayout.dbr* __formal,
      global::NativeLayout.NativeBlock079* _Ptr,
      global::NativeLayout.NativeBlock079* _Val)
    {
        ankk(_Ptr, _Val);
    }

    internal static unsafe global::NativeLayout.NativeBlock079* ReturnAfjOperandAlt(global::NativeLayout.NativeBlock079* _Arg) => _Arg;

    /// <summary>
    /// Same signature as DestroyAfjRange but forwards to ankl, so the two are not interchangeable.
    /// </summary>
    internal static unsafe void DestroyAfjRangeAlt(
      global::NativeLayout.dbr* __formal,
      global::NativeLayout.NativeBlock079* _Ptr,
      global::NativeLayout.NativeBlock079* _Val)
    {
        ankl(_Ptr, _Val);
    }

    internal static unsafe global::NativeLayout.NativeBlock079* ReturnAfjValue(global::NativeLayout.NativeBlock079* _Val) => _Val;

    /// <summary>
    /// Placement overload that returns _Where unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __formal, void* _Where, global::al.__clr_placement_new_t __placement) => _Where;

    /// <summary>
    /// Each Release helper passes its block, unchanged, to its own anm function, and in the shown
    /// list no two helpers share a target.
    /// </summary>
    internal static unsafe void ReleaseDwiStorage(global::NativeLayout.NativeBlock24_41* _this) => anmb(_this);

    internal static unsafe void ReleaseDwjStorage(global::NativeLayout.NativeBlock24_59* _this) => anmc(_this);

    internal static unsafe void ReleaseDwkStorage(global::NativeLayout.NativeBlock24_48* _this) => anmd(_this);

    internal static unsafe void ReleaseDwlStorage(global::NativeLayout.NativeBlock24_66* _this) => anme(_this);

    internal static unsafe void ReleaseDwmStorage(global::NativeLayout.NativeBlock24_60* _this) => anmf(_this);

    internal static unsafe void ReleaseDwnStorage(global::NativeLayout.NativeBlock24_49* _this) => anmg(_this);

    internal static unsafe void ReleaseDwoStorage(global::NativeLayout.NativeBlock24_53* _this) => anmh(_this);

    internal static unsafe void ReleaseDwpStorage(global::NativeLayout.NativeBlock24_52* _this) => anmi(_this);

    internal static unsafe void ReleaseDwqStorage(global::NativeLayout.NativeBlock24_35* _this) => anmj(_this);

    internal static unsafe void ReleaseDwrStorage(global::NativeLayout.NativeBlock24_67* _this) => anmk(_this);

    internal static unsafe void ReleaseDwsStorage(global::NativeLayout.NativeBlock24_45* _this) => anml(_this);

    internal static unsafe void ReleaseDwtStorage(global::NativeLayout.NativeBlock24_47* _this) => anmm(_this);

    internal static unsafe void ReleaseDwuStorage(global::NativeLayout.NativeBlock24_43* _this) => anmn(_this);

    internal static unsafe void ReleaseDwvStorage(global::NativeLayout.NativeBlock24_62* _this) => anmo(_this);

    internal static unsafe void ReleaseDwwStorage(global::NativeLayout.NativeBlock24_65* _this) => anmp(_this);

    internal static unsafe void ReleaseDwxStorage(global::NativeLayout.NativeBlock24_57* _this) => anmq(_this);

    internal static unsafe void ReleaseDwyStorage(global::NativeLayout.NativeBlock24_44* _this) => anmr(_this);

    internal static unsafe void ReleaseDwzStorage(global::NativeLayout.NativeBlock24_37* _this) => anms(_this);

    internal static unsafe void ReleaseDxaStorage(global::NativeLayout.NativeBlock24_51* _this) => anmt(_this);

    /// <summary>
    /// Reads the ToolLibrarySystem pointer held in the first slot.
    /// </summary>
    internal static unsafe global::Zennomex.Tool.ToolLibrarySystem* ReadToolLibrarySystemPointer(global::NativeLayout.NativeBlock1332* _this) => (global::Zennomex.Tool.ToolLibrarySystem*)*(long*)_this;

    /// <summary>
    /// Cast only. It lets FreeDxiBuffer receive the block passed to ReleaseDwiStorage.
    /// </summary>
    internal static unsafe global::NativeLayout.dxi* CastDwiToDxi(global::NativeLayout.NativeBlock24_41* _this) => (global::NativeLayout.dxi*)_this;

    /// <summary>
    /// Passes _Ptr and a byte size of _Count × 16 to addd, so count 4 frees 64 bytes. _this is not
    /// used.
    /// </summary>
    internal static unsafe void FreeDxiBuffer(global::NativeLayout.dxi* _this, global::NativeLayout.NativeBlock132* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxj* CastDwjToDxj(global::NativeLayout.NativeBlock24_59* _this) => (global::NativeLayout.dxj*)_this;

    /// <summary>
    /// Same byte size rule: _Count × 16.
    /// </summary>
    internal static unsafe void FreeDxjBuffer(global::NativeLayout.dxj* _this, global::NativeLayout.aeo* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxk* CastDwkToDxk(global::NativeLayout.NativeBlock24_48* _this) => (global::NativeLayout.dxk*)_this;

    /// <summary>
    /// Same rule, _Count × 16 bytes handed to addd.
    /// </summary>
    internal static unsafe void FreeDxkBuffer(global::NativeLayout.dxk* _this, global::NativeLayout.afz* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxl* CastDwlToDxl(global::NativeLayout.NativeBlock24_66* _this) => (global::NativeLayout.dxl*)_this;

    internal static unsafe void FreeDxlBuffer(global::NativeLayout.dxl* _this, global::NativeLayout.dxm* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxn* CastDwmToDxn(global::NativeLayout.NativeBlock24_60* _this) => (global::NativeLayout.dxn*)_this;

    internal static unsafe void FreeDxnBuffer(global::NativeLayout.dxn* _this, global::NativeLayout.dxo* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxp* CastDwnToDxp(global::NativeLayout.NativeBlock24_49* _this) => (global::NativeLayout.dxp*)_this;

    internal static unsafe void FreeDxpBuffer(global::NativeLayout.dxp* _this, global::NativeLayout.dxq* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxr* CastDwoToDxr(global::NativeLayout.NativeBlock24_53* _this) => (global::NativeLayout.dxr*)_this;

    /// <summary>
    /// Every Free helper here scales by 16 whatever its element type, so the size handed to addd
    /// depends only on _Count.
    /// </summary>
    internal static unsafe void FreeDxrBuffer(global::NativeLayout.dxr* _this, global::NativeLayout.dxs* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxt* CastDwpToDxt(global::NativeLayout.NativeBlock24_52* _this) => (global::NativeLayout.dxt*)_this;

    internal static unsafe void FreeDxtBuffer(global::NativeLayout.dxt* _this, global::NativeLayout.dxu* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxv* CastDwqToDxv(global::NativeLayout.NativeBlock24_35* _this) => (global::NativeLayout.dxv*)_this;

    internal static unsafe void FreeDxvBuffer(global::NativeLayout.dxv* _this, global::NativeLayout.NativeBlock113* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxw* CastDwrToDxw(global::NativeLayout.NativeBlock24_67* _this) => (global::NativeLayout.dxw*)_this;

    /// <summary>
    /// _Count × 16 bytes; _this is ignored.
    /// </summary>
    internal static unsafe void FreeDxwBuffer(global::NativeLayout.dxw* _this, global::NativeLayout.avh* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxx* CastDwsToDxx(global::NativeLayout.NativeBlock24_45* _this) => (global::NativeLayout.dxx*)_this;

    internal static unsafe void FreeDxxBuffer(global::NativeLayout.dxx* _this, global::NativeLayout.adv* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxy* CastDwtToDxy(global::NativeLayout.NativeBlock24_47* _this) => (global::NativeLayout.dxy*)_this;

    internal static unsafe void FreeDxyBuffer(global::NativeLayout.dxy* _this, global::NativeLayout.adx* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dxz* CastDwuToDxz(global::NativeLayout.NativeBlock24_43* _this) => (global::NativeLayout.dxz*)_this;

    internal static unsafe void FreeDxzBuffer(global::NativeLayout.dxz* _this, global::NativeLayout.aeg* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dya* CastDwvToDya(global::NativeLayout.NativeBlock24_62* _this) => (global::NativeLayout.dya*)_this;

    /// <summary>
    /// _Count × 16 bytes; _this is ignored.
    /// </summary>
    internal static unsafe void FreeDyaBuffer(global::NativeLayout.dya* _this, global::NativeLayout.aby* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dyb* CastDwwToDyb(global::NativeLayout.NativeBlock24_65* _this) => (global::NativeLayout.dyb*)_this;

    internal static unsafe void FreeDybBuffer(global::NativeLayout.dyb* _this, global::NativeLayout.auw* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dyc* CastDwxToDyc(global::NativeLayout.NativeBlock24_57* _this) => (global::NativeLayout.dyc*)_this;

    internal static unsafe void FreeDycBuffer(global::NativeLayout.dyc* _this, global::NativeLayout.aei* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dyd* CastDwyToDyd(global::NativeLayout.NativeBlock24_44* _this) => (global::NativeLayout.dyd*)_this;

    internal static unsafe void FreeDydBuffer(global::NativeLayout.dyd* _this, global::NativeLayout.avf* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dye* CastDwzToDye(global::NativeLayout.NativeBlock24_37* _this) => (global::NativeLayout.dye*)_this;

    /// <summary>
    /// _Count × 16 bytes, for NativeBlock115 elements.
    /// </summary>
    internal static unsafe void FreeDyeBuffer(global::NativeLayout.dye* _this, global::NativeLayout.NativeBlock115* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    internal static unsafe global::NativeLayout.dyf* CastDxaToDyf(global::NativeLayout.NativeBlock24_51* _this) => (global::NativeLayout.dyf*)_this;

    /// <summary>
    /// Same rule for vl elements: _Count × 16 bytes.
    /// </summary>
    internal static unsafe void FreeDyfBuffer(global::NativeLayout.dyf* _this, global::NativeLayout.vl* _Ptr, ulong _Count) => addd((void*)_Ptr, _Count * 16UL);

    /// <summary>
    /// Forwards to anpe with both references reinterpreted as NativeBlock1332.
    /// </summary>
    internal static unsafe void MoveAssignDwgStorage(global::NativeLayout.NativeLibraryRef* _this, global::NativeLayout.NativeLibraryRef* _Other) => anpe((global::NativeLayout.NativeBlock1332*)_this, (global::NativeLayout.NativeBlock1332*)_Other);

    /// <summary>
    /// Casts a second source layout to the same dxi type, so FreeDxiBuffer can be reached from this
    /// block as well.
    /// </summary>
    internal static unsafe global::NativeLayout.dxi* CastDygToDxi(global::NativeLayout.NativeBlock24Slot56* _this) => (global::NativeLayout.dxi*)_this;

    /// <summary>
    /// Same idea for dxj, giving FreeDxjBuffer a second source layout.
    /// </summary>
    internal static unsafe global::NativeLayout.dxj* CastDyhToDxj(global::NativeLayout.NativeBlock24Slot74* _this) => (global::NativeLayout.dxj*)_this;
}
