/*
 * Wraps native workpiece side connection objects for managed code: the engine gets a shared
 * pointer and a handle, and its Data object gets a shared pointer. Each shared pointer holds a
 * native block whose first 64-bit word is the target pointer, and releases it through its Module1
 * function (abrf or abol) and then SharedPointerBlock.Free. WorkpieceSideConnectionEngineHandle
 * either owns an engine shared pointer or stores a raw engine pointer, and GetNativeInstancePtr
 * picks one by the ownership flag. Disposing the handle resets its shared pointer and then
 * disposes it.
 */
using System;
using NativeLayout;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines.WorkpieceSideConnection;

public sealed partial class WorkpieceSideConnectionEngineSharedPtr : IDisposable
{
  private unsafe NativeLayout.NativeBlock0642* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.abrf(this.m_pPtr);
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

  public unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* GetWorkpieceSideConnectionEngineTarget()
  {
    // The block must be non-null. KeepAlive holds this object until the pointer has been read, so
    // a finalizer cannot free the block during the read.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine*)ptr;
  }

  internal unsafe WorkpieceSideConnectionEngineSharedPtr(NativeLayout.NativeBlock0642* source = null)
  {
    m_pPtr = SharedPointerBlock.Take(source);
  }

  private unsafe void ReleaseOnDispose()
  {
    if (m_pPtr != null)
    {
      reset();
      // Reset first while the block exists, then Free releases the block.
      SharedPointerBlock.Free(ref m_pPtr);
    }
  }

  private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class WorkpieceSideConnectionEngineHandle : IDisposable
{
  private readonly WorkpieceSideConnectionEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* m_pNativeInstance;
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
        // The finally disposes the shared pointer even if FinalRelease throws.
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

  public unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* GetNativeInstancePtr ()
  {
    Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* pResult;
    // Example: the public constructor's raw pointer is returned unchanged, while the internal
    // constructor's shared pointer is read on every call.
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetWorkpieceSideConnectionEngineTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }

  public unsafe WorkpieceSideConnectionEngineHandle(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* pNativeInstance)
  {
    m_spNativeInstance = new WorkpieceSideConnectionEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal WorkpieceSideConnectionEngineHandle(WorkpieceSideConnectionEngineSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}

public sealed partial class WorkpieceSideConnectionDataSharedPtr : IDisposable
{
  /// <summary>
  /// Block for the connection's Data object; its first 64-bit word is the Data pointer.
  /// </summary>
  private unsafe NativeLayout.NativeBlock0632* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    // Unlike the engine's reset, this passes the block to Module1.abol.
    Module1.abol(this.m_pPtr);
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

  public unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data* GetWorkpieceSideConnectionDataTarget()
  {
    // Same eight-byte read as the engine target, so it also needs a non-null block.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data*)ptr;
  }

  internal unsafe WorkpieceSideConnectionDataSharedPtr(NativeLayout.NativeBlock0632* source = null)
  {
    m_pPtr = SharedPointerBlock.Take(source);
  }

  private unsafe void ReleaseOnDispose()
  {
    // Skips reset and Free when there is no block; otherwise it resets first and frees second.
    if (m_pPtr != null)
    {
      reset();
      SharedPointerBlock.Free(ref m_pPtr);
    }
  }

  private void ReleaseOnFinalize() => ReleaseOnDispose();
}
