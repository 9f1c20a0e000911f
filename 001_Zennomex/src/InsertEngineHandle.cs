/*
 * Manages a native insert engine pointer for managed callers. SharedInsertEnginePtr takes a block
 * from SharedPointerBlock.Take. It passes the block to Module1.abpf on reset, and when disposed on
 * either path it resets and then frees the block. InsertEngineHandle wraps either a raw borrowed
 * pointer or an owned shared pointer. GetNativeInstancePtr chooses between them with
 * m_OwnsNativeInstance, and Dispose releases the shared pointer only when one is present.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IToolDesignerInsertAndDefinitionEngine.
/// </summary>
public sealed unsafe partial class SharedInsertEnginePtr : IDisposable
{
	private NativeBlock1042* m_pPtr;

	public void reset()
	{
		// KeepAlive stops this object being finalized before Module1.abpf has returned.
		Module1.abpf(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Either branch ends in ReleaseOnDispose, because ReleaseOnFinalize forwards to it.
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
	/// Returns the pointer-sized value at the start of the block. The block must still be live.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// Take's result is stored as the block that reset, ReadNativePointer and Free use.
	/// </summary>
	internal unsafe SharedInsertEnginePtr(NativeBlock1042* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset needs the block, so it runs before Free releases it. A null block skips both steps.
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
/// Handle for a native Cnc::Tool::IToolDesignerInsertAndDefinitionEngine.
/// </summary>
public unsafe class InsertEngineHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles; null skips the native release.
	/// </summary>
	private readonly SharedInsertEnginePtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// The shared block is reset here, then disposed by the caller. The flag only changes from
	/// false to true.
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
	/// Nothing happens when disposing is false. When it is true, the finally block still disposes
	/// the shared pointer if the reset throws.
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
	/// When the handle is owned, each call reads through the shared block. Otherwise it returns the
	/// constructor's pointer.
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
	/// Borrowed: this handle does not take ownership of the native object.
	/// </summary>
	public unsafe InsertEngineHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owned: the shared pointer is reset and disposed together with this handle.
	/// </summary>
	internal InsertEngineHandle(SharedInsertEnginePtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
