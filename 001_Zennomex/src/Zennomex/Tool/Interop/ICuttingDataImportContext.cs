/*
 * Exposes a native cutting-data import context to managed code in three layers. The handle owns a
 * native block and reads the context pointer from it. The wrapper chooses between that handle and
 * a borrowed raw pointer. The adapter turns native getters into properties. Every property call
 * resolves the pointer afresh through GetNativeInstancePtr, and disposing the wrapper resets and
 * then disposes its handle.
 */
using System;

public sealed partial class CuttingDataImportContextHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock070* m_pPtr;

	~CuttingDataImportContextHandle()
	{
		Dispose(false);
	}

	public unsafe Zennomex.Tool.ICuttingDataImportContext* ReadContextPointer()
	{
		return *(Zennomex.Tool.ICuttingDataImportContext**)m_pPtr;
	}

	public unsafe void reset()
	{
		NativeMethods.ResetCuttingDataImportContext(m_pPtr);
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

	internal unsafe CuttingDataImportContextHandle(NativeLayout.NativeBlock070* source = null)
	{
		m_pPtr = SharedPointerBlock.Take(source);
	}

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

public partial class CuttingDataImportContextWrapper : IDisposable
{
	private readonly CuttingDataImportContextHandle m_spNativeInstance;
	private unsafe Zennomex.Tool.ICuttingDataImportContext* m_pNativeInstance;
	private bool m_OwnsNativeInstance;
	private bool m_IsDisposed;

	public unsafe Zennomex.Tool.ICuttingDataImportContext* GetNativeInstancePtr()
	{
		// This is true only after the internal constructor that receives a handle. The public
		// constructor keeps the pointer it was given and leaves the flag false.
		if (m_OwnsNativeInstance)
		{
			return m_spNativeInstance.ReadContextPointer();
		}
		return m_pNativeInstance;
	}

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			// The handle is disposed in finally, so it is released even if reset throws. With
			// disposing false nothing is done here, which leaves release to the handle's own
			// finalizer.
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

	public unsafe CuttingDataImportContextWrapper(Zennomex.Tool.ICuttingDataImportContext* pNativeInstance)
	{
		m_spNativeInstance = new CuttingDataImportContextHandle();
		m_pNativeInstance = pNativeInstance;
	}

	internal CuttingDataImportContextWrapper(CuttingDataImportContextHandle spNativeInstance)
	{
		m_spNativeInstance = spNativeInstance;
		m_OwnsNativeInstance = true;
	}
}

namespace Zennomex.Tool.Interop
{
	internal class ICuttingDataImportContextAdapter : CuttingDataImportContextWrapper, ICuttingDataImportContext
	{
		public unsafe ICuttingDataImportContextAdapter(Zennomex.Tool.ICuttingDataImportContext* pNativeInstance) :
			base(pNativeInstance)
		{
		}

		public virtual unsafe int CurrentOperationId => NativeMethods.ICuttingDataImportContext_GetCurrentOperationId(GetNativeInstancePtr());

		public virtual unsafe string CurrentWorkpieceMaterialName => NativeMethods.ICuttingDataImportContext_GetCurrentWorkpieceMaterialName(GetNativeInstancePtr());

		/// <summary>
		/// The context holds a mill or a lathe tool, or none.
		/// </summary>
		public virtual unsafe ITool CurrentOperationTool
		{
			// The mill tool is queried first and wins when both exist. The lathe tool is queried
			// only when the mill pointer is null, and null comes back when neither exists. Each
			// read builds a new adapter object.
			get
			{
				Zennomex.Tool.IMTool* pMillTool = NativeMethods.ICuttingDataImportContext_GetCurrentMillTool(GetNativeInstancePtr());
				if (pMillTool != null)
				{
					return new IMToolAdapter(pMillTool);
				}
				Zennomex.Tool.I3dLTool* pLatheTool = NativeMethods.ICuttingDataImportContext_GetCurrentLatheTool(GetNativeInstancePtr());
				return pLatheTool != null ? new I3dLToolAdapter(pLatheTool) : null;
			}
		}

		public virtual unsafe Zennomex.Tool.ICuttingDataImportContext* NativeContext
		{
			get
			{
				return GetNativeInstancePtr();
			}
		}
	}
}
