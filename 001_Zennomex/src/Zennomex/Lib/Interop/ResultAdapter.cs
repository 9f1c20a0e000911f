namespace Zennomex.Lib.Interop
{
	/// <summary>
	/// Value and Error are virtual auto-properties with no setter, so they can only be assigned in
	/// a constructor.
	/// </summary>
	internal class ResultAdapter : global::ResultOwner, global::IResult
	{
		public unsafe ResultAdapter(global::Cnc.NativeResult* pResult) : base(pResult)
		{
			(Value, Error) = Read(pResult);
		}

		internal unsafe ResultAdapter(global::ResultHandle spResult) : base(spResult)
		{
			(Value, Error) = Read(GetNativeInstancePtr());
		}

		private static unsafe (global::Zennomex.Lib.Interop.NoReturnValuePlaceholder, global::IError) Read(global::Cnc.NativeResult* pResult)
		{
			global::Cnc.NativeError* pError = global::Zennomex.Tool.NativeMethods.NativeResult_GetError(pResult);
			return pError == null ? (new global::Zennomex.Lib.Interop.NoReturnValuePlaceholder(), null) : (null, new ErrorAdapter(pError));
		}

		public virtual global::Zennomex.Lib.Interop.NoReturnValuePlaceholder Value
		{
			get;
		}

		public virtual global::IError Error
		{
			get;
		}
	}
}

public sealed partial class ResultHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock008* m_pPtr;

	public unsafe global::Cnc.NativeResult* GetTarget()
	{
		// Returns the native result held by the block; the result stays valid only while this
		// handle is not reset.
		global::Cnc.NativeResult* target = *(global::Cnc.NativeResult**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agcu(m_pPtr);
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

	internal unsafe ResultHandle(global::NativeLayout.NativeBlock008* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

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

public partial class ResultOwner : System.IDisposable
{
	private readonly global::ResultHandle m_spNativeInstance;
	private unsafe global::Cnc.NativeResult* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// Releases the native result before the handle that holds it is disposed in the finally
		// block.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Cnc.NativeResult* GetNativeInstancePtr()
	{
		// An owned result is always read through the handle so a reset is visible to callers.
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.GetTarget();
		}
		return m_pNativeInstance;
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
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

	public unsafe ResultOwner(global::Cnc.NativeResult* pNativeInstance)
	{
		m_spNativeInstance = new global::ResultHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal ResultOwner(global::ResultHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
