/*
 * Holds a pointer to a native block for a temporary catalog data manager scope. reset clears the
 * block through the native reset call, and Resolve reads the scope pointer from the block's first
 * pointer-sized slot. The true and false dispose paths call different release methods.
 */
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using static Zennomex.Tool.NativeMethods;

public sealed partial class TempCatalogScopeHandle : System.IDisposable
{
    private unsafe NativeLayout.NativeBlock0052* m_pPtr;

    public unsafe void reset()
    {
        ResetTempCatalogScopePtr(m_pPtr);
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
        // Asks the runtime not to finalize this handle once it has been released explicitly.
        System.GC.SuppressFinalize(this);
        System.GC.KeepAlive(this);
    }

    public unsafe Zennomex.Lib.Tool.ITempCatalogDataManager.IScope* Resolve()
    {
        Zennomex.Lib.Tool.ITempCatalogDataManager.IScope* returnValue = *(Zennomex.Lib.Tool.ITempCatalogDataManager.IScope**)m_pPtr;
        System.GC.KeepAlive(this);
        return returnValue;
    }
}
