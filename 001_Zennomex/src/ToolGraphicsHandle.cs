/*
 * Gives managed code a borrowed or owned pointer to a native tool graphics engine.
 * SharedToolGraphicsPtr gets its block from SharedPointerBlock.Take, and both of its dispose paths
 * reset it through Module1.abpb and then free it. ToolGraphicsHandle reads its pointer from the
 * shared block when m_OwnsNativeInstance is set, and from the raw pointer otherwise. On Dispose it
 * resets and disposes any shared pointer it holds.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IToolDesignerGraphicsEngine.
/// </summary>
public sealed unsafe partial class SharedToolGraphicsPtr : IDisposable
{
	private NativeBlock1022* m_pPtr;

	public void reset()
	{
		// KeepAlive makes sure this object stays reachable until Module1.abpb returns.
		Module1.abpb(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Disposing true and false do the same release, because ReleaseOnFinalize forwards to
	/// ReleaseOnDispose.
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
	/// Reads the first pointer-sized value in the block. The block must not have been freed.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// Take's result for the optional source becomes the block that every member uses.
	/// </summary>
	internal unsafe SharedToolGraphicsPtr(NativeBlock1022* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset runs before Free because it needs the block. A null block skips both steps.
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
/// Handle for a native Cnc::Tool::IToolDesignerGraphicsEngine.
/// </summary>
public unsafe class ToolGraphicsHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles; disposal is then a no-op.
	/// </summary>
	private readonly SharedToolGraphicsPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the shared block, if there is one, before Dispose frees it, and marks the handle as
	/// disposed.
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
	/// Disposing false releases nothing. The finally block still disposes the shared pointer if
	/// reset throws.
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
	/// Owned handles read through the shared block on each call. Borrowed handles return the raw
	/// pointer.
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
	/// Borrowed: m_OwnsNativeInstance stays false and nothing is released on Dispose.
	/// </summary>
	public unsafe ToolGraphicsHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owned: this handle takes responsibility for resetting and disposing the shared pointer.
	/// </summary>
	internal ToolGraphicsHandle(SharedToolGraphicsPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
