/*
 * Ties a native assembly-states object to a managed handle. SharedToolAssemblyStatesPtr gets its
 * block from SharedPointerBlock.Take. On either dispose path it calls reset, which passes the
 * block to Module1.aboz, and then frees it. ToolAssemblyStatesHandle is built from a borrowed raw
 * pointer or an owned shared pointer. GetNativeInstancePtr reads from the source that
 * m_OwnsNativeInstance selects. Dispose resets and disposes the shared pointer when there is one.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IToolDesignerEngine::IToolAssemblyStates.
/// </summary>
public sealed unsafe partial class SharedToolAssemblyStatesPtr : IDisposable
{
	private NativeBlock1002* m_pPtr;

	public void reset()
	{
		// KeepAlive holds this object reachable for the duration of the Module1.aboz call.
		Module1.aboz(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// ReleaseOnFinalize forwards to ReleaseOnDispose, so disposing true and false release the
	/// block the same way.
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
	/// Reads the pointer stored at the start of the block. Calling it after the block is freed
	/// reads memory that is no longer valid.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// source defaults to null, and Take's result becomes the managed block.
	/// </summary>
	internal unsafe SharedToolAssemblyStatesPtr(NativeBlock1002* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// The block is reset while it is still allocated and only then freed. Nothing happens when
	/// m_pPtr is null.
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
/// Handle for a native Cnc::Tool::IToolDesignerEngine::IToolAssemblyStates.
/// </summary>
public unsafe class ToolAssemblyStatesHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles, which skips the native release.
	/// </summary>
	private readonly SharedToolAssemblyStatesPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the shared block if one is held, then sets the disposed flag.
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
	/// Disposing false does nothing. The finally block makes sure the shared pointer's Dispose runs
	/// even if reset throws.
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
	/// Owned handles read the address through the shared block on every call. Borrowed handles
	/// return the raw pointer.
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
	/// The native object is borrowed here and is never released by this handle.
	/// </summary>
	public unsafe ToolAssemblyStatesHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// This handle owns the shared pointer and will reset and dispose it.
	/// </summary>
	internal ToolAssemblyStatesHandle(SharedToolAssemblyStatesPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
