/*
 * Gives managed code a disposable wrapper around a native tool assembly data object, built in two
 * layers. ToolAssemblyDataSharedPtr holds a native block whose first 64-bit word is the data
 * pointer, and releases the block through Module1.abrk and then SharedPointerBlock.Free.
 * ToolAssemblyDataHandle either owns such a shared pointer or keeps a raw pointer it was handed,
 * and GetNativeInstancePtr chooses between them by the ownership flag. Disposing the handle resets
 * its shared pointer first and disposes it afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class ToolAssemblyDataSharedPtr : IDisposable
{
    private unsafe NativeLayout.NativeBlock0482* m_pPtr;

    // resource release, NOT resource management
    public unsafe void reset()
    {
        Module1.abrk(this.m_pPtr);
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            this.ReleaseOnDispose();
            return;
        }
        this.ReleaseOnFinalize();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData* GetToolAssemblyDataTarget()
    {
        // Takes the block's first 64-bit word as the data pointer with no null check, so m_pPtr
        // must be set. KeepAlive keeps this object reachable until the read ends, so finalization
        // cannot release the block mid-read.
        IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
        GC.KeepAlive((object)this);
        return (Zennomex.Tool.Engines.Data.ToolAssembly.IData*)ptr;
    }

    internal unsafe ToolAssemblyDataSharedPtr(NativeLayout.NativeBlock0482* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    private unsafe void ReleaseOnDispose()
    {
        if (m_pPtr != null)
        {
            reset();
            // Passed by ref so the helper can update the field itself.
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class ToolAssemblyDataHandle : IDisposable
{
    private readonly ToolAssemblyDataSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

    private unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData* m_pNativeInstance;
    /// <summary>
    /// Set only by the internal constructor; m_pNativeInstance then stays null and every lookup
    /// goes through the shared pointer.
    /// </summary>
    private bool m_OwnsNativeInstance;
    private bool m_IsDisposed;

    private void FinalRelease()
    {
        this.m_spNativeInstance.reset();

        if (!this.m_IsDisposed)
            this.m_IsDisposed = true;
    }
    private void DestroyObject()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                FinalRelease();
            }
            finally
            {
                // The finally makes the shared pointer's Dispose run even if FinalRelease throws.
                this.m_spNativeInstance.Dispose();
            }
        }
    }

    // IDisposable-conform release method
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    public unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData* GetNativeInstancePtr()
    {
        Zennomex.Tool.Engines.Data.ToolAssembly.IData* pResult;
        if (this.m_OwnsNativeInstance)
            pResult = this.m_spNativeInstance.GetToolAssemblyDataTarget();
        else
            pResult = this.m_pNativeInstance;

        return pResult;
    }

    public unsafe ToolAssemblyDataHandle(Zennomex.Tool.Engines.Data.ToolAssembly.IData* pNativeInstance)
    {
        m_spNativeInstance = new ToolAssemblyDataSharedPtr();
        m_pNativeInstance = pNativeInstance;
    }

    internal ToolAssemblyDataHandle(ToolAssemblyDataSharedPtr spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}
