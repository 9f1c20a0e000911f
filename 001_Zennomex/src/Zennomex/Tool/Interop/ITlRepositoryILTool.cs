/*
 * Lets managed code hold a native ILTool repository. The handle keeps the native block and reads
 * the interface pointer from its first slot. The wrapper stores a borrowed pointer, and on Dispose
 * it resets and then disposes its handle. The empty interface gives the adapter a managed type to
 * be known by.
 */
using System;

public sealed partial class TlRepositoryHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock091* m_pPtr;

	~TlRepositoryHandle()
	{
		Dispose(false);
	}

	public unsafe void reset()
	{
		NativeMethods.ResetTlRepositoryILTool(m_pPtr);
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

	public unsafe Zennomex.Tool.ITlRepositoryILTool2* ReadPointer()
	{
		return *(Zennomex.Tool.ITlRepositoryILTool2**)m_pPtr;
	}
}

public partial class TlRepositoryWrapper : IDisposable
{
	private readonly TlRepositoryHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ITlRepositoryILTool2* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe TlRepositoryWrapper(Zennomex.Tool.ITlRepositoryILTool2* pNativeInstance)
	{
		m_spNativeInstance = new TlRepositoryHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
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

	public unsafe Zennomex.Tool.ITlRepositoryILTool2* GetNativeInstancePtr()
	{
		if (m_OwnsNativeInstance)
		{
			// Taken only when the owning flag is set, and the constructor here leaves that flag
			// false.
			return m_spNativeInstance.ReadPointer();
		}
		return m_pNativeInstance;
	}
}

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Declares no members, so code holding this type can only pass it on, test it or cast it. A
	/// cast to IDisposable succeeds for the adapter through its wrapper base.
	/// </summary>
	public interface ITlRepositoryILTool
	{
	}

	internal class ITlRepositoryILToolAdapter : TlRepositoryWrapper, ITlRepositoryILTool
	{
		public unsafe ITlRepositoryILToolAdapter(Zennomex.Tool.ITlRepositoryILTool2* spNativeInstance) :
			base(spNativeInstance)
		{
		}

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
