/*
 * Wraps a native profile import engine so managed code can reach it and release it.
 * ProfileImportEngineSharedPtr keeps a native block whose first 64-bit word points at the engine,
 * and hands that block to Module1.abrg and then to SharedPointerBlock.Free.
 * ProfileImportEngineHandle holds either that shared pointer, when it owns the engine, or a bare
 * engine pointer. GetNativeInstancePtr returns whichever one the ownership flag selects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Zennomex.Tool;
using Zennomex.Tool.Engines.ProfileImport;
using Zennomex.Tool.Interop;
using NativeLayout;

public sealed partial class ProfileImportEngineSharedPtr : IDisposable
{
  private unsafe NativeLayout.NativeBlock0612* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.abrg(this.m_pPtr);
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

  public unsafe Zennomex.Tool.Engines.ProfileImport.IEngine* GetProfileImportEngineTarget()
  {
    // Reads eight bytes at m_pPtr, the pointer size in a 64-bit process, so the block must be
    // non-null and start with the engine pointer.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.ProfileImport.IEngine*)ptr;
  }

  internal unsafe ProfileImportEngineSharedPtr(NativeLayout.NativeBlock0612* source = null)
  {
    m_pPtr = SharedPointerBlock.Take(source);
  }

  private unsafe void ReleaseOnDispose()
  {
    if (m_pPtr != null)
    {
      reset();
      // Order: reset runs while the block is still valid, then Free releases the block.
      SharedPointerBlock.Free(ref m_pPtr);
    }
  }

  private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class ProfileImportEngineHandle : IDisposable
{
  private readonly ProfileImportEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.ProfileImport.IEngine* m_pNativeInstance;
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
    // Only the disposing path releases anything; a call with false does nothing in this class.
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

  public unsafe Zennomex.Tool.Engines.ProfileImport.IEngine* GetNativeInstancePtr()
  {
    Zennomex.Tool.Engines.ProfileImport.IEngine* pResult;
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetProfileImportEngineTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }

  public unsafe ProfileImportEngineHandle(Zennomex.Tool.Engines.ProfileImport.IEngine* pNativeInstance)
  {
    // Raw-pointer path: the shared pointer gets no source block and ownership stays false, so the
    // engine pointer itself is never passed to the shared pointer's release calls.
    m_spNativeInstance = new ProfileImportEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal ProfileImportEngineHandle(ProfileImportEngineSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    // Owning path: m_pNativeInstance stays null and every lookup reads through spNativeInstance.
    m_OwnsNativeInstance = true;
  }
}
