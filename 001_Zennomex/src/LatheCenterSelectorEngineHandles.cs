/*
 * Wraps a native lathe center selector engine for use from managed code.
 * LatheCenterSelectorEngineSharedPtr holds a native block whose first 64-bit word is the engine
 * pointer, and releases it through Module1.abrh and then SharedPointerBlock.Free.
 * LatheCenterSelectorEngineHandle keeps either such a shared pointer, as owner, or a raw engine
 * pointer. Disposing the handle resets the shared pointer and then disposes it, even when the
 * reset throws.
 */
using System;
using NativeLayout;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Cnc;
using Zennomex.Tool;
using Zennomex.Tool.Engines;
using Zennomex.Tool.Engines.LatheCenterSelector;
using Zennomex.Tool.Interop;

public sealed partial class LatheCenterSelectorEngineSharedPtr : IDisposable
{
  private unsafe NativeLayout.NativeBlock0572* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.abrh(this.m_pPtr);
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

  public unsafe Zennomex.Tool.Engines.LatheCenterSelector.IEngine* GetLatheCenterSelectorEngineTarget()
  {
    // Dereferences the block unchecked, so it must be non-null. KeepAlive stops finalization of
    // this object until the pointer has been read out.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.LatheCenterSelector.IEngine*)ptr;
  }

  internal unsafe LatheCenterSelectorEngineSharedPtr(NativeLayout.NativeBlock0572* source = null)
  {
    m_pPtr = SharedPointerBlock.Take(source);
  }

  private unsafe void ReleaseOnDispose()
  {
    if (m_pPtr != null)
    {
      // Reset happens while the block is still allocated; Free comes last.
      reset();
      SharedPointerBlock.Free(ref m_pPtr);
    }
  }

  private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class LatheCenterSelectorEngineHandle : IDisposable
{
  private readonly LatheCenterSelectorEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.LatheCenterSelector.IEngine* m_pNativeInstance;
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
    // Only explicit disposal releases; with false nothing happens in this class.
    if (disposing)
    {
      try
      {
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

  public unsafe Zennomex.Tool.Engines.LatheCenterSelector.IEngine* GetNativeInstancePtr ()
  {
    Zennomex.Tool.Engines.LatheCenterSelector.IEngine* pResult;
    // Example: a handle from the public constructor returns its stored raw pointer, while one from
    // the internal constructor asks the shared pointer each time.
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetLatheCenterSelectorEngineTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }

  public unsafe LatheCenterSelectorEngineHandle(Zennomex.Tool.Engines.LatheCenterSelector.IEngine* pNativeInstance)
  {
    m_spNativeInstance = new LatheCenterSelectorEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal LatheCenterSelectorEngineHandle(LatheCenterSelectorEngineSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}
