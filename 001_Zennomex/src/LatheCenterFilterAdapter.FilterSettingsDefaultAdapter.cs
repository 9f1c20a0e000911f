public sealed partial class SecondaryFilterSettingsHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock051* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* GetTarget()
	{
		// The secondary block's first field holds a pointer to DoubleSettingData.
		global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* target = *(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agmv(m_pPtr);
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

	internal unsafe SecondaryFilterSettingsHandle(global::NativeLayout.NativeBlock051* source = null)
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

public partial class SecondaryFilterSettingsOwner : System.IDisposable
{
	private readonly global::SecondaryFilterSettingsHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// The reset runs before the disposed flag is set, so a failure leaves the owner marked
		// live.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* GetNativeInstancePtr()
	{
		// The owned flag decides whether the pointer comes through the handle or is borrowed.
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

	public unsafe SecondaryFilterSettingsOwner(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.DoubleSettingData* pNativeInstance)
	{
		m_spNativeInstance = new global::SecondaryFilterSettingsHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal SecondaryFilterSettingsOwner(global::SecondaryFilterSettingsHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
