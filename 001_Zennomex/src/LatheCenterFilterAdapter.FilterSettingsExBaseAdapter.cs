public sealed partial class QuaternaryFilterSettingsHandle : System.IDisposable
{
	private unsafe global::NativeLayout.NativeBlock0542* m_pPtr;

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* GetTarget()
	{
		// The quaternary block's first field holds a pointer to IntegerSettingData.
		global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* target = *(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData**)m_pPtr;
		System.GC.KeepAlive(this);
		return target;
	}

	public unsafe void reset()
	{
		global::Module1.agmz(m_pPtr);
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

	internal unsafe QuaternaryFilterSettingsHandle(global::NativeLayout.NativeBlock0542* source = null)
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

public partial class QuaternaryFilterSettingsOwner : System.IDisposable
{
	private readonly global::QuaternaryFilterSettingsHandle m_spNativeInstance;
	private unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	private void ReleaseNativeInstance()
	{
		// The reset runs on every call, so a second call still goes to the native release helper.
		m_spNativeInstance.reset();
		if (!m_IsDisposed)
		{
			m_IsDisposed = true;
		}
	}

	public unsafe global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* GetNativeInstancePtr()
	{
		// The owned flag picks between the handle and the stored borrowed pointer.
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

	public unsafe QuaternaryFilterSettingsOwner(global::Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings.IntegerSettingData* pNativeInstance)
	{
		m_spNativeInstance = new global::QuaternaryFilterSettingsHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal QuaternaryFilterSettingsOwner(global::QuaternaryFilterSettingsHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}
