/*
 * Holds a pointer to a native block whose first slot is the tool factory pointer, and routes reset
 * and disposal to native helpers or to release methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public unsafe sealed partial class ToolFactoryHandle : IDisposable
{
    public void reset()
    {
        Module1.abrs(this.m_pPtr);
        // Keeps the handle reachable until abrs returns, so the handle cannot be finalized while
        // m_pPtr is still in use.
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            this.ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    private NativeLayout.NativeBlock1062* m_pPtr;

    public Zennomex.Tool.IToolFactory* GetToolFactoryPointer()
    {
        // Reads the first pointer-sized slot of the block, so m_pPtr must be non-null here.
        Zennomex.Tool.IToolFactory* value = *(Zennomex.Tool.IToolFactory**)this.m_pPtr;
        GC.KeepAlive(this);
        return value;
    }
}
