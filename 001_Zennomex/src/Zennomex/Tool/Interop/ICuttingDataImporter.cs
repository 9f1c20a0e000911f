/*
 * Makes a native cutting-data importer callable from managed code. A handle owns the native block
 * that holds the importer pointer, and a wrapper returns either that pointer or a borrowed one.
 * The adapter forwards the name, the capability flags and Import to NativeMethods. Import also
 * needs the context's native pointer, which it reads from the context's NativeContext property.
 */
using System;

public sealed partial class CuttingDataImporterHandle2 : IDisposable
{
	private unsafe NativeLayout.NativeBlock0712* m_pPtr;

	~CuttingDataImporterHandle2()
	{
		Dispose(false);
	}

	public unsafe Zennomex.Tool.ICuttingDataImporter* ReadImporterPointer()
	{
		return *(Zennomex.Tool.ICuttingDataImporter**)m_pPtr;
	}

	public unsafe void reset()
	{
		NativeMethods.ResetCuttingDataImporter(m_pPtr);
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

	internal unsafe CuttingDataImporterHandle2(NativeLayout.NativeBlock0712* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

	/// <summary>
	/// Runs only while the pointer is non-null, and reset comes before Free, so the native reset
	/// sees the block before Free releases it.
	/// </summary>
	private unsafe void DestroyNative()
	{
		if (m_pPtr != null)
		{
			reset();
			SharedPointerBlock.Free(ref m_pPtr);
		}
	}

	private void FinalizeNative() => DestroyNative();
}

public partial class CuttingDataImporterWrapper2 : IDisposable
{
	private readonly CuttingDataImporterHandle2 m_spNativeInstance;
	private unsafe Zennomex.Tool.ICuttingDataImporter* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	public unsafe Zennomex.Tool.ICuttingDataImporter* GetNativeInstancePtr()
	{
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.ReadImporterPointer();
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

	public unsafe CuttingDataImporterWrapper2(Zennomex.Tool.ICuttingDataImporter* pNativeInstance)
	{
		m_spNativeInstance = new CuttingDataImporterHandle2();
		m_pNativeInstance = pNativeInstance;
	}

	internal CuttingDataImporterWrapper2(CuttingDataImporterHandle2 spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

namespace Zennomex.Tool.Interop
{
	internal class ICuttingDataImporterAdapter : CuttingDataImporterWrapper2, ICuttingDataImporter
	{
		public unsafe ICuttingDataImporterAdapter(Zennomex.Tool.ICuttingDataImporter* pNativeInstance) :
			base(pNativeInstance)
		{
		}

		public virtual unsafe string Name => NativeMethods.ICuttingDataImporter_GetName(GetNativeInstancePtr());

		public virtual unsafe bool SupportsMilling => NativeMethods.ICuttingDataImporter_SupportsMilling(GetNativeInstancePtr());

		public virtual unsafe bool SupportsTurning => NativeMethods.ICuttingDataImporter_SupportsTurning(GetNativeInstancePtr());

		public virtual unsafe void Import(ICuttingDataImportContext context, nint pParent)
		{
			// The parent value passes through unchanged as a native-sized integer, and the context
			// must expose a native pointer through NativeContext.
			NativeMethods.ICuttingDataImporter_Import(GetNativeInstancePtr(), context.NativeContext, pParent);
			// Keeps this adapter, and through it the handle, reachable until the native call
			// returns, so the handle's finalizer cannot release the block during Import.
			GC.KeepAlive(this);
		}
	}
}
