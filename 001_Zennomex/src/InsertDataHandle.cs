/*
 * Gives managed code a pointer to a native insert data object, either borrowed or owned through a
 * shared block. SharedInsertDataPtr gets its block from SharedPointerBlock.Take. Both dispose
 * paths call reset, which uses Module1.abpd, and then SharedPointerBlock.Free. InsertDataHandle
 * picks its pointer source with m_OwnsNativeInstance. On Dispose it resets and then disposes the
 * shared pointer when it has one.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IToolDesignerInsertAndDefinitionData.
/// </summary>
public sealed unsafe partial class SharedInsertDataPtr : IDisposable
{
	private NativeBlock1032* m_pPtr;

	public void reset()
	{
		// Passes the block to Module1.abpd. KeepAlive keeps this wrapper alive until that call has
		// finished.
		Module1.abpd(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// ReleaseOnFinalize is just ReleaseOnDispose, so both branches free the block in the same way.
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
	/// Dereferences the start of the block. This is only valid while the block is allocated.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// Take turns the optional source, which defaults to null, into the block this object manages.
	/// </summary>
	internal unsafe SharedInsertDataPtr(NativeBlock1032* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// Free must follow reset, because reset still reads m_pPtr. When m_pPtr is null, nothing
	/// happens.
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
/// Handle for a native Cnc::Tool::IToolDesignerInsertAndDefinitionData.
/// </summary>
public unsafe class InsertDataHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles, which makes disposal skip native work.
	/// </summary>
	private readonly SharedInsertDataPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the owned block, if any, before Dispose frees it, then sets the disposed flag.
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
	/// Disposing false releases nothing. Disposing true runs cleanup, then disposes the shared
	/// pointer in finally even if cleanup throws.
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
	/// Owned mode reads the pointer through the shared block each time it is called. Borrowed mode
	/// returns the stored address.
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
	/// This is a borrowed pointer: the handle never releases it.
	/// </summary>
	public unsafe InsertDataHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// This is an owned pointer: the handle disposes the shared pointer in Dispose.
	/// </summary>
	internal InsertDataHandle(SharedInsertDataPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
