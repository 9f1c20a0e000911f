/*
 * Wraps a native IMTool interface pointer. The handle holds a native block whose first slot is
 * that pointer. The wrapper's only constructor stores a borrowed pointer with the owning flag
 * false, so reads always return that pointer. The adapter's Dispose marks itself disposed and then
 * hands off to the wrapper's reset-and-dispose sequence.
 */
using System;

public sealed partial class IMToolHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock0872* m_pPtr;

	~IMToolHandle()
	{
		Dispose(false);
	}

	public unsafe Zennomex.Tool.IMTool* ReadPointer()
	{
		return *(Zennomex.Tool.IMTool**)m_pPtr;
	}

	public unsafe void reset()
	{
		NativeMethods.ResetIMTool(m_pPtr);
	}

	private void Dispose(bool disposing)
	{
		if (disposing)
		{
			DestroyNative();
		}
		else
		{
			FinalizeNative();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public class IMToolWrapper : IDisposable
{
	private readonly IMToolHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.IMTool* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe IMToolWrapper(Zennomex.Tool.IMTool* pNativeInstance)
	{
		m_spNativeInstance = new IMToolHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	public unsafe Zennomex.Tool.IMTool* GetNativeInstancePtr()
	{
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.ReadPointer();
		}
		return m_pNativeInstance;
	}

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				// Resets the handle before disposing it, and the finally makes the handle's
				// Dispose run even if reset throws.
				m_spNativeInstance.reset();
				if (!m_IsDisposed)
				{
					m_IsDisposed = true;
				}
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
	}
}

namespace Zennomex.Tool.Interop
{
	internal partial class IMToolAdapter : IMToolWrapper, IMTool
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (!m_IsDisposed)
					{
						m_IsDisposed = true;
					}
					return;
				}
				finally
				{
					// Runs after the return above, so every explicit Dispose call reaches the
					// wrapper's cleanup.
					base.Dispose(true);
				}
			}

			try
			{
			}
			finally
			{
				base.Dispose(false);
			}
		}

		private bool m_IsDisposed;
	}
}
