/*
 * Holds a pointer to a native block for the temporary catalog data manager. reset clears the block
 * through the native reset call, and Resolve reads the manager pointer from the block's first
 * pointer-sized slot. Explicit and non-explicit disposal reach separate release methods.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using static Zennomex.Tool.NativeMethods;

public sealed partial class TempCatalogDataHandle : System.IDisposable
{
    private unsafe NativeLayout.NativeBlock006* m_pPtr;

    public unsafe void reset()
    {
        ResetTempCatalogDataPtr(m_pPtr);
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
        // Stops the runtime from finalizing this handle after the explicit release.
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }

    public unsafe Zennomex.Lib.Tool.ITempCatalogDataManager* Resolve()
    {
        Zennomex.Lib.Tool.ITempCatalogDataManager* returnValue = *(Zennomex.Lib.Tool.ITempCatalogDataManager**)m_pPtr;
        System.GC.KeepAlive(this);
        return returnValue;
    }
}
