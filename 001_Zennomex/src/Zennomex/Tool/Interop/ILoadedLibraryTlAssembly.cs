/*
 * Gives managed code access to a native loaded assembly library through a handle, a wrapper and an
 * adapter. The handle owns a native block and dereferences its start to get the interface pointer.
 * The wrapper's single constructor keeps a borrowed pointer with the owning flag false, so
 * GetNativeInstancePtr always hands back that pointer. The adapter adds Save and disposes its
 * repository before the wrapper cleans up.
 */
using System;

public sealed partial class LoadedLibraryTlAssemblyHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock0852* m_pPtr;

	~LoadedLibraryTlAssemblyHandle()
	{
		Dispose(false);
	}

	public unsafe Zennomex.Tool.ILoadedLibraryTlAssembly2* ReadPointer()
	{
		return *(Zennomex.Tool.ILoadedLibraryTlAssembly2**)m_pPtr;
	}

	public unsafe void reset()
	{
		NativeMethods.ResetLoadedLibraryTlAssembly(m_pPtr);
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

public class LoadedLibraryTlAssemblyWrapper : IDisposable
{
	private readonly LoadedLibraryTlAssemblyHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ILoadedLibraryTlAssembly2* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe LoadedLibraryTlAssemblyWrapper(Zennomex.Tool.ILoadedLibraryTlAssembly2* pNativeInstance)
	{
		m_spNativeInstance = new LoadedLibraryTlAssemblyHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	public unsafe Zennomex.Tool.ILoadedLibraryTlAssembly2* GetNativeInstancePtr()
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
				// Called on the handle whether or not this wrapper owns the instance. The finally
				// guarantees the handle's Dispose even when reset throws.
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
	internal class ILoadedLibraryTlAssemblyAdapter : LoadedLibraryTlAssemblyWrapper, ILoadedLibraryTlAssembly
	{
		private bool m_IsDisposed;

		public unsafe ILoadedLibraryTlAssemblyAdapter(Zennomex.Tool.ILoadedLibraryTlAssembly2* pNativeInstance) : base(pNativeInstance)
		{
		}
		private ITlRepositoryTlAssembly m_Repository;

		/// <summary>
		/// Writes the loaded library back to the file it was read from.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool Save()
		{
			bool result = GetNativeInstancePtr()->Save();
			// Keeping this object alive until Save returns stops the handle from being finalized
			// while native code still runs.
			GC.KeepAlive(this);
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					IDisposable disposable = m_Repository as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}

					if (!m_IsDisposed)
					{
						m_IsDisposed = true;
					}
					// Because finally runs after this return, base.Dispose(true) always follows
					// the repository disposal. The base.Dispose(false) below is reached only on
					// the non-disposing path.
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

		public virtual ITlRepositoryTlAssembly Repository
		{
			get
			{
				return m_Repository;
			}
		}
	}
}
