// Stands in for the host's native C++ runtime, Win32, OLE and MFC functions that Module1 calls:
// operator new and sized delete, the length check, the module's atexit list and its lock, critical
// sections, BSTR allocation, the MFC string manager and exception throwers. Memory comes from
// NativeMemory, like the delete stand-in in Delete.cs.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    private static int s_atexitLock;
    private static readonly ConcurrentDictionary<IntPtr, object> s_criticalSections = new ConcurrentDictionary<IntPtr, object>();
    private static unsafe ATL.IAtlStringMgr* s_stringManager;

    internal static unsafe void* @new(ulong size) => NativeMemory.AllocZeroed((nuint)size);

    internal static unsafe void* adej(ulong size) => NativeMemory.AllocZeroed((nuint)size);

    internal static unsafe void addd(void* p, ulong size) => delete(p, size);

    internal static void ader() => throw new OutOfMemoryException();

    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        if (aasp == null)
        {
            aasp = (delegate*<void>*)Marshal.AllocHGlobal(256);
            aast = aasp;
            aasq = 32uL;
        }
        ulong used = (ulong)(aast - aasp);
        if (used == aasq)
        {
            aasp = (delegate*<void>*)Marshal.ReAllocHGlobal((IntPtr)aasp, (IntPtr)(long)(aasq * 2 * 8));
            aast = aasp + used;
            aasq *= 2;
        }
        *aast++ = func;
        return 0;
    }

    internal static bool arez() => Interlocked.CompareExchange(ref s_atexitLock, 1, 0) == 0;

    internal static void arfd() => Volatile.Write(ref s_atexitLock, 0);

    internal static void arfa() => Volatile.Write(ref s_atexitLock, 0);

    internal static unsafe void arfb()
    {
        if (aasp != null)
        {
            Marshal.FreeHGlobal((IntPtr)aasp);
        }
        aasp = null;
        aast = null;
        aasq = 0uL;
    }

    internal static unsafe int arkb(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags)
    {
        s_criticalSections[(IntPtr)section] = new object();
        return 1;
    }

    internal static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        s_criticalSections.TryRemove((IntPtr)section, out _);
    }

    internal static uint GetLastError() => (uint)Marshal.GetLastSystemError();

    internal static unsafe uint SysStringByteLen(ulong bstr) => bstr == 0uL ? 0u : *(uint*)(bstr - 4uL);

    internal static unsafe char* SysAllocStringByteLen(ushort* psz, uint len)
    {
        byte* block = (byte*)NativeMemory.AllocZeroed((nuint)len + 6u);
        *(uint*)block = len;
        if (psz != null)
        {
            Buffer.MemoryCopy(psz, block + 4, len, len);
        }
        return (char*)(block + 4);
    }

    internal static unsafe ATL.IAtlStringMgr* AfxGetStringManager()
    {
        if (s_stringManager == null)
        {
            s_stringManager = (ATL.IAtlStringMgr*)NativeMemory.AllocZeroed(8u);
        }
        return s_stringManager;
    }

    internal static void AfxThrowMemoryException() => throw new OutOfMemoryException();

    internal static void AfxThrowOleException(int hr) => throw new COMException(null, hr);

    internal static unsafe void afqj() => AfxGetStringManager();

    internal static unsafe void aftd(ATL.blb* self) => *(long*)self = 0L;
}
