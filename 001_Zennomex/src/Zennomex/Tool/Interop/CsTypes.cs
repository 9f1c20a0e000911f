/*
 * Wraps native tool-system and 3D-tool objects for managed callers, adds default-argument
 * overloads, and exposes geometry save entry points. ToolSystemHandle and Tool3dHandle each hold a
 * pointer to a native block whose first slot is read as the interface pointer.
 * NativeToolSystemBase and NativeTool3dBase each create one handle, keep the raw interface pointer
 * given to their constructor, and on Dispose(true) reset and then dispose that handle.
 * IToolSystemAdapter fills in default arguments and forwards to longer overloads, while
 * I3dLToolAdapter layers its own disposal flag over the base disposal. TlCutParam reads every
 * cutting value live from native memory on each property access.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#pragma warning disable 612, 618
public sealed partial class ToolSystemHandle : IDisposable
{
    /// <summary>
    /// Points at the native block; GetToolSystemPtr reads its first pointer-sized slot and reset
    /// hands the whole block to trl_reset.
    /// </summary>
    private unsafe NativeLayout.NativeBlock1082* m_pPtr;
    /// <summary>
    /// The attribute lets this method observe corrupted-state exceptions raised during native
    /// teardown on .NET Framework.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    unsafe protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Passing true takes the DestroyNative path and passing false takes FinalizeNative; the
        // public Dispose() below always passes true.
        if (A_0)
            DestroyNative();
        else
            FinalizeNative();
    }

    public unsafe void Dispose()
    {
        // Disposes explicitly, then suppresses finalization so the false path does not also run
        // later; KeepAlive holds the object reachable until both calls have finished.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe Zennomex.Tool.IToolSystem* GetToolSystemPtr()
    {
        // Casts the block start to a pointer-to-pointer and dereferences once, so the result is
        // whatever IToolSystem pointer is stored in the first slot; a null m_pPtr makes this read
        // fault.
        var result = *(Zennomex.Tool.IToolSystem**)m_pPtr;
        // Keeps this object reachable until after the native read, so the GC cannot collect it
        // while m_pPtr is still in use.
        GC.KeepAlive(this);
        return result;
    }

    public unsafe void reset()
    {
        // The handle object remains usable after reset; NativeToolSystemBase still calls Dispose
        // on it afterwards as a separate step.
        NativeMethods.trl_reset(m_pPtr);
        GC.KeepAlive(this);
    }

}

/// <summary>
/// Pairs a ToolSystemHandle with a raw IToolSystem pointer; m_OwnsNativeInstance decides which of
/// the two GetNativeInstancePtr returns.
/// </summary>
public class NativeToolSystemBase : IDisposable
{
    /// <summary>
    /// Created in the constructor and readonly, so the same handle is reset and then disposed by
    /// Dispose(true).
    /// </summary>
    private readonly ToolSystemHandle m_spNativeInstance;
    /// <summary>
    /// Caller-supplied pointer that this class never frees; it is returned as-is while
    /// m_OwnsNativeInstance is false.
    /// </summary>
    private unsafe Zennomex.Tool.IToolSystem* m_pNativeInstance;
    /// <summary>
    /// The only constructor shown sets this to false, so instances built through it hand out
    /// m_pNativeInstance.
    /// </summary>
    private bool m_OwnsNativeInstance;
    private bool m_IsDisposed = false;

    /// <summary>
    /// Resets the handle before setting the flag; the flag only moves from false to true, so
    /// repeated calls leave it set.
    /// </summary>
    private void ReleaseNativeInstance()
    {
        m_spNativeInstance.reset();
        if (!m_IsDisposed)
            m_IsDisposed = true;
    }

    [HandleProcessCorruptedStateExceptions]
    unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Work happens only when A_0 is true: reset runs first, and the handle is disposed in
        // finally so it is released even if reset throws. With false there is no else branch, so
        // nothing runs.
        if (A_0)
        try
        {
            ReleaseNativeInstance();
        }
        finally
        {
            m_spNativeInstance.Dispose();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe Zennomex.Tool.IToolSystem* GetNativeInstancePtr()
    {
        Zennomex.Tool.IToolSystem* result;

        // Example: after the internal constructor, m_OwnsNativeInstance is false, so the pointer
        // passed in comes back unchanged and the handle is not read.
        if (m_OwnsNativeInstance) { result = m_spNativeInstance.GetToolSystemPtr(); }
        else { result = m_pNativeInstance; }

        return result;
    }

    internal unsafe NativeToolSystemBase(Zennomex.Tool.IToolSystem* pNativeInstance)
    {
        // A fresh handle is created even though its pointer is not used for lookups; the given
        // pointer is stored without a null check and is returned later exactly as passed.
        m_spNativeInstance = new ToolSystemHandle();
        m_OwnsNativeInstance = false;
        m_pNativeInstance = pNativeInstance;
    }

}
#pragma warning restore 612, 618


namespace Zennomex.Tool.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    internal partial class IToolSystemAdapter : NativeToolSystemBase, IToolSystem
    {
        /// <summary>
        /// Hands the raw interface pointer to the base, which keeps it without taking ownership.
        /// </summary>
        unsafe public IToolSystemAdapter(Zennomex.Tool.IToolSystem* pNativeInstance) : base(pNativeInstance) { }
        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled)
        {
            // Fills in the defaults warnOnSimilarTools=true, addIfSimilarExists=true,
            // initializeOffsets=true and suppressToolNumberWarning=false. The call then passes
            // through the seven-flag overload, which appends one more false.
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, true, true, true, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists)
        {
            // Keeps the caller's two warning flags and defaults initializeOffsets to true and
            // suppressToolNumberWarning to false before forwarding.
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, true, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets)
        {
            // Only suppressToolNumberWarning is defaulted here, to false.
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlAssembly spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning)
        {
            // Every shorter TlAssembly overload funnels through this one, which appends a final
            // false. For example, AddToMachineGroup(a, 3, ref c) ends as (a, 3, ref c, true, true,
            // true, false, false).
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, suppressToolNumberWarning, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled)
        {
            // Uses the same default chain as the TlAssembly overloads, but for a TlToolMill input.
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, true, true, true, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists)
        {
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, true, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets)
        {
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool AddToMachineGroup(TlToolMill spInput, int machineGroupId, ref bool userCancelled, [MarshalAs(UnmanagedType.U1)] bool warnOnSimilarTools, [MarshalAs(UnmanagedType.U1)] bool addIfSimilarExists, [MarshalAs(UnmanagedType.U1)] bool initializeOffsets, [MarshalAs(UnmanagedType.U1)] bool suppressToolNumberWarning)
        {
            // All TlToolMill overloads end here, with a trailing false appended for the
            // eight-argument call.
            return AddToMachineGroup(spInput, machineGroupId, ref userCancelled, warnOnSimilarTools, addIfSimilarExists, initializeOffsets, suppressToolNumberWarning, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Update(ILTool latheTool)
        {
            // Each single-argument Update overload forwards with null as its second argument.
            return Update(latheTool, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Update(TlToolAssembly spInput)
        {
            return Update(spInput, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Update(TlToolLathe spInput)
        {
            return Update(spInput, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Update(TlAssembly spInput)
        {
            return Update(spInput, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Delete(System.Guid toolId)
        {
            // Chain example: Delete(id) becomes Delete(id, false), then Delete(id, false, false),
            // and finally Delete(id, false, false, null).
            return Delete(toolId, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Delete(System.Guid toolId, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed)
        {
            return Delete(toolId, warnIfUsed, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Delete(System.Guid toolId, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed)
        {
            return Delete(toolId, warnIfUsed, deleteIfUsed, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool DeleteMill(int slot)
        {
            // Mirrors the Delete chain but keyed by slot: DeleteMill(s) ends as DeleteMill(s,
            // false, false, null).
            return DeleteMill(slot, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool DeleteMill(int slot, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed)
        {
            return DeleteMill(slot, warnIfUsed, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool DeleteMill(int slot, [MarshalAs(UnmanagedType.U1)] bool warnIfUsed, [MarshalAs(UnmanagedType.U1)] bool deleteIfUsed)
        {
            return DeleteMill(slot, warnIfUsed, deleteIfUsed, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Create(ref TlHolder spResult)
        {
            // The holder overload goes straight to null as its second argument.
            return Create(ref spResult, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Create(ref TlToolMill spResult)
        {
            // Defaults initialType to 10, then the next overload adds null, giving Create(ref r,
            // 10, null).
            return Create(ref spResult, 10);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Create(ref TlToolMill spResult, int initialType)
        {
            return Create(ref spResult, initialType, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool CreateLegacyLTool(ref TlToolLathe spResult, int machineGroupId)
        {
            // Both legacy-tool overloads, one for TlToolLathe and one for ILTool, append null
            // after machineGroupId.
            return CreateLegacyLTool(ref spResult, machineGroupId, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool CreateLegacyLTool(ref ILTool spResult, int machineGroupId)
        {
            return CreateLegacyLTool(ref spResult, machineGroupId, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool CreateLatheCenter(ref ILTool spResult, int machineGroupId)
        {
            return CreateLatheCenter(ref spResult, machineGroupId, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Create3dTool(ref I3dLTool spResult, [MarshalAs(UnmanagedType.U1)] bool hideParent)
        {
            // Keeps hideParent as given and appends null.
            return Create3dTool(ref spResult, hideParent, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit(TlHolder spResult)
        {
            // Defaults readOnly to false and then appends null.
            return Edit(spResult, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit(TlHolder spResult, [MarshalAs(UnmanagedType.U1)] bool readOnly)
        {
            return Edit(spResult, readOnly, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit(TlToolMill spResult)
        {
            // Chain: Edit(t) becomes Edit(t, false), then Edit(t, false, false), and finally
            // Edit(t, false, false, null), so both startOnLastPage and readOnly default to false.
            return Edit(spResult, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit(TlToolMill spResult, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage)
        {
            return Edit(spResult, startOnLastPage, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit(TlToolMill spResult, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly)
        {
            return Edit(spResult, startOnLastPage, readOnly, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssembly(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart)
        {
            // Defaults readOnly to false, then appends null.
            return EditAssembly(spResult, updatePart, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssembly(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool readOnly)
        {
            return EditAssembly(spResult, updatePart, readOnly, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart)
        {
            // Defaults startOnLastPage to false, then readOnly to false, then appends null.
            return EditAssemblyTool(spResult, updatePart, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage)
        {
            return EditAssemblyTool(spResult, updatePart, startOnLastPage, false);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssemblyTool(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, [MarshalAs(UnmanagedType.U1)] bool startOnLastPage, [MarshalAs(UnmanagedType.U1)] bool readOnly)
        {
            return EditAssemblyTool(spResult, updatePart, startOnLastPage, readOnly, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssemblyHolder(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart)
        {
            // Defaults compositeIndex to -1 before appending null.
            return EditAssemblyHolder(spResult, updatePart, -1);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssemblyHolder(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart, int compositeIndex)
        {
            return EditAssemblyHolder(spResult, updatePart, compositeIndex, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool EditAssemblyProjections(TlAssembly spResult, [MarshalAs(UnmanagedType.U1)] bool updatePart)
        {
            return EditAssemblyProjections(spResult, updatePart, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit3DTool(TlToolAssembly toolToEdit, [MarshalAs(UnmanagedType.U1)] bool hideParent)
        {
            // Forwards with a null parent and 0 as the trailing argument; the parent overload
            // keeps the given parent and still passes 0.
            return Edit3DTool(toolToEdit, hideParent, null, 0);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool Edit3DTool(TlToolAssembly toolToEdit, [MarshalAs(UnmanagedType.U1)] bool hideParent, System.ValueType parent)
        {
            return Edit3DTool(toolToEdit, hideParent, parent, 0);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectInsertDefinition(TlToolAssembly spMultiDefTool, ref int resultSlot)
        {
            // Same defaulting pattern as Edit3DTool: a null parent and 0, with resultSlot passed
            // through by ref.
            return SelectInsertDefinition(spMultiDefTool, ref resultSlot, null, 0);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectInsertDefinition(TlToolAssembly spMultiDefTool, ref int resultSlot, System.ValueType parent)
        {
            return SelectInsertDefinition(spMultiDefTool, ref resultSlot, parent, 0);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectFromPart(ref TlToolLathe spResult)
        {
            return SelectFromPart(ref spResult, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectFromPart(ref TlAssembly spResult)
        {
            return SelectFromPart(ref spResult, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectFromLibrary(ref TlCutParam spResult, short isoGroup, double toolDia)
        {
            // Passes isoGroup and toolDia unchanged and appends null.
            return SelectFromLibrary(ref spResult, isoGroup, toolDia, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectFromLibrary(ref TlToolLathe spResult)
        {
            return SelectFromLibrary(ref spResult, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool SelectFromLibrary(ref TlAssembly spResult)
        {
            return SelectFromLibrary(ref spResult, null);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public virtual bool LaunchManager([MarshalAs(UnmanagedType.U1)] bool launchLathe)
        {
            // Appends null after the launchLathe flag.
            return LaunchManager(launchLathe, null);
        }
    } // class IToolSystemAdapter
} // namespace

#pragma warning disable 612, 618
namespace Zennomex.Tool.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each getter fetches the cut-parameter record from m_pNativeInstance again, reads one field
    /// through a returned pointer, and then keeps this object alive until the read is done.
    /// </summary>
    public class TlCutParam : TlObject
    {
        /// <summary>
        /// Values are not cached, so two reads of the same property can differ if the native record
        /// changes between them.
        /// </summary>
        public unsafe double MinDiameter { get { double result = *NativeMethods.trl_get_MinDiameter(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double MaxDiameter { get { double result = *NativeMethods.trl_get_MaxDiameter(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double CutSpeed { get { double result = *NativeMethods.trl_get_CutSpeed(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double FPT { get { double result = *NativeMethods.trl_get_FPT(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double SurfaceFinish { get { double result = *NativeMethods.trl_get_SurfaceFinish(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double RoughRadialDoC { get { double result = *NativeMethods.trl_get_RoughRadialDoC(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double RoughAxialDoC { get { double result = *NativeMethods.trl_get_RoughAxialDoC(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double FinishRadialDoC { get { double result = *NativeMethods.trl_get_FinishRadialDoC(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double FinishAxialDoC { get { double result = *NativeMethods.trl_get_FinishAxialDoC(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double ToolLifeLinear { get { double result = *NativeMethods.trl_get_ToolLifeLinear(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double ToolLifeMinutes { get { double result = *NativeMethods.trl_get_ToolLifeMinutes(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double MinCutSpeed { get { double result = *NativeMethods.trl_get_MinCutSpeed(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double MaxCutSpeed { get { double result = *NativeMethods.trl_get_MaxCutSpeed(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double MinFPT { get { double result = *NativeMethods.trl_get_MinFPT(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        public unsafe double MaxFPT { get { double result = *NativeMethods.trl_get_MaxFPT(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        /// <summary>
        /// FeedFactor is read as an unsigned 32-bit value; the other numeric properties are
        /// doubles.
        /// </summary>
        public unsafe uint FeedFactor { get { uint result = *NativeMethods.trl_get_FeedFactor(NativeMethods.trl_get_CutParam(m_pNativeInstance)); GC.KeepAlive(this); return result; } }
        /// <summary>
        /// Any nonzero stored value reads as true, so a stored 2 gives true.
        /// </summary>
        public unsafe bool IsMetric { [return: MarshalAs(UnmanagedType.U1)] get { bool result = *NativeMethods.trl_get_IsMetric(NativeMethods.trl_get_CutParam(m_pNativeInstance)) != 0; GC.KeepAlive(this); return result; } }
        public unsafe bool IsProven { [return: MarshalAs(UnmanagedType.U1)] get { bool result = *NativeMethods.trl_get_IsProven(NativeMethods.trl_get_CutParam(m_pNativeInstance)) != 0; GC.KeepAlive(this); return result; } }
        /// <summary>
        /// The raw stored value is converted to the managed enum by trl_ToCutQuality; CutSource
        /// below uses trl_ToCutSource in the same way.
        /// </summary>
        public unsafe TlCutQuality CutQuality { get { TlCutQuality result = NativeMethods.trl_ToCutQuality(*NativeMethods.trl_get_CutQuality(NativeMethods.trl_get_CutParam(m_pNativeInstance))); GC.KeepAlive(this); return result; } }
        public unsafe TlCutSource CutSource { get { TlCutSource result = NativeMethods.trl_ToCutSource(*NativeMethods.trl_get_CutSource(NativeMethods.trl_get_CutParam(m_pNativeInstance))); GC.KeepAlive(this); return result; } }

        /// <summary>
        /// Passes the proxy pointer to TlObject, which supplies the m_pNativeInstance used by the
        /// getters.
        /// </summary>
        unsafe public TlCutParam(TlObjectProxy* pProxy) : base(pProxy) { }
    }
} // namespace


public sealed partial class Tool3dHandle : IDisposable
{
    /// <summary>
    /// Same layout rule as ToolSystemHandle: the first slot of this block is read as the I3dLTool
    /// pointer.
    /// </summary>
    private unsafe NativeLayout.NativeBlock0652* m_pPtr;
    [HandleProcessCorruptedStateExceptions]
    unsafe protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // True routes to DestroyNative and false to FinalizeNative; the public Dispose always
        // passes true.
        if (A_0)
            DestroyNative();
        else
            FinalizeNative();
    }

    public unsafe void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe Zennomex.Tool.I3dLTool* GetTool3dPtr()
    {
        // Dereferences the block's first slot as an I3dLTool pointer; KeepAlive below holds the
        // handle until that read completes.
        var result = *(Zennomex.Tool.I3dLTool**)m_pPtr;
        GC.KeepAlive(this);
        return result;
    }

    public unsafe void reset()
    {
        // Passes this block to trl_reset; the handle is still disposed separately by
        // NativeTool3dBase.
        NativeMethods.trl_reset(m_pPtr);
        GC.KeepAlive(this);
    }

}
/// <summary>
/// Follows the same pattern as NativeToolSystemBase for I3dLTool, but its constructor is public.
/// </summary>
public class NativeTool3dBase : IDisposable
{
    private readonly Tool3dHandle m_spNativeInstance;
    private unsafe Zennomex.Tool.I3dLTool* m_pNativeInstance;
    private bool m_OwnsNativeInstance;

    /// <summary>
    /// Stores the given pointer unchecked and marks it as not owned, so GetNativeInstancePtr
    /// returns it unchanged.
    /// </summary>
    public unsafe NativeTool3dBase(Zennomex.Tool.I3dLTool* pNativeInstance)
    {
        m_spNativeInstance = new Tool3dHandle();
        m_pNativeInstance = pNativeInstance;
        m_OwnsNativeInstance = false;
    }
    private bool m_IsDisposed = false;

    /// <summary>
    /// Resets the handle first; the flag only moves from false to true.
    /// </summary>
    private void ReleaseNativeInstance()
    {
        m_spNativeInstance.reset();
        if (!m_IsDisposed)
            m_IsDisposed = true;
    }

    [HandleProcessCorruptedStateExceptions]
    unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        // Only A_0 true does anything: reset, then the handle's Dispose in finally so it runs even
        // if reset throws.
        if (A_0)
        try
        {
            ReleaseNativeInstance();
        }
        finally
        {
            m_spNativeInstance.Dispose();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe Zennomex.Tool.I3dLTool* GetNativeInstancePtr()
    {
        Zennomex.Tool.I3dLTool* result;

        // With the flag false, as the constructor sets it, this returns the pointer given at
        // construction.
        if (m_OwnsNativeInstance) { result = m_spNativeInstance.GetTool3dPtr(); }
        else { result = m_pNativeInstance; }

        return result;
    }

}

namespace Zennomex.Tool.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class I3dLToolAdapter : NativeTool3dBase, I3dLTool
    {
        /// <summary>
        /// A separate field from the base class's private flag of the same name, so the two are set
        /// independently.
        /// </summary>
        private bool m_IsDisposed = false;

        private void MarkDisposed() { if (!m_IsDisposed) m_IsDisposed = true; }
        /// <summary>
        /// Has an empty body, so the finalizer path reduces to base.Dispose(false).
        /// </summary>
        private void ReleaseUnmanaged() { }

        [HandleProcessCorruptedStateExceptions]
        unsafe protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // On the explicit path the flag is set first, and base.Dispose(true) runs in finally
            // so the handle is reset and disposed even if marking throws.
            if (A_0)
            try
            {
                MarkDisposed();
            }
            finally
            {
                base.Dispose(true);
            }
            else
            try
            {
                ReleaseUnmanaged();
            }
            finally
            {
                // NativeTool3dBase acts only when passed true, so this call performs no cleanup
                // there.
                base.Dispose(false);
            }
        }
    } // class I3dLToolAdapter

    /// <summary>
    /// Holds parameter structs for geometry import and export, plus static launchers for the native
    /// save routines.
    /// </summary>
    public class TlGeometryImportExport
    {
        /// <summary>
        /// A default-constructed value has both flags false, both level numbers 0 and baseName
        /// null.
        /// </summary>
        public struct LevelParams
        {
            public bool makeMainLevel;
            public int startingLevel;
            public int levelIncrement;
            public bool includeBoundaries;
            public string baseName;
            public bool checkForNextLevel;
        }


        public struct ExportModelParams
        {
            public double CuttingSurfaceTolerance;
            public double NonCuttingSurfaceTolerance;
            public System.Windows.Media.Media3D.Matrix3D viewMatrix;
        }

        /// <summary>
        /// Both models are typed as ValueType, so whatever struct is stored in these fields is
        /// boxed.
        /// </summary>
        public struct ExportedModelData
        {
            public System.ValueType CuttingModel;
            public System.ValueType NonCuttingModel;
        }

        public struct TriangleData
        {
            public struct VertexData
            {
                public System.Windows.Media.Media3D.Point3D Vertex;
                public System.Windows.Media.Media3D.Point3D Normal;
            }
            public struct TriangleIndexDef
            {
                /// <summary>
                /// Three indices per triangle, stored as uint.
                /// </summary>
                public uint Index0;
                public uint Index1;
                public uint Index2;
            }

            /// <summary>
            /// Both lists are null in a default-constructed struct, so they must be assigned before
            /// items are added.
            /// </summary>
            public List<VertexData> Vertices;
            public List<TriangleIndexDef> TriangleIndices;
        }

        static public unsafe void RunSaveGeometryToMcamFileApp(TlMgr itemsToSave, System.ValueType pParent)
        {
            // Converts the boxed parent value to a window pointer, which is passed to the native
            // routine together with the manager's native pointer.
            CWnd* pParentHwnd = NativeMethods.trl_GetHWND(pParent);
            NativeMethods.trl_RunSaveGeometryToMcamFileApp(itemsToSave.GetNativeInstancePtr(), pParentHwnd);
        }

        /// <summary>
        /// Does the same as RunSaveGeometryToMcamFileApp but calls the mill entry point,
        /// trl_RunMillSaveGeometryToMcamFileApp.
        /// </summary>
        static public unsafe void RunMillSaveGeometryToMcamFileApp(TlMgr itemsToSave, System.ValueType pParent)
        {
            CWnd* pParentHwnd = NativeMethods.trl_GetHWND(pParent);
            NativeMethods.trl_RunMillSaveGeometryToMcamFileApp(itemsToSave.GetNativeInstancePtr(), pParentHwnd);
        }

    } // class TlGeometryImportExport
} // namespace
#pragma warning restore 612, 618
