/*
 * Pairs each native interface with two managed types: a handle that points at a native block whose
 * first field is the interface pointer, and a wrapper that holds one such handle plus a raw
 * interface pointer. Callers build a wrapper from a raw pointer, get the pointer back through
 * GetNativeInstancePtr, and finish with Dispose. Disposing a wrapper has its handle release the
 * native block through the matching Module1 release function, marks the wrapper disposed, and then
 * disposes the handle even if the release threw. Every handle and wrapper pair below repeats this
 * shape for a different interface.
 */
using System;
using System.Runtime.InteropServices;

public sealed partial class ToolFactoryHandle2 : IDisposable
{
	/// <summary>
	/// Points at the native block. GetToolAssemblyFactory reads the block's first pointer-sized
	/// field, and reset passes the pointer to the Module1 release call. It must be non-null before
	/// either method runs, because both dereference it or hand it on.
	/// </summary>
	private unsafe NativeLayout.NativeBlock0932* m_pPtr;

	/// <summary>
	/// Marks the method so that corrupted-state exceptions, such as access violations raised by the
	/// native cleanup it triggers, can be handled within it.
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		// The public Dispose passes true, which runs only the managed cleanup and returns. False
		// runs only the native cleanup, so a single call never does both.
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		// Tells the runtime not to finalize this object, because cleanup has already run here.
		GC.SuppressFinalize(this);
		// Keeps this object reachable until Dispose returns, so the collector cannot finalize it
		// while the cleanup above is still running.
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		// Hands the block pointer to the matching native release function. The wrapper calls this
		// during its own managed cleanup.
		Module1.ITlToolAssemblyFactoryPtr_release(m_pPtr);
		// Keeps the handle alive until the native release returns, so no finalizer can act on the
		// same block in the middle of the call.
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.ITlToolAssemblyFactory* GetToolAssemblyFactory()
	{
		// Treats the block as starting with an ITlToolAssemblyFactory pointer, reads that first
		// field, and returns the address unchanged.
		Zennomex.Tool.ITlToolAssemblyFactory* lVal = *(Zennomex.Tool.ITlToolAssemblyFactory**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Stores a raw factory pointer from the caller next to a handle it creates itself.
/// m_OwnsNativeInstance decides which of the two GetNativeInstancePtr returns.
/// </summary>
public class ToolFactoryWrapper2 : IDisposable
{
	/// <summary>
	/// Created in the constructor and never replaced. This is the object that is reset and then
	/// disposed during managed cleanup.
	/// </summary>
	private readonly ToolFactoryHandle2 m_spNativeInstance;
	/// <summary>
	/// The pointer passed to the constructor. This class only stores it and returns it.
	/// </summary>
	private unsafe Zennomex.Tool.ITlToolAssemblyFactory* m_pNativeInstance;
	/// <summary>
	/// Chooses the source in GetNativeInstancePtr: true reads through the handle, and false returns
	/// m_pNativeInstance. The constructor sets it to false.
	/// </summary>
	private bool m_OwnsNativeInstance;

	public unsafe ToolFactoryWrapper2(Zennomex.Tool.ITlToolAssemblyFactory* pNativeInstance)
	{
		// Each wrapper makes its own fresh handle, so two wrappers never share one.
		m_spNativeInstance = new ToolFactoryHandle2();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	/// <summary>
	/// Set once managed cleanup has run. The adapter subclasses keep a private flag of their own
	/// with the same name.
	/// </summary>
	private bool m_IsDisposed;

	/// <summary>
	/// Virtual so that adapters can run their own cleanup first and then call this with the same
	/// argument.
	/// </summary>
	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		// With isDisposing false nothing happens here, because this class frees native state only
		// through the handle during managed cleanup.
		if (isDisposing)
		{
			// The finally block disposes the handle even when reset throws, and it still runs
			// after the return inside the try.
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		// Runs managed cleanup, which releases the native block and then disposes the handle.
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Releases the native block through the handle before the wrapper marks itself disposed.
	/// </summary>
	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	/// <summary>
	/// Returns the interface pointer that callers use for native calls. If the constructor was
	/// given null, this returns null.
	/// </summary>
	public unsafe Zennomex.Tool.ITlToolAssemblyFactory* GetNativeInstancePtr()
	{
		Zennomex.Tool.ITlToolAssemblyFactory* result;
		// The constructor leaves this false and the field is private, so the result is the pointer
		// the wrapper was built with.
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetToolAssemblyFactory();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class AssemblyItemFactoryHandle : IDisposable
{
	/// <summary>
	/// Same layout as the tool factory handle: the first pointer-sized field of this block holds
	/// the ITlAssemblyItemFactory pointer that GetAssemblyItemFactory returns.
	/// </summary>
	private unsafe NativeLayout.NativeBlock0892* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		// Releases the block through ITlAssemblyItemFactoryPtr_release. AssemblyItemFactoryWrapper
		// calls this from its managed cleanup.
		Module1.ITlAssemblyItemFactoryPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.ITlAssemblyItemFactory* GetAssemblyItemFactory()
	{
		Zennomex.Tool.ITlAssemblyItemFactory* lVal = *(Zennomex.Tool.ITlAssemblyItemFactory**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Same ownership shape as ToolFactoryWrapper2, here for ITlAssemblyItemFactory.
/// GetNativeInstancePtr returns the pointer given to the constructor.
/// </summary>
public class AssemblyItemFactoryWrapper : IDisposable
{
	private readonly AssemblyItemFactoryHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ITlAssemblyItemFactory* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe AssemblyItemFactoryWrapper(Zennomex.Tool.ITlAssemblyItemFactory* pNativeInstance)
	{
		m_spNativeInstance = new AssemblyItemFactoryHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.ITlAssemblyItemFactory* GetNativeInstancePtr()
	{
		Zennomex.Tool.ITlAssemblyItemFactory* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetAssemblyItemFactory();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class AssemblyFactoryHandle : IDisposable
{
	/// <summary>
	/// Same layout as the other handles: the first field of the block is the ITlAssemblyFactory
	/// pointer.
	/// </summary>
	private unsafe NativeLayout.NativeBlock0882* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		Module1.ITlAssemblyFactoryPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.ITlAssemblyFactory* GetAssemblyFactory()
	{
		Zennomex.Tool.ITlAssemblyFactory* lVal = *(Zennomex.Tool.ITlAssemblyFactory**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Wraps an ITlAssemblyFactory pointer. Disposing it releases the handle's block through
/// ITlAssemblyFactoryPtr_release and then disposes the handle.
/// </summary>
public class AssemblyFactoryWrapper : IDisposable
{
	private readonly AssemblyFactoryHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ITlAssemblyFactory* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe AssemblyFactoryWrapper(Zennomex.Tool.ITlAssemblyFactory* pNativeInstance)
	{
		m_spNativeInstance = new AssemblyFactoryHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.ITlAssemblyFactory* GetNativeInstancePtr()
	{
		Zennomex.Tool.ITlAssemblyFactory* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetAssemblyFactory();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class CatalogDataManagerHandle : IDisposable
{
	/// <summary>
	/// The first pointer-sized field of this block holds the ICatalogDataManager pointer that
	/// GetCatalogDataManager returns.
	/// </summary>
	private unsafe NativeLayout.NativeBlock0662* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		Module1.ICatalogDataManagerPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.ICatalogDataManager* GetCatalogDataManager()
	{
		Zennomex.Tool.ICatalogDataManager* lVal = *(Zennomex.Tool.ICatalogDataManager**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Wraps an ICatalogDataManager pointer with the same dispose order: reset the handle, set the
/// flag, dispose the handle in finally.
/// </summary>
public class CatalogDataManagerWrapper : IDisposable
{
	private readonly CatalogDataManagerHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ICatalogDataManager* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe CatalogDataManagerWrapper(Zennomex.Tool.ICatalogDataManager* pNativeInstance)
	{
		m_spNativeInstance = new CatalogDataManagerHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.ICatalogDataManager* GetNativeInstancePtr()
	{
		Zennomex.Tool.ICatalogDataManager* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetCatalogDataManager();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class ToolDataValidatorHandle : IDisposable
{
	/// <summary>
	/// The first pointer-sized field of this block holds the IToolDataValidator pointer.
	/// </summary>
	private unsafe NativeLayout.NativeBlock0992* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		Module1.IToolDataValidatorPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.IToolDataValidator* GetToolDataValidator()
	{
		Zennomex.Tool.IToolDataValidator* lVal = *(Zennomex.Tool.IToolDataValidator**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Wraps an IToolDataValidator pointer. Disposal goes through IToolDataValidatorPtr_release by way
/// of the handle's reset.
/// </summary>
public class ToolDataValidatorWrapper : IDisposable
{
	private readonly ToolDataValidatorHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.IToolDataValidator* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe ToolDataValidatorWrapper(Zennomex.Tool.IToolDataValidator* pNativeInstance)
	{
		m_spNativeInstance = new ToolDataValidatorHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.IToolDataValidator* GetNativeInstancePtr()
	{
		Zennomex.Tool.IToolDataValidator* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetToolDataValidator();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class ToolLibraryLoaderHandle : IDisposable
{
	/// <summary>
	/// The first pointer-sized field of this block holds the IToolLibraryLoader pointer.
	/// </summary>
	private unsafe NativeLayout.NativeBlock1072* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		Module1.IToolLibraryLoaderPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.IToolLibraryLoader* GetToolLibraryLoader()
	{
		Zennomex.Tool.IToolLibraryLoader* lVal = *(Zennomex.Tool.IToolLibraryLoader**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Wraps an IToolLibraryLoader pointer. IToolLibraryLoaderAdapter derives from this class.
/// </summary>
public class ToolLibraryLoaderWrapper : IDisposable
{
	private readonly ToolLibraryLoaderHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.IToolLibraryLoader* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe ToolLibraryLoaderWrapper(Zennomex.Tool.IToolLibraryLoader* pNativeInstance)
	{
		m_spNativeInstance = new ToolLibraryLoaderHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.IToolLibraryLoader* GetNativeInstancePtr()
	{
		Zennomex.Tool.IToolLibraryLoader* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetToolLibraryLoader();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class MappedToolDataTranslatorHandle : IDisposable
{
	/// <summary>
	/// The first pointer-sized field of this block holds an IMappedToolDataTranslator pointer from
	/// the Import namespace.
	/// </summary>
	private unsafe NativeLayout.NativeBlock1092* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		Module1.IMappedToolDataTranslatorPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.Import.IMappedToolDataTranslator* GetMappedToolDataTranslator()
	{
		Zennomex.Tool.Import.IMappedToolDataTranslator* lVal = *(Zennomex.Tool.Import.IMappedToolDataTranslator**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Wraps an IMappedToolDataTranslator pointer with the same handle-then-flag dispose order.
/// </summary>
public class MappedToolDataTranslatorWrapper : IDisposable
{
	private readonly MappedToolDataTranslatorHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.Import.IMappedToolDataTranslator* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe MappedToolDataTranslatorWrapper(Zennomex.Tool.Import.IMappedToolDataTranslator* pNativeInstance)
	{
		m_spNativeInstance = new MappedToolDataTranslatorHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.Import.IMappedToolDataTranslator* GetNativeInstancePtr()
	{
		Zennomex.Tool.Import.IMappedToolDataTranslator* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetMappedToolDataTranslator();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}

public sealed partial class StandardPlaneCalculatorHandle : IDisposable
{
	/// <summary>
	/// The first pointer-sized field of this block holds the IStandardPlaneCalculator pointer.
	/// </summary>
	private unsafe NativeLayout.NativeBlock1102* m_pPtr;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			DisposeManagedResources();
			return;
		}
		DisposeNativeResources();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	public unsafe void reset()
	{
		Module1.IStandardPlaneCalculatorPtr_release(m_pPtr);
		GC.KeepAlive(this);
	}

	public unsafe Zennomex.Tool.Planes.IStandardPlaneCalculator* GetStandardPlaneCalculator()
	{
		Zennomex.Tool.Planes.IStandardPlaneCalculator* lVal = *(Zennomex.Tool.Planes.IStandardPlaneCalculator**)m_pPtr;
		GC.KeepAlive(this);
		return lVal;
	}
}

/// <summary>
/// Wraps an IStandardPlaneCalculator pointer. IStandardPlaneCalculatorImpl derives from this class.
/// </summary>
public class StandardPlaneCalculatorWrapper : IDisposable
{
	private readonly StandardPlaneCalculatorHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.Planes.IStandardPlaneCalculator* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe StandardPlaneCalculatorWrapper(Zennomex.Tool.Planes.IStandardPlaneCalculator* pNativeInstance)
	{
		m_spNativeInstance = new StandardPlaneCalculatorHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
	{
		if (isDisposing)
		{
			try
			{
				DisposeManagedResources();
				return;
			}
			finally
			{
				m_spNativeInstance.Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}

	private void DisposeManagedResources()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe Zennomex.Tool.Planes.IStandardPlaneCalculator* GetNativeInstancePtr()
	{
		Zennomex.Tool.Planes.IStandardPlaneCalculator* result;
		if (m_OwnsNativeInstance)
		{
			result = m_spNativeInstance.GetStandardPlaneCalculator();
		}
		else
		{
			result = m_pNativeInstance;
		}
		return result;
	}
}
