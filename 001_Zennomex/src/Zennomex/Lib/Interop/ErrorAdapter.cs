namespace Zennomex.Lib.Interop
{
	/// <summary>
	/// Wraps a borrowed native error; the pointer is not owned by this adapter.
	/// </summary>
	internal class ErrorAdapter : global::ErrorOwner, global::IError
	{
		/// <summary>
		/// The native error pointer goes to ErrorOwner unchanged.
		/// </summary>
		public unsafe ErrorAdapter(global::Cnc.NativeError* pError) : base(pError)
		{
			// Code, text and the localized flag are read once here; the getters have no setter and
			// never call back into the native error.
			ErrorCode = (global::Zennomex.Tool.Engines.CuttingDataImporter.Interop.IEngine.ApplyAssemblyErrorCode)global::Zennomex.Tool.NativeMethods.NativeError_GetCode(pError);
			Text = global::Zennomex.Tool.NativeMethods.NativeError_GetText(pError);
			TextIsLocalized = global::Zennomex.Tool.NativeMethods.NativeError_GetTextIsLocalized(pError);
		}

		public virtual global::Zennomex.Tool.Engines.CuttingDataImporter.Interop.IEngine.ApplyAssemblyErrorCode ErrorCode
		{
			get;
		}

		public virtual string Text
		{
			get;
		}

		/// <summary>
		/// The getter marshals the bool as a single byte to match the native one-byte bool.
		/// </summary>
		public virtual bool TextIsLocalized
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get;
		}
	}
}

public sealed partial class ErrorHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock002* m_pPtr;

	public unsafe global::Cnc.NativeError* GetTarget()
	{
		// Reads the error pointer from the first field of the native block.
		global::Cnc.NativeError* target = *(global::Cnc.NativeError**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agdc(m_pPtr);
		System.GC.KeepAlive(this);
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	/// <summary>
	/// With no source the block is zeroed, so GetTarget returns null.
	/// </summary>
	internal unsafe ErrorHandle(global::NativeLayout.NativeBlock002* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	private unsafe void ReleaseOnDispose()
	{
		// Null after the first release, so repeated Dispose calls do nothing.
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void ReleaseOnFinalize() => ReleaseOnDispose();
}

public partial class ErrorOwner : System.IDisposable
{
	private readonly global::ErrorHandle m_spNativeInstance;
	private unsafe global::Cnc.NativeError* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Cnc.NativeError* GetNativeInstancePtr()
	{
		// Borrowed errors return the stored pointer as is, which may be null if none was given.
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.GetTarget();
		}
		return m_pNativeInstance;
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Only explicit disposal releases; with disposing false nothing is touched.
		if (disposing)
		{
			try
			{
				ReleaseNativeInstance();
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
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	public unsafe ErrorOwner(global::Cnc.NativeError* pNativeInstance)
	{
		// A borrowed error still gets an empty handle, so Dispose always has one to reset and
		// dispose.
		m_spNativeInstance = new global::ErrorHandle();
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owning constructor: the handle passed in is disposed together with this owner.
	/// </summary>
	internal ErrorOwner(global::ErrorHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
