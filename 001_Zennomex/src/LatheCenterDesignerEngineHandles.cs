/*
 * Wraps a native lathe center designer engine for managed callers.
 * LatheCenterDesignerEngineSharedPtr stores a native block whose first 64-bit word is the engine
 * pointer, and releases it by calling Module1.abrt and then SharedPointerBlock.Free.
 * LatheCenterDesignerEngineHandle either owns such a shared pointer or stores a raw engine pointer
 * it was given. On Dispose it resets the shared pointer, flags itself disposed and then disposes
 * the shared pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

public sealed partial class LatheCenterDesignerEngineSharedPtr : IDisposable
{
  private unsafe NativeLayout.NativeBlock0502* m_pPtr;

  public unsafe Zennomex.Tool.Engines.LatheCenterDesigner.IEngine* GetLatheCenterDesignerEngineTarget()
  {
    // No null check, so m_pPtr must be set. KeepAlive holds this object until the read finishes,
    // so a finalizer cannot free the block while it is being read.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive(this);
    return (Zennomex.Tool.Engines.LatheCenterDesigner.IEngine*)ptr;
  }

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.abrt(this.m_pPtr);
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

  internal unsafe LatheCenterDesignerEngineSharedPtr(NativeLayout.NativeBlock0502* source = null)
  {
    // source defaults to null; what m_pPtr becomes is left to SharedPointerBlock.Take.
    m_pPtr = SharedPointerBlock.Take(source);
  }

  private unsafe void ReleaseOnDispose()
  {
    if (m_pPtr != null)
    {
      reset();
      SharedPointerBlock.Free(ref m_pPtr);
    }
  }

  private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class LatheCenterDesignerEngineHandle : IDisposable
{
  private readonly LatheCenterDesignerEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.LatheCenterDesigner.IEngine* m_pNativeInstance;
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

  public unsafe Zennomex.Tool.Engines.LatheCenterDesigner.IEngine* GetNativeInstancePtr()
  {
    Zennomex.Tool.Engines.LatheCenterDesigner.IEngine* pResult;
    // Example: a handle built from a raw IEngine pointer returns that same pointer on every call,
    // while one built from a shared pointer re-reads the block's first word on each call.
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetLatheCenterDesignerEngineTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }

  public unsafe LatheCenterDesignerEngineHandle(Zennomex.Tool.Engines.LatheCenterDesigner.IEngine* pNativeInstance)
  {
    m_spNativeInstance = new LatheCenterDesignerEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal LatheCenterDesignerEngineHandle(LatheCenterDesignerEngineSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}
