public sealed partial class TertiaryFilterSettingsHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock0522* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* GetTarget()
	{
		// The tertiary block's first field holds a pointer to PointStyleSettingData.
		global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* target = *(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agmx(m_pPtr);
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

	internal unsafe TertiaryFilterSettingsHandle(global::NativeLayout.NativeBlock0522* source = null)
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

public partial class TertiaryFilterSettingsOwner : System.IDisposable
{
	private readonly global::TertiaryFilterSettingsHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// Releases the point style data before the handle is disposed in Dispose's finally block.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* GetNativeInstancePtr()
	{
		// A borrowed pointer is returned unchanged and never released here.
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

	public unsafe TertiaryFilterSettingsOwner(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.PointStyleSettingData* pNativeInstance)
	{
		m_spNativeInstance = new global::TertiaryFilterSettingsHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal TertiaryFilterSettingsOwner(global::TertiaryFilterSettingsHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
