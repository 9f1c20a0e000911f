/*
 * Gives managed code an owned or borrowed pointer to a native connection-info object.
 * SharedConnectionInfoPtr takes a block from SharedPointerBlock.Take. Disposing it runs reset,
 * which calls Module1.abon, and then frees the block, on both the disposing and non-disposing
 * paths. ConnectionInfoHandle holds either a raw borrowed pointer or a shared pointer it owns.
 * GetNativeInstancePtr reads from whichever one m_OwnsNativeInstance selects. Dispose resets and
 * disposes the shared pointer when there is one.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::Engines::WorkpieceSideConnection::IEngine::ConnectionInfo.
/// </summary>
public sealed unsafe partial class SharedConnectionInfoPtr : IDisposable
{
	private NativeBlock0622* m_pPtr;

	public void reset()
	{
		// Passes the block to Module1.abon. KeepAlive stops collection of this object from
		// overlapping the native call.
		Module1.abon(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// ReleaseOnFinalize forwards to ReleaseOnDispose, so the value of disposing does not change
	/// the work done.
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

	/// <summary>
	/// Returns the first pointer-sized value inside the block. The block has to be live, because a
	/// freed block cannot be read.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// With no argument, source is null and Take decides what m_pPtr becomes.
	/// </summary>
	internal unsafe SharedConnectionInfoPtr(NativeBlock0622* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// The order matters: reset uses m_pPtr, so it must come before Free. A null block skips the
	/// whole release.
	/// </summary>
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

/// <summary>
/// Handle for a native Cnc::Tool::Engines::WorkpieceSideConnection::IEngine::ConnectionInfo.
/// </summary>
public unsafe class ConnectionInfoHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles; every use below is null-conditional except the owned branch of
	/// GetNativeInstancePtr.
	/// </summary>
	private readonly SharedConnectionInfoPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the owned block before the shared pointer is disposed in Dispose, then marks the
	/// handle as disposed.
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
	/// With disposing false nothing is done. With disposing true the finally block guarantees that
	/// the shared pointer's Dispose is attempted.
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
	/// In owned mode each call reads the pointer through the shared block. Otherwise it returns the
	/// borrowed pointer.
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

	/// <summary>
	/// This is a borrowed handle: the handle will not release the native object.
	/// </summary>
	public unsafe ConnectionInfoHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// This is an owned handle: Dispose will reset and dispose the given shared pointer.
	/// </summary>
	internal ConnectionInfoHandle(SharedConnectionInfoPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
