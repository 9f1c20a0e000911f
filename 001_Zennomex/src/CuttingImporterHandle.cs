/*
 * Manages a native engine pointer for managed callers. SharedCuttingImporterPtr gets its block
 * from SharedPointerBlock.Take. Both dispose paths call reset, which passes the block to
 * Module1.abre, and then free it. CuttingImporterHandle's public constructor only stores a
 * borrowed raw pointer. GetNativeInstancePtr returns that pointer unless the handle is marked as
 * owning, in which case it reads the pointer through the shared pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayout;

/// <summary>
/// Shared pointer to a native Cnc::Tool::Engines::CuttingDataImporter::IEngine.
/// </summary>
public sealed unsafe partial class SharedCuttingImporterPtr : IDisposable
{
	private NativeBlock0402* m_pPtr;

	public void reset()
	{
		// KeepAlive keeps this object reachable until Module1.abre has returned.
		Module1.abre(m_pPtr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Both branches lead to ReleaseOnDispose, either directly or through ReleaseOnFinalize.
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
	/// Reads the pointer stored at the start of the block. The block must still be allocated.
	/// </summary>
	public void* ReadNativePointer()
	{
		void* nativePointer = *(void**)m_pPtr;
		GC.KeepAlive(this);
		return nativePointer;
	}

	/// <summary>
	/// The block returned by Take is what reset, ReadNativePointer and Free all work on.
	/// </summary>
	internal unsafe SharedCuttingImporterPtr(NativeBlock0402* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// reset runs first because it still needs the block that Free releases. A null block makes
	/// this a no-op.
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
/// Handle for a native Cnc::Tool::Engines::CuttingDataImporter::IEngine.
/// </summary>
public unsafe class CuttingImporterHandle : IDisposable
{
	private readonly SharedCuttingImporterPtr m_spNativeInstance;
	private void* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Wraps a native instance that is not owned by the handle.
	/// </summary>
	public CuttingImporterHandle(void* pNativeInstance)
	{
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Resets the shared block if one is present, then marks the handle as disposed.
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
	/// The non-disposing path does nothing. On the disposing path, the shared pointer is disposed
	/// in finally even if reset throws.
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
	/// The result comes from the shared pointer only when m_OwnsNativeInstance is set.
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
