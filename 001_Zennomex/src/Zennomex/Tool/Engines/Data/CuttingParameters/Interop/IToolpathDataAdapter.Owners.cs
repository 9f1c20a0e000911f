// Holders of the toolpath data and of its lathe and mill parameter sets, in the form of the
// turning/facing/threading/grooving holders beside them.

public sealed partial class LatheToolpathParametersHandle : System.IDisposable
{
	/// <summary>
	/// Native block whose first pointer-sized slot holds the lathe parameters pointer; GetTarget
	/// reads that slot, and reset hands the whole block to Module1.ResetLatheHolder.
	/// </summary>
	private unsafe global::NativeLayout.NativeBlock0452* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* GetTarget()
	{
		// The block is read as a pointer to a pointer, so each call returns what the slot holds
		// now rather than a value captured at construction.
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters**)m_pPtr;
		// Keeps the handle reachable until after the slot is read, since the GC may otherwise
		// treat it as dead once m_pPtr has been loaded.
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.ResetLatheHolder(m_pPtr);
		System.GC.KeepAlive(this);
	}

	public void Dispose()
	{
		reset();
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	/// <summary>
	/// The source defaults to null, and either way the block comes from SharedPointerBlock.Take;
	/// the owner's borrowing constructor uses this parameterless form.
	/// </summary>
	internal unsafe LatheToolpathParametersHandle(global::NativeLayout.NativeBlock0452* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}
}

public partial class LatheToolpathParametersOwner : System.IDisposable
{
	/// <summary>
	/// In owning mode this handle is the source of the pointer; in borrowing mode it is a handle
	/// built with no source that is still reset and disposed with the owner.
	/// </summary>
	private readonly global::LatheToolpathParametersHandle m_spNativeInstance;
	/// <summary>
	/// Pointer passed to the public constructor; it is returned only while m_OwnsNativeInstance is
	/// false and stays null in owning mode.
	/// </summary>
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* m_pNativeInstance;
	/// <summary>
	/// Set true only by the internal constructor; it decides whether GetNativeInstancePtr reads
	/// through the handle or returns m_pNativeInstance.
	/// </summary>
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Resets the handle in both modes; a borrowed m_pNativeInstance is neither reset nor cleared.
	/// </summary>
	private void ReleaseNativeInstance()
	{
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* GetNativeInstancePtr()
	{
		// Owning mode reads through the handle on every call, so after a reset the caller sees
		// whatever the slot then holds; borrowing mode returns the stored pointer unchanged.
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.GetTarget();
		}
		return m_pNativeInstance;
	}

	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// With disposing false nothing is released.
		if (disposing)
		{
			// The finally disposes the handle even when the reset throws; the handle's Dispose
			// then calls reset a second time.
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

	/// <summary>
	/// Borrowing mode: the caller keeps pNativeInstance, and only a handle with a null source is
	/// created.
	/// </summary>
	public unsafe LatheToolpathParametersOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* pNativeInstance)
	{
		m_spNativeInstance = new global::LatheToolpathParametersHandle();
		m_pNativeInstance = pNativeInstance;
	}

	/// <summary>
	/// Owning mode: the owner takes this handle, reads the pointer through it and disposes it in
	/// Dispose.
	/// </summary>
	internal LatheToolpathParametersOwner(global::LatheToolpathParametersHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

public sealed partial class MillToolpathParametersHandle : System.IDisposable
{
	/// <summary>
	/// Same layout as the lathe handle: the block's first slot holds the mill parameters pointer,
	/// and reset goes through Module1.ResetMillHolder.
	/// </summary>
	private unsafe global::NativeLayout.NativeBlock046* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* GetTarget()
	{
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.ResetMillHolder(m_pPtr);
		System.GC.KeepAlive(this);
	}

	public void Dispose()
	{
		reset();
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	internal unsafe MillToolpathParametersHandle(global::NativeLayout.NativeBlock046* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}
}

public partial class MillToolpathParametersOwner : System.IDisposable
{
	/// <summary>
	/// Same two modes as the lathe owner: with an owned handle the pointer is read through it,
	/// otherwise the raw pointer from the public constructor is returned.
	/// </summary>
	private readonly global::MillToolpathParametersHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* m_pNativeInstance;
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

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* GetNativeInstancePtr()
	{
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.GetTarget();
		}
		return m_pNativeInstance;
	}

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

	public unsafe MillToolpathParametersOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* pNativeInstance)
	{
		m_spNativeInstance = new global::MillToolpathParametersHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal MillToolpathParametersOwner(global::MillToolpathParametersHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

public sealed partial class ToolpathDataHandle : System.IDisposable
{
	/// <summary>
	/// Same layout as the other handles: the first slot holds the toolpath data pointer, and reset
	/// goes through Module1.ResetToolpathHolder.
	/// </summary>
	private unsafe global::NativeLayout.NativeBlock047* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* GetTarget()
	{
		global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* target = *(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.ResetToolpathHolder(m_pPtr);
		System.GC.KeepAlive(this);
	}

	public void Dispose()
	{
		reset();
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}

	internal unsafe ToolpathDataHandle(global::NativeLayout.NativeBlock047* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}
}

public partial class ToolpathDataOwner : System.IDisposable
{
	/// <summary>
	/// Owns or borrows the toolpath data in the same two modes as the lathe and mill parameter
	/// owners.
	/// </summary>
	private readonly global::ToolpathDataHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* m_pNativeInstance;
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

	public unsafe global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* GetNativeInstancePtr()
	{
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.GetTarget();
		}
		return m_pNativeInstance;
	}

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

	public unsafe ToolpathDataOwner(global::Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* pNativeInstance)
	{
		m_spNativeInstance = new global::ToolpathDataHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal ToolpathDataOwner(global::ToolpathDataHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
