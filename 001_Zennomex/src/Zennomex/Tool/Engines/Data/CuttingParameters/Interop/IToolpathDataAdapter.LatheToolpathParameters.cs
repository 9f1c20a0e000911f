namespace Zennomex.Tool.Engines.Data.CuttingParameters.Interop
{
	internal partial class IToolpathDataAdapter
	{
		public partial class ILatheToolpathParametersAdapter : global::LatheToolpathParametersOwner, IToolpathData.ILatheToolpathParameters
		{
			/// <summary>
			/// The lathe parameters adapter hands the native pointer to its owner base without
			/// checking it.
			/// </summary>
			public unsafe ILatheToolpathParametersAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* pNativeInstance) : base(pNativeInstance)
			{
			}

			public partial class ITurningParametersAdapter : global::TurningParametersOwner, IToolpathData.ILatheToolpathParameters.ITurningParameters
			{
				/// <summary>
				/// Each nested adapter below forwards its native pointer to the matching owner
				/// class, which handles release.
				/// </summary>
				public unsafe ITurningParametersAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* pNativeInstance) : base(pNativeInstance)
				{
				}
			}

			public partial class IFacingParametersAdapter : global::FacingParametersOwner, IToolpathData.ILatheToolpathParameters.IFacingParameters
			{
				public unsafe IFacingParametersAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* pNativeInstance) : base(pNativeInstance)
				{
				}
			}

			public partial class IThreadingParametersAdapter : global::ThreadingParametersOwner, IToolpathData.ILatheToolpathParameters.IThreadingParameters
			{
				public unsafe IThreadingParametersAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* pNativeInstance) : base(pNativeInstance)
				{
				}
			}

			public partial class IGroovingParametersAdapter : global::GroovingParametersOwner, IToolpathData.ILatheToolpathParameters.IGroovingParameters
			{
				public unsafe IGroovingParametersAdapter(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* pNativeInstance) : base(pNativeInstance)
				{
				}
			}
		}
	}
}

public sealed partial class TurningParametersHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock0442* m_pPtr;

	/// <summary>
	/// Reads the raw pointer stored in the first slot of the native block; KeepAlive stops the
	/// handle being finalized before the read completes.
	/// </summary>
	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* GetTarget()
	{
		// m_pPtr must be non-null here, as it is dereferenced without a check.
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	/// <summary>
	/// Clears the held native object through the module helper; the block itself stays allocated
	/// until Dispose.
	/// </summary>
	public unsafe void reset()
	{
		global::Module1.afxf(m_pPtr);
		System.GC.KeepAlive(this);
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// An explicit Dispose takes one cleanup path; a finalizer call takes the other, where
		// managed objects may already be gone.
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
		// SuppressFinalize comes after cleanup so a throwing cleanup still leaves the finalizer as
		// a fallback.
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	internal unsafe TurningParametersHandle(global::NativeLayout.NativeBlock0442* source = null)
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

public partial class TurningParametersOwner : System.IDisposable
{
	private readonly global::TurningParametersHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the handle before setting the flag, so a throwing reset leaves m_IsDisposed false.
	/// </summary>
	private void ReleaseNativeInstance()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	/// <summary>
	/// Owned instances are read through the handle each time; borrowed ones come from the raw
	/// pointer stored at construction.
	/// </summary>
	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* GetNativeInstancePtr()
	{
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
			// The finally block disposes the handle even when the reset throws, so the native
			// block is still freed.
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
		// Any subclass override of Dispose(bool) runs before finalization is suppressed.
		Dispose(true);
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	public unsafe TurningParametersOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* pNativeInstance)
	{
		m_spNativeInstance = new global::TurningParametersHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal TurningParametersOwner(global::TurningParametersHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

public sealed partial class FacingParametersHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock0412* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* GetTarget()
	{
		// Same layout as the turning handle: the block's first field is the target pointer.
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		// Releases only the held facing parameters object; the handle remains usable until
		// disposed.
		global::Module1.afxc(m_pPtr);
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

	internal unsafe FacingParametersHandle(global::NativeLayout.NativeBlock0412* source = null)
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

public partial class FacingParametersOwner : System.IDisposable
{
	private readonly global::FacingParametersHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// The reset runs on every call, not just the first; the flag alone does not guard it.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* GetNativeInstancePtr()
	{
		// m_OwnsNativeInstance picks the source; a borrowed pointer is never released by this
		// owner.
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

	public unsafe FacingParametersOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* pNativeInstance)
	{
		m_spNativeInstance = new global::FacingParametersHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal FacingParametersOwner(global::FacingParametersHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

public sealed partial class ThreadingParametersHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock0432* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* GetTarget()
	{
		// Dereferences m_pPtr without a null check, so it must not be called after the handle is
		// disposed.
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.afwz(m_pPtr);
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

	internal unsafe ThreadingParametersHandle(global::NativeLayout.NativeBlock0432* source = null)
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

public partial class ThreadingParametersOwner : System.IDisposable
{
	private readonly global::ThreadingParametersHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// Releasing the handle's target first keeps the native object from outliving its wrapper.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* GetNativeInstancePtr()
	{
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

	public unsafe ThreadingParametersOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* pNativeInstance)
	{
		m_spNativeInstance = new global::ThreadingParametersHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal ThreadingParametersOwner(global::ThreadingParametersHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

public sealed partial class GroovingParametersHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock042* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* GetTarget()
	{
		// The grooving block stores the target pointer as its first field, like the other handles.
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.afww(m_pPtr);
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

	internal unsafe GroovingParametersHandle(global::NativeLayout.NativeBlock042* source = null)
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

public partial class GroovingParametersOwner : System.IDisposable
{
	private readonly global::GroovingParametersHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// Reset precedes setting the disposed flag, as in the other owner classes.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* GetNativeInstancePtr()
	{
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

	public unsafe GroovingParametersOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* pNativeInstance)
	{
		m_spNativeInstance = new global::GroovingParametersHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal GroovingParametersOwner(global::GroovingParametersHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
