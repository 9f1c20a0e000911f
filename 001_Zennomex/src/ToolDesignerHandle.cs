/*
 * Manages a native tool designer engine pointer from managed code. SharedToolDesignerPtr takes a
 * block from SharedPointerBlock.Take, and on disposal resets it through Module1.abox and then
 * frees it, whichever dispose path is taken. ToolDesignerHandle stores either a borrowed raw
 * pointer or an owned shared pointer. GetNativeInstancePtr picks the source by
 * m_OwnsNativeInstance. Dispose resets and disposes the shared pointer only in owned mode.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IToolDesignerEngine.
/// </summary>
public sealed unsafe partial class SharedToolDesignerPtr : IDisposable
{
	private NativeBlock1012* m_pPtr;

	public void reset()
	{
		// KeepAlive keeps this object alive until Module1.abox has finished with the block.
		Module1.abox(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Both branches reach ReleaseOnDispose, because ReleaseOnFinalize forwards to it.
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
	/// Dereferences the start of the block, so the block must still exist.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// Take, applied to the optional source, produces the block this object owns.
	/// </summary>
	internal unsafe SharedToolDesignerPtr(NativeBlock1012* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset must run before Free because it still uses m_pPtr. A null block skips the release.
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
/// Handle for a native Cnc::Tool::IToolDesignerEngine.
/// </summary>
public unsafe class ToolDesignerHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles; all disposal uses are null-conditional.
	/// </summary>
	private readonly SharedToolDesignerPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the owned shared block, if any, and then marks the handle as disposed.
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
	/// Only disposing true does work. The shared pointer is disposed in finally even when reset
	/// throws.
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
	/// In owned mode each call reads through the shared block. In borrowed mode the stored pointer
	/// is returned.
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
	/// Borrowed: the handle stores the pointer but never releases it.
	/// </summary>
	public unsafe ToolDesignerHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owned: the shared pointer is reset and disposed when this handle is disposed.
	/// </summary>
	internal ToolDesignerHandle(SharedToolDesignerPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
