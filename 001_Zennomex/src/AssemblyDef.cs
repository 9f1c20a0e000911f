/*
 * Lifetime handling for a native TlToolAssemblyLatheDefView. NativeObjectBase keeps both a raw
 * pointer and a NativeInstanceHolder that wraps a native smart pointer, and its ownership flag
 * decides which of the two pointers callers receive. Disposing NativeObjectBase first resets the
 * holder's smart pointer and then disposes the holder. An explicit Dispose on the holder routes to
 * DestroyInstance.
 */
using System;
using System.Runtime.InteropServices;

public unsafe sealed partial class NativeInstanceHolder : IDisposable
{

    public Zennomex.Tool.TlToolAssemblyLatheDefView* ReadNativeInstance()
	{
		var __ret = m_pPtr->Value;
		// Keeps this holder reachable until the native read has finished, so its finalizer cannot
		// run while m_pPtr is still in use.
		GC.KeepAlive(this);
		return __ret;
	}
	
	public void reset()
	{
		// Calls the native reset on the smart pointer that m_pPtr refers to.
		Zennomex.Tool.NativeMethods._ZN11SmartPointerI27TlToolAssemblyLatheDefViewE5resetEv(m_pPtr);
		GC.KeepAlive(this);
	}

	private unsafe NativeLayout.NativeInstanceData* m_pPtr;

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            DestroyInstance();
        }
        else
        {
            FinalizeInstance();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        GC.KeepAlive(this);

    }

}

public unsafe class NativeObjectBase : IDisposable
{

    private readonly NativeInstanceHolder m_spNativeInstance;
    private bool m_OwnsNativeInstance;
    private Zennomex.Tool.TlToolAssemblyLatheDefView* m_pNativeInstance;

    public unsafe NativeObjectBase(Zennomex.Tool.TlToolAssemblyLatheDefView* pNativeInstance)
    {
        m_spNativeInstance = new NativeInstanceHolder();
        m_pNativeInstance = pNativeInstance;
        m_OwnsNativeInstance = false;
    }

    private bool m_IsDisposed;
    
    void DeleteInstance()
    {
        m_spNativeInstance.reset();
        if (!m_IsDisposed)
        {
            m_IsDisposed = true;
        }
    }

    void DeleteRawPtr()
    {
    }

    public Zennomex.Tool.TlToolAssemblyLatheDefView* GetNativeInstancePtr()
    {
        // The constructor sets m_OwnsNativeInstance to false, so this returns the pointer passed
        // to the constructor. The holder's smart pointer is read only when the flag is true.
        var __ret = m_OwnsNativeInstance ? m_spNativeInstance.ReadNativeInstance() : m_pNativeInstance;
        GC.KeepAlive(this);
        return __ret;
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            // The finally block still disposes the holder if the native reset inside
            // DeleteInstance throws.
            try
            {
                DeleteInstance();
            }
            finally
            {
                m_spNativeInstance.Dispose();
            }
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        GC.KeepAlive(this);

    }

}
