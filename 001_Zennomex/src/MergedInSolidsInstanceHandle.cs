/*
 * Wraps a native merged-in-solids object from the model geometry engine. MergedInSolidsHandle2
 * keeps a MergedInSolidsHandle next to a raw pointer, answers pointer lookups by its ownership
 * flag and, on Dispose, resets and then disposes that inner handle.
 */
using System;
using NativeLayout;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

public partial class MergedInSolidsHandle2 : IDisposable
{
  private readonly MergedInSolidsHandle m_spNativeInstance; // SmartPointer .NET synth. accessible T* property

  private unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids* m_pNativeInstance;
  private bool m_OwnsNativeInstance;

  public unsafe MergedInSolidsHandle2(Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids* pNativeInstance)
  {
    m_spNativeInstance = new MergedInSolidsHandle();
    m_pNativeInstance = pNativeInstance;
    // With ownership false, GetNativeInstancePtr returns pNativeInstance as given rather than
    // asking the inner handle.
    m_OwnsNativeInstance = false;
  }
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
        // The finally disposes the inner handle even if FinalRelease throws.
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

  public unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids* GetNativeInstancePtr ()
  {
    Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids* pResult;
    if (this.m_OwnsNativeInstance)
      pResult = this.m_spNativeInstance.GetMergedInSolidsPointer();
    else
      pResult = this.m_pNativeInstance;

    return pResult;
  }
}
