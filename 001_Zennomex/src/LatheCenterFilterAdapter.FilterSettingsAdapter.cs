public sealed partial class PrimaryFilterSettingsHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock0532* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings* GetTarget()
	{
		// The first field of the block holds the primary filter settings pointer.
		global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings* target = *(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agmt(m_pPtr);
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

	internal unsafe PrimaryFilterSettingsHandle(global::NativeLayout.NativeBlock0532* source = null)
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

public partial class PrimaryFilterSettingsOwner : System.IDisposable
{
	private readonly global::PrimaryFilterSettingsHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// Frees the owned settings first; the finally in Dispose then frees the handle.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings* GetNativeInstancePtr()
	{
		// Owned settings come from the handle, borrowed ones from m_pNativeInstance.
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

	public unsafe PrimaryFilterSettingsOwner(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PrimaryFilterSettings* pNativeInstance)
	{
		m_spNativeInstance = new global::PrimaryFilterSettingsHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal PrimaryFilterSettingsOwner(global::PrimaryFilterSettingsHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
