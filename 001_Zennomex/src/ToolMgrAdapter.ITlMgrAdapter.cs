public sealed partial class ToolManagerHandle : System.IDisposable
{
	/// <summary>
	/// Unlike the other handles, this one points to a dedicated tool manager pointer layout.
	/// </summary>
	private unsafe global::NativeLayout.ToolManagerPtr* m_pPtr;

	public unsafe global::Zennomex.Tool.ToolManager* GetTarget()
	{
		// The tool manager pointer is only valid while the handle has not been reset or disposed.
		global::Zennomex.Tool.ToolManager* target = *(global::Zennomex.Tool.ToolManager**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agot(m_pPtr);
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
}

public partial class ToolManagerOwner : System.IDisposable
{
	private readonly global::ToolManagerHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.ToolManager* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	/// <summary>
	/// Borrows a tool manager that the host keeps alive.
	/// </summary>
	public unsafe ToolManagerOwner(global::Zennomex.Tool.ToolManager* pNativeInstance)
	{
		m_spNativeInstance = new global::ToolManagerHandle();
		m_pNativeInstance = pNativeInstance;
	}

	private void ReleaseNativeInstance()
	{
		// Resetting drops the held tool manager; the handle itself is freed in the finally block.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.ToolManager* GetNativeInstancePtr()
	{
		// An owned tool manager is read through the handle, a borrowed one from the stored
		// pointer.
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
}
