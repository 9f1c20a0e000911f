/*
 * Wraps a native loaded tool library for managed use. The handle holds a native block whose first
 * slot is the interface pointer. The wrapper has only one constructor, which sets the owning flag
 * false, so it always serves the raw pointer passed to that constructor. The adapter adds Save and
 * a repository that is disposed along with it.
 */
using System;

public sealed partial class LoadedLibraryILToolHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock084* m_pPtr;

	~LoadedLibraryILToolHandle()
	{
		Dispose(false);
	}

	public unsafe Zennomex.Tool.ILoadedLibraryILTool2* ReadPointer()
	{
		return *(Zennomex.Tool.ILoadedLibraryILTool2**)m_pPtr;
	}

	public unsafe void reset()
	{
		NativeMethods.ResetLoadedLibraryILTool(m_pPtr);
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

public class LoadedLibraryILToolWrapper : IDisposable
{
	private readonly LoadedLibraryILToolHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ILoadedLibraryILTool2* m_pNativeInstance;
	private bool m_OwnsNativeInstance;

	public unsafe LoadedLibraryILToolWrapper(Zennomex.Tool.ILoadedLibraryILTool2* pNativeInstance)
	{
		m_spNativeInstance = new LoadedLibraryILToolHandle();
		m_pNativeInstance = pNativeInstance;
		m_OwnsNativeInstance = false;
	}
	private bool m_IsDisposed;

	public unsafe Zennomex.Tool.ILoadedLibraryILTool2* GetNativeInstancePtr()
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
	internal class ILoadedLibraryILToolAdapter : LoadedLibraryILToolWrapper, ILoadedLibraryILTool
	{
		private bool m_IsDisposed;

		public unsafe ILoadedLibraryILToolAdapter(Zennomex.Tool.ILoadedLibraryILTool2* pNativeInstance) : base(pNativeInstance)
		{
		}
		private ITlRepositoryILTool m_Repository;

		/// <summary>
		/// Writes the loaded library back to the file it was read from.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual unsafe bool Save()
		{
			// Save is called directly on the native interface, and the U1 marshaling attribute
			// returns the bool as a single byte.
			bool result = GetNativeInstancePtr()->Save();
			GC.KeepAlive(this);
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The as cast gives null both for an unset field and for a non-disposable
					// object, so one null check covers both cases.
					IDisposable disposable = m_Repository as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}

					if (!m_IsDisposed)
					{
						m_IsDisposed = true;
					}
					// The return still runs the finally, so Dispose() goes through the repository
					// and then base.Dispose(true), which resets and disposes the handle. The
					// trailing block runs only when disposing is false.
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

		public virtual ITlRepositoryILTool Repository
		{
			get
			{
				return m_Repository;
			}
		}
	}
}
