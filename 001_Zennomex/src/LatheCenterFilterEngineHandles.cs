/*
 * Holds two pairs of disposable wrappers, one for a native lathe center filter engine and one for
 * its filter settings object. Each shared pointer type owns a native block whose first 64-bit word
 * is the target pointer, and releases it by calling its Module1 function (abri or aboj) and then
 * SharedPointerBlock.Free. Each handle type either wraps such a shared pointer, marking itself as
 * owner, or stores a bare pointer it was given, and GetNativeInstancePtr answers from whichever
 * the ownership flag names. Disposing a handle resets its shared pointer, flags the handle
 * disposed and then disposes the shared pointer.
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
using Zennomex.Tool.Engines.LatheCenterFilter;
using Zennomex.Tool.Engines.LatheCenterFilter.Interop;

public sealed partial class LatheCenterFilterEngineSharedPtr : IDisposable
{
  private unsafe NativeLayout.NativeBlock0562* m_pPtr;

  public unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine* GetLatheCenterFilterEngineTarget()
  {
    // Reads the first eight bytes of the block as the engine pointer, so m_pPtr must be non-null.
    // KeepAlive keeps this object alive until the read completes, so the block cannot be released
    // mid-read.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive(this);
    return (Zennomex.Tool.Engines.LatheCenterFilter.IEngine*)ptr;
  }

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.abri(this.m_pPtr);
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

  internal unsafe LatheCenterFilterEngineSharedPtr(NativeLayout.NativeBlock0562* source = null)
  {
    m_pPtr = SharedPointerBlock.Take(source);
  }

  private unsafe void ReleaseOnDispose()
  {
    // Skips both calls when m_pPtr is null; otherwise the block is reset first and freed second.
    if (m_pPtr != null)
    {
      reset();
      SharedPointerBlock.Free(ref m_pPtr);
    }
  }

  private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class LatheCenterFilterEngineHandle : IDisposable
{
  private readonly LatheCenterFilterEngineSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine* m_pNativeInstance;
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

  public unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine* GetNativeInstancePtr()
  {
    Zennomex.Tool.Engines.LatheCenterFilter.IEngine* pResult;
    // Example: with a raw pointer passed to the public constructor, that pointer comes back as is;
    // with the internal constructor, the pointer is re-read from the shared block on each call.
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetLatheCenterFilterEngineTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }

  public unsafe LatheCenterFilterEngineHandle(Zennomex.Tool.Engines.LatheCenterFilter.IEngine* pNativeInstance)
  {
    m_spNativeInstance = new LatheCenterFilterEngineSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal LatheCenterFilterEngineHandle(LatheCenterFilterEngineSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}

public sealed partial class FilterSettingsSharedPtr : IDisposable
{
  /// <summary>
  /// Block for the filter settings, with the same layout as the engine block: its first 64-bit word
  /// is the settings pointer.
  /// </summary>
  private unsafe NativeLayout.NativeBlock0552* m_pPtr;

  // resource release, NOT resource management
  public unsafe void reset()
  {
    Module1.aboj(this.m_pPtr);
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

  public unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings* GetFilterSettingsTarget()
  {
    // Same eight-byte read as the engine target, cast to FilterSettings* instead.
    IntPtr ptr = (IntPtr)(*(long*)this.m_pPtr);
    GC.KeepAlive((object)this);
    return (Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings*)ptr;
  }

  internal unsafe FilterSettingsSharedPtr(NativeLayout.NativeBlock0552* source = null)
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

public partial class FilterSettingsHandle : IDisposable
{
  private readonly FilterSettingsSharedPtr m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings* m_pNativeInstance;
  /// <summary>
  /// True only through the internal constructor; in that case GetNativeInstancePtr goes through
  /// GetFilterSettingsTarget on each call.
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
        // Resets and flags first; the shared pointer itself is disposed in the finally below.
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

  public unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings* GetNativeInstancePtr ()
  {
    Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings* pResult;
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetFilterSettingsTarget();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }

  public unsafe FilterSettingsHandle(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings* pNativeInstance)
  {
    // Non-owning: the shared pointer gets no source block and the given settings pointer is
    // returned as is, because the ownership flag keeps its default false.
    m_spNativeInstance = new FilterSettingsSharedPtr();
    m_pNativeInstance = pNativeInstance;
  }

  internal FilterSettingsHandle(FilterSettingsSharedPtr spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}
