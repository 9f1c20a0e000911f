/*
 * Keeps a native IToolDataImportContext pointer in one of two modes: the internal constructor
 * takes a handle and marks the instance as owning it, while the public constructor stores a
 * borrowed raw pointer next to a fresh, empty handle. GetNativeInstancePtr reads from the handle
 * when the instance owns it and returns the raw pointer otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class ToolDataImportContextHolder : IDisposable {
  private readonly ToolDataImportContextHandle m_spNativeInstance;
  private unsafe global::Zennomex.Tool.IToolDataImportContext* m_pNativeInstance;
  /// <summary>
  /// Set only by the handle constructor, and it alone decides which field GetNativeInstancePtr
  /// reads.
  /// </summary>
  private bool m_OwnsNativeInstance;
  private bool m_IsDisposed;

  private void ReleaseNative() {
    m_spNativeInstance.reset();
    if (!m_IsDisposed) {
      m_IsDisposed = true;
    }
  }

  public unsafe global::Zennomex.Tool.IToolDataImportContext* GetNativeInstancePtr() {
    return m_OwnsNativeInstance ? m_spNativeInstance.ReadPointer() : m_pNativeInstance;
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      try {
        ReleaseNative();
      } finally {
        // Disposes the handle even if the reset in ReleaseNative throws.
        m_spNativeInstance.Dispose();
      }
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  public unsafe ToolDataImportContextHolder(global::Zennomex.Tool.IToolDataImportContext* pNativeInstance)
  {
    m_spNativeInstance = new ToolDataImportContextHandle();
    m_pNativeInstance = pNativeInstance;
  }

  internal ToolDataImportContextHolder(ToolDataImportContextHandle spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}
