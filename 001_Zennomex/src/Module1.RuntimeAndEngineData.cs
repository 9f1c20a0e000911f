using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using ATL;

internal partial class Module1
{
    /// <summary>
    /// Native destroy entry point for an exception_ptr block; DestroyExceptionPtr is its only
    /// caller here, and the block must not be read after it runs.
    /// </summary>
    [DllImport("msvcp140.dll", EntryPoint = "__ExceptionPtrDestroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// The first argument is the destination and the second the source. The returned HRESULT is
    /// passed straight back by CopyVariant.
    /// </summary>
    [DllImport("oleaut32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity()]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// Treats the CComVariant block as a bare VARIANT, so the VARIANT must sit at offset 0.
    /// VariantCopy clears the destination before copying, so *self must already hold an initialized
    /// VARIANT. A failure code from VariantCopy is returned unchanged.
    /// </summary>
    internal static unsafe int CopyVariant(CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Writes the manager pointer into the first eight bytes of the nil-string block and overwrites
    /// whatever was there.
    /// </summary>
    internal static unsafe void SetNilStringManager(CNilStringData* self, IAtlStringMgr* pMgr)
    {
        *(long*)self = (long)pMgr;
    }

    /// <summary>
    /// Copies the single eight-byte span value and returns the destination, so calls can be chained
    /// like a C++ assignment.
    /// </summary>
    [SpecialName]
    internal static unsafe CFileTimeSpan* CopyTimeSpan(CFileTimeSpan* self, CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }

    /// <summary>
    /// Does no work and always reports 0, so any caller that checks the result sees success.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Returns the destination without reading dcSrc, so the destination block keeps its prior
    /// contents.
    /// </summary>
    [SpecialName]
    internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    /// <summary>
    /// Moves the stored handle from h to self. The source is zeroed, so only self holds the handle
    /// afterwards.
    /// </summary>
    [SpecialName]
    internal static unsafe CHandle* MoveHandle(CHandle* self, CHandle* h)
    {
        // Reading into a local before zeroing h keeps this correct when self and h are the same
        // block: the value is read, h is cleared, then the same value is written back.
        void* value = (void*)*(long*)h;
        *(long*)h = 0L;
        *(long*)self = (long)value;
        return self;
    }

    /// <summary>
    /// Stores the raw handle with no check for null and no release of any handle already held in
    /// self.
    /// </summary>
    internal static unsafe void AttachHandle(CHandle* self, void* h)
    {
        *(long*)self = (long)h;
    }

    /// <summary>
    /// Hands the handle to the caller and leaves self holding zero. Once detached, the caller owns
    /// the handle. A second call returns null.
    /// </summary>
    internal static unsafe void* DetachHandle(CHandle* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (void*)value;
    }

    /// <summary>
    /// Returns its argument unchanged. The block needs no setup here.
    /// </summary>
    internal static unsafe CAtlReleaseManagedClassFactories* ReturnReleaseFactories(CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    /// <summary>
    /// Registers DestroyReleaseManagedClassFactories to run at process exit through _atexit_m.
    /// </summary>
    internal static unsafe void RegisterAtexitCleanup()
    {
        _atexit_m((delegate*<void>)&DestroyReleaseManagedClassFactories);
    }

    /// <summary>
    /// The exit-time destructor of the module's static CAtlReleaseManagedClassFactories. The
    /// module registers no managed class factories, so there is nothing left to release.
    /// </summary>
    internal static void DestroyReleaseManagedClassFactories()
    {
    }

    /// <summary>
    /// Plain reinterpretation, so the IAtlStringMgr part must start at offset 0 of the
    /// CAtlStringMgr block.
    /// </summary>
    internal static unsafe IAtlStringMgr* AsStringManager(CAtlStringMgr* self)
    {
        return (IAtlStringMgr*)self;
    }

    /// <summary>
    /// Runs afqj and returns self so it can be used in the position of a constructor.
    /// InitializeStringManagerStatic runs the same call without a target block.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitializeStringManager(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        afqj();
        return self;
    }

    /// <summary>
    /// Gives the block's own address back as an untyped pointer; nothing is read or written.
    /// </summary>
    internal static unsafe void* GetStaticInitializerPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return (void*)self;
    }

    /// <summary>
    /// Same call as InitializeStringManager, for callers that have no initializer block to return.
    /// </summary>
    internal static unsafe void InitializeStringManagerStatic()
    {
        afqj();
    }

    /// <summary>
    /// Hands the exception_ptr block to the runtime destroy routine bound above.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(NativeLayout.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }

    /// <summary>
    /// Copies only the first eight bytes of the iterator base and returns the destination for
    /// chaining.
    /// </summary>
    internal static unsafe NativeLayout._Iterator_base12* AssignIteratorBase(NativeLayout._Iterator_base12* self, NativeLayout._Iterator_base12* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    /// <summary>
    /// Copy-assigns by reinterpreting both paths as zr blocks and delegating to baov.
    /// AssignPathFromZr uses the same routine with a zr source.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* AssignPath(NativeLayout.filesystem.path* self, NativeLayout.filesystem.path* source)
    {
        baov((NativeLayout.zr*)self, (NativeLayout.zr*)source);
        return self;
    }

    /// <summary>
    /// Move-assign counterpart of AssignPath. It delegates to adbt instead of baov, and both blocks
    /// are reinterpreted as zr.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayout.filesystem.path* MoveAssignPath(NativeLayout.filesystem.path* self, NativeLayout.filesystem.path* source)
    {
        adbt((NativeLayout.zr*)self, (NativeLayout.zr*)source);
        return self;
    }

    /// <summary>
    /// Reinterprets the value block as a bin block and returns the character pointer produced by
    /// afto.
    /// </summary>
    internal static unsafe sbyte* ToCharPointer(NativeLayout.NativeValue* self)
    {
        return afto((NativeLayout.bin*)self);
    }

    /// <summary>
    /// Empty body, so calling it leaves *self unchanged. ClearBin, ClearBxty, ClearBxtyValue and
    /// ClearBinValue below behave the same way.
    /// </summary>
    internal static unsafe void ClearBjp(NativeLayout.bjp* self)
    {
    }

    internal static unsafe void ClearBin(NativeLayout.bin* self)
    {
    }

    /// <summary>
    /// Reinterprets the value block's own address as an avu block. The Copy variant below returns
    /// exactly the same pointer.
    /// </summary>
    internal static unsafe NativeLayout.avu* ViewMnAsAvu(NativeLayout.NativeValue* self)
    {
        return (NativeLayout.avu*)self;
    }

    internal static unsafe NativeLayout.avu* ViewMnAsAvuCopy(NativeLayout.NativeValue* self)
    {
        return (NativeLayout.avu*)self;
    }

    internal static unsafe void ClearBxty(NativeLayout.bin._Bxty* self)
    {
    }

    /// <summary>
    /// Returns self and ignores _Al, so the avu block is left as it was.
    /// </summary>
    internal static unsafe NativeLayout.avu* ReturnAvu(NativeLayout.avu* self, NativeLayout.avu* _Al)
    {
        return self;
    }

    /// <summary>
    /// Returns the destination without copying from source. AssignAvu and the AssignBlz to
    /// AssignBjo group below follow the same pattern.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayout.asd* AssignAsd(NativeLayout.asd* self, NativeLayout.asd* source)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe NativeLayout.avu* AssignAvu(NativeLayout.avu* self, NativeLayout.avu* source)
    {
        return self;
    }

    internal static unsafe NativeLayout.avu* ViewBjpAsAvu(NativeLayout.bjp* self)
    {
        return (NativeLayout.avu*)self;
    }

    internal static unsafe NativeLayout.avu* ViewBjpAsAvuCopy(NativeLayout.bjp* self)
    {
        return (NativeLayout.avu*)self;
    }

    /// <summary>
    /// Empty body, so the destination value block is not changed by this call.
    /// </summary>
    internal static unsafe void AssignMn(NativeLayout.NativeValue* self, NativeLayout.NativeValue* _Right)
    {
    }

    /// <summary>
    /// Frees _Capacity + 1 bytes, matching AllocateWithIncrement, which allocates one byte more
    /// than the capacity. For capacity 15 the freed size is 16. Both sides must use the same rule
    /// or addd receives the wrong size.
    /// </summary>
    internal static unsafe void DeallocateBuffer(NativeLayout.avu* _Al, sbyte* _Old_ptr, ulong _Capacity)
    {
        addd((void*)_Old_ptr, _Capacity + 1UL);
    }

    internal static unsafe void ClearBxtyValue(NativeLayout.bin._Bxty* self)
    {
    }

    internal static unsafe void ClearBinValue(NativeLayout.bin* self)
    {
    }

    /// <summary>
    /// Copies one byte from _Right to _Left. CopyByteRef below does the same.
    /// </summary>
    internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void CopyByteRef(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Checks for overflow before adding. On overflow it returns a negative failure code and
    /// *ptResult is not written.
    /// </summary>
    internal static unsafe int AddUInt64Checked(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        // Rearranged so the test itself cannot overflow. With tLeft = ulong.MaxValue - 5 and
        // tRight = 6, the room left is 5, which is less than 6, so the add is rejected. With
        // tRight = 5 the sum is exactly ulong.MaxValue and is accepted.
        if (ulong.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// Checked multiply with the same return convention as AddUInt64Checked: 0 and a written
    /// product on success, a negative code and no write on overflow.
    /// </summary>
    internal static unsafe int MultiplyUInt64Checked(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        // A zero left operand is handled first because the overflow test below divides by tLeft.
        // The product is 0 for any tRight.
        if (tLeft == 0UL)
        {
            *ptResult = 0UL;
            return 0;
        }
        // Division bounds the largest safe right operand. With tLeft = 4 the limit is
        // ulong.MaxValue / 4. Any larger tRight is rejected before the multiply can wrap.
        if (ulong.MaxValue / tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft * tRight;
        return 0;
    }

    /// <summary>
    /// Same pattern as the unsigned adds, on int. With tLeft = 2147483640 and tRight = 10, the room
    /// left is 7, which is less than 10, so the negative code is returned and *ptResult stays as it
    /// was.
    /// </summary>
    internal static unsafe int AddInt32Checked(int* ptResult, int tLeft, int tRight)
    {
        if (int.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// Delegates destruction of the blb block to aftd.
    /// </summary>
    internal static unsafe void DestroyBlb(ATL.blb* self)
    {
        aftd(self);
    }

    /// <summary>
    /// Rounds n up to the next multiple of nAlign. nAlign must be a power of two for the mask to
    /// work. Example: n = 13, nAlign = 8 gives (13 + 7) &amp; ~7 = 16. An n that is already
    /// aligned, such as 16, stays 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        return (n + (int)nAlign - 1) & ~((int)nAlign - 1);
    }

    /// <summary>
    /// Unsigned 32-bit version of the checked add. For example, tLeft = 4294967290 and tRight = 6
    /// leaves only 5 of room, so the negative code is returned.
    /// </summary>
    internal static unsafe int AddUInt32Checked(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// Returns the pointer it is given; the next helpers up to ReturnCharPointer follow the same
    /// pass-through pattern for pointers.
    /// </summary>
    internal static unsafe NativeLayout.bin* ReturnBin(NativeLayout.bin* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the pointer value stored at source into _Obj; the pointed-to bytes are not copied.
    /// </summary>
    internal static unsafe void CopyPointer(sbyte** _Obj, sbyte** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void ClearPointer(sbyte** _Obj)
    {
    }

    internal static unsafe sbyte* ReturnPointer(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Writes one byte at _Location and returns _Location, like a placement construct of a single
    /// char.
    /// </summary>
    internal static unsafe sbyte* AssignByteLocation(sbyte* _Location, sbyte* source)
    {
        *_Location = *source;
        return _Location;
    }

    /// <summary>
    /// The assignment helpers from here to AssignBjo each return the destination without copying
    /// from source, so the destination keeps its contents.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeLayout.blz* AssignBlz(NativeLayout.blz* self, NativeLayout.blz* source)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe NativeLayout.bma* AssignBma(NativeLayout.bma* self, NativeLayout.bma* source)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe NativeLayout.bmb* AssignBmb(NativeLayout.bmb* self, NativeLayout.bmb* source)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe NativeLayout.bji* AssignBji(NativeLayout.bji* self, NativeLayout.bji* source)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe NativeLayout.bjl* AssignBjl(NativeLayout.bjl* self, NativeLayout.bjl* source)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe NativeLayout.bjo* AssignBjo(NativeLayout.bjo* self, NativeLayout.bjo* source)
    {
        return self;
    }

    /// <summary>
    /// Always reports long.MaxValue (2^63 - 1) as the size limit, whatever block is passed.
    /// </summary>
    internal static unsafe ulong GetMaxSize(NativeLayout.NativeValue* self)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe sbyte* ReturnCharPointer(sbyte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Raises the capacity by one only for the allocation request and then restores it. For
    /// capacity 15, adej is asked for 16 bytes and *_Capacity reads 15 again on return.
    /// DeallocateBuffer frees with the same plus-one rule.
    /// </summary>
    internal static unsafe sbyte* AllocateWithIncrement(NativeLayout.avu* _Al, ulong* _Capacity)
    {
        *_Capacity = *_Capacity + 1UL;
        void* buffer = adej(*_Capacity);
        *_Capacity = *_Capacity - 1UL;
        return (sbyte*)buffer;
    }

    internal static unsafe void CopyPointerRef(sbyte** _Obj, sbyte** source)
    {
        *_Obj = *source;
    }

    internal static unsafe sbyte** ReturnPointerRef(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** ReturnPointerArg(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer from *source at _Location and returns _Location. AssignPointerLocationAlt
    /// below is identical.
    /// </summary>
    internal static unsafe sbyte** AssignPointerLocation(sbyte** _Location, sbyte** source)
    {
        *_Location = *source;
        return _Location;
    }

    internal static unsafe sbyte** ReturnPointerValue(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** AssignPointerLocationAlt(sbyte** _Location, sbyte** source)
    {
        *_Location = *source;
        return _Location;
    }

    /// <summary>
    /// Reads the engine interface pointer stored in the block's first eight bytes. GetEngineFromWf
    /// and GetEngineFromAhp do the same for their block types, so each holder must keep the pointer
    /// at offset 0.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.ComponentModel.IEngine* GetEngineFromAld(NativeLayout.ald* self)
    {
        return (Zennomex.Tool.Engines.ComponentModel.IEngine*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.ComponentModel.IEngine* GetEngineFromWf(NativeLayout.NativeBlock0392* self)
    {
        return (Zennomex.Tool.Engines.ComponentModel.IEngine*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.ComponentModel.IEngine* GetEngineFromAhp(NativeLayout.ahp* self)
    {
        return (Zennomex.Tool.Engines.ComponentModel.IEngine*)*(long*)self;
    }

    /// <summary>
    /// Reinterprets the block as a NativeStringBuffer and returns the UTF-16 character pointer
    /// produced by adfh.
    /// </summary>
    internal static unsafe char* GetCharsFromZr(NativeLayout.zr* self)
    {
        return adfh((NativeLayout.NativeStringBuffer*)self);
    }

    internal static unsafe NativeLayout.zr* ReturnZr(NativeLayout.zr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Assigns from a zr source through baov, the same routine AssignPath uses, so path and zr must
    /// share the layout baov expects.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* AssignPathFromZr(NativeLayout.filesystem.path* self, NativeLayout.zr* _Source)
    {
        baov((NativeLayout.zr*)self, _Source);
        return self;
    }

    /// <summary>
    /// Constructs nothing and returns _Where unchanged. size and placement are ignored, and the
    /// placement argument's type only selects this overload among the three PlacementNew versions.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bm.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Views the agq block's own address as a pointer to doubles; no value is read.
    /// </summary>
    internal static unsafe double* CastToDoublePointer(NativeLayout.agq* self)
    {
        return (double*)self;
    }

    /// <summary>
    /// This getter and the six that follow each read a parameter interface pointer from the first
    /// eight bytes of their holder block. The chain runs from grooving, threading, facing and
    /// turning up through lathe, mill and the general toolpath data.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* GetGroovingParameters(NativeLayout.byu* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* GetThreadingParameters(NativeLayout.byv* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* GetFacingParameters(NativeLayout.byw* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* GetTurningParameters(NativeLayout.byx* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* GetLatheParameters(NativeLayout.byy* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* GetMillParameters(NativeLayout.byz* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters*)*(long*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* GetToolpathData(NativeLayout.bza* self)
    {
        return (Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData*)*(long*)self;
    }

    /// <summary>
    /// Each Assign*Holder helper reinterprets both holder blocks as the matching byu to bza type
    /// and delegates the copy to a separate routine: afxy through afye, one per parameter kind.
    /// </summary>
    internal static unsafe void AssignGroovingHolder(NativeLayout.NativeBlock042* self, NativeLayout.NativeBlock042* _Other)
    {
        afxy((NativeLayout.byu*)self, (NativeLayout.byu*)_Other);
    }

    internal static unsafe void AssignThreadingHolder(NativeLayout.NativeBlock0432* self, NativeLayout.NativeBlock0432* _Other)
    {
        afxz((NativeLayout.byv*)self, (NativeLayout.byv*)_Other);
    }

    internal static unsafe void AssignFacingHolder(NativeLayout.NativeBlock0412* self, NativeLayout.NativeBlock0412* _Other)
    {
        afya((NativeLayout.byw*)self, (NativeLayout.byw*)_Other);
    }

    internal static unsafe void AssignTurningHolder(NativeLayout.NativeBlock0442* self, NativeLayout.NativeBlock0442* _Other)
    {
        afyb((NativeLayout.byx*)self, (NativeLayout.byx*)_Other);
    }

    internal static unsafe void AssignLatheHolder(NativeLayout.NativeBlock0452* self, NativeLayout.NativeBlock0452* _Other)
    {
        afyc((NativeLayout.byy*)self, (NativeLayout.byy*)_Other);
    }

    internal static unsafe void AssignMillHolder(NativeLayout.NativeBlock046* self, NativeLayout.NativeBlock046* _Other)
    {
        afyd((NativeLayout.byz*)self, (NativeLayout.byz*)_Other);
    }

    internal static unsafe void AssignToolpathHolder(NativeLayout.NativeBlock047* self, NativeLayout.NativeBlock047* _Other)
    {
        afye((NativeLayout.bza*)self, (NativeLayout.bza*)_Other);
    }

    /// <summary>
    /// Pass-through helpers for the holder blocks. Each returns its argument unchanged.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock042* ReturnGroovingHolder(NativeLayout.NativeBlock042* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0432* ReturnThreadingHolder(NativeLayout.NativeBlock0432* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0412* ReturnFacingHolder(NativeLayout.NativeBlock0412* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0442* ReturnTurningHolder(NativeLayout.NativeBlock0442* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0452* ReturnLatheHolder(NativeLayout.NativeBlock0452* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock046* ReturnMillHolder(NativeLayout.NativeBlock046* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock047* ReturnToolpathHolder(NativeLayout.NativeBlock047* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps two stored interface pointers through a temporary. Only the pointers move, not the
    /// objects they point to. The six following Swap helpers do the same for the other parameter
    /// kinds.
    /// </summary>
    internal static unsafe void SwapGroovingParameters(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapThreadingParameters(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapFacingParameters(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapTurningParameters(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapLatheParameters(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapMillParameters(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapToolpathData(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData** _Left, Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData** _Right)
    {
        Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Pass-through helpers for the addresses of parameter pointers. Each returns its argument
    /// unchanged.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters** ReturnGroovingPointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IGroovingParameters** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters** ReturnThreadingPointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IThreadingParameters** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters** ReturnFacingPointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.IFacingParameters** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters** ReturnTurningPointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters.ITurningParameters** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters** ReturnLathePointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.ILatheToolpathParameters** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters** ReturnMillPointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData.IMillToolpathParameters** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData** ReturnToolpathPointer(Zennomex.Tool.Engines.Data.CuttingParameters.IToolpathData** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same no-op placement construct as the overload above; only the tag type differs.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ct.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Treats the block itself as the tree node. GetTreeNode below, by contrast, reads a node
    /// pointer stored in the first eight bytes.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* GetTreeNodeFromBzi(NativeLayout.bzi* self)
    {
        return (Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* GetTreeNode(NativeLayout.NativeBlock24_01* self)
    {
        return (Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode*)*(long*)self;
    }

    /// <summary>
    /// Delegates teardown of the node storage held by the block to agal.
    /// </summary>
    internal static unsafe void DestroyTreeNodes(NativeLayout.NativeBlock24_01* self)
    {
        agal(self);
    }

    /// <summary>
    /// Reads the tool-assembly data interface pointer from the block's first eight bytes.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData* GetDataFromAhn(NativeLayout.ahn* self)
    {
        return (Zennomex.Tool.Engines.Data.ToolAssembly.IData*)*(long*)self;
    }

    /// <summary>
    /// Reinterprets the tree-node block's address as a bzm block, which the deallocation helpers
    /// below take as their first argument.
    /// </summary>
    internal static unsafe NativeLayout.bzm* CastToBzm(NativeLayout.NativeBlock24_01* self)
    {
        return (NativeLayout.bzm*)self;
    }

    /// <summary>
    /// Frees 96 bytes per node. For 3 nodes addd is asked to free 288 bytes, so _Count must be the
    /// same count used at allocation.
    /// </summary>
    internal static unsafe void DeallocateTreeNodes(NativeLayout.bzm* self, Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* _Ptr, ulong _Count)
    {
        addd((void*)_Ptr, _Count * 96UL);
    }

    internal static unsafe NativeLayout.bzm* CastToBzmFromBzn(NativeLayout.bzn* self)
    {
        return (NativeLayout.bzm*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* ReturnTreeNode(Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* ReturnTreeNodeAlt(Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator argument is not used; the node pointer goes to agai with 0 as its second
    /// argument, exactly as FreeTreeNode does.
    /// </summary>
    internal static unsafe void FreeTreeNodes(NativeLayout.bzm* allocator, Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* _Ptr)
    {
        agai(_Ptr, 0u);
    }

    internal static unsafe void FreeTreeNode(Zennomex.Tool.Engines.Data.ToolAssembly.IData.TreeNode* _Location)
    {
        agai(_Location, 0u);
    }

    /// <summary>
    /// Third no-op placement construct, selected by its own tag type.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ac.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Ignores the native instance and returns a fresh managed placeholder each time.
    /// </summary>
    internal static unsafe Zennomex.Lib.Interop.NoReturnValuePlaceholder CreateNoReturnValue(Cnc.NoReturnValuePlaceholder* nativeInstance)
    {
        return new Zennomex.Lib.Interop.NoReturnValuePlaceholder();
    }

    internal static unsafe void ResetResultBase(Cnc.ResultBase* self)
    {
    }

    internal static unsafe void ResetCam(NativeLayout.cam* self)
    {
    }

    /// <summary>
    /// Delegates the conversion to agbm. GetCanFromCag and GetPlaceholderFromCag below follow the
    /// same pattern with agea and aged.
    /// </summary>
    internal static unsafe NativeLayout.can* ConvertCag(NativeLayout.cag* _Var)
    {
        return agbm(_Var);
    }

    internal static unsafe NativeLayout.can* CastCaoToCan(NativeLayout.cao* _Obj)
    {
        return (NativeLayout.can*)_Obj;
    }

    /// <summary>
    /// Takes the error pointer from the block's first eight bytes. If it is set, agcn runs and then
    /// 96 bytes are freed.
    /// </summary>
    internal static unsafe void DestroyAcw(NativeLayout.acw* self)
    {
        Cnc.ErrorBase* error = (Cnc.ErrorBase*)*(long*)self;
        // A null stored pointer means nothing is held, so the call is a no-op.
        if (error != null)
        {
            agcn(error);
            delete((void*)error, 96UL);
        }
    }

    internal static unsafe NativeLayout.cab* CastCasToCab(NativeLayout.NativeBlock8Slot90* self)
    {
        return (NativeLayout.cab*)self;
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* CastCaoToNoReturn(NativeLayout.cao* _Obj)
    {
        return (Cnc.NoReturnValuePlaceholder*)_Obj;
    }

    internal static unsafe void AssignCatFromCad(NativeLayout.kw.__l3.cat* self, NativeLayout.cad _Ref)
    {
    }

    internal static unsafe void AssignCatFromCac(NativeLayout.kw.__l3.cat* self, NativeLayout.cac _Ref)
    {
    }

    internal static unsafe NativeLayout.cao* CastCamToCao(NativeLayout.cam* self)
    {
        return (NativeLayout.cao*)self;
    }

    internal static unsafe void ResetCao(NativeLayout.cao* self)
    {
    }

    internal static unsafe NativeLayout.can* CastCauToCan(NativeLayout.cau* self)
    {
        return (NativeLayout.can*)self;
    }

    internal static unsafe NativeLayout.akf* CastAkeToAkf(NativeLayout.NativeBlock8Slot89* self)
    {
        return (NativeLayout.akf*)self;
    }

    /// <summary>
    /// Same null-guarded teardown as DestroyAcw, but the error pointer is passed in directly. The
    /// akf block is not read.
    /// </summary>
    internal static unsafe void DestroyErrorBase(NativeLayout.akf* self, Cnc.ErrorBase* _Ptr)
    {
        if (_Ptr != null)
        {
            agcn(_Ptr);
            delete((void*)_Ptr, 96UL);
        }
    }

    /// <summary>
    /// Always runs DestroyCan. Bit 0 of flags decides whether the eight-byte block itself is freed
    /// as well. With flags = 1 the block is freed and the returned address must not be used. With
    /// flags = 0 only the held error is released.
    /// </summary>
    internal static unsafe void* DestroyCanWithFlags(NativeLayout.can* self, uint flags)
    {
        DestroyCan(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 8UL);
        }
        return (void*)self;
    }

    /// <summary>
    /// Runs agcn on the error and frees its 96 bytes only when bit 0 of flags is set. The address
    /// is returned either way.
    /// </summary>
    internal static unsafe void* DestroyErrorBaseWithFlags(Cnc.ErrorBase* self, uint flags)
    {
        agcn(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 96UL);
        }
        return (void*)self;
    }

    /// <summary>
    /// Delegates to agcs to obtain the error-code location from the caz block.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode* GetApplyAssemblyErrorCode(NativeLayout.caz* _Var)
    {
        return agcs(_Var);
    }

    internal static unsafe Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode* CastCbaToApplyCode(NativeLayout.cba* _Obj)
    {
        return (Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode*)_Obj;
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* CastCaoToPlaceholder(NativeLayout.cao* self)
    {
        return (Cnc.NoReturnValuePlaceholder*)self;
    }

    /// <summary>
    /// Reads the error pointer held in the block's first eight bytes without changing ownership.
    /// </summary>
    internal static unsafe Cnc.NativeError* GetCaaFromCan(NativeLayout.can* self)
    {
        return (Cnc.NativeError*)*(long*)self;
    }

    /// <summary>
    /// Releases the held error when it is non-null: agcn runs on it as an ErrorBase, then its 96
    /// bytes are freed. DestroyCanWithFlags and DestroyElementIfOwned both end up here.
    /// </summary>
    internal static unsafe void DestroyCan(NativeLayout.can* self)
    {
        Cnc.NativeError* error = (Cnc.NativeError*)*(long*)self;
        if (error != null)
        {
            agcn((Cnc.ErrorBase*)error);
            delete((void*)error, 96UL);
        }
    }

    /// <summary>
    /// Reads the importer engine interface pointer from the block's first eight bytes.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.CuttingDataImporter.IEngine* GetImporterEngine(NativeLayout.ahh* self)
    {
        return (Zennomex.Tool.Engines.CuttingDataImporter.IEngine*)*(long*)self;
    }

    internal static unsafe NativeLayout.cba* CastCbdToCba(NativeLayout.cbd* self)
    {
        return (NativeLayout.cba*)self;
    }

    internal static unsafe Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode* CastCbeToApplyCode(NativeLayout.cbe* self)
    {
        return (Zennomex.Tool.Engines.CuttingDataImporter.IEngine.ApplyAssemblyErrorCode*)self;
    }

    /// <summary>
    /// Reinterprets both blocks as cax and copies through agdq.
    /// </summary>
    internal static unsafe void AssignBzx(NativeLayout.NativeBlock008* self, NativeLayout.NativeBlock008* _Other)
    {
        agdq((NativeLayout.cax*)self, (NativeLayout.cax*)_Other);
    }

    /// <summary>
    /// Reads the result pointer stored at offset 0 of the cax block.
    /// </summary>
    internal static unsafe Cnc.NativeResult* GetBzyFromCax(NativeLayout.cax* self)
    {
        return (Cnc.NativeResult*)*(long*)self;
    }

    internal static unsafe NativeLayout.cbh* CastCbgToCbh(NativeLayout.NativeBlock8Slot88* self)
    {
        return (NativeLayout.cbh*)self;
    }

    /// <summary>
    /// Null-guarded release of a NativeError, viewed as ErrorBase for agcn and then freed at 96
    /// bytes. The cbh block is not read.
    /// </summary>
    internal static unsafe void DestroyCaa(NativeLayout.cbh* self, Cnc.NativeError* _Ptr)
    {
        if (_Ptr != null)
        {
            agcn((Cnc.ErrorBase*)_Ptr);
            delete((void*)_Ptr, 96UL);
        }
    }

    /// <summary>
    /// NativeError counterpart of DestroyErrorBaseWithFlags, with the same rule for bit 0 of flags.
    /// </summary>
    internal static unsafe void* DestroyCaaWithFlags(Cnc.NativeError* self, uint flags)
    {
        agcn((Cnc.ErrorBase*)self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 96UL);
        }
        return (void*)self;
    }

    /// <summary>
    /// Runs agcn on the error without freeing its memory.
    /// </summary>
    internal static unsafe void ResetCaa(Cnc.NativeError* self)
    {
        agcn((Cnc.ErrorBase*)self);
    }

    /// <summary>
    /// Reinterprets both blocks as cbc and copies through agdr.
    /// </summary>
    internal static unsafe void AssignBzz(NativeLayout.NativeBlock002* self, NativeLayout.NativeBlock002* _Other)
    {
        agdr((NativeLayout.cbc*)self, (NativeLayout.cbc*)_Other);
    }

    internal static unsafe Cnc.NativeError* GetCaaFromCbc(NativeLayout.cbc* self)
    {
        return (Cnc.NativeError*)*(long*)self;
    }

    /// <summary>
    /// Moves the result pointer from _Right into self and zeroes _Right, so only one block holds
    /// it.
    /// </summary>
    internal static unsafe NativeLayout.NativeSmartPointer* MoveAssignBzw(NativeLayout.NativeSmartPointer* self, NativeLayout.NativeSmartPointer* _Right)
    {
        Cnc.NativeResult* _Ptr = (Cnc.NativeResult*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe NativeLayout.can* ReturnCan(NativeLayout.can* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same move as MoveAssignBzw, but the source is a can block and the destination an acw block.
    /// Both keep the pointer at offset 0.
    /// </summary>
    internal static unsafe NativeLayout.acw* MoveAssignAcw(NativeLayout.acw* self, NativeLayout.can* _Right)
    {
        Cnc.NativeError* _Ptr = (Cnc.NativeError*)*(long*)_Right;
        *(long*)_Right = 0L;
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe NativeLayout.NativeBlock008* ReturnBzx(NativeLayout.NativeBlock008* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Shifts the index by one before the ownership test. _Idx = 0 becomes 1 and nothing is
    /// destroyed. _Idx = 1 becomes 2 and the object is destroyed as a can. _Idx = ulong.MaxValue
    /// wraps to 0, so nothing is destroyed.
    /// </summary>
    internal static unsafe void DestroyElementAt(ulong _Idx, NativeLayout.cao* _Obj, NativeLayout.kw.__l3.cat* _Func)
    {
        DestroyElementIfOwned(_Idx + 1UL, _Func, _Obj);
    }

    internal static unsafe NativeLayout.can* GetCanFromCag(NativeLayout.cag* _Ptr)
    {
        return agea(_Ptr);
    }

    internal static unsafe NativeLayout.can* CastCaoToCanAlt(NativeLayout.cao* _Obj)
    {
        return (NativeLayout.can*)_Obj;
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* GetPlaceholderFromCag(NativeLayout.cag* _Ptr)
    {
        return aged(_Ptr);
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* CastCaoToPlaceholderAlt(NativeLayout.cao* _Obj)
    {
        return (Cnc.NoReturnValuePlaceholder*)_Obj;
    }

    internal static unsafe NativeLayout.NativeBlock002* ReturnBzz(NativeLayout.NativeBlock002* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Cnc.CoreErrorCodes* CastCbaToCoreErrorCodes(NativeLayout.cba* _Obj)
    {
        return (Cnc.CoreErrorCodes*)_Obj;
    }

    /// <summary>
    /// Swaps two result pointers through a temporary. SwapCaaPointers below does the same for error
    /// pointers.
    /// </summary>
    internal static unsafe void SwapBzyPointers(Cnc.NativeResult** _Left, Cnc.NativeResult** _Right)
    {
        Cnc.NativeResult* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void SwapCaaPointers(Cnc.NativeError** _Left, Cnc.NativeError** _Right)
    {
        Cnc.NativeError* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Copies through agew after viewing both blocks as cai. AssignCah uses the same routine, so
    /// cag and cah must both match cai's layout.
    /// </summary>
    internal static unsafe NativeLayout.cag* AssignCag(NativeLayout.cag* self, NativeLayout.cag* source)
    {
        agew((NativeLayout.cai*)self, (NativeLayout.cai*)source);
        return self;
    }

    internal static unsafe NativeLayout.cah* AssignCah(NativeLayout.cah* self, NativeLayout.cah* source)
    {
        agew((NativeLayout.cai*)self, (NativeLayout.cai*)source);
        return self;
    }

    internal static unsafe Cnc.CoreErrorCodes* CastCbaToCoreErrorCodesAlt(NativeLayout.cba* self)
    {
        return (Cnc.CoreErrorCodes*)self;
    }

    /// <summary>
    /// Returns the held result pointer and leaves self zeroed. The caller now owns the pointer.
    /// </summary>
    internal static unsafe Cnc.NativeResult* ReleaseBzy(NativeLayout.NativeSmartPointer* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (Cnc.NativeResult*)value;
    }

    internal static unsafe NativeLayout.cab* CastBzwToCab(NativeLayout.NativeSmartPointer* self)
    {
        return (NativeLayout.cab*)self;
    }

    internal static unsafe NativeLayout.cao* CastCamToCaoAlt(NativeLayout.cam* self)
    {
        return (NativeLayout.cao*)self;
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* CastCaoToPlaceholderTwo(NativeLayout.cao* self)
    {
        return (Cnc.NoReturnValuePlaceholder*)self;
    }

    internal static unsafe NativeLayout.can* CastCauToCanAlt(NativeLayout.cau* self)
    {
        return (NativeLayout.can*)self;
    }

    /// <summary>
    /// Error-pointer counterpart of ReleaseBzy: self ends up zero and the old value is returned.
    /// </summary>
    internal static unsafe Cnc.NativeError* ReleaseCaa(NativeLayout.can* self)
    {
        long value = *(long*)self;
        *(long*)self = 0L;
        return (Cnc.NativeError*)value;
    }

    internal static unsafe NativeLayout.cbh* CastCanToCbh(NativeLayout.can* self)
    {
        return (NativeLayout.cbh*)self;
    }

    internal static unsafe void ResetCbd(NativeLayout.cbd* self)
    {
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* CastCaoToPlaceholderThree(NativeLayout.cao* _Obj)
    {
        return (Cnc.NoReturnValuePlaceholder*)_Obj;
    }

    internal static unsafe NativeLayout.can* CastCaoToCanThree(NativeLayout.cao* _Obj)
    {
        return (NativeLayout.can*)_Obj;
    }

    internal static unsafe NativeLayout.cao* CastCamToCaoSecond(NativeLayout.cam* self)
    {
        return (NativeLayout.cao*)self;
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* CastCaoToPlaceholderFour(NativeLayout.cao* self)
    {
        return (Cnc.NoReturnValuePlaceholder*)self;
    }

    internal static unsafe NativeLayout.cao* ReturnCao(NativeLayout.cao* self)
    {
        return self;
    }

    internal static unsafe NativeLayout.can* CastCauToCanSecond(NativeLayout.cau* self)
    {
        return (NativeLayout.can*)self;
    }

    internal static unsafe Cnc.NativeResult* ReturnBzy(Cnc.NativeResult* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores _Ptr in the first eight bytes as is. Any pointer already held in self is overwritten,
    /// not released.
    /// </summary>
    internal static unsafe NativeLayout.NativeSmartPointer* AssignBzyToBzw(NativeLayout.NativeSmartPointer* self, Cnc.NativeResult* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe NativeLayout.cab* ReturnCab(NativeLayout.cab* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only the pointer value at *pointer is copied into self. The tag and _Val1 arguments exist
    /// only to match the constructor shape and are not read.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot90* ConstructCasFromBzy(NativeLayout.NativeBlock8Slot90* self, NativeLayout._One_then_variadic_args_t tag, NativeLayout.cab* _Val1, Cnc.NativeResult** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    internal static unsafe NativeLayout.NativeSmartPointer* ReturnBzw(NativeLayout.NativeSmartPointer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayout.cbh* ReturnCbh(NativeLayout.cbh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Error-pointer version of ConstructCasFromBzy: it copies *pointer into the first eight bytes
    /// and ignores the other arguments.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot89* ConstructAkeFromCaa(NativeLayout.NativeBlock8Slot89* self, NativeLayout._One_then_variadic_args_t tag, NativeLayout.cbh* _Val1, Cnc.NativeError** pointer)
    {
        *(long*)self = *(long*)pointer;
        return self;
    }

    /// <summary>
    /// Index values 0 and 1 mean the block holds nothing to release. Any other value releases it as
    /// a can through DestroyCan. _Func is not used.
    /// </summary>
    internal static unsafe void DestroyElementIfOwned(ulong _Idx, NativeLayout.kw.__l3.cat* _Func, NativeLayout.cao* _Obj)
    {
        // DestroyElementAt adds one before calling, so a stored index of 1 arrives here as 2 and
        // is the first one destroyed.
        if (_Idx != 0UL && _Idx != 1UL)
        {
            DestroyCan((NativeLayout.can*)_Obj);
        }
    }

    internal static unsafe NativeLayout.can* ReturnCanValue(NativeLayout.can* _Val)
    {
        return _Val;
    }

    internal static unsafe Cnc.NoReturnValuePlaceholder* ReturnNoReturnValue(Cnc.NoReturnValuePlaceholder* _Val)
    {
        return _Val;
    }

    internal static unsafe Cnc.NativeResult** ReturnBzyPointer(Cnc.NativeResult** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Cnc.NativeError** ReturnCaaPointer(Cnc.NativeError** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Replaces the stored result pointer with the value at _New_val and returns the old one, which
    /// the caller then owns. The new value is read as eight raw bytes.
    /// </summary>
    internal static unsafe Cnc.NativeResult* ExchangeBzyPointer(Cnc.NativeResult** _Val, void** _New_val)
    {
        long oldValue = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (Cnc.NativeResult*)oldValue;
    }

    /// <summary>
    /// Same exchange for error pointers: the old pointer is returned and the new one is stored in
    /// its place.
    /// </summary>
    internal static unsafe Cnc.NativeError* ExchangeCaaPointer(Cnc.NativeError** _Val, void** _New_val)
    {
        long oldValue = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (Cnc.NativeError*)oldValue;
    }
}
