/*
 * Adapts a borrowed native bitmap factory pointer to the managed ITlBitmapFactory interface and
 * layers its own disposal over the base handle's. BitmapFactoryHandle.Dispose() calls the virtual
 * Dispose(true), so disposal passes through this override first and then continues into the base.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Zennomex.Tool;
using Zennomex.Tool.Interop;
using NativeLayout;

namespace Zennomex.Tool.Interop
{
	/// <summary>
	/// Adapter for class Cnc::Tool::ITlBitmapFactory.
	/// </summary>
	unsafe internal class ITlBitmapFactoryAdapter : BitmapFactoryHandle, ITlBitmapFactory
	{
		public ITlBitmapFactoryAdapter(void* pNativeInstance) : base(pNativeInstance)
		{
		}

		/// <summary>
		/// This private flag is separate from the base class's private m_IsDisposed and is only set
		/// by this class's FullCleanup.
		/// </summary>
		private bool m_IsDisposed;
		private void FullCleanup()
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		private void NoThrowCleanup()
		{
		}

		/// <summary>
		/// Dispose the instance.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing path marks this level as disposed and then always calls
			// base.Dispose(true) from finally, even if cleanup throws. The non-disposing path runs
			// the empty NoThrowCleanup and then base.Dispose(false), which does nothing in
			// BitmapFactoryHandle.
			if (disposing)
			{
				try
				{
					FullCleanup();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					NoThrowCleanup();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
