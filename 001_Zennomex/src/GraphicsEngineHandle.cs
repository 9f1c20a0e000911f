/*
 * Ties the lifetime of a native graphics engine object to a managed IDisposable.
 * SharedGraphicsEnginePtr takes a block from SharedPointerBlock.Take, and on disposal calls reset,
 * which passes the block to Module1.abov, and then frees it. GraphicsEngineHandle stores either a
 * borrowed raw pointer or an owned shared pointer. GetNativeInstancePtr reads from the source
 * chosen by m_OwnsNativeInstance. Dispose resets and disposes the shared pointer in owned mode.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IComponentDesignerGraphicsEngine.
/// </summary>
public sealed unsafe partial class SharedGraphicsEnginePtr : IDisposable
{
	private NativeBlock0692* m_pPtr;

	public void reset()
	{
		// Keeps this object reachable until Module1.abov returns, so finalization cannot overlap
		// the native call.
		Module1.abov(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// ReleaseOnFinalize forwards to ReleaseOnDispose, so either value of disposing releases the
	/// block.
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
	/// Reads the block's first pointer-sized field, so it must not be called after the block has
	/// been freed.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// source is optional. Take's result becomes the block for every later call.
	/// </summary>
	internal unsafe SharedGraphicsEnginePtr(NativeBlock0692* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset comes first because it still needs m_pPtr. Free then releases the block. A null block
	/// skips both.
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
/// Handle for a native Cnc::Tool::IComponentDesignerGraphicsEngine.
/// </summary>
public unsafe class GraphicsEngineHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles, which makes disposal a no-op.
	/// </summary>
	private readonly SharedGraphicsEnginePtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the shared block if there is one, then records the disposal.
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
	/// Only disposing true does work. The finally block makes sure the shared pointer's own release
	/// is attempted even if reset throws.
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
	/// Owned handles go through the shared block on every call. Borrowed handles return the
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
	/// This is a borrowed pointer: m_OwnsNativeInstance stays false and Dispose leaves it alone.
	/// </summary>
	public unsafe GraphicsEngineHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// This is an owned shared pointer: it is reset and disposed when this handle is disposed.
	/// </summary>
	internal GraphicsEngineHandle(SharedGraphicsEnginePtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
