/*
 * Wraps native tool-designer engines, applets and factories for managed code, with one handle
 * class and, for most of them, one wrapper class per native interface type. Each handle owns one
 * native block obtained through SharedPointerBlock.Take. It reads the interface pointer from the
 * first eight bytes of that block. It releases the block by calling the module's matching reset
 * routine and then SharedPointerBlock.Free. Each wrapper is fixed at construction to one of two
 * modes: it owns a handle and reads the pointer through it, or it carries a raw pointer the caller
 * lent it. Disposing a wrapper resets and then disposes its handle, and the two adapter classes
 * derive from engine wrappers in the borrowed mode.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class ToolDesignerEngineHandle: global::System.IDisposable
{
    /// <summary>
    /// The block pointer is the handle's only state. The constructor sets it once from
    /// SharedPointerBlock.Take, and Destroy passes it to the module's reset routine and then to
    /// SharedPointerBlock.Free. A null value means there is nothing to release.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock1052* m_pPtr;
    /// <summary>
    /// Hands the block to the tool-designer engine's reset routine without freeing the block. The
    /// KeepAlive that follows keeps this handle reachable until the native call has returned, so it
    /// cannot be collected while the call still uses its pointer.
    /// </summary>
    public unsafe void reset()
    {
        global::NativeModule.ResetToolDesignerEnginePtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Both branches end in Destroy, because FinalizeNative only forwards to it, so the flag does
    /// not change what is released. The attribute opts this method into handling corrupted-state
    /// exceptions, such as access violations from native code, on runtimes that honor it.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    /// <summary>
    /// Releases the block through Dispose(true), then SuppressFinalize tells the runtime that this
    /// object needs no finalization. KeepAlive holds the object reachable until both steps have
    /// run.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Reads the first eight bytes of the block as a 64-bit value and reinterprets that value as
    /// the interface pointer, so the block must hold the pointer at offset zero. The read
    /// dereferences m_pPtr directly, so the handle must still hold a live block when this is
    /// called.
    /// </summary>
    public unsafe global::Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    /// <summary>
    /// The source defaults to null, and the wrappers' borrowing constructors rely on that default
    /// when they create an empty handle. Whatever SharedPointerBlock.Take returns for the source
    /// becomes the block this handle later resets and frees.
    /// </summary>
    internal unsafe ToolDesignerEngineHandle(global::NativeLayout.NativeBlock1052* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Runs only while a block is held. Reset comes first and the free comes second, because
    /// freeing first would hand the reset routine a released block. Free receives the field by
    /// reference, so it can update m_pPtr itself.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    /// <summary>
    /// The non-disposing path of Dispose(bool) arrives here and performs the same release as
    /// explicit disposal.
    /// </summary>
    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Exposes a tool-designer engine pointer to managed code. In owning mode the pointer is read
/// through a ToolDesignerEngineHandle on every request; in borrowed mode a raw pointer supplied by
/// the caller is returned unchanged.
/// </summary>
public unsafe class ToolDesignerEngineWrapper: global::System.IDisposable
{
    /// <summary>
    /// Non-null after either constructor. The owning constructor stores the handle it is given, and
    /// the borrowing constructor creates an empty handle, so disposal can call into the handle
    /// without checking.
    /// </summary>
    private readonly global::ToolDesignerEngineHandle m_spNativeInstance;
    /// <summary>
    /// Set only by the borrowing constructor. In owning mode it stays null, and
    /// GetNativeInstancePtr does not read it.
    /// </summary>
    private global::Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* m_pNativeInstance;

    /// <summary>
    /// True only when the wrapper was built from a handle; it selects the branch taken in
    /// GetNativeInstancePtr.
    /// </summary>
    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    /// <summary>
    /// Calls the handle's reset and then marks the wrapper disposed. Dispose(bool) always follows
    /// this with the handle's own Dispose, whose Destroy calls reset again if a block is still held
    /// and then frees it.
    /// </summary>
    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Does nothing when disposing is false, so the handle is released only through an explicit
    /// Dispose. The finally block makes sure the handle is disposed even if the reset in
    /// DisposeUnmanaged throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    /// <summary>
    /// Same sequence as the handle's Dispose: release, suppress finalization, then stay reachable
    /// until the end.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// In owning mode the pointer is read fresh from the handle's block on each call; in borrowed
    /// mode the stored raw pointer is returned. Neither branch checks whether the wrapper has been
    /// disposed.
    /// </summary>
    public unsafe global::Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// Sets up the borrowed mode. The caller's pointer is stored next to an empty handle, and the
    /// ownership flag stays false. The pointer passed in is never given to any reset or free call.
    /// </summary>
    public unsafe ToolDesignerEngineWrapper(global::Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* pNativeInstance)
    {
        m_spNativeInstance = new global::ToolDesignerEngineHandle();
        m_pNativeInstance = pNativeInstance;
    }

    /// <summary>
    /// Sets up the owning mode. The given handle becomes this wrapper's, and the wrapper's Dispose
    /// resets and then disposes it. The raw-pointer field stays null.
    /// </summary>
    internal ToolDesignerEngineWrapper(global::ToolDesignerEngineHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class AssemblyFactoryHandle2: global::System.IDisposable
{
    /// <summary>
    /// Holds the block behind an IGrToolAssemblyFactory pointer. It is taken in the constructor,
    /// then reset and freed in Destroy, in that order.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0772* m_pPtr;
    public unsafe void reset()
    {
        // Calls the assembly factory's own reset routine. The KeepAlive keeps the handle reachable
        // until that call returns.
        global::NativeModule.ResetAssemblyFactoryPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Either flag value reaches Destroy, directly or through FinalizeNative.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Returns the factory pointer stored at the start of the block. The result is meaningful only
    /// while m_pPtr points at a live block.
    /// </summary>
    public unsafe global::Zennomex.Tool.IGrToolAssemblyFactory* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.IGrToolAssemblyFactory*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    /// <summary>
    /// Whatever SharedPointerBlock.Take returns for the source, or for null when no source is
    /// given, becomes the block this handle will free.
    /// </summary>
    internal unsafe AssemblyFactoryHandle2(global::NativeLayout.NativeBlock0772* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// The null check means a handle whose block pointer is null skips both the reset and the free.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Holds an assembly factory pointer in either the owning mode or the borrowed mode; which
/// constructor runs decides the mode.
/// </summary>
public unsafe class AssemblyFactoryWrapper2: global::System.IDisposable
{
    private readonly global::AssemblyFactoryHandle2 m_spNativeInstance;
    private global::Zennomex.Tool.IGrToolAssemblyFactory* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    /// <summary>
    /// Resets the handle's block; the disposed flag is only written here.
    /// </summary>
    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Acts only for explicit disposal: the reset runs first, and the handle's Dispose is
    /// guaranteed by the finally block.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The ownership flag picks the source: the handle's block when owning, the stored raw pointer
    /// when borrowing.
    /// </summary>
    public unsafe global::Zennomex.Tool.IGrToolAssemblyFactory* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.IGrToolAssemblyFactory* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// Borrowed mode: the handle is empty, and the factory pointer passed in is only stored.
    /// </summary>
    public unsafe AssemblyFactoryWrapper2(global::Zennomex.Tool.IGrToolAssemblyFactory* pNativeInstance)
    {
        m_spNativeInstance = new global::AssemblyFactoryHandle2();
        m_pNativeInstance = pNativeInstance;
    }

    /// <summary>
    /// Owned mode: the handle passed in is released when this wrapper is disposed.
    /// </summary>
    internal AssemblyFactoryWrapper2(global::AssemblyFactoryHandle2 spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class GraphicalDisplayHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for an IGrapicalDisplay from the LatheCenterDesigner namespace, used from this
    /// MillHolderDesigner file. It follows the same take, reset and free lifecycle as the other
    /// handles.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0122* m_pPtr;
    public unsafe void reset()
    {
        // Calls the graphical display's reset routine on the block, then keeps the handle
        // reachable until the call has returned.
        global::NativeModule.ResetGraphicalDisplayPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Because FinalizeNative is only an alias for Destroy, both flag values release the block in
    /// the same way.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Interprets the first eight bytes of the block as the display interface pointer. The block
    /// must still be valid when this is called.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe GraphicalDisplayHandle(global::NativeLayout.NativeBlock0122* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Resets the display before freeing its block. A null block skips both steps.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the graphical display interface; the constructor used decides whether it owns a
/// handle or borrows a pointer.
/// </summary>
public unsafe class GraphicalDisplayWrapper: global::System.IDisposable
{
    private readonly global::GraphicalDisplayHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    /// <summary>
    /// The reset here is repeated by the handle's Destroy during the same disposal whenever the
    /// handle still holds a block.
    /// </summary>
    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// When disposing is false nothing is released. Otherwise the reset runs first, and the
    /// handle's disposal runs even if that reset fails.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Owning wrappers read through the handle; borrowing wrappers return the raw pointer given at
    /// construction.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// The empty handle created here exists so that disposal has a handle to reset; the display
    /// pointer given is never released by this wrapper.
    /// </summary>
    public unsafe GraphicalDisplayWrapper(global::Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay* pNativeInstance)
    {
        m_spNativeInstance = new global::GraphicalDisplayHandle();
        m_pNativeInstance = pNativeInstance;
    }

    /// <summary>
    /// Takes the handle as its own and marks the wrapper as owning.
    /// </summary>
    internal GraphicalDisplayWrapper(global::GraphicalDisplayHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class MillHolderEngineHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the MillHolderDesigner applet engine. The constructor sets it, and Destroy resets
    /// and then frees it.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0172* m_pPtr;
    public unsafe void reset()
    {
        global::NativeModule.ResetMillHolderEnginePtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Explicit and non-explicit disposal both end in Destroy.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Returns the IAppletEngine pointer stored in the block's first eight bytes. The handle must
    /// still hold its block.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    /// <summary>
    /// The engine wrapper's borrowing constructor relies on the null default of the source.
    /// </summary>
    internal unsafe MillHolderEngineHandle(global::NativeLayout.NativeBlock0172* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// The reset comes before the free so that the native routine still sees a valid block.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

public unsafe partial class MillHolderEngineWrapper: global::System.IDisposable
{
    /// <summary>
    /// Handle for the engine. It is created empty in borrowed mode, and it is the caller's handle
    /// in owning mode.
    /// </summary>
    private readonly global::MillHolderEngineHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    /// <summary>
    /// Resets the engine block held by the handle, then sets the disposed flag.
    /// </summary>
    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Releases nothing for a false flag. For true, the finally block ensures the handle's own
    /// Dispose runs after the reset.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This wrapper is the base of the MillHolderDesigner adapter, which always reaches the
    /// borrowed branch here.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// The borrowing constructor that IAppletEngineAdapter forwards to: it stores the raw pointer
    /// and creates an empty handle.
    /// </summary>
    public unsafe MillHolderEngineWrapper(global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* pNativeInstance)
    {
        m_spNativeInstance = new global::MillHolderEngineHandle();
        m_pNativeInstance = pNativeInstance;
    }

    /// <summary>
    /// Owning constructor: the handle's lifetime now ends with this wrapper's Dispose.
    /// </summary>
    internal MillHolderEngineWrapper(global::MillHolderEngineHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

namespace Zennomex.Tool.Applets.MillHolderDesigner.Interop {
    internal partial class IAppletEngineAdapter: global::MillHolderEngineWrapper, IAppletEngine
    {
        /// <summary>
        /// Forwards to the wrapper's borrowing constructor, so an adapter built this way never owns
        /// the engine. GetNativeInstancePtr returns the given pointer, and disposal touches only
        /// the empty handle that the base creates.
        /// </summary>
        public unsafe IAppletEngineAdapter(global::Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}

public sealed partial class MillHolderAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the MillHolderDesigner IApplet. The constructor takes it, and Destroy resets and
    /// then frees it.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0162* m_pPtr;
    public unsafe void reset()
    {
        // Calls the applet's reset routine and keeps the handle alive until the call returns.
        global::NativeModule.ResetMillHolderAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Reads the applet pointer at offset zero of the block. A freed or null block makes this read
    /// invalid.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe MillHolderAppletHandle(global::NativeLayout.NativeBlock0162* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Skips all work when the block pointer is null. Otherwise it resets the applet and then frees
    /// the block.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the mill holder applet, in owning or borrowed mode according to the constructor
/// used.
/// </summary>
public unsafe class MillHolderAppletWrapper: global::System.IDisposable
{
    private readonly global::MillHolderAppletHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Only explicit disposal releases anything. The handle's Dispose runs in a finally block after
    /// the reset.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the pointer held by the handle when owning, and the stored raw pointer otherwise.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// Borrowed mode: the pointer passed in is stored but never released.
    /// </summary>
    public unsafe MillHolderAppletWrapper(global::Zennomex.Tool.Applets.MillHolderDesigner.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::MillHolderAppletHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal MillHolderAppletWrapper(global::MillHolderAppletHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class ComponentModelSelectorHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the ComponentModelSelector applet, managed the same way as the blocks above.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0092* m_pPtr;
    public unsafe void reset()
    {
        // Resets the component model selector through its module routine; the KeepAlive covers the
        // duration of the native call.
        global::NativeModule.ResetComponentModelSelectorPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// The selector's applet pointer sits in the first eight bytes of the block. This method simply
    /// reads it, so the block must still be live.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe ComponentModelSelectorHandle(global::NativeLayout.NativeBlock0092* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Performs the reset before the free, and does neither when the block pointer is null.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Owning or borrowing wrapper for the component model selector applet.
/// </summary>
public unsafe class ComponentModelSelectorWrapper: global::System.IDisposable
{
    private readonly global::ComponentModelSelectorHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Explicit disposal resets and then disposes the handle; a false flag leaves everything in
    /// place.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Which branch runs is fixed at construction by m_OwnsNativeInstance.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    public unsafe ComponentModelSelectorWrapper(global::Zennomex.Tool.Applets.ComponentModelSelector.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::ComponentModelSelectorHandle();
        m_pNativeInstance = pNativeInstance;
    }

    /// <summary>
    /// Marks the wrapper as owning, so pointer lookups go through the handle passed in.
    /// </summary>
    internal ComponentModelSelectorWrapper(global::ComponentModelSelectorHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class FileProfileImporterHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the FileProfileImporter applet, released by Destroy.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0102* m_pPtr;
    public unsafe void reset()
    {
        // The importer's reset routine receives the block, and the KeepAlive that follows keeps
        // this handle reachable until the routine returns.
        global::NativeModule.ResetFileProfileImporterPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Reinterprets the first eight bytes of the block as the importer's applet pointer.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.FileProfileImporter.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe FileProfileImporterHandle(global::NativeLayout.NativeBlock0102* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Release order is reset, then free; a null block means there is nothing to release.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the file profile importer applet, with its mode chosen by the constructor.
/// </summary>
public unsafe class FileProfileImporterWrapper: global::System.IDisposable
{
    private readonly global::FileProfileImporterHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Reset happens first, and then handle disposal through the finally block, for explicit
    /// disposal only.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the pointer through the handle in owning mode, or the stored pointer in borrowed
    /// mode.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// The empty handle created here gives the disposal path something to reset; the importer
    /// pointer itself is never released by this wrapper.
    /// </summary>
    public unsafe FileProfileImporterWrapper(global::Zennomex.Tool.Applets.FileProfileImporter.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::FileProfileImporterHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal FileProfileImporterWrapper(global::FileProfileImporterHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class LatheCenterDesignerAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the LatheCenterDesigner applet.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0112* m_pPtr;
    public unsafe void reset()
    {
        // Resets the lathe center designer applet through its own module routine.
        global::NativeModule.ResetLatheCenterDesignerAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Returns the applet pointer kept at the start of the block; the block must not have been
    /// freed yet.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe LatheCenterDesignerAppletHandle(global::NativeLayout.NativeBlock0112* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// The null guard makes a second Destroy harmless whenever Free has cleared the field.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the lathe center designer applet, either owning a handle or borrowing a pointer.
/// </summary>
public unsafe class LatheCenterDesignerAppletWrapper: global::System.IDisposable
{
    private readonly global::LatheCenterDesignerAppletHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Releases resources only when disposing is true; the handle's disposal is placed in a finally
    /// block so it runs even if the reset fails.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Both branches return the interface pointer without checking it for null or for disposal.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    public unsafe LatheCenterDesignerAppletWrapper(global::Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::LatheCenterDesignerAppletHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal LatheCenterDesignerAppletWrapper(global::LatheCenterDesignerAppletHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class LatheCenterFilterAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the LatheCenterFilter applet; its lifecycle matches the other handles.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0132* m_pPtr;
    public unsafe void reset()
    {
        // Resets the filter applet, keeping the handle reachable until the call returns.
        global::NativeModule.ResetLatheCenterFilterAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// The filter applet pointer is read from offset zero of a block that must still be live.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe LatheCenterFilterAppletHandle(global::NativeLayout.NativeBlock0132* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Resets the filter applet before freeing the block, and skips both when no block is held.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the lathe center filter applet.
/// </summary>
public unsafe class LatheCenterFilterAppletWrapper: global::System.IDisposable
{
    private readonly global::LatheCenterFilterAppletHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    /// <summary>
    /// Resets the handle's block; the handle's Dispose repeats that reset while a block remains,
    /// and then frees it.
    /// </summary>
    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Owning mode reads through the handle, and borrowed mode returns the caller's pointer.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    public unsafe LatheCenterFilterAppletWrapper(global::Zennomex.Tool.Applets.LatheCenterFilter.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::LatheCenterFilterAppletHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal LatheCenterFilterAppletWrapper(global::LatheCenterFilterAppletHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class LatheCenterSelectorAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the LatheCenterSelector applet.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0142* m_pPtr;
    public unsafe void reset()
    {
        // Passes the block to the selector's reset routine.
        global::NativeModule.ResetLatheCenterSelectorAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Reads the selector applet pointer stored in the block's first eight bytes.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe LatheCenterSelectorAppletHandle(global::NativeLayout.NativeBlock0142* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Calls reset first, then Free by reference; a null block skips both.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the lathe center selector applet, with the mode fixed by the constructor.
/// </summary>
public unsafe class LatheCenterSelectorAppletWrapper: global::System.IDisposable
{
    private readonly global::LatheCenterSelectorAppletHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// For an explicit Dispose, the reset runs and the handle is then always disposed; for a false
    /// flag nothing happens.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The pointer comes either from the owned handle or from the raw pointer given at
    /// construction.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    public unsafe LatheCenterSelectorAppletWrapper(global::Zennomex.Tool.Applets.LatheCenterSelector.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::LatheCenterSelectorAppletHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal LatheCenterSelectorAppletWrapper(global::LatheCenterSelectorAppletHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class LevelProfileImporterAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the LevelProfileImporter applet.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0152* m_pPtr;
    public unsafe void reset()
    {
        // Resets the level profile importer; the KeepAlive keeps the handle alive through the
        // native call.
        global::NativeModule.ResetLevelProfileImporterAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// The importer's applet pointer is stored at the front of the block and read here without
    /// checks.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe LevelProfileImporterAppletHandle(global::NativeLayout.NativeBlock0152* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Resets, then frees, and only when a block is held.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the level profile importer applet.
/// </summary>
public unsafe class LevelProfileImporterAppletWrapper: global::System.IDisposable
{
    private readonly global::LevelProfileImporterAppletHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// A false flag skips all release. A true flag resets the block and then disposes the handle in
    /// a finally block.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// The importer pointer passed in is returned by GetNativeInstancePtr, and no release call ever
    /// receives it.
    /// </summary>
    public unsafe LevelProfileImporterAppletWrapper(global::Zennomex.Tool.Applets.LevelProfileImporter.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::LevelProfileImporterAppletHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal LevelProfileImporterAppletWrapper(global::LevelProfileImporterAppletHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class MillToolAssemblyDesignerAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the MillToolAssemblyDesigner applet.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0192* m_pPtr;
    public unsafe void reset()
    {
        // Resets the assembly designer applet through its module routine.
        global::NativeModule.ResetMillToolAssemblyDesignerAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// The assembly designer applet pointer occupies the first eight bytes of the block.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe MillToolAssemblyDesignerAppletHandle(global::NativeLayout.NativeBlock0192* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// The reset must come before Free, because Free releases the block that reset still reads.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

/// <summary>
/// Wrapper for the mill tool assembly designer applet.
/// </summary>
public unsafe class MillToolAssemblyDesignerAppletWrapper: global::System.IDisposable
{
    private readonly global::MillToolAssemblyDesignerAppletHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Explicit disposal only: the reset runs, then the handle is disposed in the finally block.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Branches on the ownership flag set by the constructor.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    public unsafe MillToolAssemblyDesignerAppletWrapper(global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet* pNativeInstance)
    {
        m_spNativeInstance = new global::MillToolAssemblyDesignerAppletHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal MillToolAssemblyDesignerAppletWrapper(global::MillToolAssemblyDesignerAppletHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

public sealed partial class MillToolAssemblyDesignerEngineHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the MillToolAssemblyDesigner applet engine.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0202* m_pPtr;
    public unsafe void reset()
    {
        // Calls the engine's reset routine and keeps the handle reachable until it returns.
        global::NativeModule.ResetMillToolAssemblyDesignerEnginePtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Returns the engine pointer read from offset zero of the block.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe MillToolAssemblyDesignerEngineHandle(global::NativeLayout.NativeBlock0202* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// The null check guards both the reset and the free.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void FinalizeNative() => Destroy();
}

public unsafe partial class MillToolAssemblyDesignerEngineWrapper: global::System.IDisposable
{
    /// <summary>
    /// Handle for this engine wrapper: empty in borrowed mode, and supplied by the caller in owning
    /// mode.
    /// </summary>
    private readonly global::MillToolAssemblyDesignerEngineHandle m_spNativeInstance;
    private global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* m_pNativeInstance;

    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    /// <summary>
    /// Resets the engine block, then records the disposal.
    /// </summary>
    private void DisposeUnmanaged()
    {
        this.m_spNativeInstance.reset();
        if (!this.m_IsDisposed) {
            this.m_IsDisposed = true;
        }
    }

    private void DisposeManaged()
    {
    }

    /// <summary>
    /// Runs the reset and then the handle's disposal, and only for an explicit Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if(disposing){
            try {
                this.DisposeUnmanaged();
            }
            finally
            {
                this.m_spNativeInstance.Dispose();
            }
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This wrapper is the base of the MillToolAssemblyDesigner adapter, whose constructor always
    /// selects the borrowed branch.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* GetNativeInstancePtr()
    {
        global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* __unmanaged;
        if(this.m_OwnsNativeInstance){
            __unmanaged = this.m_spNativeInstance.GetNativeInterface();
        }
        else {
            __unmanaged = this.m_pNativeInstance;
        }
        return __unmanaged;
    }

    /// <summary>
    /// The borrowing constructor that the adapter forwards to.
    /// </summary>
    public unsafe MillToolAssemblyDesignerEngineWrapper(global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* pNativeInstance)
    {
        m_spNativeInstance = new global::MillToolAssemblyDesignerEngineHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal MillToolAssemblyDesignerEngineWrapper(global::MillToolAssemblyDesignerEngineHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}

namespace Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop {
    internal partial class IAppletEngineAdapter: global::MillToolAssemblyDesignerEngineWrapper, IAppletEngine
    {
        /// <summary>
        /// Forwards the engine pointer to the wrapper's borrowing constructor, so an adapter built
        /// this way never frees that engine.
        /// </summary>
        public unsafe IAppletEngineAdapter(global::Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* pNativeInstance) : base(pNativeInstance)
        {
        }
    }
}

public sealed partial class MillToolDesignerAppletHandle: global::System.IDisposable
{
    /// <summary>
    /// Block for the MillToolDesigner applet; the constructor takes it, and Destroy resets and then
    /// frees it.
    /// </summary>
    private unsafe global::NativeLayout.NativeBlock0222* m_pPtr;
    public unsafe void reset()
    {
        // Resets the mill tool designer applet, and the KeepAlive holds the handle until the call
        // completes.
        global::NativeModule.ResetMillToolDesignerAppletPtr(m_pPtr);
        global::System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]
    bool A_0)
    {
        if (A_0)
        {
            this.Destroy();
        }
        else {
            this.FinalizeNative();
        }
    }
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Reinterprets the block's first eight bytes as the applet pointer. The block must still be
    /// held.
    /// </summary>
    public unsafe global::Zennomex.Tool.Applets.MillToolDesigner.IApplet* GetNativeInterface()
    {
        var __unmanaged = (global::Zennomex.Tool.Applets.MillToolDesigner.IApplet*)(*(long*)m_pPtr);
        GC.KeepAlive(this);
        return __unmanaged;
    }

    internal unsafe MillToolDesignerAppletHandle(global::NativeLayout.NativeBlock0222* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    /// <summary>
    /// Resets the applet before freeing its block, and does nothing when the block pointer is null.
    /// </summary>
    private unsafe void Destroy()
    {
        if (m_pPtr != null)
        {
            reset();
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    /// <summary>
    /// The non-disposing path, which performs the same release as Destroy.
    /// </summary>
    private void FinalizeNative() => Destroy();
}
