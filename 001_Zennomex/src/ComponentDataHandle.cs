/*
 * Pairs an owner of a native block with a handle that hands out one native object pointer.
 * SharedComponentDataPtr gets its block from SharedPointerBlock.Take when it is constructed. On
 * either dispose path it calls reset and then SharedPointerBlock.Free. ComponentDataHandle is
 * built either from a raw pointer, which it borrows, or from a SharedComponentDataPtr, which it
 * owns. m_OwnsNativeInstance decides where GetNativeInstancePtr reads the address from. Dispose
 * resets and disposes the shared pointer only in owned mode.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IComponentDesignerData.
/// </summary>
public sealed unsafe partial class SharedComponentDataPtr : IDisposable
{
	private NativeBlock0672* m_pPtr;

	public void reset()
	{
		// Hands the block to Module1.abop. KeepAlive holds this object reachable until the native
		// call has finished.
		Module1.abop(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Both branches end in the same release, because ReleaseOnFinalize forwards to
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
	/// Dereferences the block's first pointer-sized field, so the block must not have been freed
	/// yet.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// The source argument defaults to null. Whatever Take returns becomes the block that every
	/// other member works on.
	/// </summary>
	internal unsafe SharedComponentDataPtr(NativeBlock0672* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset has to run before Free, because reset still passes m_pPtr to native code. When there
	/// is no block, both steps are skipped.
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
/// Handle for a native Cnc::Tool::IComponentDesignerData.
/// </summary>
public unsafe class ComponentDataHandle : IDisposable
{
	/// <summary>
	/// Null for borrowed handles; null makes Dispose skip the native release.
	/// </summary>
	private readonly SharedComponentDataPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the shared block if there is one. m_IsDisposed only ever changes from false to true.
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
	/// When disposing is false the handle releases nothing.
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
				// Placed in finally so the shared pointer's own release still runs even if the
				// reset above throws.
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
	/// Owned mode reads the address through the shared pointer on each call. Borrowed mode returns
	/// the pointer given to the constructor.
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
	/// Borrowed mode leaves m_OwnsNativeInstance false and keeps no shared pointer, so Dispose
	/// never touches the native object.
	/// </summary>
	public unsafe ComponentDataHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owned mode takes over the shared pointer. This handle's Dispose resets it and then disposes
	/// it.
	/// </summary>
	internal ComponentDataHandle(SharedComponentDataPtr spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
