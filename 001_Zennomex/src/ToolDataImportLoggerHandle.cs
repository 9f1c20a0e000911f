/*
 * Owns one native block pointer taken from SharedPointerBlock.Take and exposes the logger pointer
 * stored at the start of that block. reset drops the block's shared reference through
 * Module1.SharedPtrRelease. Both Dispose paths call reset and then free the block, and both skip
 * these steps when the pointer is already null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class ToolDataImportLoggerHandle : IDisposable {
  private unsafe NativeLayout.NativeBlock0972* m_pPtr;

  private static unsafe void ResetNativePointer(NativeLayout.NativeBlock0972* p) {
    Module1.SharedPtrRelease(p);
  }

  public unsafe void reset() {
    ResetNativePointer(m_pPtr);
    GC.KeepAlive(this);
  }

  [HandleProcessCorruptedStateExceptions]
  protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
    if (disposing) {
      ReleaseOnDispose();
    } else {
      ReleaseOnFinalize();
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  public unsafe global::Zennomex.Tool.IToolDataImportLogger* @get() {
    // Nothing checks m_pPtr here, so it must still point at a live block when this is called.
    var pointer = *(global::Zennomex.Tool.IToolDataImportLogger**)m_pPtr;
    GC.KeepAlive(this);
    return pointer;
  }

  internal unsafe ToolDataImportLoggerHandle(NativeLayout.NativeBlock0972* source = null)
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
