internal partial class Module1
{
    /// <summary>
    /// Reinterprets the handle's address as a VectorIteratorRef. No bytes are read or written, so
    /// source and result name the same memory and stay usable exactly as long as source does.
    /// </summary>
    internal static unsafe std.VectorIteratorRef* AsVectorIteratorRef(std.RawIteratorHandle* source)
    {
        return (std.VectorIteratorRef*)source;
    }

    /// <summary>
    /// Pointer reinterpretation only: the RangeIteratorRef view and the raw range iterator share
    /// one address, and nothing is copied.
    /// </summary>
    internal static unsafe std.RangeIteratorRef* AsRangeIteratorRef(std.RawRangeIterator* source)
    {
        return (std.RangeIteratorRef*)source;
    }

    /// <summary>
    /// A VectorBaseHandle is read through the ConstIteratorRef layout by casting its address. Any
    /// change made through one pointer is seen through the other.
    /// </summary>
    internal static unsafe std.ConstIteratorRef* AsVectorBaseRef(std.VectorBaseHandle* source)
    {
        return (std.ConstIteratorRef*)source;
    }

    /// <summary>
    /// Cast only. The allocator handle and the AllocatorRef are the same bytes.
    /// </summary>
    internal static unsafe std.AllocatorRef* AsAllocatorRef(std.AllocatorHandle* source)
    {
        return (std.AllocatorRef*)source;
    }

    /// <summary>
    /// Reinterprets a set iterator handle as a SetIteratorRef at the same address.
    /// </summary>
    internal static unsafe std.SetIteratorRef* AsSetIteratorRef(std.SetIteratorHandle* source)
    {
        return (std.SetIteratorRef*)source;
    }

    internal static unsafe std.SetNodeRef* AsSetNodeRef(std.SetNodeHandle* source)
    {
        return (std.SetNodeRef*)source;
    }

    /// <summary>
    /// Reinterprets a map iterator handle as a MapIteratorRef at the same address.
    /// </summary>
    internal static unsafe std.MapIteratorRef* AsMapIteratorRef(std.MapIteratorHandle* source)
    {
        return (std.MapIteratorRef*)source;
    }

    internal static unsafe std.MapNodeRef* AsMapNodeRef(std.MapNodeHandle* source)
    {
        return (std.MapNodeRef*)source;
    }

    /// <summary>
    /// Despite taking a ConstIteratorHandle, this yields the same VectorIteratorRef view that
    /// AsVectorIteratorRef produces. Both handle kinds are therefore read through one layout.
    /// </summary>
    internal static unsafe std.VectorIteratorRef* AsConstIteratorRef(std.ConstIteratorHandle* source)
    {
        return (std.VectorIteratorRef*)source;
    }

    /// <summary>
    /// Gives a const range handle the same RangeIteratorRef view that AsRangeIteratorRef gives a
    /// raw range iterator.
    /// </summary>
    internal static unsafe std.RangeIteratorRef* AsConstRangeIteratorRef(std.ConstRangeIteratorHandle* source)
    {
        return (std.RangeIteratorRef*)source;
    }

    /// <summary>
    /// Loads the first 64-bit word stored at handle and returns it as the engine's address. The
    /// returned pointer is a snapshot of that word, so later writes to handle do not change it.
    /// </summary>
    internal static unsafe cncsim.mwEngine* GetEngineFromHandle(std.EngineHandle* handle)
    {
        return (cncsim.mwEngine*)(*(long*)handle);
    }

