/*
 * Owns one native shared-pointer block for the tool data importer manager. The constructor takes
 * the block from SharedPointerBlock.Take, and Resolve reads the manager pointer from its first
 * pointer-sized slot. Both dispose paths run ReleaseOnDispose, which does nothing for a null block
 * and otherwise resets and frees it.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using static Zennomex.Tool.NativeMethods;

public sealed partial class ToolDataImporterHandle : System.IDisposable
{
    private unsafe NativeLayout.NativeBlock073* m_pPtr;

    public unsafe void reset()
    {
        ResetToolDataImporterPtr(m_pPtr);
        // Keeps the handle reachable until the native reset has returned.
        System.GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
    {
        if (bDisposing)
        {
            ReleaseOnDispose();
            return;
        }
        ReleaseOnFinalize();
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }

    public unsafe NativeToolDataImporterManager* Resolve()
    {
        NativeToolDataImporterManager* returnValue = *(NativeToolDataImporterManager**)m_pPtr;
        System.GC.KeepAlive(this);
        return returnValue;
    }

    internal unsafe ToolDataImporterHandle(NativeLayout.NativeBlock073* source = null)
    {
        m_pPtr = SharedPointerBlock.Take(source);
    }

    private unsafe void ReleaseOnDispose()
    {
        if (m_pPtr != null)
        {
            reset();
            // Free receives the field by ref, so it can update the stored pointer after releasing
            // the block.
            SharedPointerBlock.Free(ref m_pPtr);
        }
    }

    private void ReleaseOnFinalize() => ReleaseOnDispose();
}
