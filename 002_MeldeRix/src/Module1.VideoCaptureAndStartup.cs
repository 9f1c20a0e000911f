/*
 * Low-level support for a mixed native and managed module: holders that store GCHandles,
 * auto-pointer release helpers, raw iterator arithmetic, and the module's load, unload and
 * exit-list setup. Each holder treats the first eight bytes of a native struct as a GCHandle
 * value. An Alloc routine stores a new handle there, a SetGcHandleTarget routine retargets it, and
 * a Free routine frees it and zeroes the slot. Loading runs LoadModule, then LoadModuleSafely,
 * then InitializeModule, while a message handle records which stage is running. ModuleLoadCount is
 * raised once per load and lowered on unload or on load failure, and law runs only when the count
 * reaches zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Reads the first eight bytes of settings as an auto-pointer data pointer and does nothing if
    /// they are zero. Otherwise it calls lbw on that pointer, then kvx on the holder. It then reads
    /// the slot again rather than reusing the first value, so lbx sees whatever kvx left there and
    /// is skipped if that is null.
    /// </summary>
    internal unsafe static void ReleaseAutoPtr(misc.CaptureSettings* settings)
    {
        ulong data = (ulong)(*(long*)settings);
        if (data != 0)
        {
            lbw((misc.autoPtrData*)data);
            kvx(settings);
            misc.autoPtrData* current = (misc.autoPtrData*)(*(long*)settings);
            if (current != null)
            {
                lbx(current);
            }
        }
    }

    /// <summary>
    /// The placement form allocates nothing and returns where unchanged, ignoring size and tag, so
    /// the caller must already own enough memory at where.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* where, i.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Writes the extended stack trace of exp to the debug window after a fixed prefix, and nothing
    /// is rethrown.
    /// </summary>
    internal static void LogBackupException4(Exception exp)
    {
        string exceptionMessage = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + exceptionMessage);
    }

    /// <summary>
    /// Returns service unchanged and reads nothing from source, so no state is copied.
    /// </summary>
    [SpecialName]
    internal unsafe static mwVideo.mwMediaFoundationAudioDeviceService* AssignAudioDeviceService(mwVideo.mwMediaFoundationAudioDeviceService* service, mwVideo.mwMediaFoundationAudioDeviceService* source)
    {
        return service;
    }

    /// <summary>
    /// Reports zero samples through numSamples, and the listener and the sample buffer are not
    /// read.
    /// </summary>
    internal unsafe static void ZeroSampleCount(mwVideo.mwVideoCaptureListener* listener, byte* sampleData, int sampleSize, int* numSamples)
    {
        *numSamples = 0;
    }

    /// <summary>
    /// Discards the capture error without logging or rethrowing it.
    /// </summary>
    internal unsafe static void IgnoreCaptureError(mwVideo.mwVideoCaptureListener* listener, mwVideo.mwVideoException* exp)
    {
    }

    /// <summary>
    /// Each Destroy routine reinterprets its holder as the matching GCHandle holder type, frees the
    /// handle stored there and zeroes the slot.
    /// </summary>
    internal unsafe static void DestroyAsfHandle(MeldeRix.asf* holder)
    {
        FreeGcHandleN((asn*)holder);
    }

    internal unsafe static void DestroyAsmHandle(MeldeRix.asg* holder)
    {
        FreeGcHandleM((asm*)holder);
    }

    internal unsafe static void DestroyAslHandle(MeldeRix.ash* holder)
    {
        FreeGcHandleL((asl*)holder);
    }

    internal unsafe static void DestroyAskHandle(MeldeRix.asi* holder)
    {
        FreeGcHandle((ask*)holder);
    }

    /// <summary>
    /// Always releases the service's contents, but frees its eight-byte block only when bit 0 of
    /// flags is set: flags 1 releases and frees, flags 0 only releases. The pointer is returned
    /// either way, so after a freeing call the caller must not dereference it.
    /// </summary>
    internal unsafe static void* DeleteAudioDeviceService(mwVideo.mwMediaFoundationAudioDeviceService* service, uint flags)
    {
        ReleaseAudioService(service);
        if ((flags & 1u) != 0)
        {
            delete((void*)service, 8ul);
        }
        return service;
    }

    /// <summary>
    /// Follows the same pattern for a sixteen-byte block: the collection is always released and
    /// freed only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeleteAutoPtrData(misc.asc* data, uint flags)
    {
        ReleaseAutoPtrCollection(data);
        if ((flags & 1u) != 0)
        {
            delete((void*)data, 16ul);
        }
        return data;
    }

    /// <summary>
    /// Two iterators are equal when their stored eight-byte positions are equal, and the containers
    /// behind them are not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSameIterator(std.asj* iterator, std.asj* other)
    {
        return *(long*)iterator == *(long*)other;
    }

    /// <summary>
    /// Moves the stored position forward by 64 bytes, so each element is taken to occupy 64 bytes;
    /// for example, position 0x1000 becomes 0x1040. There is no bound check, so the caller must
    /// compare against the end iterator first.
    /// </summary>
    internal unsafe static std.asj* AdvanceIterator(std.asj* iterator)
    {
        *(long*)iterator = *(long*)iterator + 64L;
        return iterator;
    }

    /// <summary>
    /// Returns the stored position itself as the element pointer, without reading any memory.
    /// </summary>
    internal unsafe static misc.mwstring* GetIteratorTarget(std.asj* iterator)
    {
        return (misc.mwstring*)(*(long*)iterator);
    }

    /// <summary>
    /// Turns the slot's eight bytes back into a GCHandle, frees it and zeroes the slot. A second
    /// call on the zeroed slot throws on the cast, because a zero IntPtr is not an allocated
    /// handle. FreeGcHandleL, FreeGcHandleM and FreeGcHandleN below do the same for their own
    /// holder types.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGcHandle(ask* holder)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)holder = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGcHandleL(asl* holder)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)holder = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGcHandleM(asm* holder)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)holder = 0L;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeGcHandleN(asn* holder)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)holder = 0L;
    }

    /// <summary>
    /// Stores value as the position, and container is ignored.
    /// </summary>
    internal unsafe static std.asr* InitStringPointer(std.asr* pointer, misc.mwstring* value, std._Container_base0* container)
    {
        *(long*)pointer = (long)value;
        return pointer;
    }

    /// <summary>
    /// Copies the first eight bytes of source into target.
    /// </summary>
    internal unsafe static std.asr* CopyPointer(std.AudioFormat* source, std.asr* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal unsafe static void ResetContainer(std.AudioFormat* container)
    {
        kyr(container);
    }

    /// <summary>
    /// Leaves iterator untouched, so nothing is copied from other.
    /// </summary>
    internal unsafe static void NoOpIteratorCopy(std.asj* iterator, std.asj* other)
    {
    }

    /// <summary>
    /// Works as InitStringPointer does, for iterators: the position becomes value, and vector is
    /// ignored.
    /// </summary>
    internal unsafe static std.asj* InitIterator(std.asj* iterator, misc.mwstring* value, std._Container_base0* vector)
    {
        *(long*)iterator = (long)value;
        return iterator;
    }

    /// <summary>
    /// Retargets the existing handle in place, so the handle value in the slot stays the same and
    /// any copy of it sees the new target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ask* SetGcHandleTarget(ask* holder, MeldeRix.asb.Managed target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
        return holder;
    }

    /// <summary>
    /// Allocates a strong GCHandle to target and writes it over the slot without freeing what was
    /// there before, so the holder must not already hold a live handle.
    /// </summary>
    internal unsafe static ask* AllocGcHandle(ask* holder, MeldeRix.asb.Managed target)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)holder = handlePointer.ToInt64();
        return holder;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static asl* SetGcHandleTargetL(asl* holder, MeldeRix.asa.Managed target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
        return holder;
    }

    /// <summary>
    /// The L, M and N variants repeat the retarget and allocate pair for their own holder and
    /// target types, with the same rules.
    /// </summary>
    internal unsafe static asl* AllocGcHandleL(asl* holder, MeldeRix.asa.Managed target)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)holder = handlePointer.ToInt64();
        return holder;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static asm* SetGcHandleTargetM(asm* holder, MeldeRix.arz.Managed target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
        return holder;
    }

    internal unsafe static asm* AllocGcHandleM(asm* holder, MeldeRix.arz.Managed target)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)holder = handlePointer.ToInt64();
        return holder;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static asn* SetGcHandleTargetN(asn* holder, MeldeRix.ary.Managed target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
        return holder;
    }

    internal unsafe static asn* AllocGcHandleN(asn* holder, MeldeRix.ary.Managed target)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(target);
        *(long*)holder = handlePointer.ToInt64();
        return holder;
    }

    /// <summary>
    /// Both casts reinterpret the pointer only, without converting or checking anything.
    /// </summary>
    internal unsafe static std.asu* CastToUnderlying(std.AudioFormat* value)
    {
        return (std.asu*)value;
    }

    internal unsafe static std.asu* CastToUnderlyingV(std.asv* value)
    {
        return (std.asu*)value;
    }

    /// <summary>
    /// Uses the same release sequence as ReleaseAutoPtr, with kzm between lbw and lbx.
    /// </summary>
    internal unsafe static void ReleaseAutoPtrCollection(misc.asc* collection)
    {
        ulong data = (ulong)(*(long*)collection);
        if (data != 0)
        {
            lbw((misc.autoPtrData*)data);
            kzm(collection);
            misc.autoPtrData* current = (misc.autoPtrData*)(*(long*)collection);
            if (current != null)
            {
                lbx(current);
            }
        }
    }

    internal unsafe static mwVideo.mwVideoSampleRequest* ReturnSampleRequest(mwVideo.mwVideoSampleRequest* request)
    {
        return request;
    }

    /// <summary>
    /// Uses the same release sequence again, with kzn as the middle step.
    /// </summary>
    internal unsafe static void ReleaseAutoPtrW(misc.AswState* state)
    {
        ulong data = (ulong)(*(long*)state);
        if (data != 0)
        {
            lbw((misc.autoPtrData*)data);
            kzn(state);
            misc.autoPtrData* current = (misc.autoPtrData*)(*(long*)state);
            if (current != null)
            {
                lbx(current);
            }
        }
    }

    internal unsafe static std.lj* ReturnLj(std.lj* value)
    {
        return value;
    }

    internal unsafe static misc.mwstring* ReturnString(misc.mwstring* value)
    {
        return value;
    }

    /// <summary>
    /// Releases value through kzq, and allocator is not used.
    /// </summary>
    internal unsafe static void ReleaseString(std.asu* allocator, misc.mwstring* value)
    {
        kzq(value);
    }

    /// <summary>
    /// This second placement form, for the aa tag type, also returns where unchanged.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* where, aa.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void LogBackupExceptionCopy(Exception exp)
    {
        string exceptionMessage = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + exceptionMessage);
    }

    /// <summary>
    /// The thrown exception carries both the exception that stopped the load and the one raised
    /// while cleaning up after it.
    /// </summary>
    internal static void ThrowNestedLoadFailure(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadExceptionWithInner(string errorMessage, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// RegisterUnloadHandler relies on this to hook OnProcessUnload to module unload.
    /// </summary>
    internal static void RegisterUninitializer(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns false while the native DLL-main reason is 0 or 1, and true for any other value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        uint reason = __scrt_native_dllmain_reason;
        switch (reason)
        {
            case 0:
            case 1:
                return false;
        }
        return true;
    }

    [SecuritySafeCritical]
    internal unsafe static int KeepAliveExit(void* cookie)
    {
        // Keeps a boxed int alive and returns 0, ignoring cookie.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunExitCallbacks()
    {
        // True either when lab() holds and gpn is clear, or when lac() holds, gpt is clear and
        // native startup is back to uninitialized.
        return (lab() && !gpn) || (lac() && !gpt && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete()
    {
        return gpl;
    }

    /// <summary>
    /// Each of the Reset routines puts one load-state field back to zero, false or NotStarted.
    /// </summary>
    internal static void ResetPendingCount()
    {
        PendingCount = 0;
    }

    internal static void ResetProgressStep()
    {
        ProgressStep = 0;
    }

    internal static void ResetIsReady()
    {
        IsReady = false;
    }

    internal static void ResetSavedProgress()
    {
        SavedProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetCurrentProgress()
    {
        CurrentProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetReportedProgress()
    {
        ReportedProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetPendingProgress()
    {
        PendingProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    [SecuritySafeCritical]
    internal unsafe static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* support)
    {
        // The message is set before laf runs, so if laf throws, the message read back from the
        // handle names this stage.
        SetHandleMessage((atr*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        laf();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void RegisterUnloadHandler(CrtImplementationDetails.LanguageSupport* support)
    {
        // The message is set first for the same reason: a failure while registering reports this
        // stage.
        SetHandleMessage((atr*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(new EventHandler(OnProcessUnload));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    [SecurityCritical]
    internal unsafe static int RunExitCallbacks(void* cookie)
    {
        // Clears gpn after the exit callback runs. Only when gpq is set does it also run _cexit
        // and return native startup to uninitialized. gpt is cleared last, and the result is
        // always 0.
        _exit_callback();
        gpn = false;
        if (gpq)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            gpq = false;
        }
        gpt = false;
        return 0;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnProcessUnload(object sender, EventArgs e)
    {
        // The body runs at most once: PendingCount must be non-zero, and the exchange returns 0
        // only to the first caller because it leaves 1 in ProgressStep.
        if (PendingCount != 0 && Interlocked.Exchange(ref ProgressStep, 1) == 0)
        {
            // The app exit callback always runs here, but law runs only when this decrement leaves
            // ModuleLoadCount at zero. With a count of 2, the first call leaves 1 and skips law,
            // and the next leaves 0 and runs it.
            bool isLast = Interlocked.Decrement(ref ModuleLoadCount) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                law();
            }
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal unsafe static void ReleaseOnFailure(CrtImplementationDetails.LanguageSupport* support, Exception innerException)
    {
        // Undoes the count taken by LoadModuleSafely. If this cleanup itself throws, both
        // exceptions leave together through ThrowNestedLoadFailure.
        try
        {
            bool isLast = Interlocked.Decrement(ref ModuleLoadCount) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                law();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedLoadFailure(innerException, nestedException);
        }
    }

    [SecurityCritical]
    internal unsafe static CrtImplementationDetails.LanguageSupport* AllocateHandle(CrtImplementationDetails.LanguageSupport* support)
    {
        // Allocates the message handle that the load stages write into, and FreeHandle must
        // follow.
        AllocMessageHandle((atr*)support);
        return support;
    }

    [SecurityCritical]
    internal unsafe static void FreeHandle(CrtImplementationDetails.LanguageSupport* support)
    {
        FreeMessageHandle((atr*)support);
    }

    /// <summary>
    /// The module's start-up, run once when the module loads, as a mixed module's loader runs it:
    /// the message handle lives only for the load.
    /// </summary>
    [ModuleInitializer]
    internal unsafe static void LoadModule()
    {
        // Only the first eight bytes of this stack value are used, as the slot for the message
        // handle.
        CrtImplementationDetails.LanguageSupport support;
        AllocateHandle(&support);
        try
        {
            LoadModuleSafely(&support);
        }
        finally
        {
            // The handle is freed even when loading throws, so it does not outlive the load.
            FreeHandle(&support);
        }
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void LoadModuleSafely(CrtImplementationDetails.LanguageSupport* support)
    {
        // The catch uses this flag to undo the count only if the increment actually happened.
        bool counted = false;

        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleMessage((atr*)support, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment sits in the finally of an empty try inside a constrained region, so a
            // thread abort cannot fall between the increment and setting counted.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref ModuleLoadCount);
                counted = true;
            }
            InitializeModule(support);
        }
        catch (Exception exp)
        {
            if (counted)
            {
                ReleaseOnFailure(support, exp);
            }
            // Always rethrows as a ModuleLoadException carrying the last message set on the
            // handle, with the original exception as inner.
            ThrowModuleLoadExceptionWithInner(GetHandleMessage((atr*)support), exp);
        }
    }

    [SecuritySafeCritical]
    internal unsafe static string GetHandleMessage(atr* holder)
    {
        // A handle allocated with no target gives back null, and a non-string target makes the
        // cast throw.
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        return (string)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static atr* SetHandleMessage(atr* holder, string message)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = message;
        return holder;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMessageHandle(atr* holder)
    {
        IntPtr handlePointer = new IntPtr(*(long*)holder);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)holder = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static atr* AllocMessageHandle(atr* holder)
    {
        // The handle starts with no target, and SetHandleMessage fills it in later.
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)holder = handlePointer.ToInt64();
        return holder;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ValueType GetThreadValue()
    {
        // Returns null when no lock handle is stored; otherwise it returns the stored value turned
        // back into a GCHandle and boxed.
        if (GlobalLockHandle != null)
        {
            IntPtr handlePointer = new IntPtr(GlobalLockHandle);
            return (ValueType)GCHandle.FromIntPtr(handlePointer);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void SetThreadValue(object value)
    {
        // GlobalLockHandle is cleared before AllocateGlobalLock stores the new lock.
        GlobalLockHandle = null;
        AllocateGlobalLock(value);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasThreadLock()
    {
        return GetGlobalLock() != null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterThreadLockScope()
    {
        // The first entry creates a fresh lock object and starts the depth at zero, and every
        // entry then adds one, so nested scopes share one lock. For example, two enters leave
        // depth 2.
        if (!HasThreadLock())
        {
            SetThreadValue(new object());
            GlobalLockDepth = 0;
        }
        GlobalLockDepth++;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitThreadLockScope()
    {
        // Each exit must match an earlier enter, and the lock is freed only when the depth returns
        // to zero, after the second exit in the example above.
        GlobalLockDepth--;
        if (GlobalLockDepth == 0)
        {
            FreeGlobalLock();
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterMonitor()
    {
        // Monitor.Enter throws on a null lock, so the caller must make sure a lock exists;
        // TryEnterMonitor checks first.
        Monitor.Enter(GetGlobalLock());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitMonitor()
    {
        Monitor.Exit(GetGlobalLock());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterMonitor()
    {
        // Returns whether the monitor was taken, and with no global lock it takes nothing and
        // returns false.
        bool lockTaken = false;
        if (HasThreadLock())
        {
            EnterMonitor();
            lockTaken = true;
        }
        return lockTaken;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitMonitor()
    {
        bool lockReleased = false;
        if (HasThreadLock())
        {
            ExitMonitor();
            lockReleased = true;
        }
        return lockReleased;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AcquireThreadLock()
    {
        // Entering a scope creates the lock if none exists, and the result reports whether a lock
        // is now present.
        EnterThreadLockScope();
        return HasThreadLock();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseThreadLock()
    {
        ExitThreadLockScope();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool isLocked = true;
        int status = 0;

        // Only when the lock is acquired does it allocate a 256-byte exit list, store its start
        // encoded and set the end equal to the start, leaving an empty list. It then records room
        // for 32 entries (256 bytes at eight bytes per function pointer) and returns 1; otherwise
        // it returns 0.
        if (AcquireThreadLock() == isLocked)
        {
            IntPtr initialBuffer = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(initialBuffer.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32ul;
            status = 1;
        }

        return status;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        bool isLocked = true;

        if (AcquireThreadLock() == isLocked)
        {
            IntPtr initialBuffer = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(initialBuffer.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        // Unlike _initatexit_m, this always returns 1, whether or not the list was set up.
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // ResolveMethodPointer looks up method tokens in this module.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr codePtr;
        ModuleHandle thisModuleHandle = GetThisModuleHandle();
        // The pointer value is read as a method metadata token, cut to 32 bits and resolved in
        // this module. The method's native entry point is then returned as a function pointer.
        RuntimeMethodHandle thisModuleMethodHandle = thisModuleHandle.ResolveMethodHandle((int)(long)methodToken);

        codePtr = thisModuleMethodHandle.GetFunctionPointer();

        return (delegate*<void*>)codePtr.ToPointer();
    }
}
