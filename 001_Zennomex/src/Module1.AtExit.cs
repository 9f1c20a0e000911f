/*
 * Sets up two native exit-callback lists, one per module and one per application domain, and
 * destroys native arrays element by element. Each init method first calls ResetAndCheckAtExit,
 * which runs arfa and then arez. Only when that returns true does the method allocate a 256-byte
 * unmanaged block. It stores the EncodePointer form of that block as both the begin and the end
 * pointer and records a capacity of 32. Because begin and end start equal, a fresh list is empty.
 * ResolveFunctionPointer turns a method token into a callable address through this module's
 * handle.
 */
using System;
using System.Diagnostics;
using System.Security;
using vc.cppcli.modopts;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

internal unsafe partial class Module1 
{
    /// <summary>
    /// Fixed-address static: the runtime keeps this field at one address for its lifetime, so its
    /// address can be taken and stays valid. Like the begin pointer below, it holds an encoded
    /// value.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Per-module list start. It holds the value returned by EncodePointer rather than the raw
    /// address, and _initatexit_m sets it and __onexitend_m to the same value.
    /// </summary>
    internal static delegate*<void>* __onexitbegin_m;

    internal static delegate*<void>* __onexitend_m;

    /// <summary>
    /// A capacity counted in entries, not bytes: 32 entries of 8 bytes each, the pointer size in a
    /// 64-bit process, fill the 256 bytes allocated.
    /// </summary>
    internal static ulong __exit_list_size;

    /// <summary>
    /// The tag values that select the create-params and the edit-params construction paths.
    /// </summary>
    internal static NativeLayout.CreateTag CreateParamsTag;

    internal static NativeLayout.EditTag EditParamsTag;

    /// <summary>
    /// Win32 EncodePointer from kernel32. Its result is an encoded value that has to go back
    /// through the matching decode call before it can be used as an address.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Returns true only when arez reports true, and in that case runs arfd before returning.
    /// Otherwise nothing else is called.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryReleaseAtExit()
    {
        bool result = false;
        if (arez())
        {
            arfd();
            result = true;
        }
        return result;
    }


    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ResetAndCheckAtExit()
    {
        // arfa runs first and arez second; the method returns whatever arez returns after arfa has
        // run.
        arfa();
        return arez();
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void ReleaseAtExitList()
    {
        arfb();
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static int _initatexit_m()
    {
        bool value = true;
        int result = 0;
        // Setup happens only when ResetAndCheckAtExit returns true. Otherwise the fields stay
        // unchanged and 0 is returned.
        if (ResetAndCheckAtExit() == value)
        {
            // 256 bytes of unmanaged memory, which the garbage collector neither moves nor frees.
            IntPtr ptr = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(ptr.ToPointer());
            // An end pointer equal to the begin pointer marks an empty list.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            result = 1;
        }

        return result;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static int _initatexit_app_domain()
    {
        bool value = true;
        if (ResetAndCheckAtExit() == value)
        {
            IntPtr ptr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(ptr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        // Unlike _initatexit_m, this method returns 1 whether or not the list was set up.
        return 1;
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        // Widens count to ulong and defers to the overload below.
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    /// <summary>
    /// Destroys count elements of size bytes each, starting at ptr, from the last to the first.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        // Starts one element past the end and steps back. For size 16 and count 3 it starts at
        // ptr+48, then calls the destructor at ptr+32, ptr+16 and ptr. A count of 0 makes no
        // calls.
        byte* element = (byte*)ptr + size * count;
        while (count-- > 0)
        {
            element -= size;
            destructor(element);
        }
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // Any type defined in this module gives the same handle; ThisModule serves as the anchor.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer value is read as a metadata token and narrowed to int. It is resolved
        // against this module only, so the token must belong to this module.
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
