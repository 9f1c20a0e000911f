/*
 * Wraps a native lathe center engine so managed code can use it and release it.
 * LatheCenterEngineSharedPtr owns a native block whose first 64-bit word is the engine pointer,
 * and releases it through Module1.abrj followed by SharedPointerBlock.Free.
 * LatheCenterEngineHandle stores either that shared pointer, marking itself as owner, or a bare
 * engine pointer, and GetNativeInstancePtr returns the one the flag names.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines.LatheCenter;
using NativeLayout;

public sealed partial class LatheCenterEngineSharedPtr : IDisposable
{
  /// <summary>
  /// First 64-bit word is the engine pointer; reset and GetLatheCenterEngineTarget use the block
  /// without checking it, and only ReleaseOnDispose tests it for null.
  /// </summary>
  private unsafe NativeLayout.NativeBlock0492* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.abrj(this.m_pPtr);
    GC.KeepAlive(this);
  }

  [HandleProcessCorruptedStateExceptions]
  protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // Both branches end in ReleaseOnDispose, so disposal and finalization release the block the
    // same way.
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

  public unsafe Zennomex.Tool.Engines.LatheCenter.IEngine* GetLatheCenterEngineTarget()
  {
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.LatheCenter.IEngine*)ptr;
  }

  internal unsafe LatheCenterEngineSharedPtr(NativeLayout.NativeBlock0492* source = null)
  {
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

public partial class LatheCenterEngineHandle : IDisposable
{
  private readonly LatheCenterEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.LatheCenter.IEngine* m_pNativeInstance;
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
        // FinalRelease resets the shared pointer and marks this handle disposed before the finally
        // disposes the shared pointer.
        FinalRelease();
      }
      finally
      {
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

  public unsafe Zennomex.Tool.Engines.LatheCenter.IEngine* GetNativeInstancePtr()
  {
    Zennomex.Tool.Engines.LatheCenter.IEngine* res;
    if (this.m_OwnsNativeInstance) 
        res = this.m_spNativeInstance.GetLatheCenterEngineTarget();
    else 
        res = this.m_pNativeInstance;

    return res;
  }

  public unsafe LatheCenterEngineHandle(Zennomex.Tool.Engines.LatheCenter.IEngine* pNativeInstance)
  {
    // Non-owning: the shared pointer starts without a source block, and the ownership flag stays
    // false so the given pointer is returned unchanged.
    m_spNativeInstance = new LatheCenterEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal LatheCenterEngineHandle(LatheCenterEngineSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}
