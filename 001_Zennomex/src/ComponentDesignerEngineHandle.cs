/*
 * Releases a native engine object when managed code disposes it. SharedComponentEnginePtr passes
 * its block to Module1.abor on reset and sends both dispose paths to its release helpers.
 * ComponentEngineHandle2 keeps an optional shared pointer, and its Dispose calls reset on it
 * before disposing it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IComponentDesignerEngine.
/// </summary>
public sealed unsafe partial class SharedComponentEnginePtr : IDisposable
{
	private NativeBlock0682* m_pPtr;

	/// <summary>
	/// KeepAlive keeps this object reachable until Module1.abor returns, so the block stays in use
	/// for the whole call.
	/// </summary>
	public void reset()
	{
		Module1.abor(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Disposing true goes to ReleaseOnDispose, and false goes to ReleaseOnFinalize.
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
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}

/// <summary>
/// Handle for a native Cnc::Tool::IComponentDesignerEngine.
/// </summary>
public unsafe class ComponentEngineHandle2 : IDisposable
{
	private readonly SharedComponentEnginePtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// The null-conditional call skips reset when the handle holds no shared pointer.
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
	/// Only the disposing path acts. The shared pointer is disposed in finally, so a reset that
	/// throws still leads to its release.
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
}
