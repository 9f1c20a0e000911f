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
        if (__onexitbegin_m == null)
        {
            __onexitbegin_m = (delegate*<void>*)Marshal.AllocHGlobal(256);
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
        }
        ulong used = (ulong)(__onexitend_m - __onexitbegin_m);
        if (used == __exit_list_size)
        {
            __onexitbegin_m = (delegate*<void>*)Marshal.ReAllocHGlobal((IntPtr)__onexitbegin_m, (IntPtr)(long)(__exit_list_size * 2 * 8));
            __onexitend_m = __onexitbegin_m + used;
            __exit_list_size *= 2;
        }
        *__onexitend_m++ = func;
        return 0;
    }

    internal static bool arez() => Interlocked.CompareExchange(ref s_atexitLock, 1, 0) == 0;

    internal static void arfd() => Volatile.Write(ref s_atexitLock, 0);

    internal static void arfa() => Volatile.Write(ref s_atexitLock, 0);

    internal static unsafe void arfb()
    {
        if (__onexitbegin_m != null)
        {
            Marshal.FreeHGlobal((IntPtr)__onexitbegin_m);
        }
        __onexitbegin_m = null;
        __onexitend_m = null;
        __exit_list_size = 0uL;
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

    /// <summary>
    /// MFC returns the application's working string manager, but this hands every caller one
    /// shared, zeroed 8-byte block with nothing behind it.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* AfxGetStringManager()
    {
        if (s_stringManager == null)
        {
            s_stringManager = (ATL.IAtlStringMgr*)NativeMemory.AllocZeroed(8u);
        }
        return s_stringManager;
    }

    /// <summary>
    /// MFC throws a CMemoryException here, and this stub throws an OutOfMemoryException instead.
    /// </summary>
    internal static void AfxThrowMemoryException() => throw new OutOfMemoryException();

    /// <summary>
    /// MFC throws a COleException carrying the status code, and this stub throws a COMException
    /// with hr as its HResult.
    /// </summary>
    internal static void AfxThrowOleException(int hr) => throw new COMException(null, hr);

    internal static unsafe void afqj() => AfxGetStringManager();

    internal static unsafe void aftd(ATL.blb* self) => *(long*)self = 0L;
}
