/*
 * Keeps a native IToolDataImportLogger pointer in one of two ways. It is owned through a
 * ToolDataImportLoggerHandle when built by the internal constructor, or borrowed as a raw pointer
 * beside an empty handle when built by the public one. GetNativeInstancePtr reads the handle's
 * @get in the owned case and the raw pointer otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class ToolDataImportLoggerHolder : IDisposable {
  private readonly ToolDataImportLoggerHandle m_spNativeInstance;
  private unsafe global::Zennomex.Tool.IToolDataImportLogger* m_pNativeInstance;
  private bool m_OwnsNativeInstance;
  private bool m_IsDisposed;

  private void ReleaseNative() {
    // reset runs before the handle is disposed, so the shared reference is released first.
    m_spNativeInstance.reset();
    if (!m_IsDisposed) {
      m_IsDisposed = true;
    }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      try {
        ReleaseNative();
      } finally {
        // Runs even when reset throws, so the handle is still disposed.
        m_spNativeInstance.Dispose();
      }
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  public unsafe global::Zennomex.Tool.IToolDataImportLogger* GetNativeInstancePtr() {
    return m_OwnsNativeInstance ? m_spNativeInstance.@get() : m_pNativeInstance;
  }

  public unsafe ToolDataImportLoggerHolder(global::Zennomex.Tool.IToolDataImportLogger* pNativeInstance)
  {
    m_spNativeInstance = new ToolDataImportLoggerHandle();
    m_pNativeInstance = pNativeInstance;
  }

  internal ToolDataImportLoggerHolder(ToolDataImportLoggerHandle spNativeInstance)
  {
    m_spNativeInstance = spNativeInstance;
    m_OwnsNativeInstance = true;
  }
}
