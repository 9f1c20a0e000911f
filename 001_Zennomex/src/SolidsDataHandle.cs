/*
 * Holds a native solids-data pointer and releases it on disposal when it is owned.
 * SharedSolidsDataPtr takes a block from SharedPointerBlock.Take, and its dispose paths call
 * reset, which uses Module1.abot, and then free the block. SolidsDataHandle's public constructor
 * stores a borrowed pointer. GetNativeInstancePtr reads through the shared pointer only when the
 * handle is marked as owning.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::IDesignerSolidsData.
/// </summary>
public sealed unsafe partial class SharedSolidsDataPtr : IDisposable
{
	private NativeBlock0742* m_pPtr;

	public void reset()
	{
		// KeepAlive keeps this object reachable until Module1.abot returns.
		Module1.abot(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Both values of disposing release the block through ReleaseOnDispose.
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
	/// Reads the first pointer-sized field of the block, which must still be allocated.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// The block returned by Take, from the optional source, is the one every other member works
	/// on.
	/// </summary>
	internal unsafe SharedSolidsDataPtr(NativeBlock0742* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset runs before Free because it still passes m_pPtr to native code. A null block skips
	/// both.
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
/// Handle for a native Cnc::Tool::IDesignerSolidsData.
/// </summary>
public unsafe class SolidsDataHandle : IDisposable
{
	private readonly SharedSolidsDataPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Wraps a native instance that is not owned by the handle.
	/// </summary>
	public SolidsDataHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Resets the owned block, if any, and marks the handle as disposed.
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
	/// Only the disposing path does anything. The shared pointer is disposed in finally so a failed
	/// reset does not skip it.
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
	/// Returns the borrowed pointer unless m_OwnsNativeInstance is set, in which case it reads
	/// through the shared block.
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
}
