/*
 * Supplies the pointer-level helpers that the container, allocator, reference-count and geometry
 * code in Module1 calls. Many methods return their argument unchanged, reinterpret a pointer as
 * another type, read or write the 8-byte value at the start of a struct, or do nothing at all.
 * Allocation runs through one size test: 4096 bytes or more go to AllocateLarge, other nonzero
 * sizes go to Allocate, and zero gives null. Reference counts live in the int at the start of a
 * misc.autoPtrData block, and lbw and lbx bracket each pointer update. The geometry helpers
 * provide inclusive tolerance tests, fixed epsilons and ceilings, and an angle-extent routine that
 * widens a caller-owned min/max pair in place.
 */
using System;
using System.Security;
using MeldeRix.Util;

internal partial class Module1
{
    /// <summary>
    /// Placement form: no memory is obtained and size and tag are ignored. The caller's storage at
    /// where is returned as is, so the caller keeps ownership of it.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where, l.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where)
    {
        return where;
    }

    internal static bool ReturnFalse()
    {
        return false;
    }

    internal static long MaxLong()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Destruction is left entirely to __ExceptionPtrDestroy, and nothing is checked here first.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* exceptionPtr)
    {
        __ExceptionPtrDestroy(exceptionPtr);
    }

    /// <summary>
    /// Assignment that copies nothing: other is never read and self is returned unchanged.
    /// </summary>
    internal static unsafe std.ExceptionRef* AssignExceptionRef(std.ExceptionRef* self, std.ExceptionRef* other)
    {
        return self;
    }

    /// <summary>
    /// Passes the size straight to Allocate without the 4096-byte split that AllocateBytesChecked
    /// applies, so zero and large sizes reach Allocate as given.
    /// </summary>
    internal static unsafe void* AllocateBytes(ulong bytes)
    {
        return Allocate(bytes);
    }

    /// <summary>
    /// The body is empty, so self is left untouched. The same holds for the other release, move and
    /// bind helpers with empty bodies below.
    /// </summary>
    internal static unsafe void ReleaseContainerBase(std._Container_base0* self)
    {
    }

    internal static unsafe void MoveContainerBase(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal static unsafe void BindFakeAllocator(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// The whole copy is one 8-byte store of right's first field into self. Any bytes after the
    /// first eight are not touched.
    /// </summary>
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* right)
    {
        *(long*)self = *(long*)right;
        return self;
    }

    /// <summary>
    /// Neither allocator nor container is stored, so the proxy gets no link to either one.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* InitFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return self;
    }

    internal static unsafe void ResetFakeProxy(std._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// Returns null for every info value, so no deleter is ever found through this path.
    /// </summary>
    internal static unsafe void* NullDeleterInfo(misc.detail.deleterBase* self, type_info* info)
    {
        return null;
    }

    /// <summary>
    /// The count is the int at offset 0. It is lowered by one with no check for reaching zero, and
    /// any release is left to the caller. Example: a count of 1 becomes 0, and nothing is freed
    /// here.
    /// </summary>
    internal static unsafe void DecrementRefCount(misc.autoPtrData* data)
    {
        *(int*)data -= 1;
    }

    /// <summary>
    /// Reads the same int that IncrementRefCount and DecrementRefCount change.
    /// </summary>
    internal static unsafe int GetRefCount(misc.autoPtrData* data)
    {
        return *(int*)data;
    }

    /// <summary>
    /// A null data skips the lbw call, so the method is a no-op for null.
    /// </summary>
    internal static unsafe void ReleaseAutoPtrData(misc.autoPtrData* data)
    {
        if (data != null)
        {
            lbw(data);
        }
    }

    /// <summary>
    /// Same null guard as ReleaseAutoPtrData, but it calls lbx instead of lbw.
    /// </summary>
    internal static unsafe void DestroyAutoPtrData(misc.autoPtrData* data)
    {
        if (data != null)
        {
            lbx(data);
        }
    }

    /// <summary>
    /// Clears only the first 8 bytes, which is where SetAutoPointer stores the data pointer.
    /// Neither lbw nor lbx is called, so no count is adjusted.
    /// </summary>
    internal static unsafe misc.mwAutoPointerBase* ResetAutoPointer(misc.mwAutoPointerBase* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the float stored at offset 0 of the color.
    /// </summary>
    internal static unsafe float ReadColorComponent(misc.mwColor* color)
    {
        return *(float*)color;
    }

    /// <summary>
    /// Writes the extended stack trace with a "Backup Exception: " prefix and does not rethrow, so
    /// the caller carries on after logging.
    /// </summary>
    internal static void LogBackupException(Exception exp)
    {
        string trace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + trace);
    }

    /// <summary>
    /// Reinterprets the handle's address as a Vector pointer. No data is read or copied.
    /// </summary>
    internal static unsafe cadcam.Vector* AsPointHandle(cadcam.PointHandle* handle)
    {
        return (cadcam.Vector*)handle;
    }

    internal static unsafe cadcam.Point3* AsPointBlock(cadcam.PointBlockHandle* handle)
    {
        return (cadcam.Point3*)handle;
    }

    /// <summary>
    /// Reads the value at offset 0 of the cell. The following Read helpers work the same way for
    /// their own types.
    /// </summary>
    internal static unsafe double ReadDouble(cadcam.DoubleCell* cell)
    {
        return *(double*)cell;
    }

    internal static unsafe float ReadFloat(cadcam.FloatCell* cell)
    {
        return *(float*)cell;
    }

    internal static unsafe double ReadVector3Double(cadcam.Vector* vector)
    {
        return *(double*)vector;
    }

    /// <summary>
    /// Reads the pointer stored at offset 0 of self. The result points to a separate mwstring, not
    /// into self.
    /// </summary>
    internal static unsafe misc.mwstring* GetMwString(std.AudioFormat* self)
    {
        return *(misc.mwstring**)self;
    }

    internal static unsafe int ReadInt(cadcam.IntCell* cell)
    {
        return *(int*)cell;
    }

    internal static unsafe float ReadPointBlockFloat(cadcam.Point3* point)
    {
        return *(float*)point;
    }

    internal static unsafe double* ToDoublePointer(cadcam.DoubleBuffer* buffer)
    {
        return (double*)buffer;
    }

    internal static unsafe double* ToDoublePointerView(cadcam.DoubleBuffer* buffer)
    {
        return (double*)buffer;
    }

    internal static unsafe cadcam.Placeholder* IdentityPlaceholder(cadcam.Placeholder* self)
    {
        return self;
    }

    internal static unsafe float* ToFloatPointer(cadcam.FloatBuffer* buffer)
    {
        return (float*)buffer;
    }

    internal static unsafe float* ToFloatPointerView(cadcam.FloatBuffer* buffer)
    {
        return (float*)buffer;
    }

    /// <summary>
    /// Returns the fixed limit 9223372036854775806, which is one less than long.MaxValue.
    /// MaxAllocationSize returns long.MaxValue itself and MaxCharAllocatorSize returns
    /// ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong MaxAllocatorSize(std.AllocatorBase* self)
    {
        return 9223372036854775806UL;
    }

    /// <summary>
    /// Uses &gt;=, so equal values return left. Example: 5 and 5 give left; 3 and 7 give right.
    /// </summary>
    internal static unsafe ulong* MaxPointee(ulong* left, ulong* right)
    {
        if (*left >= *right)
        {
            return left;
        }
        return right;
    }

    internal static unsafe void ReleaseAllocatorView(std.AllocatorView* self)
    {
    }

    internal static unsafe void ReleaseAllocatorProxy(std.AllocatorProxy* self)
    {
    }

    internal static unsafe std.Allocator* IdentityAllocator(std.Allocator* self)
    {
        return self;
    }

    internal static unsafe void ReleaseCharAllocatorView(std.CharAllocatorView* self)
    {
    }

    internal static unsafe void ReleaseProxyBase(std.ProxyBase* self)
    {
    }

    internal static unsafe std.Allocator* AssignAllocator(std.Allocator* self, std.Allocator* other)
    {
        return self;
    }

    internal static unsafe cadcam.PlaceholderB* IdentityPlaceholderB(cadcam.PlaceholderB* self)
    {
        return self;
    }

    /// <summary>
    /// The tag only selects this overload. Freeing is done by FreeDoubleBuffer.
    /// </summary>
    internal static unsafe void ReleaseDoubleBuffer(cadcam.DoubleBuffer* buffer, cadcam.DoubleBuffer.DoubleBufferTag tag)
    {
        FreeDoubleBuffer(buffer);
    }

    /// <summary>
    /// As with ReleaseDoubleBuffer, the tag only picks the overload and FreeFloatBuffer does the
    /// freeing.
    /// </summary>
    internal static unsafe void ReleaseFloatBuffer(cadcam.FloatBuffer* buffer, cadcam.FloatBuffer.FloatBufferTag tag)
    {
        FreeFloatBuffer(buffer);
    }

    internal static unsafe std.Allocator* AsAllocator(std.AllocatorBase* self)
    {
        return (std.Allocator*)self;
    }

    internal static unsafe std.Allocator* AsAllocatorView(std.AllocatorBase* self)
    {
        return (std.Allocator*)self;
    }

    internal static unsafe void ReleaseAllocatorProxyBase(std.AllocatorProxy.AllocatorProxyBase* self)
    {
    }

    internal static unsafe std.Allocator* CopyAllocator(std.Allocator* self, std.Allocator* source)
    {
        return self;
    }

    /// <summary>
    /// This limit, long.MaxValue, matches the bound that AllocateChars and DoubleCountChecked check
    /// before doubling a count.
    /// </summary>
    internal static unsafe ulong MaxAllocationSize(std.Allocator* self)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe std.CharAllocator* AsCharAllocator(std.SByteAllocatorBase* self)
    {
        return (std.CharAllocator*)self;
    }

    internal static unsafe std.CharAllocator* AsCharAllocatorView(std.SByteAllocatorBase* self)
    {
        return (std.CharAllocator*)self;
    }

    internal static unsafe void ReleaseProxyBaseInner(std.ProxyBase.ProxyBaseInner* self)
    {
    }

    internal static unsafe std.CharAllocator* CopyCharAllocator(std.CharAllocator* self, std.CharAllocator* source)
    {
        return self;
    }

    /// <summary>
    /// Copies one char value. CopyCharValue and StoreChar do the same, and StoreChar also returns
    /// the destination.
    /// </summary>
    internal static unsafe void CopyChar(char* left, char* right)
    {
        *left = *right;
    }

    internal static unsafe std.CharAllocator* AssignCharAllocator(std.CharAllocator* self, std.CharAllocator* other)
    {
        return self;
    }

    internal static unsafe std.Allocator* AsAllocatorFromView(std.AllocatorView* self)
    {
        return (std.Allocator*)self;
    }

    internal static unsafe std.Allocator* AsAllocatorFromViewAlt(std.AllocatorView* self)
    {
        return (std.Allocator*)self;
    }

    internal static unsafe void ReleaseAllocatorPair(std.AllocatorBase* self, std.AllocatorBase* right)
    {
    }

    internal static unsafe void DisposeAllocatorProxy(std.AllocatorProxy* self)
    {
    }

    internal static unsafe std.CharAllocator* AsCharAllocatorFromView(std.CharAllocatorView* self)
    {
        return (std.CharAllocator*)self;
    }

    internal static unsafe std.CharAllocator* AsCharAllocatorFromViewAlt(std.CharAllocatorView* self)
    {
        return (std.CharAllocator*)self;
    }

    internal static unsafe void ReleaseSByteAllocatorPair(std.SByteAllocatorBase* self, std.SByteAllocatorBase* right)
    {
    }

    internal static unsafe void DisposeProxyBase(std.ProxyBase* self)
    {
    }

    internal static unsafe void CopySByte(sbyte* left, sbyte* right)
    {
        *left = *right;
    }

    internal static unsafe void CopyCharValue(char* left, char* right)
    {
        *left = *right;
    }

    internal static unsafe void CopySByteValue(sbyte* left, sbyte* right)
    {
        *left = *right;
    }

    internal static unsafe std.AllocatorBase* IdentityAllocatorBase(std.AllocatorBase* arg)
    {
        return arg;
    }

    /// <summary>
    /// Reads the pointer stored at the start of holder; if it is null, nothing else happens.
    /// Otherwise lbw is called on it, ResetCounterHolder runs, and lbx is then called on whatever
    /// pointer the holder contains afterwards.
    /// </summary>
    internal static unsafe void ReleaseCounterHolder(misc.CounterHolder* holder)
    {
        misc.autoPtrData* data = *(misc.autoPtrData**)holder;
        if (data != null)
        {
            lbw(data);
            ResetCounterHolder(holder);
            // The holder is read again because ResetCounterHolder may have changed it. lbx
            // therefore receives the current pointer, not the one passed to lbw, and is skipped if
            // that pointer is now null.
            misc.autoPtrData* current = *(misc.autoPtrData**)holder;
            if (current != null)
            {
                lbx(current);
            }
        }
    }

    internal static unsafe sbyte* IdentitySByte(sbyte* ptr)
    {
        return ptr;
    }

    /// <summary>
    /// Returns a pointer to the smaller value, preferring left on ties.
    /// </summary>
    internal static unsafe ulong* MinPointee(ulong* left, ulong* right)
    {
        // Examples: 3 and 3 give left; 4 and 2 give right.
        if (*right >= *left)
        {
            return left;
        }
        return right;
    }

    internal static unsafe std.AllocatorProxy* IdentityAllocatorProxy(std.AllocatorProxy* value)
    {
        return value;
    }

    internal static unsafe std.AllocatorProxy* IdentityAllocatorProxyView(std.AllocatorProxy* value)
    {
        return value;
    }

    internal static ulong IdentityLength(ulong length)
    {
        return length;
    }

    internal static unsafe std.Allocator* IdentityAllocatorArg(std.Allocator* arg)
    {
        return arg;
    }

    internal static unsafe std.CharAllocator* IdentityCharAllocator(std.CharAllocator* arg)
    {
        return arg;
    }

    internal static unsafe void DisposeCharPtr(char** obj)
    {
    }

    /// <summary>
    /// Copies the pointer, not the characters, so both locations afterwards refer to the same
    /// buffer.
    /// </summary>
    internal static unsafe void CopyCharPtr(char** obj, char** source)
    {
        *obj = *source;
    }

    internal static unsafe char* IdentityChar(char* ptr)
    {
        return ptr;
    }

    internal static unsafe void DisposeSBytePtr(sbyte** obj)
    {
    }

    internal static unsafe void CopySBytePtr(sbyte** obj, sbyte** source)
    {
        *obj = *source;
    }

    internal static unsafe void CopyCharPtrView(char** obj, char** source)
    {
        *obj = *source;
    }

    internal static unsafe std.ProxyBase* IdentityProxyBase(std.ProxyBase* value)
    {
        return value;
    }

    internal static unsafe std.ProxyBase* IdentityProxyBaseView(std.ProxyBase* value)
    {
        return value;
    }

    internal static unsafe char* IdentityCharValue(char* value)
    {
        return value;
    }

    /// <summary>
    /// Writes one char and returns the destination, so a caller can use the result right away.
    /// </summary>
    internal static unsafe char* StoreChar(char* location, char* source)
    {
        *location = *source;
        return location;
    }

    internal static unsafe sbyte* IdentitySByteValue(sbyte* value)
    {
        return value;
    }

    internal static unsafe sbyte* StoreSByte(sbyte* location, sbyte* source)
    {
        *location = *source;
        return location;
    }

    internal static unsafe ulong MaxSByteAllocatorSize(std.SByteAllocatorBase* self)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe std.CharAllocator* ReturnCharAllocator(std.CharAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Unlike the other allocator limits here, this returns ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong MaxCharAllocatorSize(std.CharAllocator* self)
    {
        return ulong.MaxValue;
    }

    internal static unsafe char* IdentityCharArg(char* arg)
    {
        return arg;
    }

    internal static unsafe sbyte* IdentitySByteArg(sbyte* arg)
    {
        return arg;
    }

    internal static unsafe std.runtime_error* IdentityRuntimeError(std.runtime_error* arg)
    {
        return arg;
    }

    /// <summary>
    /// Raises *capacity by one only for the call, so AllocateChars reserves one extra char; the
    /// value is then restored. Example: a capacity of 10 allocates 11 chars (22 bytes), and
    /// *capacity reads 10 again afterwards. The allocator argument is passed through unchanged.
    /// </summary>
    internal static unsafe char* AllocateCharIncremented(std.Allocator* allocator, ulong* capacity)
    {
        *capacity += 1;
        char* result = AllocateChars(allocator, *capacity);
        *capacity -= 1;
        return result;
    }

    internal static unsafe std.Allocator* ReturnAllocator(std.Allocator* arg)
    {
        return arg;
    }

    internal static unsafe std.CharAllocator* ReturnCharAllocatorArg(std.CharAllocator* arg)
    {
        return arg;
    }

    /// <summary>
    /// Uses the same raise-and-restore step as AllocateCharIncremented, but allocates one byte per
    /// element directly. Example: a capacity of 4095 becomes a count of 4096 and goes to
    /// AllocateLarge. A capacity of ulong.MaxValue wraps to a count of 0, which gives null, and
    /// then wraps back.
    /// </summary>
    internal static unsafe sbyte* AllocateSByteIncremented(std.CharAllocator* allocator, ulong* capacity)
    {
        *capacity += 1;
        ulong count = *capacity;
        void* block;
        // This is the same three-way size split used by every allocation helper below.
        if (count >= 4096UL)
        {
            block = AllocateLarge(count);
        }
        else if (count != 0UL)
        {
            block = Allocate(count);
        }
        else
        {
            block = null;
        }
        *capacity -= 1;
        return (sbyte*)block;
    }

    internal static unsafe void CopySBytePtrValue(sbyte** obj, sbyte** source)
    {
        *obj = *source;
    }

    /// <summary>
    /// If the values are equal, or if either is NaN, the &gt; test is false and second is returned.
    /// Example: 1 and NaN give NaN, while NaN and 1 give 1.
    /// </summary>
    internal static unsafe double MaxDouble(double* v1, double* v2)
    {
        double first = *v1;
        double second = *v2;
        return first > second ? first : second;
    }

    /// <summary>
    /// Returns first unless first is strictly greater. Example: 1 and NaN give 1.
    /// </summary>
    internal static unsafe double MinDouble(double* v1, double* v2)
    {
        double first = *v1;
        double second = *v2;
        return first > second ? second : first;
    }

    /// <summary>
    /// Float form of MaxDouble, with the same result for ties and NaN.
    /// </summary>
    internal static unsafe float MaxFloat(float* v1, float* v2)
    {
        float first = *v1;
        float second = *v2;
        return first > second ? first : second;
    }

    /// <summary>
    /// Float form of MinDouble.
    /// </summary>
    internal static unsafe float MinFloat(float* v1, float* v2)
    {
        float first = *v1;
        float second = *v2;
        return first > second ? second : first;
    }

    internal static unsafe char** IdentityCharPtr(char** value)
    {
        return value;
    }

    internal static unsafe char** IdentityCharPtrArg(char** arg)
    {
        return arg;
    }

    /// <summary>
    /// Copies the pointer value and returns the destination. The pointed-to data is shared, not
    /// duplicated.
    /// </summary>
    internal static unsafe char** StoreCharPtr(char** location, char** source)
    {
        *location = *source;
        return location;
    }

    internal static unsafe sbyte** IdentitySBytePtr(sbyte** value)
    {
        return value;
    }

    internal static unsafe sbyte** IdentitySBytePtrArg(sbyte** arg)
    {
        return arg;
    }

    internal static unsafe sbyte** StoreSBytePtr(sbyte** location, sbyte** source)
    {
        *location = *source;
        return location;
    }

    internal static unsafe char** IdentityCharPtrValue(char** arg)
    {
        return arg;
    }

    internal static unsafe char** StoreCharPtrValue(char** location, char** source)
    {
        *location = *source;
        return location;
    }

    /// <summary>
    /// Always runs DestructAutoPtrData, but frees the 24-byte block only when bit 0 of flags is
    /// set. Example: flags 3 frees the block and flags 2 does not. The same address is returned
    /// either way.
    /// </summary>
    internal static unsafe void* DestroyAutoPtrStorage(misc.autoPtrData* data, uint flags)
    {
        DestructAutoPtrData(data);
        if ((flags & 1u) != 0u)
        {
            delete(data, 24UL);
        }
        return data;
    }

    /// <summary>
    /// Reads the count through the pointer and hands it to AllocateChars. The caller's count is not
    /// changed.
    /// </summary>
    internal static unsafe char* AllocateCharByCount(std.Allocator* allocator, ulong* count)
    {
        return AllocateChars(allocator, *count);
    }

    /// <summary>
    /// Same as AllocateSBytes, except that the count is read through a pointer. There is one byte
    /// per element and no upper bound check.
    /// </summary>
    internal static unsafe sbyte* AllocateSByteByCount(std.CharAllocator* allocator, ulong* count)
    {
        ulong bytes = *count;
        void* block;
        if (bytes >= 4096UL)
        {
            block = AllocateLarge(bytes);
        }
        else if (bytes != 0UL)
        {
            block = Allocate(bytes);
        }
        else
        {
            block = null;
        }
        return (sbyte*)block;
    }

    internal static unsafe sbyte** IdentitySBytePtrValue(sbyte** arg)
    {
        return arg;
    }

    internal static unsafe sbyte** StoreSBytePtrValue(sbyte** location, sbyte** source)
    {
        *location = *source;
        return location;
    }

    /// <summary>
    /// The allocator argument is not used. Each char takes 2 bytes. Examples: 2048 chars is 4096
    /// bytes and goes to AllocateLarge, 2047 chars is 4094 bytes and goes to Allocate, and 0 gives
    /// null.
    /// </summary>
    internal static unsafe char* AllocateChars(std.Allocator* allocator, ulong count)
    {
        // Keeping count at or below long.MaxValue keeps count*2 within ulong, because the largest
        // product is 2^64-2. Larger counts are passed to ThrowBadArrayLength instead.
        if (count > 9223372036854775807UL)
        {
            ThrowBadArrayLength();
        }
        ulong bytes = count * 2UL;
        void* block;
        if (bytes >= 4096UL)
        {
            block = AllocateLarge(bytes);
        }
        else if (bytes != 0UL)
        {
            block = Allocate(bytes);
        }
        else
        {
            block = null;
        }
        return (char*)block;
    }

    /// <summary>
    /// Each element is one byte, so count is the byte size as is. There is no upper bound check,
    /// unlike AllocateChars.
    /// </summary>
    internal static unsafe sbyte* AllocateSBytes(std.CharAllocator* allocator, ulong count)
    {
        void* block;
        if (count >= 4096UL)
        {
            block = AllocateLarge(count);
        }
        else if (count != 0UL)
        {
            block = Allocate(count);
        }
        else
        {
            block = null;
        }
        return (sbyte*)block;
    }

    /// <summary>
    /// Applies the size split to a raw byte count. Example: 4096 goes to AllocateLarge, 1 goes to
    /// Allocate, and 0 gives null.
    /// </summary>
    internal static unsafe void* AllocateBytesChecked(ulong bytes)
    {
        if (bytes >= 4096UL)
        {
            return AllocateLarge(bytes);
        }
        if (bytes != 0UL)
        {
            return Allocate(bytes);
        }
        return null;
    }

    /// <summary>
    /// Uses the same bound as AllocateChars so that the doubling cannot wrap. Example: 3 gives 6.
    /// </summary>
    internal static ulong DoubleCountChecked(ulong count)
    {
        if (count > 9223372036854775807UL)
        {
            ThrowBadArrayLength();
        }
        return count * 2UL;
    }

    internal static ulong IdentityCount(ulong count)
    {
        return count;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, j.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Produces the same output as LogBackupException.
    /// </summary>
    internal static void LogBackupExceptionDetail(Exception exp)
    {
        string trace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + trace);
    }

    /// <summary>
    /// Reads the data pointer stored at the start of the array and adds position in int steps,
    /// which are 4 bytes each. Example: position 3 is 12 bytes past the start. No bounds check is
    /// made.
    /// </summary>
    internal static unsafe int* ElementPointer(std.IntArray* array, ulong position)
    {
        return *(int**)array + position;
    }

    internal static unsafe void ReleaseIntArray(std.IntArray* array)
    {
        // The storage is released by ReleaseIntArrayStorage.
        ReleaseIntArrayStorage(array);
    }

    internal static unsafe std.IntArrayIterator* AsIntArrayIterator(std.IntArray* array)
    {
        return (std.IntArrayIterator*)array;
    }

    internal static unsafe std.IntArrayIterator* AsIntArrayIteratorView(std.IntArrayView* view)
    {
        return (std.IntArrayIterator*)view;
    }

    /// <summary>
    /// The body is empty, so no per-element work is done on the int range.
    /// </summary>
    internal static unsafe void DestroyIntRange(int* first, int* last, std.IntArrayIterator* allocator)
    {
    }

    internal static unsafe std.IntArrayIterator* IdentityIntArrayIterator(std.IntArrayIterator* self)
    {
        return self;
    }

    internal static unsafe void* PlacementNew(ulong size, void* where, n.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Math.Abs gives +0 for -0, and NaN stays NaN.
    /// </summary>
    internal static float fabsf(float x)
    {
        return Math.Abs(x);
    }

    internal static double AbsoluteDouble(double value)
    {
        return Math.Abs(value);
    }

    internal static float AbsoluteSingle(float value)
    {
        return Math.Abs(value);
    }

    internal static float AbsoluteSingleValue(float value)
    {
        return Math.Abs(value);
    }

    /// <summary>
    /// The argument only selects the overload and its value is ignored. Doubles get 1e-12 and
    /// floats get 1e-06.
    /// </summary>
    internal static double Epsilon(double value)
    {
        return 1e-12;
    }

    internal static float Epsilon(float value)
    {
        return 1e-06f;
    }

    /// <summary>
    /// The test is inclusive, so a difference exactly equal to tolerance counts as equal. Example:
    /// 2.5 and 2.0 with tolerance 0.5 give true. A NaN input always gives false.
    /// </summary>
    internal static bool NearlyEqual(float fst, float snd, float tolerance)
    {
        return Math.Abs((float)(fst - snd)) <= tolerance;
    }

    /// <summary>
    /// The test is inclusive in the same way as NearlyEqual. Example: -0.5 with tolerance 0.5 gives
    /// true.
    /// </summary>
    internal static bool IsNearZero(float v, float tolerance)
    {
        return Math.Abs(v) <= tolerance;
    }

    internal static bool NearlyEqual(double fst, double snd, double tolerance)
    {
        return Math.Abs(fst - snd) <= tolerance;
    }

    internal static bool IsNearZero(double v, double tolerance)
    {
        return Math.Abs(v) <= tolerance;
    }

    internal static float AbsoluteValue(float rValue)
    {
        return Math.Abs(rValue);
    }

    internal static double AbsoluteValueDouble(double rValue)
    {
        return Math.Abs(rValue);
    }

    /// <summary>
    /// Returns a fixed ceiling below double.MaxValue, and the argument is ignored. The float
    /// overload returns 3e+38, which is below float.MaxValue.
    /// </summary>
    internal static double MaxValue(double value)
    {
        return 1e+308;
    }

    internal static float MaxValue(float value)
    {
        return 3e+38f;
    }

    internal static unsafe void ReleaseIteratorBase(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// Always returns null, so iterators of this kind report no owning container.
    /// </summary>
    internal static unsafe std._Container_base0* NullContainerBase(std._Iterator_base0* self)
    {
        return null;
    }

    /// <summary>
    /// The counterpart of DecrementRefCount, acting on the same int at offset 0.
    /// </summary>
    internal static unsafe void IncrementRefCount(misc.autoPtrData* data)
    {
        *(int*)data += 1;
    }

    /// <summary>
    /// lbw is called on the new pointer before it is stored in the first 8 bytes of self, and lbx
    /// is called after. A null pData is stored without either call. The pointer previously in self
    /// is overwritten without being passed to lbw or lbx.
    /// </summary>
    internal static unsafe misc.mwAutoPointerBase* SetAutoPointer(misc.mwAutoPointerBase* self, misc.autoPtrData* pData)
    {
        if (pData != null)
        {
            lbw(pData);
        }
        *(misc.autoPtrData**)self = pData;
        if (pData != null)
        {
            lbx(pData);
        }
        return self;
    }

    /// <summary>
    /// Produces the same output as LogBackupException.
    /// </summary>
    internal static void LogBackupExceptionTrace(Exception exp)
    {
        string trace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + trace);
    }

    /// <summary>
    /// Returns 0 and reads nothing from self. The Get*Zero and Get*Default helpers below work the
    /// same way.
    /// </summary>
    internal static unsafe float GetSingleZero(cadcam.SingleSetter* self)
    {
        return 0f;
    }

    /// <summary>
    /// Ignores value and always returns true, so every value is accepted and none is stored. The
    /// Accept* helpers below all behave this way.
    /// </summary>
    internal static unsafe bool AcceptSingle(cadcam.SingleSetter* self, float value)
    {
        return true;
    }

    internal static unsafe float GetSingleDefault(cadcam.SingleSetterB* self)
    {
        return 0f;
    }

    internal static unsafe bool AcceptSingleDefault(cadcam.SingleSetterB* self, float value)
    {
        return true;
    }

    internal static unsafe double GetDoubleZero(cadcam.DoubleSetter* self)
    {
        return 0d;
    }

    internal static unsafe bool AcceptDouble(cadcam.DoubleSetter* self, double value)
    {
        return true;
    }

    internal static unsafe double GetDoubleDefault(cadcam.DoubleSetterB* self)
    {
        return 0d;
    }

    internal static unsafe bool AcceptDoubleDefault(cadcam.DoubleSetterB* self, double value)
    {
        return true;
    }

    internal static unsafe bool AcceptDoubleC(cadcam.DoubleSetterC* self, double value)
    {
        return true;
    }

    internal static unsafe void ApplyTargetArg(cadcam.ApplyTarget* self, cadcam.ApplyArg* arg)
    {
    }

    internal static unsafe bool AcceptDoubleNa(cadcam.DoubleAcceptor* self, double value)
    {
        return true;
    }

    internal static unsafe bool AcceptDoubleNb(cadcam.AngleSource* self, double value)
    {
        return true;
    }

    /// <summary>
    /// The product of degrees and factor is converted with pi/180. Example: 90 degrees with factor
    /// 1 gives about 1.5708, and with factor 2 gives pi.
    /// </summary>
    internal static unsafe double ScaledRadians(cadcam.AngleSource* source)
    {
        return GetAngleDegrees(source) * GetAngleFactor(source) * 0.017453292519943295;
    }

    internal static unsafe bool AcceptSingleNf(cadcam.PointF* self, float value)
    {
        return true;
    }

    internal static unsafe void ApplyTargetB(cadcam.ApplyTargetB* self, cadcam.ApplyArgB* arg)
    {
    }

    internal static unsafe bool AcceptSingleNi(cadcam.SingleAcceptorB* self, float value)
    {
        return true;
    }

    internal static unsafe bool AcceptSingleNj(cadcam.SingleAcceptorC* self, float value)
    {
        return true;
    }

    /// <summary>
    /// Two iterators are compared by the 8-byte position stored at their starts. The result is true
    /// when they differ.
    /// </summary>
    internal static unsafe bool NotEqualPointIterator(cadcam.PointIterator* self, cadcam.PointIterator* iter)
    {
        return *(long*)self != *(long*)iter;
    }

    internal static unsafe cadcam.SingleAcceptorB* CurrentPointIterator(cadcam.PointIterator* self)
    {
        return DereferencePointIterator(self);
    }

    internal static unsafe bool EqualSequenceIterator(std.SequenceIterator* self, std.SequenceIterator* right)
    {
        return *(long*)self == *(long*)right;
    }

    /// <summary>
    /// Moves the stored position forward by 12 bytes, which is one element of this sequence.
    /// Example: address 1000 becomes 1012.
    /// </summary>
    internal static unsafe std.SequenceIterator* AdvanceSequenceIterator(std.SequenceIterator* self)
    {
        *(long*)self += 12L;
        return self;
    }

    /// <summary>
    /// Returns the stored position as the element pointer, with no bounds check.
    /// </summary>
    internal static unsafe cadcam.Point3* DereferenceSequenceIterator(std.SequenceIterator* self)
    {
        return *(cadcam.Point3**)self;
    }

    /// <summary>
    /// The returned block begins 16 bytes past the address stored in self. Example: 4096 gives
    /// 4112. The other Offset helpers below use the same 16-byte step.
    /// </summary>
    internal static unsafe misc.DataBlockA* DataViewOffset(std.DataView* self)
    {
        return (misc.DataBlockA*)(*(byte**)self + 16);
    }

    internal static unsafe bool EqualDataIteratorA(std.DataIteratorA* self, std.DataIteratorA* right)
    {
        return *(long*)self == *(long*)right;
    }

    internal static unsafe misc.DataBlockA* DataIteratorAOffset(std.DataIteratorA* self)
    {
        return (misc.DataBlockA*)(*(byte**)self + 16);
    }

    internal static unsafe bool EqualDataIteratorB(std.DataIteratorB* self, std.DataIteratorB* right)
    {
        return *(long*)self == *(long*)right;
    }

    internal static unsafe misc.AutoPtrValue* DataIteratorBOffset(std.DataIteratorB* self)
    {
        return (misc.AutoPtrValue*)(*(byte**)self + 16);
    }

    internal static unsafe bool NotEqualPointIteratorB(cadcam.PointIteratorB* self, cadcam.PointIteratorB* iter)
    {
        return *(long*)self != *(long*)iter;
    }

    internal static unsafe cadcam.DoubleAcceptor* CurrentPointIteratorB(cadcam.PointIteratorB* self)
    {
        return DereferencePointIteratorB(self);
    }

    internal static unsafe bool EqualSequenceIteratorB(std.SequenceIteratorB* self, std.SequenceIteratorB* right)
    {
        return *(long*)self == *(long*)right;
    }

    /// <summary>
    /// Uses a 24-byte step, where AdvanceSequenceIterator uses 12. Example: address 1000 becomes
    /// 1024.
    /// </summary>
    internal static unsafe std.SequenceIteratorB* AdvanceSequenceIteratorB(std.SequenceIteratorB* self)
    {
        *(long*)self += 24L;
        return self;
    }

    internal static unsafe cadcam.Vector* DereferenceSequenceIteratorB(std.SequenceIteratorB* self)
    {
        return *(cadcam.Vector**)self;
    }

    internal static unsafe misc.DataBlockC* DataView2Offset(std.DataView2* self)
    {
        return (misc.DataBlockC*)(*(byte**)self + 16);
    }

    internal static unsafe bool EqualDataIteratorC(std.DataIteratorC* self, std.DataIteratorC* right)
    {
        return *(long*)self == *(long*)right;
    }

    internal static unsafe misc.DataBlockC* DataIteratorCOffset(std.DataIteratorC* self)
    {
        return (misc.DataBlockC*)(*(byte**)self + 16);
    }

    internal static unsafe bool EqualDataIteratorD(std.DataIteratorD* self, std.DataIteratorD* right)
    {
        return *(long*)self == *(long*)right;
    }

    internal static unsafe misc.DataBlockD* DataIteratorDOffset(std.DataIteratorD* self)
    {
        return (misc.DataBlockD*)(*(byte**)self + 16);
    }

    /// <summary>
    /// Copies only the 8-byte position. No data is duplicated.
    /// </summary>
    internal static unsafe std.DataIteratorD* CopySourceAToIterator(std.CopySourceA* self, std.DataIteratorD* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// *minCoord and *maxCoord are read and widened in place, so they must already hold starting
    /// values. source is not used. The angle and its opposite each contribute the projection only
    /// if they are no greater than alpha. Example, assuming standard atan2, sin and cos: orto 1 and
    /// start 1 give angle pi/4 and coordinate about 1.414. With alpha pi/2, only +1.414 is added.
    /// With alpha 4, -1.414 is added too.
    /// </summary>
    internal static unsafe void UpdateAngleExtents(cadcam.AngleSource* source, double alpha, double ortoPointCoordinate, double startVectorCoordinate, double* minCoord, double* maxCoord)
    {
        double angle = Atan2Double(ortoPointCoordinate, startVectorCoordinate);
        // A negative angle is moved up by pi so the first candidate angle starts in [0, pi) when
        // Atan2Double returns a value in [-pi, pi). Example: -0.5 becomes about 2.64.
        if (angle < 0d)
        {
            angle += Math.PI;
        }
        // cos(angle)*start + sin(angle)*orto is the projection at this angle.
        double ortoPart = SineDouble(angle) * ortoPointCoordinate;
        double coordinate = CosineDouble(angle) * startVectorCoordinate + ortoPart;
        if (angle <= alpha)
        {
            double currentMin = *minCoord;
            *minCoord = currentMin > coordinate ? coordinate : currentMin;
            double currentMax = *maxCoord;
            *maxCoord = currentMax > coordinate ? currentMax : coordinate;
        }
        // Moves to the opposite direction. Values at or above pi go down and values below go up,
        // which keeps the angle non-negative.
        if (angle >= Math.PI)
        {
            angle -= Math.PI;
        }
        else
        {
            angle += Math.PI;
        }
        if (angle <= alpha)
        {
            // Adding or subtracting pi flips the sign of both sin and cos, so the projection at
            // the opposite angle is just the negation and needs no new trig calls.
            coordinate = -coordinate;
            double currentMin = *minCoord;
            *minCoord = currentMin > coordinate ? coordinate : currentMin;
            double currentMax = *maxCoord;
            *maxCoord = currentMax > coordinate ? currentMax : coordinate;
        }
    }

    internal static unsafe std.DataIteratorC* CopySource(std.CopySource* self, std.DataIteratorC* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe std.DataView2* CopySource(std.CopySource* self, std.DataView2* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe void FinalizeCopySource(std.CopySource* self)
    {
        // Destruction is done by DestroyCopySource.
        DestroyCopySource(self);
    }

    internal static unsafe cadcam.Vector* DereferenceCopySourceB(std.CopySourceB* self)
    {
        return *(cadcam.Vector**)self;
    }

    /// <summary>
    /// Stores the value pointer as the target's position. The container is ignored.
    /// </summary>
    internal static unsafe std.InitTarget* InitTarget(std.InitTarget* self, cadcam.Vector* value, std._Container_base0* container)
    {
        *(cadcam.Vector**)self = value;
        return self;
    }

    internal static unsafe std.SequenceIteratorB* CopySourceB(std.CopySourceB* self, std.SequenceIteratorB* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe std.InitTarget* CopySourceB(std.CopySourceB* self, std.InitTarget* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe std.DataIteratorB* CopySourceC(std.CopySourceC* self, std.DataIteratorB* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// Float counterpart of UpdateAngleExtents with the same steps and the same in-place update of
    /// min and max. source is not used.
    /// </summary>
    internal static unsafe void UpdateAngleExtentsSingle(cadcam.SingleAcceptorC* source, float alpha, float ortoPointCoordinate, float startVectorCoordinate, float* minCoord, float* maxCoord)
    {
        float angle = Atan2Float(ortoPointCoordinate, startVectorCoordinate);
        if (angle < 0f)
        {
            angle += MathF.PI;
        }
        double angleValue = angle;
        // The trig is done in double. Each result is narrowed to float before it is multiplied, so
        // this can differ slightly from the double routine.
        double ortoPart = (float)SineDouble(angleValue) * (double)ortoPointCoordinate;
        float coordinate = (float)((float)CosineDouble(angleValue) * (double)startVectorCoordinate + ortoPart);
        if (angle <= alpha)
        {
            float currentMin = *minCoord;
            *minCoord = currentMin > coordinate ? coordinate : currentMin;
            float currentMax = *maxCoord;
            *maxCoord = currentMax > coordinate ? currentMax : coordinate;
        }
        if (angle >= MathF.PI)
        {
            angle -= MathF.PI;
        }
        else
        {
            angle += MathF.PI;
        }
        if (angle <= alpha)
        {
            coordinate = -coordinate;
            float currentMin = *minCoord;
            *minCoord = currentMin > coordinate ? coordinate : currentMin;
            float currentMax = *maxCoord;
            *maxCoord = currentMax > coordinate ? currentMax : coordinate;
        }
    }

    internal static unsafe std.DataIteratorA* CopySourceD(std.CopySourceD* self, std.DataIteratorA* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe std.DataView* CopySourceD(std.CopySourceD* self, std.DataView* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe void FinalizeCopySourceD(std.CopySourceD* self)
    {
        DestroyCopySourceD(self);
    }

    internal static unsafe cadcam.Point3* DereferenceCopySourceE(std.CopySourceE* self)
    {
        return *(cadcam.Point3**)self;
    }

    internal static unsafe std.InitTargetB* InitTargetB(std.InitTargetB* self, cadcam.Point3* value, std._Container_base0* container)
    {
        *(cadcam.Point3**)self = value;
        return self;
    }

    internal static unsafe std.SequenceIterator* CopySourceE(std.CopySourceE* self, std.SequenceIterator* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe std.InitTargetB* CopySourceE(std.CopySourceE* self, std.InitTargetB* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// The length is the square root of the vector's dot product with itself. Example: a dot
    /// product of 25 gives 5.
    /// </summary>
    internal static unsafe double VectorLength(cadcam.Vector* vector)
    {
        return Math.Sqrt(DotProduct(vector, vector));
    }

    /// <summary>
    /// This is the negation of EqualVector3, so any tolerance that method uses applies here too.
    /// </summary>
    internal static unsafe bool NotEqualVector3(cadcam.Vector* self, cadcam.Vector* tc)
    {
        return !EqualVector3(self, tc);
    }

    internal static unsafe bool NotEqualPointBlock(cadcam.Point3* self, cadcam.Point3* tc)
    {
        return !EqualPointBlock(self, tc);
    }

    /// <summary>
    /// Stores the source address as the iterator's position and ignores the container. The Init
    /// helpers that follow do the same for their own types.
    /// </summary>
    internal static unsafe std.DataIteratorD* InitDataIteratorD(std.DataIteratorD* self, std.InitArgA* source, std.InitArgB* container)
    {
        *(std.InitArgA**)self = source;
        return self;
    }

    internal static unsafe std.DataIteratorC* InitDataIteratorC(std.DataIteratorC* self, std.InitArgC* source, std.InitArgD* container)
    {
        *(std.InitArgC**)self = source;
        return self;
    }

    internal static unsafe std.DataView2* InitDataView2(std.DataView2* self, std.InitArgC* source, std.InitArgD* container)
    {
        *(std.InitArgC**)self = source;
        return self;
    }

    internal static unsafe std.DataIteratorB* InitDataIteratorB(std.DataIteratorB* self, std.InitArgE* source, std.InitArgF* container)
    {
        *(std.InitArgE**)self = source;
        return self;
    }

    internal static unsafe std.DataIteratorA* InitDataIteratorA(std.DataIteratorA* self, std.InitArgG* source, std.InitArgH* container)
    {
        *(std.InitArgG**)self = source;
        return self;
    }

    internal static unsafe std.DataView* InitDataView(std.DataView* self, std.InitArgG* source, std.InitArgH* container)
    {
        *(std.InitArgG**)self = source;
        return self;
    }
}
