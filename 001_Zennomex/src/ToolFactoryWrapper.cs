/*
 * Wraps a tool factory pointer together with a ToolFactoryHandle. GetNativeInstancePtr returns
 * either the handle's pointer or the raw pointer, depending on m_OwnsNativeInstance. Disposing
 * resets the handle and then disposes it; the raw pointer passed to the constructor is never freed
 * here.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



public class ToolFactoryWrapper : IDisposable
{
    private void InternalCleanUp()
    {
        // reset runs on every call, before and regardless of the m_IsDisposed flag.
        m_spNativeInstance.reset();

        if (!m_IsDisposed)
        {
            m_IsDisposed = true;
        }
    }
    #region Managed Code Section

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.InternalCleanUp();
            }
            finally
            {
                // Placed in a finally block so the handle is disposed even when InternalCleanUp
                // throws.
                m_spNativeInstance.Dispose();
            }
        }
    }

    #endregion
    #region Dispose Members

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
    #endregion
    // Access Functions
    public unsafe Zennomex.Tool.IToolFactory* GetNativeInstancePtr()
    {
        Zennomex.Tool.IToolFactory* returnValue;

        // The constructor sets m_OwnsNativeInstance to false, so an instance built by it returns
        // m_pNativeInstance, the pointer it was given.
        if (m_OwnsNativeInstance)
        {
            returnValue = this.m_spNativeInstance.GetToolFactoryPointer();
        }
        else
        {
            returnValue = this.m_pNativeInstance;
        }
        return returnValue;
    }

    #region Protected Members

    private readonly ToolFactoryHandle m_spNativeInstance;
    private unsafe Zennomex.Tool.IToolFactory* m_pNativeInstance;
    private bool m_OwnsNativeInstance;

    public unsafe ToolFactoryWrapper(Zennomex.Tool.IToolFactory* pNativeInstance)
    {
        m_spNativeInstance = new ToolFactoryHandle();
        m_pNativeInstance = pNativeInstance;
        m_OwnsNativeInstance = false;
    }
    private bool m_IsDisposed;
    #endregion
}
