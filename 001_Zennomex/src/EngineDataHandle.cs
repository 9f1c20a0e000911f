/*
 * Exposes a native data pointer and releases it on Dispose when the handle owns it. The public
 * constructor stores a borrowed pointer. GetNativeInstancePtr returns that pointer, or asks
 * WorkpieceSideConnectionDataSharedPtr for its target when the handle is marked as owning. Dispose
 * resets and then disposes the shared pointer only when one is set.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

/// <summary>
/// Handle for a native Cnc::Tool::Engines::WorkpieceSideConnection::IEngine::Data.
/// </summary>
public unsafe class EngineDataHandle : IDisposable
{
	private readonly WorkpieceSideConnectionDataSharedPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Wraps a native instance that is not owned by the handle.
	/// </summary>
	public EngineDataHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// The null-conditional reset lets borrowed handles skip native work. The flag is only ever set
	/// to true.
	/// </summary>
	private void FullCleanup()
	{
		m_spNativeInstance?.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	/// <summary>
	/// Nothing is released when disposing is false. The shared pointer's Dispose sits in finally so
	/// it runs even if the reset before it throws.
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
	/// In owned mode the address comes from GetWorkpieceSideConnectionDataTarget on each call. In
	/// borrowed mode it is the stored pointer.
	/// </summary>
	public void* GetNativeInstancePtr()
	{
		void* nativeInstance;
		if (m_OwnsNativeInstance)
		{
			nativeInstance = m_spNativeInstance.GetWorkpieceSideConnectionDataTarget();
		}
		else
		{
			nativeInstance = m_pNativeInstance;
		}
		return nativeInstance;
	}
}
