/*
 * Bridges a native TlAssembly repository to managed code in three parts. A handle keeps the native
 * block. A wrapper serves a borrowed interface pointer and tears its handle down on Dispose. An
 * adapter is exposed through an interface with no members.
 */
using System;

public sealed partial class TlRepositoryTlAssemblyHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock0922* m_pPtr;

	~TlRepositoryTlAssemblyHandle()
	{
		Dispose(false);
	}

	public unsafe void reset()
	{
		NativeMethods.ResetTlRepositoryTlAssembly(m_pPtr);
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

	public unsafe Zennomex.Tool.ITlRepositoryTlAssembly2* ReadPointer()
	{
		return *(Zennomex.Tool.ITlRepositoryTlAssembly2**)m_pPtr;
	}
}

public partial class TlRepositoryTlAssemblyWrapper : IDisposable
{
	private readonly TlRepositoryTlAssemblyHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ITlRepositoryTlAssembly2* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe TlRepositoryTlAssemblyWrapper(Zennomex.Tool.ITlRepositoryTlAssembly2* pNativeInstance)
	{
		m_spNativeInstance = new TlRepositoryTlAssemblyHandle();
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
				// Order matters: reset runs on the handle first, and the finally then disposes the
				// handle even if reset throws.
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

	public unsafe Zennomex.Tool.ITlRepositoryTlAssembly2* GetNativeInstancePtr()
	{
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.ReadPointer();
		}
		return m_pNativeInstance;
	}
}

namespace Zennomex.Tool.Interop
{
	public interface ITlRepositoryTlAssembly
	{
	}

	internal class ITlRepositoryTlAssemblyAdapter : TlRepositoryTlAssemblyWrapper, ITlRepositoryTlAssembly
	{
		/// <summary>
		/// The raw pointer goes to the wrapper constructor, which stores it as borrowed beside a
		/// newly created handle.
		/// </summary>
		public unsafe ITlRepositoryTlAssemblyAdapter(Zennomex.Tool.ITlRepositoryTlAssembly2* spNativeInstance) :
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
					// Executes after the return, so an explicit Dispose sets the flag and then
					// always runs the wrapper cleanup.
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
