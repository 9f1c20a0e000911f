/*
 * Presents the native cutting data importer manager to managed code in one of two modes. The
 * public constructor keeps a borrowed raw pointer and an empty handle. The internal constructor
 * takes a handle and marks the instance as owning, so GetNativeInstancePtr resolves the pointer
 * through that handle. Dispose(true) resets the handle and then disposes it, while the false path
 * runs an empty step.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Interop wrapper of NativeCuttingDataImporterManager::sp class.
/// </summary>
public class CuttingDataImporterWrapper : System.IDisposable
{
    private readonly global::CuttingDataImporterHandle m_spNativeInstance;

    private unsafe NativeCuttingDataImporterManager* m_pNativeInstance;

    /// <summary>
    /// Stays false after the public constructor and is true only after the internal one; it selects
    /// where GetNativeInstancePtr reads from.
    /// </summary>
    private bool m_OwnsNativeInstance;

    private bool m_IsDisposed;

    private void DisposeManagedMembers()
    {
        m_spNativeInstance.reset();
        if (!m_IsDisposed)
        {
            m_IsDisposed = true;
        }
    }

    private void DisposeNativeMembers()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
        if (bDisposing)
        {
            try
            {
                DisposeManagedMembers();
            }
            finally
            {
                // In finally so the handle is still released when the reset inside
                // DisposeManagedMembers throws.
                m_spNativeInstance.Dispose();
            }
            return;
        }
        DisposeNativeMembers();
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }

    public unsafe NativeCuttingDataImporterManager* GetNativeInstancePtr()
    {
        NativeCuttingDataImporterManager* pReturn;
        if (m_OwnsNativeInstance)
        {
            pReturn = m_spNativeInstance.Resolve();
        }
        else
        {
            pReturn = m_pNativeInstance;
        }
        return pReturn;
    }

    public unsafe CuttingDataImporterWrapper(NativeCuttingDataImporterManager* pNativeInstance)
    {
        m_spNativeInstance = new global::CuttingDataImporterHandle();
        m_pNativeInstance = pNativeInstance;
    }

    internal CuttingDataImporterWrapper(global::CuttingDataImporterHandle spNativeInstance)
    {
        m_spNativeInstance = spNativeInstance;
        m_OwnsNativeInstance = true;
    }
}
