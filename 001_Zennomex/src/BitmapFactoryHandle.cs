/*
 * Wraps a native object pointer so managed code can reach it and release it through IDisposable.
 * SharedBitmapFactoryPtr holds a pointer to a native block, hands that block to Module1.abrr on
 * reset and reads the pointer stored at its start. BitmapFactoryHandle's constructor stores a
 * borrowed raw pointer. Its Dispose resets and then disposes a shared pointer only when one is
 * set. GetNativeInstancePtr returns the shared pointer's stored address when the handle is marked
 * as owning, and the raw pointer otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::ITlBitmapFactory.
/// </summary>
public sealed unsafe partial class SharedBitmapFactoryPtr : IDisposable
{
	private NativeBlock0902* m_pPtr;

	/// <summary>
	/// Passes the block to Module1.abrr. KeepAlive keeps this object reachable until that call
	/// returns, so finalization cannot begin while native code still uses m_pPtr.
	/// </summary>
	public void reset()
	{
		Module1.abrr(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// When disposing is true this runs ReleaseOnDispose, and when it is false it runs
	/// ReleaseOnFinalize. The public Dispose() always passes true.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseOnDispose();
		}
		else
		{
			ReleaseOnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		// After an explicit release the finalizer is suppressed, so the non-disposing path does
		// not run again later for this object.
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Reads the first pointer-sized value held in the block, so m_pPtr must point at a live block
	/// when this is called.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}
}

/// <summary>
/// Handle for a native Cnc::Tool::ITlBitmapFactory.
/// </summary>
public unsafe class BitmapFactoryHandle : IDisposable
{
	private readonly SharedBitmapFactoryPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	/// <summary>
	/// Borrowed mode stores the pointer and never releases it.
	/// </summary>
	public unsafe BitmapFactoryHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	private void FullCleanup()
	{
		m_spNativeInstance?.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	/// <summary>
	/// Work happens only when disposing is true. If reset throws, the shared pointer's Dispose
	/// still runs from the finally block.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				FullCleanup();
			}
			finally
			{
				m_spNativeInstance?.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// An owned handle reads the address out of the shared block on every call, so it returns
	/// whatever the block currently holds.
	/// </summary>
	public void* GetNativeInstancePtr()
	{
		void* nativeInstance;
		if (m_OwnsNativeInstance)
		{
			nativeInstance = m_spNativeInstance.ReadNativePointer();
		}
		else
		{
			nativeInstance = m_pNativeInstance;
		}
		return nativeInstance;
	}
}
