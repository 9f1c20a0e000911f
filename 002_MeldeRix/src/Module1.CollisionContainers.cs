/*
 * Helpers over native container memory for collision results, witness points, axis positions and
 * managed machine-item handles. Many members only reinterpret a pointer as another view of the
 * same block, or pass it through unchanged, so one address can be handed to routines that expect a
 * different storage type. The allocation helpers check an element count against a per-type cap,
 * multiply it by the element size (152, 112, 24 or 8 bytes), send requests of 4096 bytes or more
 * to AllocateLarge and other non-zero requests to Allocate, and return null for a zero count. The
 * Max…Size methods report the same caps that the grow and allocate helpers check. A GCHandle kept
 * in the first word of a MachineItemState links native state to a managed MachineItemNode, and it
 * can be read only until FreeMachineItemHandle frees the handle and zeroes that word.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Copies the 8-byte word at source into the first word of self, so self ends up holding the
    /// pointer that source points at; the tag only selects this overload. The caller gets self back
    /// and can chain the call.
    /// </summary>
    internal static unsafe global::std.StdStringHandle *CopyAssignSo(global::std.StdStringHandle *self, global::std._Zero_then_variadic_args_t tag, global::std.StdVectorHandle **source)
    {
        *(long *)self = *(long *)source;
        return self;
    }

    /// <summary>
    /// Same one-word copy as CopyAssignSo, for the iterator handle and the alternate vector handle
    /// type.
    /// </summary>
    internal static unsafe global::std.StdIteratorHandle *CopyAssignSm(global::std.StdIteratorHandle *self, global::std._Zero_then_variadic_args_t tag, global::std.StdVectorHandleAlt **source)
    {
        *(long *)self = *(long *)source;
        return self;
    }

    internal static unsafe global::std.ExceptionRef *ReturnStdAllocator(global::std.ExceptionRef *self, global::std._Exact_args_t tag)
    {
        return self;
    }

    internal static unsafe global::std.StdVectorHandle **IdentityStdVectorHandle(global::std.StdVectorHandle **arg)
    {
        return arg;
    }

    internal static unsafe global::std.StdVectorHandleAlt **IdentityStdVectorHandleAlt(global::std.StdVectorHandleAlt **arg)
    {
        return arg;
    }

    /// <summary>
    /// Returns the address it was given, ignoring size and tag, so the caller constructs the object
    /// in storage it already owns and nothing is allocated here.
    /// </summary>
    internal static unsafe void *PlacementNew(ulong size, void *where, global::m.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Builds the extended stack trace of ex and writes it to the debug window with a "Backup
    /// Exception: " prefix. LogBackupExceptionAlt and LogBackupExceptionTwo have the same body, so
    /// a change to the message format has to be made in all three.
    /// </summary>
    internal static void LogBackupException2(Exception ex)
    {
        string? str = global::MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(ex);
        global::MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + str);
    }

    internal static unsafe void DisposeAxisNode(global::cncsim.mwAxisNode *self)
    {
    }

    internal static unsafe void DisposeMachineItemNode(global::cncsim.mwMachineItemNode *self)
    {
    }

    internal static unsafe void DisposeStdWc(global::std.wc *self)
    {
    }

    internal static unsafe global::mwstd.detail.nullopt_init *InitNullopt(global::mwstd.detail.nullopt_init *self, int tag)
    {
        return self;
    }

    internal static unsafe global::mwstd.nullopt_t *AssignNullopt(global::mwstd.nullopt_t *self, global::mwstd.detail.nullopt_init first, global::mwstd.detail.nullopt_init second)
    {
        return self;
    }

    internal static unsafe void DisposeNodePair(global::cncsim.mwNodePair *self)
    {
    }

    /// <summary>
    /// Hands both node pairs to iix as std.wc pointers, so the assignment is done by iix on the
    /// same memory, and self is returned for chaining.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::cncsim.mwNodePair *AssignNodePair(global::cncsim.mwNodePair *self, global::cncsim.mwNodePair *other)
    {
        global::Module1.iix((global::std.wc *)self, (global::std.wc *)other);
        return self;
    }

    internal static unsafe void DisposeGeometryNode(global::cncsim.mwGeometryNode *self)
    {
    }

    internal static unsafe void DisposeToolNode(global::cncsim.mwToolNode *self)
    {
    }

    /// <summary>
    /// Each of the three Destroy…Buffer methods forwards its buffer to one routine (ikg, ikj or
    /// ikn). ReleaseAaz, ReleaseAcq and ReleaseAcp call those same routines, so a buffer's cleanup
    /// is the same whichever path reaches it.
    /// </summary>
    internal static unsafe void DestroyYrBuffer(global::std.StdVectorBuffer *self)
    {
        global::Module1.ikg(self);
    }

    internal static unsafe void DestroyYsBuffer(global::std.StdStringBuffer *self)
    {
        global::Module1.ikj(self);
    }

    internal static unsafe void DestroyYuBuffer(global::std.StdListBuffer *self)
    {
        global::Module1.ikn(self);
    }

    /// <summary>
    /// Runs ReleaseUuBuffer on every call, and frees the 16-byte block itself only when bit 0 of
    /// flags is set. Flags of 0 release only the owned data, which suits an object whose own
    /// storage belongs to something else. self is returned in both cases, even after it has been
    /// freed.
    /// </summary>
    internal static unsafe void *DeleteUuBlock(global::misc.AutoPtrBlockUu *self, uint flags)
    {
        global::Module1.ReleaseUuBuffer(self);
        if ((flags & 1u) != 0u)
        {
            global::Module1.delete(self, 16UL);
        }

        return self;
    }

    /// <summary>
    /// Same two-step release as DeleteUuBlock, using ReleaseUtBuffer before the optional 16-byte
    /// delete.
    /// </summary>
    internal static unsafe void *DeleteUtBlock(global::misc.AutoPtrBlockUt *self, uint flags)
    {
        global::Module1.ReleaseUtBuffer(self);
        if ((flags & 1u) != 0u)
        {
            global::Module1.delete(self, 16UL);
        }

        return self;
    }

    /// <summary>
    /// Same two-step release as DeleteUuBlock, using ReleaseUsBuffer before the optional 16-byte
    /// delete.
    /// </summary>
    internal static unsafe void *DeleteUsBlock(global::misc.AutoPtrBlockUs *self, uint flags)
    {
        global::Module1.ReleaseUsBuffer(self);
        if ((flags & 1u) != 0u)
        {
            global::Module1.delete(self, 16UL);
        }

        return self;
    }

    /// <summary>
    /// The returned pointer has the same address as the buffer, so the allocator view sits at
    /// offset 0 of the buffer. YrToZk and YrToZkAlt give identical results.
    /// </summary>
    internal static unsafe global::std.StdAllocatorPointer *YrToZk(global::std.StdVectorBuffer *self)
    {
        return (global::std.StdAllocatorPointer *)self;
    }

    internal static unsafe global::std.StdAllocatorPointer *YrToZkAlt(global::std.StdVectorBuffer *self)
    {
        return (global::std.StdAllocatorPointer *)self;
    }

    internal static unsafe global::std.StdAllocatorPointer *IdentityZk(global::std.StdAllocatorPointer *self, global::std.StdAllocatorPointer *allocator)
    {
        return self;
    }

    internal static unsafe global::std.StdAllocatorNode *YsToZm(global::std.StdStringBuffer *self)
    {
        return (global::std.StdAllocatorNode *)self;
    }

    /// <summary>
    /// Gives the collision buffer's address typed as a PenetrationDepth. The Two and Three variants
    /// and YtToPenetrationDepthAlt return the same address.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo.PenetrationDepth *YtToPenetrationDepth(global::mwstd.NativeCollisionBuffer *self)
    {
        return (global::cncsim.mwCollisionInfo.PenetrationDepth *)self;
    }

    internal static unsafe void *YtToVoid(global::mwstd.NativeCollisionBuffer *self)
    {
        return self;
    }

    /// <summary>
    /// Exposes the start of the float buffer as a raw float pointer at the same address, so the
    /// buffer's first word is its first float.
    /// </summary>
    internal static unsafe float *WdToFloat(global::mwstd.NativeFloatBuffer *self)
    {
        return (float *)self;
    }

    internal static unsafe void *WdToVoid(global::mwstd.NativeFloatBuffer *self)
    {
        return self;
    }

    /// <summary>
    /// The CAD buffer is read as Point3 data starting at its own address. The Alt, Two and Three
    /// variants are identical.
    /// </summary>
    internal static unsafe global::cadcam.Point3 *YvToCadBuffer(global::mwstd.NativeCadBuffer *self)
    {
        return (global::cadcam.Point3 *)self;
    }

    internal static unsafe void *YvToVoid(global::mwstd.NativeCadBuffer *self)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.StdAllocatorPointer *AssignZk(global::std.StdAllocatorPointer *self, global::std.StdAllocatorPointer *other)
    {
        return self;
    }

    internal static unsafe global::std.StdAllocatorPointer *AagToZk(global::std.aag *self)
    {
        return (global::std.StdAllocatorPointer *)self;
    }

    internal static unsafe global::std.StdAllocatorPointer *AagToZkAlt(global::std.aag *self)
    {
        return (global::std.StdAllocatorPointer *)self;
    }

    internal static unsafe global::std.StdAllocatorNode *AahToZm(global::std.aah *self)
    {
        return (global::std.StdAllocatorNode *)self;
    }

    internal static unsafe global::cncsim.mwCollisionInfo.PenetrationDepth *YtToPenetrationDepthAlt(global::mwstd.NativeCollisionBuffer *self)
    {
        return (global::cncsim.mwCollisionInfo.PenetrationDepth *)self;
    }

    internal static unsafe global::std.StdAllocatorWord *YuToAai(global::std.StdListBuffer *self)
    {
        return (global::std.StdAllocatorWord *)self;
    }

    internal static unsafe float *WdToFloatAlt(global::mwstd.NativeFloatBuffer *self)
    {
        return (float *)self;
    }

    internal static unsafe global::cadcam.Point3 *YvToCadBufferAlt(global::mwstd.NativeCadBuffer *self)
    {
        return (global::cadcam.Point3 *)self;
    }

    internal static unsafe global::std.StdAllocatorWord *AarToAai(global::std.aar *self)
    {
        return (global::std.StdAllocatorWord *)self;
    }

    internal static unsafe global::cadcam.Point3 *YvToCadBufferTwo(global::mwstd.NativeCadBuffer *self)
    {
        return (global::cadcam.Point3 *)self;
    }

    internal static unsafe void *YvToVoidAlt(global::mwstd.NativeCadBuffer *self)
    {
        return self;
    }

    internal static unsafe global::cadcam.Point3 *YvToCadBufferThree(global::mwstd.NativeCadBuffer *self)
    {
        return (global::cadcam.Point3 *)self;
    }

    /// <summary>
    /// Reads the owned pointer from the first word of self, and does nothing at all when that word
    /// is null.
    /// </summary>
    internal static unsafe void ReleaseUsBuffer(global::misc.AutoPtrBlockUs *self)
    {
        global::misc.autoPtrData *data = *(global::misc.autoPtrData **)self;
        if (data != null)
        {
            // lbw gets the data before imq works on the owning block.
            global::Module1.lbw(data);
            global::Module1.imq(self);
            // The first word is read again instead of reusing data, so whatever imq left in that
            // slot is what goes to lbx, and lbx is skipped if the slot is now null.
            global::misc.autoPtrData *ptr = *(global::misc.autoPtrData **)self;
            if (ptr != null)
            {
                global::Module1.lbx(ptr);
            }
        }
    }

    /// <summary>
    /// Same null-guarded sequence as ReleaseUsBuffer (lbw, then the block-specific imr, then lbx on
    /// a re-read slot).
    /// </summary>
    internal static unsafe void ReleaseUtBuffer(global::misc.AutoPtrBlockUt *self)
    {
        global::misc.autoPtrData *data = *(global::misc.autoPtrData **)self;
        if (data != null)
        {
            global::Module1.lbw(data);
            global::Module1.imr(self);
            global::misc.autoPtrData *ptr = *(global::misc.autoPtrData **)self;
            if (ptr != null)
            {
                global::Module1.lbx(ptr);
            }
        }
    }

    /// <summary>
    /// Same null-guarded sequence as ReleaseUsBuffer, using ims for the block-specific step.
    /// </summary>
    internal static unsafe void ReleaseUuBuffer(global::misc.AutoPtrBlockUu *self)
    {
        global::misc.autoPtrData *data = *(global::misc.autoPtrData **)self;
        if (data != null)
        {
            global::Module1.lbw(data);
            global::Module1.ims(self);
            global::misc.autoPtrData *ptr = *(global::misc.autoPtrData **)self;
            if (ptr != null)
            {
                global::Module1.lbx(ptr);
            }
        }
    }

    internal static unsafe void RangeCopyAai(ulong *first, ulong *last, global::std.StdAllocatorWord *allocator)
    {
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.ze *AssignZe(global::std.ze *self, global::std.ze *other)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.zf *AssignZf(global::std.zf *self, global::std.zf *other)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.zg *AssignZg(global::std.zg *self, global::std.zg *other)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.StdAllocatorNode *AssignZm(global::std.StdAllocatorNode *self, global::std.StdAllocatorNode *other)
    {
        return self;
    }

    /// <summary>
    /// The first word of self holds a pointer to the vector buffer. ikg runs only when it is
    /// non-null, and the slot itself is not cleared here.
    /// </summary>
    internal static unsafe void ReleaseAaz(global::std.aaz *self)
    {
        global::std.StdVectorBuffer *buffer = *(global::std.StdVectorBuffer **)self;
        if (buffer != null)
        {
            global::Module1.ikg(buffer);
        }

        return;
    }

    /// <summary>
    /// Capacities above the maximum element count go to ThrowVectorTooLong before imn is asked to grow the buffer.
    /// </summary>
    internal static unsafe void GrowYrCapacity(global::std.StdVectorBuffer *self, ulong newCapacity)
    {
        // For example, a capacity of 121360158379668103 goes to ThrowVectorTooLong, while
        // 121360158379668102 is passed on to imn.
        if (newCapacity > 121360158379668102UL)
        {
            global::Module1.ThrowVectorTooLong();
        }

        global::Module1.imn(self, newCapacity);
    }

    internal static unsafe float *WdToFloatTwo(global::mwstd.NativeFloatBuffer *self)
    {
        return (float *)self;
    }

    /// <summary>
    /// Reports the same element cap that GrowYrCapacity and AllocateCollisionInfoCount check. A
    /// caller that keeps its size at or below this value never hits their length checks.
    /// </summary>
    internal static unsafe ulong MaxYrSize(global::std.StdVectorBuffer *self)
    {
        return 121360158379668102UL;
    }

    internal static unsafe global::std.StdAllocatorNode *YsToZmAlt(global::std.StdStringBuffer *self)
    {
        return (global::std.StdAllocatorNode *)self;
    }

    internal static unsafe global::cncsim.mwCollisionInfo.PenetrationDepth *YtToPenetrationDepthTwo(global::mwstd.NativeCollisionBuffer *self)
    {
        return (global::cncsim.mwCollisionInfo.PenetrationDepth *)self;
    }

    internal static unsafe global::std.StdAllocatorWord *YuToAaiAlt(global::std.StdListBuffer *self)
    {
        return (global::std.StdAllocatorWord *)self;
    }

    internal static unsafe float *WdToFloatThree(global::mwstd.NativeFloatBuffer *self)
    {
        return (float *)self;
    }

    /// <summary>
    /// Matches MaxYrSize: the allocator view of the collision vector reports the same 152-byte
    /// element cap.
    /// </summary>
    internal static unsafe ulong MaxZkSize(global::std.StdAllocatorPointer *allocator)
    {
        return 121360158379668102UL;
    }

    internal static unsafe global::std.StdAllocatorNode *AahToZmAlt(global::std.aah *self)
    {
        return (global::std.StdAllocatorNode *)self;
    }

    internal static unsafe global::cncsim.mwCollisionInfo.PenetrationDepth *YtToPenetrationDepthThree(global::mwstd.NativeCollisionBuffer *self)
    {
        return (global::cncsim.mwCollisionInfo.PenetrationDepth *)self;
    }

    internal static unsafe global::std.StdAllocatorWord *AarToAaiAlt(global::std.aar *self)
    {
        return (global::std.StdAllocatorWord *)self;
    }

    internal static unsafe void *WdToVoidAlt(global::mwstd.NativeFloatBuffer *self)
    {
        return self;
    }

    internal static unsafe void *YtToVoidAlt(global::mwstd.NativeCollisionBuffer *self)
    {
        return self;
    }

    internal static unsafe global::cncsim.mwCollisionInfo **IdentityCollisionInfoPtr(global::cncsim.mwCollisionInfo **arg)
    {
        return arg;
    }

    internal static unsafe global::std.StdAllocatorPointer *IdentityZkArg(global::std.StdAllocatorPointer *arg)
    {
        return arg;
    }

    internal static unsafe global::cncsim.mwCollisionInfo **IdentityCollisionInfoPtrAlt(global::cncsim.mwCollisionInfo **arg)
    {
        return arg;
    }

    /// <summary>
    /// Reads the element pointer out of an iterator slot. DerefCollisionInfoSe does the same for
    /// the end slot, so a range is the pair of pointers found in these two slots.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo *DerefCollisionInfoIt(global::cncsim.mwCollisionInfo **iterator)
    {
        return *iterator;
    }

    internal static unsafe global::cncsim.mwCollisionInfo *DerefCollisionInfoSe(global::cncsim.mwCollisionInfo **sentinel)
    {
        return *sentinel;
    }

    internal static unsafe global::std.StdAllocatorNode *IdentityZmArg(global::std.StdAllocatorNode *arg)
    {
        return arg;
    }

    internal static unsafe global::cncsim.mwCollisionInfo *IdentityCollisionInfo(global::cncsim.mwCollisionInfo *ptr)
    {
        return ptr;
    }

    /// <summary>
    /// The allocator argument is unused. inx runs on the element at ptr and its storage is not
    /// freed, so the caller still has to release the block.
    /// </summary>
    internal static unsafe void DestroyZkCollisionInfo(global::std.StdAllocatorPointer *allocator, global::cncsim.mwCollisionInfo *ptr)
    {
        global::Module1.inx(ptr);
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *IdentityWitnessPoint(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *ptr)
    {
        return ptr;
    }

    internal static unsafe void DestroyZmWitnessPoint(global::std.StdAllocatorNode *allocator, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *ptr)
    {
        global::Module1.inz(ptr);
    }

    /// <summary>
    /// Reads the count through the pointer as a 64-bit word and reinterprets it as unsigned with no
    /// change of bits, then applies the checks in AllocateCollisionInfoCount.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo *AllocateCollisionInfo(global::std.StdAllocatorPointer *allocator, ulong *count)
    {
        return global::Module1.AllocateCollisionInfoCount(allocator, (ulong)*(long *)count);
    }

    /// <summary>
    /// Caps the element count so that the count times 152 bytes cannot overflow 64 bits; a larger
    /// count goes to ThrowBadArrayLength before any multiplication.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo *AllocateCollisionInfoCount(global::std.StdAllocatorPointer *allocator, ulong count)
    {
        if (count > 121360158379668102UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        // For example, 26 entries take 3952 bytes and go to Allocate, while 27 take 4104 bytes and
        // go to AllocateLarge.
        ulong byteCount = count * 152UL;
        void *block = null;
        // Requests of 4096 bytes or more go through AllocateLarge and smaller ones through Allocate, so a
        // block must later be released by the path that matches its size.
        if (byteCount >= 4096UL)
        {
            block = global::Module1.AllocateLarge(byteCount);
        }
        else if (byteCount != 0UL)
        {
            block = global::Module1.Allocate(byteCount);
        }

        return (global::cncsim.mwCollisionInfo *)block;
    }

    /// <summary>
    /// Cap for 112-byte witness-point elements. It matches AllocateWitnessPointsCount,
    /// GrowZmCapacity and ScaleWitnessCount, and MaxZmSizeAlt returns the same value.
    /// </summary>
    internal static unsafe ulong MaxZmSize(global::std.StdStringBuffer *self)
    {
        return 164703072086692425UL;
    }

    /// <summary>
    /// Cap for 8-byte words: 2305843009213693951 × 8 = 18446744073709551608, which still fits in 64
    /// bits. MaxAaiSizeAlt returns the same value.
    /// </summary>
    internal static unsafe ulong MaxAaiSize(global::std.StdListBuffer *self)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe ulong MaxZmSizeAlt(global::std.StdAllocatorNode *allocator)
    {
        return 164703072086692425UL;
    }

    internal static unsafe ulong MaxAaiSizeAlt(global::std.StdAllocatorWord *allocator)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Runs inx on the element at location without freeing memory. It is the same step used by
    /// DestroyZkCollisionInfo and DeleteCollisionInfo.
    /// </summary>
    internal static unsafe void DestroyCollisionInfoAt(global::cncsim.mwCollisionInfo *location)
    {
        global::Module1.inx(location);
    }

    internal static unsafe void DestroyWitnessPointAt(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *location)
    {
        global::Module1.inz(location);
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint **IdentityWitnessPointPtr(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint **arg)
    {
        return arg;
    }

    internal static unsafe ulong **IdentityUlongPtr(ulong **arg)
    {
        return arg;
    }

    /// <summary>
    /// Gives the byte size that AllocateCollisionInfoCount would request, without allocating. For
    /// example, 3 entries give 456 bytes, and counts above the cap go to ThrowBadArrayLength first.
    /// </summary>
    internal static ulong ScaleCollisionCount(ulong count)
    {
        if (count > 121360158379668102UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        return count * 152UL;
    }

    /// <summary>
    /// Reads the count word at count as unsigned and passes it to AllocateWitnessPointsCount.
    /// AllocateUlongs below does the same for AllocateUlongsCount.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *AllocateWitnessPoints(global::std.StdAllocatorNode *allocator, ulong *count)
    {
        return global::Module1.AllocateWitnessPointsCount(allocator, (ulong)*(long *)count);
    }

    internal static unsafe ulong *AllocateUlongs(global::std.StdAllocatorWord *allocator, ulong *count)
    {
        return global::Module1.AllocateUlongsCount(allocator, (ulong)*(long *)count);
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::cncsim.an.__l2.vf *AnVfAssign(global::cncsim.an.__l2.vf *self, global::cncsim.an.__l2.vf *other)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::cncsim.ao.__l2.vg *AoVgAssign(global::cncsim.ao.__l2.vg *self, global::cncsim.ao.__l2.vg *other)
    {
        return self;
    }

    /// <summary>
    /// inx runs first on every call; the 152-byte block is freed only when bit 0 of flags is set,
    /// and self is returned either way.
    /// </summary>
    internal static unsafe void *DeleteCollisionInfo(global::cncsim.mwCollisionInfo *self, uint flags)
    {
        global::Module1.inx(self);
        if ((flags & 1u) != 0u)
        {
            global::Module1.delete(self, 152UL);
        }

        return self;
    }

    /// <summary>
    /// Same pattern for a witness point: inz runs on every call, and the 112-byte block is freed
    /// only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void *DeleteWitnessPoint(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *self, uint flags)
    {
        global::Module1.inz(self);
        if ((flags & 1u) != 0u)
        {
            global::Module1.delete(self, 112UL);
        }

        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.aaj *AajAssign(global::std.aaj *self, global::std.aaj *other)
    {
        return self;
    }

    internal static unsafe void DisposeAck(global::std.ack *self)
    {
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *AllocateWitnessPointsCount(global::std.StdAllocatorNode *allocator, ulong count)
    {
        // 164703072086692425 × 112 = 18446744073709551600, so any count at or below this cap
        // multiplies without wrapping.
        if (count > 164703072086692425UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        // For example, 10 witness points need 1120 bytes and go through Allocate, while 40 need
        // 4480 bytes and go through AllocateLarge.
        ulong byteCount = count * 112UL;
        void *block = null;
        if (byteCount >= 4096UL)
        {
            block = global::Module1.AllocateLarge(byteCount);
        }
        else if (byteCount != 0UL)
        {
            block = global::Module1.Allocate(byteCount);
        }

        return (global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *)block;
    }

    /// <summary>
    /// Same cap, size and threshold scheme as the other allocators, with 8-byte elements; a count
    /// of 0 returns null.
    /// </summary>
    internal static unsafe ulong *AllocateUlongsCount(global::std.StdAllocatorWord *allocator, ulong count)
    {
        if (count > 2305843009213693951UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        // 512 words make exactly 4096 bytes, which is the smallest request that takes the AllocateLarge
        // path.
        ulong byteCount = count * 8UL;
        void *block = null;
        if (byteCount >= 4096UL)
        {
            block = global::Module1.AllocateLarge(byteCount);
        }
        else if (byteCount != 0UL)
        {
            block = global::Module1.Allocate(byteCount);
        }

        return (ulong *)block;
    }

    internal static unsafe global::cncsim.mwCollisionInfo *IdentityCollisionInfoArg(global::cncsim.mwCollisionInfo *arg)
    {
        return arg;
    }

    /// <summary>
    /// The allocator is ignored. ipi builds the element at ptr from source, which is the same work
    /// InsertCollisionInfo does, except that this call discards ipi's result.
    /// </summary>
    internal static unsafe void ConstructCollisionInfo(global::std.StdAllocatorPointer *allocator, global::cncsim.mwCollisionInfo *ptr, global::cncsim.mwCollisionInfo *source)
    {
        global::Module1.ipi(ptr, source);
    }

    internal static unsafe ulong *IdentityUlongPtrVal(ulong *ptr)
    {
        return ptr;
    }

    internal static unsafe ulong *DerefUlongPtrVal(ulong **value)
    {
        return *value;
    }

    /// <summary>
    /// For example, 5 witness points give 560 bytes. Counts above the cap go to ThrowBadArrayLength
    /// before the multiplication.
    /// </summary>
    internal static ulong ScaleWitnessCount(ulong count)
    {
        if (count > 164703072086692425UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        return count * 112UL;
    }

    /// <summary>
    /// For example, 100 words give 800 bytes. The cap keeps count × 8 within 64 bits.
    /// </summary>
    internal static ulong ScaleUlongCount(ulong count)
    {
        if (count > 2305843009213693951UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        return count * 8UL;
    }

    /// <summary>
    /// Returns ipi's result, so the caller gets back whatever pointer ipi reports for the new
    /// element at location.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo *InsertCollisionInfo(global::cncsim.mwCollisionInfo *location, global::cncsim.mwCollisionInfo *source)
    {
        return global::Module1.ipi(location, source);
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *IdentityWitnessPointArg(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *arg)
    {
        return arg;
    }

    internal static unsafe void ConstructWitnessPoint(global::std.StdAllocatorNode *allocator, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *ptr, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *source)
    {
        global::Module1.ipv(ptr, source);
    }

    internal static unsafe ulong *IdentityUlongArg(ulong *arg)
    {
        return arg;
    }

    /// <summary>
    /// Copies one 64-bit word from source to ptr; the allocator plays no part. AssignUlongLocation
    /// does the same copy and returns the destination.
    /// </summary>
    internal static unsafe void AssignUlong(global::std.StdAllocatorWord *allocator, ulong *ptr, ulong *source)
    {
        *(long *)ptr = *(long *)source;
    }

    internal static unsafe ulong *IdentityUlongVal(ulong *value)
    {
        return value;
    }

    internal static unsafe global::std.StdAllocatorNode *IdentityZmAlloc(global::std.StdAllocatorNode *self, global::std.StdAllocatorNode *allocator)
    {
        return self;
    }

    internal static unsafe global::std.StdAllocatorWord *IdentityAaiAlloc(global::std.StdAllocatorWord *self, global::std.StdAllocatorWord *allocator)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.StdAllocatorWord *AssignAai(global::std.StdAllocatorWord *self, global::std.StdAllocatorWord *other)
    {
        return self;
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *InsertWitnessPoint(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *location, global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *source)
    {
        return global::Module1.ipv(location, source);
    }

    internal static unsafe ulong *AssignUlongLocation(ulong *location, ulong *source)
    {
        *(long *)location = *(long *)source;
        return location;
    }

    /// <summary>
    /// The first word of self points to the list buffer. ikn runs only when it is non-null, and the
    /// pointer is left in place afterwards.
    /// </summary>
    internal static unsafe void ReleaseAcp(global::std.acp *self)
    {
        global::std.StdListBuffer *buffer = *(global::std.StdListBuffer **)self;
        if (buffer != null)
        {
            global::Module1.ikn(buffer);
        }

        return;
    }

    /// <summary>
    /// Same null-guarded release for the string buffer, through ikj; the slot is not cleared.
    /// </summary>
    internal static unsafe void ReleaseAcq(global::std.acq *self)
    {
        global::std.StdStringBuffer *buffer = *(global::std.StdStringBuffer **)self;
        if (buffer != null)
        {
            global::Module1.ikj(buffer);
        }

        return;
    }

    /// <summary>
    /// Capacities above the witness-point cap go to ThrowVectorTooLong before inn is asked to grow
    /// the buffer.
    /// </summary>
    internal static unsafe void GrowZmCapacity(global::std.StdStringBuffer *self, ulong newCapacity)
    {
        if (newCapacity > 164703072086692425UL)
        {
            global::Module1.ThrowVectorTooLong();
        }

        global::Module1.inn(self, newCapacity);
    }

    /// <summary>
    /// Capacities above the word cap go to ThrowVectorTooLong before inq is asked to grow the
    /// buffer.
    /// </summary>
    internal static unsafe void GrowAaiCapacity(global::std.StdListBuffer *self, ulong newCapacity)
    {
        if (newCapacity > 2305843009213693951UL)
        {
            global::Module1.ThrowVectorTooLong();
        }

        global::Module1.inq(self, newCapacity);
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint **IdentityWitnessPointPtrAlt(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint **arg)
    {
        return arg;
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *DerefWitnessIt(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint **iterator)
    {
        return *iterator;
    }

    internal static unsafe global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint *DerefWitnessSe(global::cncsim.mwCollisionInfo.mwCollisionWitnessPoint **sentinel)
    {
        return *sentinel;
    }

    internal static unsafe global::std.StdAllocatorWord *IdentityAaiArg(global::std.StdAllocatorWord *arg)
    {
        return arg;
    }

    internal static unsafe ulong **IdentityUlongPtrArg(ulong **arg)
    {
        return arg;
    }

    /// <summary>
    /// Reads the current pointer from an iterator slot. DerefUlongSe reads the end slot the same
    /// way, so the word range runs from one stored pointer to the other.
    /// </summary>
    internal static unsafe ulong *DerefUlongIt(ulong **iterator)
    {
        return *iterator;
    }

    internal static unsafe ulong *DerefUlongSe(ulong **sentinel)
    {
        return *sentinel;
    }

    /// <summary>
    /// Like the other PlacementNew overloads, it returns where unchanged and allocates nothing;
    /// only the tag type differs.
    /// </summary>
    internal static unsafe void *PlacementNew(ulong size, void *where, global::h.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Same message and output as LogBackupException2.
    /// </summary>
    internal static void LogBackupExceptionAlt(Exception ex)
    {
        string? str = global::MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(ex);
        global::MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + str);
    }

    /// <summary>
    /// Returns the collision info's own address typed as a node pair, so the pair is read from
    /// offset 0 of the collision record.
    /// </summary>
    internal static unsafe global::cncsim.mwNodePair *CastCollisionToNodePair(global::cncsim.mwCollisionInfo *self)
    {
        return (global::cncsim.mwNodePair *)self;
    }

    /// <summary>
    /// The array base is the first word of self, and elements are 192 bytes apart. For example,
    /// position 3 gives base + 576; the position is not checked against any size.
    /// </summary>
    internal static unsafe global::cncsim.mwSetAxesResult *AxisResultAt(global::std.afa *self, ulong position)
    {
        return (global::cncsim.mwSetAxesResult *)((long)(position * 192UL) + *(long *)self);
    }

    /// <summary>
    /// Uses the first word of self as the base, with 24-byte elements. For example, position 2
    /// gives base + 48, which is the same stride AftAdvance uses. The index is not bounds-checked.
    /// </summary>
    internal static unsafe global::std.Position *AxisNodeAt(global::std.InterpolatedPosition *self, ulong position)
    {
        return (global::std.Position *)((long)(position * 24UL) + *(long *)self);
    }

    /// <summary>
    /// Passes both pointers to isg unchanged; the element storage is handled there.
    /// </summary>
    internal static unsafe void AssignAxisNode(global::std.InterpolatedPosition *self, global::std.Position *value)
    {
        global::Module1.isg(self, value);
    }

    internal static unsafe void ClearAxisNodes(global::std.InterpolatedPosition *self)
    {
        global::Module1.irt(self);
    }

    /// <summary>
    /// Returns the pointer stored in the first word of the Position. AxisNodeTargetAlt reads the
    /// same word.
    /// </summary>
    internal static unsafe global::std.BlockRef *AxisNodeTarget(global::std.Position *self)
    {
        return *(global::std.BlockRef **)self;
    }

    internal static unsafe global::std.BlockRef *AxisNodeTargetAlt(global::std.Position *self)
    {
        return *(global::std.BlockRef **)self;
    }

    internal static unsafe void DestroyAxisNodeRange(global::std.Position *self)
    {
        global::Module1.irx(self);
    }

    internal static unsafe global::std.afc *IdentityAfcRef(global::std.afc *self)
    {
        return self;
    }

    /// <summary>
    /// Base taken from the first word of self, with 40-byte elements. For example, position 4 gives
    /// base + 160, with no bounds check.
    /// </summary>
    internal static unsafe global::cncsim.mwAxisLimitViolation *AxisViolationAt(global::std.xe *self, ulong position)
    {
        return (global::cncsim.mwAxisLimitViolation *)((long)(position * 40UL) + *(long *)self);
    }

    /// <summary>
    /// Base taken from the first word of the buffer, with 152-byte elements, which is the same size
    /// the collision allocators use. For example, position 2 gives base + 304.
    /// </summary>
    internal static unsafe global::cncsim.mwCollisionInfo *CollisionInfoAt(global::std.StdVectorBuffer *self, ulong position)
    {
        return (global::cncsim.mwCollisionInfo *)((long)(position * 152UL) + *(long *)self);
    }

    internal static unsafe global::std.afd *CastAfd(global::std.InterpolatedPosition *self)
    {
        return (global::std.afd *)self;
    }

    /// <summary>
    /// Cap for 24-byte elements: 768614336404564650 × 24 = 18446744073709551600, so it fits in 64
    /// bits. It matches MaxAfdSize and AllocateAeyBlock.
    /// </summary>
    internal static unsafe ulong MaxAxisNodeSize(global::std.InterpolatedPosition *self)
    {
        return 768614336404564650UL;
    }

    internal static unsafe global::std.afc *CastAfcFromAey(global::std.Position *self)
    {
        return (global::std.afc *)self;
    }

    internal static unsafe global::std.afd *CastAfdFromAfe(global::std.afe *self)
    {
        return (global::std.afd *)self;
    }

    internal static unsafe global::std.afd *CastAfdAlt(global::std.InterpolatedPosition *self)
    {
        return (global::std.afd *)self;
    }

    internal static unsafe ulong MaxAfdSize(global::std.afd *allocator)
    {
        return 768614336404564650UL;
    }

    internal static unsafe global::std.afc *CastAfcFromAfg(global::std.afg *self)
    {
        return (global::std.afc *)self;
    }

    internal static unsafe global::std.afd *CastAfdFromAfeAlt(global::std.afe *self)
    {
        return (global::std.afd *)self;
    }

    internal static unsafe global::std.Position *IdentityAey(global::std.Position *arg)
    {
        return arg;
    }

    internal static unsafe global::std.afd *IdentityAfd(global::std.afd *arg)
    {
        return arg;
    }

    /// <summary>
    /// Stores the word at newValue into value and returns the word that was there before, so the
    /// caller takes over the old pointer in one step.
    /// </summary>
    internal static unsafe global::std.Position *SwapAey(global::std.Position **value, void **newValue)
    {
        long num = *(long *)value;
        *(long *)value = *(long *)newValue;
        return (global::std.Position *)num;
    }

    internal static unsafe global::std.BlockRef *IdentityAfb(global::std.BlockRef *ptr)
    {
        return ptr;
    }

    internal static unsafe global::std.afc *IdentityAfc(global::std.afc *arg)
    {
        return arg;
    }

    /// <summary>
    /// Same exchange as SwapAey for a BlockRef slot: it writes the new word and returns the
    /// previous one.
    /// </summary>
    internal static unsafe global::std.BlockRef *SwapAfb(global::std.BlockRef **value, void **newValue)
    {
        long num = *(long *)value;
        *(long *)value = *(long *)newValue;
        return (global::std.BlockRef *)num;
    }

    internal static unsafe void DestroyAfbRange(global::std.BlockRef *first, global::std.BlockRef *last, global::std.afc *allocator)
    {
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.afd *AssignAfd(global::std.afd *self, global::std.afd *other)
    {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.afc *AssignAfc(global::std.afc *self, global::std.afc *other)
    {
        return self;
    }

    /// <summary>
    /// Reads the Position pointer held in the first word of self, and runs irx only when that
    /// pointer is non-null. The slot keeps its value.
    /// </summary>
    internal static unsafe void ReleaseAfh(global::std.afh *self)
    {
        global::std.Position *node = *(global::std.Position **)self;
        if (node != null)
        {
            global::Module1.irx(node);
        }

        return;
    }

    /// <summary>
    /// The first word of state holds a GCHandle as a 64-bit value. The handle is rebuilt from it,
    /// and its target is returned cast to MachineItemNode. The cast throws if the target has
    /// another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe global::MeldeRix.CNCSim.MachineItemNode GetMachineItemNode(global::MachineItemState *state)
    {
        global::System.IntPtr intPtr = new global::System.IntPtr(*(long *)state);
        GCHandle gcHandle = (GCHandle)intPtr;
        return (MeldeRix.CNCSim.MachineItemNode)gcHandle.Target;
    }

    /// <summary>
    /// Frees the GCHandle held in the first word of state, then zeroes that word. Any call to
    /// GetMachineItemNode on this state has to come before this call.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeMachineItemHandle(global::MachineItemState *state)
    {
        global::System.IntPtr intPtr = new global::System.IntPtr(*(long *)state);
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Free();
        *(long *)state = 0L;
    }

    internal static unsafe global::std.afd *IdentityAfdRef(global::std.afd *self)
    {
        return self;
    }

    /// <summary>
    /// Capacities above 2305843009213693951 go to ThrowVectorTooLong before itc is asked to
    /// reserve.
    /// </summary>
    internal static unsafe void ReserveAeyCapacity(global::std.Position *self, ulong newCapacity)
    {
        if (newCapacity > 2305843009213693951UL)
        {
            global::Module1.ThrowVectorTooLong();
        }

        global::Module1.itc(self, newCapacity);
    }

    internal static unsafe ulong MaxAeySize(global::std.Position *self)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe global::std.afc *CastAfcFromAey2(global::std.Position *self)
    {
        return (global::std.afc *)self;
    }

    internal static unsafe ulong MaxAfcSize(global::std.afc *allocator)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe global::std.afc *CastAfcFromAfg2(global::std.afg *self)
    {
        return (global::std.afc *)self;
    }

    /// <summary>
    /// Reads the count word as unsigned and defers to AllocateAeyBlock for the cap check and the
    /// choice of allocator.
    /// </summary>
    internal static unsafe global::std.Position *AllocateAeyCount(global::std.afd *allocator, ulong *count)
    {
        return global::Module1.AllocateAeyBlock(allocator, (ulong)*(long *)count);
    }

    internal static unsafe global::std.Position *DerefAeyIt(global::std.Position **iterator)
    {
        return *iterator;
    }

    internal static unsafe global::std.Position *IdentityAeyVal(global::std.Position *arg)
    {
        return arg;
    }

    internal static unsafe global::std.afd *IdentityAfdArg(global::std.afd *arg)
    {
        return arg;
    }

    internal static unsafe global::std.Position **IdentityAeyPtr(global::std.Position **arg)
    {
        return arg;
    }

    internal static unsafe global::std.afc *IdentityAfcArg(global::std.afc *arg)
    {
        return arg;
    }

    internal static unsafe global::std.BlockRef **IdentityAfbPtr(global::std.BlockRef **arg)
    {
        return arg;
    }

    internal static unsafe global::std.afc *IdentityAfcVal(global::std.afc *arg)
    {
        return arg;
    }

    internal static unsafe global::std.Position *IdentityAeyPtrVal(global::std.Position *ptr)
    {
        return ptr;
    }

    /// <summary>
    /// The allocator is ignored. irx runs on the element and its memory is not freed here.
    /// </summary>
    internal static unsafe void DestroyAeyAt(global::std.afd *allocator, global::std.Position *ptr)
    {
        global::Module1.irx(ptr);
    }

    internal static unsafe global::std.BlockRef *AllocateAfbCount(global::std.afc *allocator, ulong *count)
    {
        return global::Module1.AllocateAfbBlock(allocator, (ulong)*(long *)count);
    }

    internal static unsafe void DisposeAfm(global::std.afm *self)
    {
    }

    internal static unsafe void NoopAeyRange(global::std.InterpolatedPosition *self, global::std.Position *first, global::std.Position *last)
    {
    }

    /// <summary>
    /// The cap keeps count × 24 within 64 bits; larger counts go to ThrowBadArrayLength before any
    /// multiplication.
    /// </summary>
    internal static unsafe global::std.Position *AllocateAeyBlock(global::std.afd *allocator, ulong count)
    {
        if (count > 768614336404564650UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        // For example, 171 entries need 4104 bytes and go through AllocateLarge, while 170 entries need 4080
        // bytes and go through Allocate.
        ulong byteCount = count * 24UL;
        void *block = null;
        if (byteCount >= 4096UL)
        {
            block = global::Module1.AllocateLarge(byteCount);
        }
        else if (byteCount != 0UL)
        {
            block = global::Module1.Allocate(byteCount);
        }

        return (global::std.Position *)block;
    }

    /// <summary>
    /// Allocates room for 8-byte BlockRef pointers. The cap and the 4096-byte split work as in
    /// AllocateUlongsCount, and a count of 0 returns null.
    /// </summary>
    internal static unsafe global::std.BlockRef *AllocateAfbBlock(global::std.afc *allocator, ulong count)
    {
        if (count > 2305843009213693951UL)
        {
            global::Module1.ThrowBadArrayLength();
        }

        // For example, 512 entries take exactly 4096 bytes and go to AllocateLarge, while 511 take
        // 4088 bytes and go to Allocate.
        ulong byteCount = count * 8UL;
        void *block = null;
        if (byteCount >= 4096UL)
        {
            block = global::Module1.AllocateLarge(byteCount);
        }
        else if (byteCount != 0UL)
        {
            block = global::Module1.Allocate(byteCount);
        }

        return (global::std.BlockRef *)block;
    }

    /// <summary>
    /// nag builds the Position at obj from source. ConstructAeyAtAlt makes the same call with an
    /// unused allocator, and InsertAey returns nag's result.
    /// </summary>
    internal static unsafe void ConstructAeyAt(global::std.Position *obj, global::std.Position *source)
    {
        global::Module1.nag(obj, source);
    }

    internal static unsafe void ConstructAeyAtAlt(global::std.afd *allocator, global::std.Position *ptr, global::std.Position *source)
    {
        global::Module1.nag(ptr, source);
    }

    internal static unsafe void DestroyAeyLocation(global::std.Position *location)
    {
        global::Module1.irx(location);
    }

    /// <summary>
    /// irx runs on every call; the 24-byte block is freed only when bit 0 of flags is set, and self
    /// is returned either way.
    /// </summary>
    internal static unsafe void *DeleteAeyBlock(global::std.Position *self, uint flags)
    {
        global::Module1.irx(self);
        if ((flags & 1u) != 0u)
        {
            global::Module1.delete(self, 24UL);
        }

        return self;
    }

    internal static unsafe global::std.Position *IdentityAeyValArg(global::std.Position *value)
    {
        return value;
    }

    internal static unsafe global::std.Position *InsertAey(global::std.Position *location, global::std.Position *source)
    {
        return global::Module1.nag(location, source);
    }

    internal static unsafe global::std.BlockRef *IdentityAfbPtrVal(global::std.BlockRef *ptr)
    {
        return ptr;
    }

    /// <summary>
    /// Returns where unchanged, as the other PlacementNew overloads do.
    /// </summary>
    internal static unsafe void *PlacementNew(ulong size, void *where, global::ab.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void delete(void *block, void *where, global::ab.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Hands both strings to iwd viewed as AllocatorBase, which treats the start of an mwstring as
    /// that base. self is returned for chaining.
    /// </summary>
    internal static unsafe global::misc.mwstring *AssignMwString(global::misc.mwstring *self, global::misc.mwstring *source)
    {
        global::Module1.iwd((global::std.AllocatorBase *)self, (global::std.AllocatorBase *)source);
        return self;
    }

    /// <summary>
    /// Third copy of the backup-exception logger, with the same prefix and stack-trace text.
    /// </summary>
    internal static void LogBackupExceptionTwo(Exception ex)
    {
        string? str = global::MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(ex);
        global::MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + str);
    }

    /// <summary>
    /// The U1 marshalling returns the bool as a single byte. The same applies to the three checks
    /// below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNodeTypeFour(global::cncsim.mwNodeType nodeType)
    {
        return nodeType == global::cncsim.mwNodeType.MW_TOOL_ASSEMBLY_NODE;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNodeTypeFifteen(global::cncsim.mwNodeType nodeType)
    {
        return nodeType == global::cncsim.mwNodeType.MW_MILL_CYLINDER_TOOL_NODE;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNodeTypeSixteen(global::cncsim.mwNodeType nodeType)
    {
        return nodeType == global::cncsim.mwNodeType.MW_TURN_TOOL_NODE;
    }

    /// <summary>
    /// True for the holder, mill-cylinder and turn tool nodes, so every node that IsNodeTypeFifteen
    /// or IsNodeTypeSixteen accepts is accepted here too.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNodeTypeSeparator(global::cncsim.mwNodeType nodeType)
    {
        return nodeType == global::cncsim.mwNodeType.MW_HOLDER_TOOL_NODE
            || nodeType == global::cncsim.mwNodeType.MW_MILL_CYLINDER_TOOL_NODE
            || nodeType == global::cncsim.mwNodeType.MW_TURN_TOOL_NODE;
    }

    /// <summary>
    /// Passes self to ivs viewed as an afw, which treats the start of an afs as that type.
    /// </summary>
    internal static unsafe void ForwardAfs(global::std.afs *self)
    {
        global::Module1.ivs((global::std.afw *)self);
    }

    internal static unsafe void DisposeStockNode(global::cncsim.mwStockNode *self)
    {
    }

    /// <summary>
    /// Two iterators are equal when their stored 64-bit pointers match; nothing else is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AftEquals(global::std.aft *self, global::std.aft *right)
    {
        return *(long *)self == *(long *)right;
    }

    /// <summary>
    /// Moves the stored pointer forward by 24 bytes, which is one Position element. For example, a
    /// pointer at base + 48 moves to base + 72, with no end check.
    /// </summary>
    internal static unsafe global::std.aft *AftAdvance(global::std.aft *self)
    {
        *(long *)self = *(long *)self + 24L;
        return self;
    }

    /// <summary>
    /// Returns the Position pointer held in the iterator.
    /// </summary>
    internal static unsafe global::std.Position *AftDeref(global::std.aft *self)
    {
        return *(global::std.Position **)self;
    }

    internal static unsafe void ClearAfa(global::std.afa *self)
    {
        global::Module1.iwi(self);
    }

    internal static unsafe void ClearAfv(global::std.afv *self)
    {
        global::Module1.iwk(self);
    }

    /// <summary>
    /// Copies the first word of the InterpolatedPosition, which AxisNodeAt uses as the element
    /// base, into result. The iterator therefore starts at element 0.
    /// </summary>
    internal static unsafe global::std.aft *CopyAezToAft(global::std.InterpolatedPosition *self, global::std.aft *result)
    {
        *(long *)result = *(long *)self;
        return result;
    }

    internal static unsafe void ClearXd(global::std.xd *self)
    {
        global::Module1.iwo(self);
    }

    internal static unsafe void ClearXe(global::std.xe *self)
    {
        global::Module1.iwp(self);
    }

    internal static unsafe void ClearXf(global::std.xf *self)
    {
        global::Module1.iwq(self);
    }

    internal static unsafe void ClearXg(global::std.xg *self)
    {
        global::Module1.iwr(self);
    }

    internal static unsafe void ClearXh(global::std.RawIteratorHandle *self)
    {
        global::Module1.iws(self);
    }

    internal static unsafe void ClearXi(global::std.RawRangeIterator *self)
    {
        global::Module1.iwt(self);
    }

    internal static unsafe void NoopAftRange(global::std.aft *self, global::std.aft *right)
    {
    }

    /// <summary>
    /// Stores target as the iterator's position; the container argument is ignored.
    /// </summary>
    internal static unsafe global::std.aft *ConstructAft(global::std.aft *self, global::std.Position *target, global::std._Container_base0 *container)
    {
        *(global::std.Position **)self = target;
        return self;
    }

    internal static unsafe global::std.afc *IdentityAfcAlloc(global::std.afc *self, global::std.afc *allocator)
    {
        return self;
    }

    internal static unsafe global::std.PointerHandle *CastAfyFromAfw(global::std.afw *self)
    {
        return (global::std.PointerHandle *)self;
    }

    internal static unsafe global::std.BlockAllocatorRef *CastAfzFromAfw(global::std.afw *self)
    {
        return (global::std.BlockAllocatorRef *)self;
    }

    /// <summary>
    /// memmove receives a byte count, so count is doubled for 2-byte chars. For example, 10 chars
    /// move 20 bytes, and overlapping ranges are allowed.
    /// </summary>
    internal static unsafe char *MoveChars(char *destination, char *source, ulong count)
    {
        global::Module1.memmove(destination, source, count * 2UL);
        return destination;
    }

    internal static unsafe global::std.ConstIteratorRef *CastAgbFromAfa(global::std.afa *self)
    {
        return (global::std.ConstIteratorRef *)self;
    }

    internal static unsafe global::std.AllocatorRef *CastAgcFromAfv(global::std.afv *self)
    {
        return (global::std.AllocatorRef *)self;
    }

    internal static unsafe global::std.BlockAllocatorRef *CastAfzFromAgd(global::std.agd *self)
    {
        return (global::std.BlockAllocatorRef *)self;
    }

    /// <summary>
    /// Replaces the first word of self with the value iys returns for the same object, viewed as a
    /// BlockAllocatorRef.
    /// </summary>
    internal static unsafe void ResetAfw(global::std.afw *self)
    {
        *(long *)self = (long)global::Module1.iys((global::std.BlockAllocatorRef *)self);
    }

    /// <summary>
    /// This cast and the three below keep the same address and only change the view type.
    /// </summary>
    internal static unsafe global::std.SetIteratorRef *CastZqFromXd(global::std.xd *self)
    {
        return (global::std.SetIteratorRef *)self;
    }

    internal static unsafe global::std.SetNodeRef *CastZrFromXe(global::std.xe *self)
    {
        return (global::std.SetNodeRef *)self;
    }

    internal static unsafe global::std.MapIteratorRef *CastZsFromXf(global::std.xf *self)
    {
        return (global::std.MapIteratorRef *)self;
    }

    internal static unsafe global::std.MapNodeRef *CastZuFromXg(global::std.xg *self)
    {
        return (global::std.MapNodeRef *)self;
    }
}
