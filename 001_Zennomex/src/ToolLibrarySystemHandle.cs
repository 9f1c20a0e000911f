/*
 * Owns one native library reference block and hands out the ToolLibrarySystem pointer kept at its
 * start. Dispose(true) and Dispose(false) route to separate release helpers.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class ToolLibrarySystemHandle : IDisposable {
  private unsafe NativeLayout.NativeLibraryRef* m_pPtr;

  public unsafe global::Zennomex.Tool.ToolLibrarySystem* @get() {
    // Reads the block's first field as the system pointer, and m_pPtr is not checked for null.
    var pointer = *(global::Zennomex.Tool.ToolLibrarySystem**)m_pPtr;
    GC.KeepAlive(this);
    return pointer;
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
}
