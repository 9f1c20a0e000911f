/*
 * Binds the native wrapper classes to the managed interfaces they implement, so that a wrapped
 * native pointer can be used wherever the interface is expected. Each adapter overrides
 * Dispose(bool). On the managed path it sets its own disposed flag and then, in a finally block,
 * calls the base Dispose(true). On the other path it runs an empty unmanaged cleanup and then
 * calls the base Dispose(false). The finally blocks make the base cleanup run even if the
 * adapter's own step throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop
{
	internal class IToolFactoryAdapter : ToolFactoryWrapper, IToolFactory
	{
		private bool m_IsDisposed;

		public unsafe IToolFactoryAdapter(Zennomex.Tool.IToolFactory* pNativeInstance) : base(pNativeInstance)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
		{
			if (isDisposing)
			{
				try
				{
					DisposeManagedResources();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			// Reached only when isDisposing is false. On the managed path, the return inside the
			// try above skips this part.
			try
			{
				DisposeUnmanagedResources();
			}
			finally
			{
				base.Dispose(false);
			}
		}

		private void DisposeManagedResources()
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		/// <summary>
		/// Empty, because the adapter has no unmanaged state of its own to free.
		/// </summary>
		private void DisposeUnmanagedResources()
		{
		}
	}

	internal class ITlToolAssemblyFactoryAdapter : ToolFactoryWrapper2, ITlToolAssemblyFactory
	{
		private bool m_IsDisposed;

		/// <summary>
		/// Passes the raw pointer straight to ToolFactoryWrapper2, which stores it with ownership
		/// turned off.
		/// </summary>
		public unsafe ITlToolAssemblyFactoryAdapter(Zennomex.Tool.ITlToolAssemblyFactory* pNativeInstance) : base(pNativeInstance)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
		{
			if (isDisposing)
			{
				try
				{
					DisposeManagedResources();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				DisposeUnmanagedResources();
			}
			finally
			{
				base.Dispose(false);
			}
		}

		private void DisposeManagedResources()
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		private void DisposeUnmanagedResources()
		{
		}
	}

	internal class IToolLibraryLoaderAdapter : ToolLibraryLoaderWrapper, IToolLibraryLoader
	{
		private bool m_IsDisposed;

		public unsafe IToolLibraryLoaderAdapter(Zennomex.Tool.IToolLibraryLoader* pNativeInstance) : base(pNativeInstance)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
		{
			if (isDisposing)
			{
				try
				{
					DisposeManagedResources();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				DisposeUnmanagedResources();
			}
			finally
			{
				base.Dispose(false);
			}
		}

		private void DisposeManagedResources()
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		private void DisposeUnmanagedResources()
		{
		}
	}
}

namespace Zennomex.Tool.Planes.Interop
{
	/// <summary>
	/// Applies the same dispose chain to StandardPlaneCalculatorWrapper, in the planes interop
	/// namespace.
	/// </summary>
	internal class IStandardPlaneCalculatorImpl : StandardPlaneCalculatorWrapper, IStandardPlaneCalculator
	{
		public unsafe IStandardPlaneCalculatorImpl(Zennomex.Tool.Planes.IStandardPlaneCalculator* pNativeInstance) : base(pNativeInstance)
		{
		}

		private bool m_IsDisposed;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
		{
			if (isDisposing)
			{
				try
				{
					DisposeManagedResources();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				DisposeUnmanagedResources();
			}
			finally
			{
				base.Dispose(false);
			}
		}

		private void DisposeManagedResources()
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		private void DisposeUnmanagedResources()
		{
		}
	}
}
