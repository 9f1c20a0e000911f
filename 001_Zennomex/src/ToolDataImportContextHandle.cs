/*
 * Owns a pointer to a native block for an import context. The constructor obtains the pointer from
 * SharedPointerBlock.Take, and ReadPointer reads the interface pointer stored at the start of that
 * block. Both Dispose and the finalizer end in DestroyNative, which resets and frees the block
 * while the pointer is non-null.
 */
using System;

public sealed partial class ToolDataImportContextHandle : IDisposable
{
	private unsafe NativeLayout.NativeBlock096* m_pPtr;

	~ToolDataImportContextHandle()
	{
		Dispose(false);
	}

	public unsafe Zennomex.Tool.IToolDataImportContext* ReadPointer()
	{
		return *(Zennomex.Tool.IToolDataImportContext**)m_pPtr;
	}

	public unsafe void reset()
	{
		NativeMethods.ResetToolDataImportContext(m_pPtr);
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

	internal unsafe ToolDataImportContextHandle(NativeLayout.NativeBlock096* source = null)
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
