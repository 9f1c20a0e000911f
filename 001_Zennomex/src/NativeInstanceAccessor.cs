/*
 * Lets managed code reach a native component model engine. ComponentEngineSharedPtr reads the
 * engine pointer from the first 64-bit word of its native block and routes release work through
 * Module1.aboh, ReleaseOnDispose and ReleaseOnFinalize. ComponentEngineHandle pairs such a shared
 * pointer with a raw engine pointer and, on Dispose, resets the shared pointer and then disposes
 * it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines;
using Zennomex.Tool.Interop;
using NativeLayout;

public sealed partial class ComponentEngineSharedPtr : IDisposable
{
  private unsafe NativeLayout.NativeBlock0382* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.aboh(this.m_pPtr);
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

  public unsafe Zennomex.Tool.Engines.ComponentModel.IEngine* GetComponentEngineTarget()
  {
    // No null check on m_pPtr. KeepAlive keeps this object reachable until the eight-byte read is
    // done, so finalization cannot release the block mid-read.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.ComponentModel.IEngine*)ptr;
  }
}

public partial class ComponentEngineHandle : IDisposable
{
  private readonly ComponentEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.ComponentModel.IEngine* m_pNativeInstance;
  private bool m_OwnsNativeInstance;

  public unsafe ComponentEngineHandle(Zennomex.Tool.Engines.ComponentModel.IEngine* pNativeInstance)
  {
    m_spNativeInstance = new ComponentEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
    // With ownership false, GetNativeInstancePtr returns pNativeInstance rather than reading
    // through the shared pointer.
    m_OwnsNativeInstance = false;
  }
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
        // In the finally, so the shared pointer is disposed even when FinalRelease throws.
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

  public unsafe Zennomex.Tool.Engines.ComponentModel.IEngine* GetNativeInstancePtr ()
  {
    Zennomex.Tool.Engines.ComponentModel.IEngine* pResult;
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetComponentEngineTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }
}