    internal static unsafe std.IteratorPointer* PassThroughIteratorPointer(std.IteratorPointer* _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateSegmentRange(cncsim.mwMotionContainer.SegmentInfo* _First, cncsim.mwMotionContainer.SegmentInfo* _Last, std.AllocatorRef* _Al)
    {
    }

    internal static unsafe std.PointerHandle* PassThroughPointerHandle(std.PointerHandle* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Releases the strong GCHandle kept in the slot and clears the slot. The slot stores the
    /// handle's IntPtr form as a raw 64-bit value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandleSlot(GcHandleSlot* slot)
    {
        // Converting the stored word back goes through GCHandle's explicit conversion. That
        // conversion throws InvalidOperationException when the slot holds zero, so the slot must
        // hold a live handle on entry.
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        // Free lets the target be collected once nothing else references it. Zeroing the slot
        // marks it empty, and a second call on the same slot then throws at the conversion above.
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Copy-assignment for the slot. A fresh GCHandle to other's target object is allocated, so
    /// afterwards slot and other hold distinct handles to one object, and each must be freed
    /// separately with FreeGcHandleSlot. The previous content of slot is overwritten without being
    /// read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe GcHandleSlot* CopyGcHandleSlot(GcHandleSlot* slot, GcHandleSlot* other)
    {
        nint otherPointer = new System.IntPtr(*(long*)other);
        System.IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle otherHandle = (System.Runtime.InteropServices.GCHandle)otherPointer;
        // GCHandle.Alloc with a single argument creates a Normal, strong handle, which keeps the
        // target alive until Free. If other's target is null, the new handle refers to null as
        // well.
        copyPointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc(otherHandle.Target);
        *(long*)slot = (long)copyPointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Stores a new strong GCHandle to value in slot and returns slot. The matrix object stays
    /// reachable until the slot is released with FreeGcHandleSlot.
    /// </summary>
    internal static unsafe GcHandleSlot* AllocateMatrixHandle(GcHandleSlot* slot, MeldeRix.TransformationMatrixManaged value)
    {
        System.IntPtr handlePointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(long*)slot = (long)handlePointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Same release scheme as FreeGcHandleSlot, applied to a VectorHandleSlot. The slot reads as
    /// zero afterwards.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeVectorHandleSlot(VectorHandleSlot* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Copies a VectorHandleSlot by allocating a second handle to the same target. Changes made to
    /// that object are visible through both slots, and each slot needs its own free.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe VectorHandleSlot* CopyVectorHandleSlot(VectorHandleSlot* slot, VectorHandleSlot* other)
    {
        nint otherPointer = new System.IntPtr(*(long*)other);
        System.IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle otherHandle = (System.Runtime.InteropServices.GCHandle)otherPointer;
        copyPointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc(otherHandle.Target);
        *(long*)slot = (long)copyPointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Wraps value in a new strong GCHandle and writes the handle's raw value into slot.
    /// FreeVectorHandleSlot is the matching release.
    /// </summary>
    internal static unsafe VectorHandleSlot* AllocateVectorHandle(VectorHandleSlot* slot, MeldeRix.Vectorf value)
    {
        System.IntPtr handlePointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(long*)slot = (long)handlePointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Same copy scheme for MachineItemState slots. The new handle targets the same MachineItemNode
    /// object as other's handle, and the old slot content is not read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe MachineItemState* CopyMachineNodeHandleSlot(MachineItemState* slot, MachineItemState* other)
    {
        nint otherPointer = new System.IntPtr(*(long*)other);
        System.IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle otherHandle = (System.Runtime.InteropServices.GCHandle)otherPointer;
        copyPointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc(otherHandle.Target);
        *(long*)slot = (long)copyPointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Stores a strong handle to the MachineItemNode in slot so the node stays alive while the slot
    /// holds it.
    /// </summary>
    internal static unsafe MachineItemState* AllocateMachineNodeHandle(MachineItemState* slot, MeldeRix.CNCSim.MachineItemNode value)
    {
        System.IntPtr handlePointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(long*)slot = (long)handlePointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Frees the Simulator handle held in an ItemInfo slot and zeroes the slot. Calling it on a
    /// zeroed slot throws at the conversion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeSimulatorHandleSlot(ItemInfo* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Copy-assignment for ItemInfo slots. Both slots end up referring to the same Simulator object
    /// through separate handles.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ItemInfo* CopySimulatorHandleSlot(ItemInfo* slot, ItemInfo* other)
    {
        nint otherPointer = new System.IntPtr(*(long*)other);
        System.IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle otherHandle = (System.Runtime.InteropServices.GCHandle)otherPointer;
        copyPointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc(otherHandle.Target);
        *(long*)slot = (long)copyPointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Pins nothing; it only allocates a Normal handle to the Simulator and records it in slot,
    /// returning slot so calls can be chained.
    /// </summary>
    internal static unsafe ItemInfo* AllocateSimulatorHandle(ItemInfo* slot, MeldeRix.CNCSim.Simulator value)
    {
        System.IntPtr handlePointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(long*)slot = (long)handlePointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Same 64-bit load as GetEngineFromHandle, applied to an EnginePointer. The engine address is
    /// the pointer object's first word.
    /// </summary>
    internal static unsafe cncsim.mwEngine* GetEngineFromPointer(std.EnginePointer* pointer)
    {
        return (cncsim.mwEngine*)(*(long*)pointer);
    }

    internal static unsafe std.AllocatorRef* PassThroughAllocatorRef(std.AllocatorRef* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Converts an element count into a byte request at 128 bytes per element and returns untyped
    /// storage. For example, 32 elements give 4096 bytes and take the AllocateLarge path, while 31
    /// elements give 3968 bytes and take Allocate.
    /// </summary>
    internal static unsafe std.BlockPointer* AllocateBlockStorage(std.BlockAllocatorRef* allocator, ulong _Count)
    {
        // 144115188075855871 is 2^57 - 1, the largest count whose byte size still fits in 64 bits.
        // For example, (2^57 - 1) * 128 = 2^64 - 128. Any larger count would wrap around, so it is
        // routed to ThrowBadArrayLength() before the multiply.
        if (_Count > 144115188075855871ul)
        {
            ThrowBadArrayLength();
        }

        ulong byteCount = _Count * 128ul;
        void* storage;
        // Requests of 4096 bytes or more go through AllocateLarge, while smaller non-zero requests use
        // Allocate. Callers must release storage in a way that matches the path that produced it.
        if (byteCount >= 4096ul)
        {
            storage = AllocateLarge(byteCount);
        }
        else if (byteCount != 0ul)
        {
            storage = Allocate(byteCount);
        }
        else
        {
            // A count of zero reaches neither allocator and yields null, so callers must accept
            // null for empty requests.
            storage = null;
        }

        return (std.BlockPointer*)storage;
    }

    internal static unsafe std.BlockRef** PassThroughBlockRefPointer(std.BlockRef** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the block address held in the slot. DereferenceSentinelBlock and
    /// DereferenceValueBlock perform the identical 64-bit load and differ only in parameter name.
    /// </summary>
    internal static unsafe std.BlockRef* DereferenceIteratorBlock(std.BlockRef** _It)
    {
        return (std.BlockRef*)(*(long*)_It);
    }

    internal static unsafe std.BlockRef* DereferenceSentinelBlock(std.BlockRef** _Se)
    {
        return (std.BlockRef*)(*(long*)_Se);
    }

    internal static unsafe std.BlockRef* DereferenceValueBlock(std.BlockRef** _Val)
    {
        return (std.BlockRef*)(*(long*)_Val);
    }

    /// <summary>
    /// Hands _Ptr to jah with a fixed count of 1, whatever count was given to AllocateBlockStorage
    /// when the storage was obtained.
    /// </summary>
    internal static unsafe void DeallocateBlockStorage(std.BlockAllocatorRef* _Al, std.BlockPointer* _Ptr)
    {
        jah(_Al, _Ptr, 1ul);
    }

    internal static unsafe cncsim.mwSetAxesResult* PassThroughAxesResult(cncsim.mwSetAxesResult* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.AllocatorTag* PassThroughAllocatorTag(std.AllocatorTag* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* PassThroughVariadicTag(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cncsim.mwStockNode* PassThroughStockNode(cncsim.mwStockNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwAxisLimitViolation* PassThroughAxisViolation(cncsim.mwAxisLimitViolation* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyAxisViolation(std.SetNodeRef* allocator, cncsim.mwAxisLimitViolation* _Ptr)
    {
    }

    internal static unsafe std.ZtRef* PassThroughZtRef(std.ZtRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe cncsim.mwTouchingInfo* PassThroughTouchingInfo(cncsim.mwTouchingInfo* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyTouchingInfo(std.MapNodeRef* allocator, cncsim.mwTouchingInfo* _Ptr)
    {
    }

    internal static unsafe std.ZwRef* PassThroughZwRef(std.ZwRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.ZyRef* PassThroughZyRef(std.ZyRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyZyRef(std.RangeIteratorRef* allocator, std.ZyRef* _Ptr)
    {
    }

    /// <summary>
    /// Copies the 64-bit pointer stored at value into _Obj, so both slots then hold the same block
    /// address. Nothing is released or counted.
    /// </summary>
    internal static unsafe void AssignBlockPointer(std.BlockPointer** _Obj, std.BlockPointer** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    /// <summary>
    /// Returns the byte size of a block request at 128 bytes per element, checked against the same
    /// limit as AllocateBlockStorage. For example, a count of 3 yields 384.
    /// </summary>
    internal static ulong ComputeAllocationBytes(ulong _Count)
    {
        if (_Count > 144115188075855871ul)
        {
            ThrowBadArrayLength();
        }

        return _Count * 128ul;
    }

    internal static unsafe std.BlockAllocatorRef* PassThroughBlockAllocator(std.BlockAllocatorRef* allocator)
    {
        return allocator;
    }

    internal static unsafe std.BlockRef** PassThroughBlockRefArg(std.BlockRef** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.BlockRef* PassThroughBlockRef(std.BlockRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Swaps in a new block pointer and returns the old one. If *_Val held A and *_New_val held B,
    /// then afterwards *_Val holds B, *_New_val still holds B, and A is returned.
    /// </summary>
    internal static unsafe std.BlockPointer* ExchangeBlockPointer(std.BlockPointer** _Val, std.BlockPointer** _New_val)
    {
        // The old value is read before the store. Passing the same slot for both arguments
        // therefore returns its current value and leaves it unchanged.
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.BlockPointer*)previous;
    }

    internal static unsafe void ResetBlockPointer(std.BlockPointer** _Obj)
    {
    }

    internal static unsafe void ReleaseAxisViolationLocation(cncsim.mwAxisLimitViolation* _Location)
    {
    }

    internal static unsafe void ReleaseAxisViolation(cncsim.mwAxisLimitViolation* violation)
    {
    }

    internal static unsafe void ReleaseTouchingInfoLocation(cncsim.mwTouchingInfo* _Location)
    {
    }

    internal static unsafe void ReleaseTouchingInfo(cncsim.mwTouchingInfo* info)
    {
    }

    internal static unsafe void ReleaseZyLocation(std.ZyRef* _Location)
    {
    }

    internal static unsafe void ReleaseZy(std.ZyRef* value)
    {
    }

    internal static unsafe std.BlockPointer** PassThroughBlockSlot(std.BlockPointer** _Val)
    {
        return _Val;
    }

    internal static unsafe std.BlockPointer** PassThroughBlockSlotArg(std.BlockPointer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Works like AssignBlockPointer but returns _Location, so assignments can be chained.
    /// </summary>
    internal static unsafe std.BlockPointer** AssignBlockSlot(std.BlockPointer** _Location, std.BlockPointer** value)
    {
        *(long*)_Location = *(long*)value;
        return _Location;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the object's memory is released through delete with a fixed
    /// size; all other bits are ignored. For example, flags 1 or 3 release it, while 0 or 2 do not.
    /// The pointer is returned either way, so after a releasing call the result must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* DeleteAxisViolation(cncsim.mwAxisLimitViolation* violation, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete((void*)violation, 40ul);
        }

        return (void*)violation;
    }

    /// <summary>
    /// Follows the same bit-0 rule as DeleteAxisViolation, with a different fixed size passed to
    /// delete.
    /// </summary>
    internal static unsafe void* DeleteTouchingInfo(cncsim.mwTouchingInfo* info, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete((void*)info, 64ul);
        }

        return (void*)info;
    }

    /// <summary>
    /// Follows the same bit-0 rule as DeleteAxisViolation: delete runs only when flags is odd, and
    /// the incoming pointer is always returned.
    /// </summary>
    internal static unsafe void* DeleteZyRef(std.ZyRef* value, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete((void*)value, 40ul);
        }

        return (void*)value;
    }

    internal static unsafe std.BlockRef* PassThroughBlockHandle(std.BlockRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.agp* PassThroughAgpRef(std.agp* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// This is the placement form. It returns _Where unchanged and allocates nothing; size is
    /// ignored, and tag only selects this overload among the PlacementNew versions.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Forwards to SqrtFloat, so negative input behaves as SqrtFloat does.
    /// </summary>
    internal static float SquareRoot(float _Xx)
    {
        return SqrtFloat(_Xx);
    }

    /// <summary>
    /// Formats the exception with its extended stack trace and writes it to the debug window. The
    /// exception is not rethrown, so the caller continues after this returns.
    /// </summary>
    internal static void LogBackupException3(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + trace);
    }

    /// <summary>
    /// AddPoint3 writes x + y into result. Returning result lets the sum be passed straight into
    /// another call.
    /// </summary>
    internal static unsafe cadcam.Point3* AddPoint3Vectors(cadcam.Point3* result, cadcam.Point3* x, cadcam.Point3* y)
    {
        AddPoint3(result, x, y);
        return result;
    }

    /// <summary>
    /// Computes the angle of (x, y) in radians. Each component is treated as zero within 1e-12
    /// before the code falls back to Atan2Float.
    /// </summary>
    internal static unsafe float Atan2FromPointers(float* y, float* x)
    {
        float xValue = *x;
        int xIsZero;
        // The zero test is done in double. Any float whose magnitude is at most 1e-12, including
        // negative zero and subnormals, counts as zero.
        if (System.Math.Abs((double)xValue - 0d) <= 1e-12)
        {
            xIsZero = 1;
        }
        else
        {
            xIsZero = 0;
        }

        // With x treated as zero, the result comes from the sign of y alone. For example, y = 2
        // gives 1.5707964, while y = -2 and also y = 0 give -1.5707964, because this branch runs
        // before y is examined.
        if ((byte)xIsZero != 0)
        {
            if (*y > 0f)
            {
                return 1.5707964f;
            }

            return -1.5707964f;
        }

        float yValue = *y;
        int yIsZero;
        if (System.Math.Abs((double)yValue - 0d) <= 1e-12)
        {
            yIsZero = 1;
        }
        else
        {
            yIsZero = 0;
        }

        // This branch is reached only with x nonzero. A y treated as zero gives 0 for positive x
        // and PI for negative x; for example, (x, y) = (-3, 0) returns PI.
        if ((byte)yIsZero != 0)
        {
            if (xValue > 0f)
            {
                return 0f;
            }

            return System.MathF.PI;
        }

        // Both components are clearly nonzero here. For example, (x, y) = (1, 1) returns about
        // 0.785.
        return Atan2Float(yValue, xValue);
    }

    /// <summary>
    /// Recovers the Frame referenced by the slot's GCHandle. The cast throws InvalidCastException
    /// if the target is another type, and the conversion throws if the slot is zero, which is what
    /// FreeFrameHandle leaves behind. Read the frame before freeing, never after.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe MeldeRix.Frame GetFrameFromHandle(AngleState* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (MeldeRix.Frame)handle.Target;
    }

    /// <summary>
    /// Releases the Frame handle and zeroes the slot. GetFrameFromHandle cannot be used on this
    /// slot afterwards.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFrameHandle(AngleState* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Stores newx into the first four bytes of the point, so x is read from offset 0. The
    /// remaining coordinates are untouched.
    /// </summary>
    internal static unsafe void SetPoint3X(cadcam.Point3* point, float newx)
    {
        *(float*)point = newx;
    }

    /// <summary>
    /// Widening to double and narrowing back after Math.Abs loses nothing. So -2.5f yields exactly
    /// 2.5f, and NaN stays NaN.
    /// </summary>
    internal static unsafe float AbsoluteValueOfPointer(float* rValue)
    {
        float value = *rValue;
        return (float)System.Math.Abs((double)value);
    }

    internal static unsafe cadcam.GmRef* PassThroughGmRef(cadcam.GmRef* value)
    {
        return value;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, g.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void LogBackupExceptionAlt2(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + trace);
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, af.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, af.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Compares fst with snd + tolerance in double, so the sum cannot overflow the float range. For
    /// example, fst = 1.05, snd = 1.0 and tolerance = 0.1 give false, while fst = 1.2 gives true;
    /// landing exactly on the boundary counts as not greater. MarshalAs sends the result to native
    /// code as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsGreaterWithTolerance(float fst, float snd, float tolerance)
    {
        int greater;
        if (fst > (double)snd + (double)tolerance)
        {
            greater = 1;
        }
        else
        {
            greater = 0;
        }

        return (byte)greater != 0;
    }

    internal static unsafe void ReleaseRefCountBase(std._Ref_count_base* counter)
    {
    }

    internal static unsafe void* GetRefCountTypeInfo(std._Ref_count_base* counter, type_info* typeInfo)
    {
        return null;
    }

    /// <summary>
    /// Writes the same "Backup Exception" text as LogBackupException3 and LogBackupExceptionAlt2,
    /// and likewise swallows the exception.
    /// </summary>
    internal static void LogBackupExceptionWithTrace(System.Exception exp)
    {
        string trace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
        MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + trace);
    }

    internal static void NoOperation()
    {
    }

    /// <summary>
    /// Reinterprets the parser exception as its base exception type and passes it to
    /// ThrowMwException. No parser-specific part is read here.
    /// </summary>
    internal static unsafe void RethrowAsBaseException(misc.mwParserException* exception)
    {
        ThrowMwException((misc.mwException*)exception);
    }

    internal static unsafe cadcam.MkRef* PassThroughMkRef(cadcam.MkRef* self, cadcam.MkRef* other)
    {
        return self;
    }

    internal static unsafe cadcam.MmRef* PassThroughMmRef(cadcam.MmRef* self, cadcam.MmRef* other)
    {
        return self;
    }

    internal static unsafe void ReleaseMeasurable(measures.mwMeasurable* measurable)
    {
    }

    /// <summary>
    /// Treats the YzRef as an AayRef and releases it through ReleaseAayData, so both types follow
    /// that release sequence.
    /// </summary>
    internal static unsafe void ReleaseYzRef(misc.YzRef* value)
    {
        ReleaseAayData((misc.AayRef*)value);
    }

    internal static unsafe void ReleaseTool(cadcam.mwTool* tool)
    {
    }

    internal static unsafe void ReleaseShoulderExtender(cadcam.mwTypedRevolvedTool.mwShoulderDefinitionExtender* extender)
    {
    }

    internal static unsafe void ClearVectorRef(std.VectorRef* vector)
    {
        jhj(vector);
    }

    /// <summary>
    /// Loads the node address stored in node's first word and adds 16 bytes to reach the data
    /// block. For example, a stored 5000 gives 5016; the address of node itself is not the base.
    /// </summary>
    internal static unsafe misc.DataBlockD* GetNodeDataPointer(std.NodeRef* node)
    {
        return (misc.DataBlockD*)(*(long*)node + 16L);
    }

    /// <summary>
    /// Assignment with a self-check. When self and _Right are the same object it returns at once,
    /// because otherwise jhu(self) would run on the very object that jhv then reads from.
    /// </summary>
    internal static unsafe std.CopySourceD* AssignListRef(std.CopySourceD* self, std.CopySourceD* _Right)
    {
        if ((nint)self == (nint)_Right)
        {
            return self;
        }

        // jhu on self must come before jhv copies from _Right, and the method returns self so
        // assignments can be chained.
        jhu(self);
        jhv(self, _Right);
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNeWithinFloat(cadcam.NeRef* self, float value)
    {
        return true;
    }

    internal static unsafe void ClearIteratorBaseA(std.IteratorBaseA* iterator)
    {
        jia(iterator);
    }

    internal static unsafe void ClearIteratorBaseB(std.IteratorBaseB* iterator)
    {
        jid(iterator);
    }

    internal static unsafe void ClearIteratorBaseC(std.IteratorBaseC* iterator)
    {
        jig(iterator);
    }

    /// <summary>
    /// Returns true when the first 64-bit words of the two iterators differ. The nested byte
    /// conversions reduce to a plain inequality, the exact opposite of IsEqualIterator.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(cadcam.IteratorRef* self, cadcam.IteratorRef* iter)
    {
        return (byte)(((byte)(*(long*)self == *(long*)iter ? 1 : 0) == 0) ? 1 : 0) != 0;
    }

    internal static unsafe cadcam.MwRef* GetIteratorCurrent(cadcam.IteratorRef* self)
    {
        return jiq(self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsMwWithinDouble(cadcam.MwRef* self, double value)
    {
        return true;
    }

    /// <summary>
    /// Advances the stored address by 12 bytes per call. For example, a stored 1000 becomes 1012,
    /// and GetPointerAdvancerCurrent then reads 1012 as a Point3 address.
    /// </summary>
    internal static unsafe std.InitTargetB* AdvancePointerBy12(std.InitTargetB* self)
    {
        *(long*)self = *(long*)self + 12L;
        return self;
    }

    internal static unsafe cadcam.Point3* GetPointerAdvancerCurrent(std.InitTargetB* self)
    {
        return (cadcam.Point3*)(*(long*)self);
    }

    /// <summary>
    /// Stores the element address in the iterator's first word. Container is not recorded, so the
    /// iterator keeps no link back to its vector; GetAinFromVectorIterator reads the same word
    /// back.
    /// </summary>
    internal static unsafe std.VectorIterator* InitializeVectorIterator(std.VectorIterator* self, cadcam.ContainerElement* element, std._Container_base0* container)
    {
        *(long*)self = (long)element;
        return self;
    }

    /// <summary>
    /// The source comes first and the target second. Only the first 64-bit word is copied.
    /// </summary>
    internal static unsafe std.VectorIterator* CopyVectorIteratorSource(std.VectorIteratorSource* source, std.VectorIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe cadcam.DoubleCell* GetVectorFirst(std.VectorRef* self)
    {
        return (cadcam.DoubleCell*)(*(long*)self);
    }

    /// <summary>
    /// Elements lie 16 bytes apart, starting from the address in the vector's first word. For
    /// example, _Pos = 3 with a base of 2000 gives 2048, and _Pos = 0 equals GetVectorFirst. _Pos
    /// is not compared with any size here, so the caller must keep it in range.
    /// </summary>
    internal static unsafe cadcam.DoubleCell* GetVectorAtIndex(std.VectorRef* self, ulong _Pos)
    {
        return (cadcam.DoubleCell*)((long)(_Pos * 16ul) + *(long*)self);
    }

    internal static unsafe std.Point3Iterator* InitializePoint3Iterator(std.Point3Iterator* self, cadcam.DoubleCell* element, std._Container_base0* container)
    {
        *(long*)self = (long)element;
        return self;
    }

    /// <summary>
    /// Starts a Point3Iterator at the vector's first element by copying the vector's first word,
    /// the same address GetVectorFirst returns.
    /// </summary>
    internal static unsafe std.Point3Iterator* CopyVectorToPoint3Iterator(std.VectorRef* source, std.Point3Iterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe std.NodeRef* CopySetBaseToNode(std.CopySourceA* source, std.NodeRef* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Passes self, the address stored in self's first word, and _Val on to jmo.
    /// </summary>
    internal static unsafe void AppendAutoPtrValue(std.CopySourceC* self, misc.AutoPtrValue* _Val)
    {
        jmo(self, *(long*)self, _Val);
    }

    internal static unsafe std.IteratorViewA* CastIteratorBaseAToViewA(std.IteratorBaseA* source)
    {
        return (std.IteratorViewA*)source;
    }

    internal static unsafe std.IteratorViewA* PassThroughIteratorViewA(std.IteratorViewA* self, std.IteratorViewA* _Al)
    {
        return self;
    }

    internal static unsafe std.IteratorViewB* CastIteratorBaseBToViewB(std.IteratorBaseB* source)
    {
        return (std.IteratorViewB*)source;
    }

    internal static unsafe std.IteratorViewB* PassThroughIteratorViewB(std.IteratorViewB* self, std.IteratorViewB* _Al)
    {
        return self;
    }

    internal static unsafe std.IteratorViewC* CastIteratorBaseCToViewC(std.IteratorBaseC* source)
    {
        return (std.IteratorViewC*)source;
    }

    internal static unsafe std.IteratorViewC* PassThroughIteratorViewC(std.IteratorViewC* self, std.IteratorViewC* _Al)
    {
        return self;
    }

    /// <summary>
    /// Returns true only when the stored 64-bit value is -1, with all bits set.
    /// GetHandleValueAsUlong reports that same value as 18446744073709551615.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsInvalidHandleValue(mwstd.HandleValue* handle)
    {
        return (byte)(*(long*)handle == -1L ? 1 : 0) != 0;
    }

    /// <summary>
    /// Computes the length as the square root of the vector's dot product with itself. For example,
    /// a vector whose dot product is 25 gives 5.
    /// </summary>
    internal static unsafe float ComputeVectorLength(cadcam.FloatCell* vector)
    {
        float squaredLength = DotProductFloat(vector, vector);
        return SqrtFloat(squaredLength);
    }

    /// <summary>
    /// Records node's address in self. Owner is accepted but not stored.
    /// </summary>
    internal static unsafe std.NodeRef* InitializeNodeFromValue(std.NodeRef* self, std.InitArgA* node, std.InitArgB* owner)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe std.MapNodeValueRef* InitializeMapNodeFromKey(std.MapNodeValueRef* self, std.InitArgE* node, std.InitArgF* owner)
    {
        *(long*)self = (long)node;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.IteratorViewA* AssignIteratorViewA(std.IteratorViewA* self, std.IteratorViewA* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.IteratorViewB* AssignIteratorViewB(std.IteratorViewB* self, std.IteratorViewB* other)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.IteratorViewC* AssignIteratorViewC(std.IteratorViewC* self, std.IteratorViewC* other)
    {
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(cadcam.IteratorRef* self, cadcam.IteratorRef* iter)
    {
        return (byte)(*(long*)self == *(long*)iter ? 1 : 0) != 0;
    }

    internal static unsafe std.VectorView* InitializeVectorView(std.VectorView* self, cadcam.ContainerElement* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.AllocatorViewRef* CastVectorToAllocatorView(std.VectorRef* source)
    {
        return (std.AllocatorViewRef*)source;
    }

    internal static unsafe std.PointerRef* CastSetBaseToPointerRef(std.CopySourceA* source)
    {
        return (std.PointerRef*)source;
    }

    /// <summary>
    /// Writes _Where's address into target and returns target; self is never read.
    /// </summary>
    internal static unsafe std.NodeRef* InitializeNodeFromSetBase(std.CopySourceA* self, std.NodeRef* target, std.InitArgA* _Where)
    {
        *(long*)target = (long)_Where;
        return target;
    }

    internal static unsafe void ClearListNodeRef(std.InitArgH* node)
    {
    }

    internal static unsafe std.MapNodeValueRef* InitializeMapNodeFromMapBase(std.CopySourceC* self, std.MapNodeValueRef* target, std.InitArgE* _Where)
    {
        *(long*)target = (long)_Where;
        return target;
    }

    internal static unsafe std.IteratorViewA* CastIteratorViewAltToViewA(std.IteratorViewAlt* source)
    {
        return (std.IteratorViewA*)source;
    }

    internal static unsafe std.IteratorViewA* CastIteratorBaseAToViewANoCheck(std.IteratorBaseA* source)
    {
        return (std.IteratorViewA*)source;
    }

    internal static unsafe std.IteratorViewB* CastIteratorViewAltBToViewB(std.IteratorViewAltB* source)
    {
        return (std.IteratorViewB*)source;
    }

    internal static unsafe std.IteratorViewB* CastIteratorBaseBToViewBNoCheck(std.IteratorBaseB* source)
    {
        return (std.IteratorViewB*)source;
    }

    internal static unsafe std.IteratorViewC* CastIteratorViewAltCToViewC(std.IteratorViewAltC* source)
    {
        return (std.IteratorViewC*)source;
    }

    internal static unsafe std.IteratorViewC* CastIteratorBaseCToViewCNoCheck(std.IteratorBaseC* source)
    {
        return (std.IteratorViewC*)source;
    }

    /// <summary>
    /// Reinterprets the stored signed word as unsigned, so -1 becomes ulong.MaxValue and other
    /// values keep their bit pattern.
    /// </summary>
    internal static unsafe ulong GetHandleValueAsUlong(mwstd.HandleValue* handle)
    {
        return (ulong)(*(long*)handle);
    }

    /// <summary>
    /// The result is the square root of what SquaredLength2D returns for the point.
    /// </summary>
    internal static unsafe double ComputePoint3Distance(cadcam.DoubleCell* point)
    {
        // Math.Sqrt returns NaN if SquaredLength2D yields a negative number, and 0 for 0.
        return System.Math.Sqrt(SquaredLength2D(point));
    }

    /// <summary>
    /// Returns the dot product of the vector with itself, which is the squared length, with no root
    /// taken. ComputeVectorLength applies SqrtFloat to this same value.
    /// </summary>
    internal static unsafe float ComputeVectorLengthSquaredRoot(cadcam.FloatCell* vector)
    {
        return DotProductFloat(vector, vector);
    }

    internal static unsafe long ComputeIteratorDifference(std.IteratorDiffRef* self, std.IteratorDiffRef* _Right)
    {
        // Takes the byte distance between the two stored addresses and divides it by 16 through an
        // arithmetic shift. For example, addresses 2080 and 2000 give 5, and reversed they give
        // -5. The 16 matches the stride that DecrementIteratorDiff steps by.
        return *(long*)self - *(long*)_Right >> 4;
    }

    /// <summary>
    /// Steps back one 16-byte element. Repeating it n times lowers ComputeIteratorDifference
    /// against a fixed iterator by n.
    /// </summary>
    internal static unsafe std.IteratorDiffRef* DecrementIteratorDiff(std.IteratorDiffRef* self)
    {
        *(long*)self = *(long*)self + -16L;
        return self;
    }

    internal static unsafe std.AllocatorViewRef* CastAllocatorViewAltToView(std.AllocatorViewAlt* source)
    {
        return (std.AllocatorViewRef*)source;
    }

    internal static unsafe std.PointerRef* CastPointerViewToPointerRef(std.PointerViewRef* source)
    {
        return (std.PointerRef*)source;
    }

    internal static unsafe void ReleaseNodeLink(std.InitArgB* self, std.InitArgA* _Ptr)
    {
    }

    internal static unsafe std.NodeCopyRef* CopyListRefToNodeCopy(std.CopySourceD* source, std.NodeCopyRef* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe std.SwapRef* PassThroughSwapRef(std.SwapRef* self, std.SwapRef* _Al)
    {
        return self;
    }

    internal static unsafe std.PointerViewAlt* CastMapBaseToPointerViewAlt(std.CopySourceC* source)
    {
        return (std.PointerViewAlt*)source;
    }

    internal static unsafe std.IteratorViewA* CastIteratorViewAltToViewANoCheck(std.IteratorViewAlt* source)
    {
        return (std.IteratorViewA*)source;
    }

    internal static unsafe std.IteratorViewB* CastIteratorViewAltBToViewBNoCheck(std.IteratorViewAltB* source)
    {
        return (std.IteratorViewB*)source;
    }

    internal static unsafe std.IteratorViewC* CastIteratorViewAltCToViewCNoCheck(std.IteratorViewAltC* source)
    {
        return (std.IteratorViewC*)source;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.SwapRef* AssignSwapRef(std.SwapRef* self, std.SwapRef* other)
    {
        return self;
    }

    internal static unsafe std.PointerViewAlt* CastPointerViewAltBToPointerViewAlt(std.PointerViewAltB* source)
    {
        return (std.PointerViewAlt*)source;
    }

    /// <summary>
    /// Runs a fixed release order when self holds a nonzero pointer: lbw on that pointer, then jrf
    /// on self, then lbx on whatever self holds after jrf. A zero field makes the whole call a
    /// no-op.
    /// </summary>
    internal static unsafe void ReleaseAutoPtrValueData(misc.AutoPtrValue* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrf(self);
            // The field is read again rather than reusing current, so lbx sees the value left by
            // jrf and is skipped when that value is null.
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Same sequence as ReleaseAutoPtrValueData, with jrg as the middle step.
    /// </summary>
    internal static unsafe void ReleaseAjdData(misc.AjdRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrg(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Same sequence as ReleaseAutoPtrValueData, with jrh as the middle step. ReleaseAjeLambdaData
    /// also routes through here.
    /// </summary>
    internal static unsafe void ReleaseAgtData(misc.AgtRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrh(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Treats self as an AgtRef and lets jkb fill it from __self. ReleaseAjeLambdaData releases it
    /// through ReleaseAgtData on the same reinterpretation.
    /// </summary>
    internal static unsafe misc.ap.__l5.AjeLambdaRef* ConstructAjeLambdaFromAgt(misc.ap.__l5.AjeLambdaRef* self, misc.AgtRef* __self)
    {
        jkb((misc.AgtRef*)self, __self);
        return self;
    }

    /// <summary>
    /// Same three-step release as ReleaseAutoPtrValueData, with jri as the middle step.
    /// </summary>
    internal static unsafe void ReleaseAhvData(misc.AhvRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jri(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Same three-step release, with jrk in the middle. ReleaseAjgLambdaData reaches this through a
    /// cast.
    /// </summary>
    internal static unsafe void ReleaseAjfData(misc.AjfRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrk(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Fills self, viewed as an AjfRef, from __self through jkm. ReleaseAjgLambdaData is the
    /// matching release.
    /// </summary>
    internal static unsafe misc.aq.__l5.AjgLambdaRef* ConstructAjgLambdaFromAjf(misc.aq.__l5.AjgLambdaRef* self, misc.AjfRef* __self)
    {
        jkm((misc.AjfRef*)self, __self);
        return self;
    }

    /// <summary>
    /// Same three-step release, with jrl in the middle. ReleaseYzRef also ends up here.
    /// </summary>
    internal static unsafe void ReleaseAayData(misc.AayRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrl(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Same three-step release, with jrm in the middle.
    /// </summary>
    internal static unsafe void ReleaseAhnData(misc.AhnRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrm(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Loads the Ng address from the handle's first word. GetNgFromHandleCopy performs the
    /// identical load.
    /// </summary>
    internal static unsafe cadcam.NgRef* GetNgFromHandle(std.NgHandle* handle)
    {
        return (cadcam.NgRef*)(*(long*)handle);
    }

    internal static unsafe cadcam.NgRef* GetNgFromHandleCopy(std.NgHandle* handle)
    {
        return (cadcam.NgRef*)(*(long*)handle);
    }

    internal static unsafe cadcam.NkRef* GetNkFromHandle(std.NkHandle* handle)
    {
        return (cadcam.NkRef*)(*(long*)handle);
    }

    /// <summary>
    /// Same three-step release, with jrn in the middle.
    /// </summary>
    internal static unsafe void ReleaseAjhData(misc.AjhRef* self)
    {
        misc.autoPtrData* data;
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            lbw((misc.autoPtrData*)current);
            jrn(self);
            data = (misc.autoPtrData*)(*(long*)self);
            if (data != null)
            {
                lbx(data);
            }
        }
    }

    /// <summary>
    /// Reads the tool address from the first word of the ProfileData object.
    /// </summary>
    internal static unsafe cadcam.mwTool* GetToolFromHandle(std.ProfileData* handle)
    {
        return (cadcam.mwTool*)(*(long*)handle);
    }

    /// <summary>
    /// Reverses InitializeVectorIterator by returning the element address it stored.
    /// GetAinFromVectorIteratorAlt does the same.
    /// </summary>
    internal static unsafe cadcam.ContainerElement* GetAinFromVectorIterator(std.VectorIterator* _It)
    {
        return (cadcam.ContainerElement*)(*(long*)_It);
    }

    internal static unsafe cadcam.ContainerElement* GetAinFromVectorIteratorAlt(std.VectorIterator* iterator)
    {
        return (cadcam.ContainerElement*)(*(long*)iterator);
    }

    /// <summary>
    /// Returns the address written by InitializePoint3Iterator or CopyVectorToPoint3Iterator.
    /// </summary>
    internal static unsafe cadcam.DoubleCell* GetPoint3FromIterator(std.Point3Iterator* _It)
    {
        return (cadcam.DoubleCell*)(*(long*)_It);
    }

    internal static unsafe std.AhpRef* PassThroughAhpRef(std.AhpRef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NkHandle* PassThroughAhoRef(std.NkHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.CopySourceD* PassThroughListRef(std.CopySourceD* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapPointerRefs(std.SwapRef* _Left, std.SwapRef* _Right)
    {
    }

    internal static unsafe std.AjrRef* PassThroughAjrRef(std.AjrRef* _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocatePoint3Range(cadcam.DoubleCell* _First, cadcam.DoubleCell* _Last, std.AllocatorViewRef* _Al)
    {
    }

    internal static unsafe std.PlRef* PassThroughPlRef(std.PlRef* _Val)
    {
        return _Val;
    }

    internal static unsafe std.InitArgB* PassThroughNodeLinkRef(std.InitArgB* _Val)
    {
        return _Val;
    }

    internal static unsafe std.NodeCopyRef* AssignNodeCopyFromNs(std.NodeCopyRef* self, std.DataIteratorA* _It)
    {
        *(long*)self = *(long*)_It;
        return self;
    }

    /// <summary>
    /// Swaps the two values through a temporary in three steps. If _Left and _Right are the same
    /// slot, the value is written back unchanged.
    /// </summary>
    internal static unsafe void SwapOsPointers(std.InitArgG** _Left, std.InitArgG** _Right)
    {
        std.InitArgG* temp = (std.InitArgG*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    /// <summary>
    /// Swaps the two values the same way as SwapOsPointers; for example, 7 and 9 become 9 and 7.
    /// </summary>
    internal static unsafe void SwapUlongValues(ulong* _Left, ulong* _Right)
    {
        ulong temp = (ulong)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)temp;
    }

    internal static unsafe std.InitArgF* PassThroughMapValueRef(std.InitArgF* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Hands _Ptr to jos with a fixed count of 1.
    /// </summary>
    internal static unsafe void DeallocatePointerNode(std.PointerRef* _Al, std.InitArgA* _Ptr)
    {
        jos(_Al, _Ptr, 1ul);
    }

    internal static unsafe void ReleaseAjeLambdaData(misc.ap.__l5.AjeLambdaRef* self)
    {
        ReleaseAgtData((misc.AgtRef*)self);
    }

    internal static unsafe void ReleaseAjgLambdaData(misc.aq.__l5.AjgLambdaRef* self)
    {
        ReleaseAjfData((misc.AjfRef*)self);
    }

    /// <summary>
    /// Unlike ClearIteratorBaseC, which passes its argument directly, this reads a pointer out of
    /// self and calls jig on it only when it is nonzero. An empty self is left alone.
    /// </summary>
    internal static unsafe void ReleaseAjzData(std.AjzRef* self)
    {
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            jig((std.IteratorBaseC*)current);
        }
    }

    /// <summary>
    /// Null-guarded counterpart of ClearIteratorBaseB: jid runs on the pointer stored in self, and
    /// only when that pointer is nonzero.
    /// </summary>
    internal static unsafe void ReleaseAkaData(std.AkaRef* self)
    {
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            jid((std.IteratorBaseB*)current);
        }
    }

    /// <summary>
    /// Null-guarded counterpart of ClearIteratorBaseA, calling jia on the stored pointer only when
    /// it is nonzero.
    /// </summary>
    internal static unsafe void ReleaseAkbData(std.AkbRef* self)
    {
        ulong current = (ulong)(*(long*)self);
        if (current != 0ul)
        {
            jia((std.IteratorBaseA*)current);
        }
    }

    /// <summary>
    /// Returns the Meshf target of the slot's handle. The cast throws InvalidCastException for
    /// another target type, so call this before FreeMeshfHandle zeroes the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe MeldeRix.Meshf GetMeshfFromHandle(CutterState* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (MeldeRix.Meshf)handle.Target;
    }

    /// <summary>
    /// Frees the Meshf handle and zeroes the slot, after which GetMeshfFromHandle on this slot
    /// throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeMeshfHandle(CutterState* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Releases the Tool handle in a ProfileInfo slot and clears it.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeToolHandleSlot(ProfileInfo* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Copies a ProfileInfo slot by allocating a second strong handle to the same Tool. Each slot
    /// needs its own FreeToolHandleSlot.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ProfileInfo* CopyToolHandleSlot(ProfileInfo* slot, ProfileInfo* other)
    {
        nint otherPointer = new System.IntPtr(*(long*)other);
        System.IntPtr copyPointer;
        System.Runtime.InteropServices.GCHandle otherHandle = (System.Runtime.InteropServices.GCHandle)otherPointer;
        copyPointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc(otherHandle.Target);
        *(long*)slot = (long)copyPointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Records a new strong handle to the Tool in slot and returns slot.
    /// </summary>
    internal static unsafe ProfileInfo* AllocateToolHandleSlot(ProfileInfo* slot, MeldeRix.Tool value)
    {
        System.IntPtr handlePointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)value);
        *(long*)slot = (long)handlePointer.ToPointer();
        return slot;
    }

    /// <summary>
    /// Reads the Contour3d target of the handle. It returns null when the target is null and throws
    /// if the slot was already zeroed by FreeContour3dHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe MeldeRix.Contour3d GetContour3dFromHandle(BoundaryState* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (MeldeRix.Contour3d)handle.Target;
    }

    /// <summary>
    /// Frees the Contour3d handle; the slot reads zero afterwards.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeContour3dHandle(BoundaryState* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Reads the Contour3df target. It is used the same way as GetContour3dFromHandle and must be
    /// called before FreeContour3dfHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe MeldeRix.Contour3df GetContour3dfFromHandle(Contour3dfHandle* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (MeldeRix.Contour3df)handle.Target;
    }

    /// <summary>
    /// Frees the Contour3df handle and clears the slot, so a repeated call throws at the
    /// conversion.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeContour3dfHandle(Contour3dfHandle* slot)
    {
        nint handlePointer = new System.IntPtr(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(long*)slot = 0L;
    }
}
