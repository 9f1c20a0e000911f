/*
 * Reinterprets raw pointers between native object layouts and forwards construction, copying,
 * appending and destruction to native helper routines, so managed code can drive those objects in
 * place. Two parallel families mirror each other: cpu storage holds either a NativeBlock24_50 or a
 * NativeBlock24_32, and csq storage holds either a NativeBlock24_64 or a NativeBlock24_36, with an
 * alternative index choosing which destroy routine runs. The allocate and deallocate routines
 * share one sizing rule, count times 16 bytes, so memory must be released with the same count it
 * was allocated with. Items-added callback objects keep a GCHandle to a managed Action in their
 * first 8 bytes: the handle is allocated or copied first, read and invoked while live, and freed
 * at destruction, which zeroes the slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    /// <summary>
    /// Copies by viewing both cof objects as cog and handing them to CopyCogHandle, then returns
    /// self so the result can be used the way an assignment result is.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillToolpathToolPage.Interop.hq.__l5.cof* CopyCof(Zennomex.Tool.Applets.MillToolpathToolPage.Interop.hq.__l5.cof* self, Zennomex.Tool.Applets.MillToolpathToolPage.Interop.hq.__l5.cof* other) {
        CopyCogHandle((cog*)self, (cog*)other);
        return self;
    }

    /// <summary>
    /// Does not allocate: the caller supplies the storage at _Where and gets it back as is, so a
    /// constructor routine still has to run on the returned address before the object is usable.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bo.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// cpc is copied through its cpe view, so cpc has to share cpe's layout at offset zero for aiha
    /// to read and write the right fields.
    /// </summary>
    internal static unsafe NativeLayout.cpc* CopyCpc(NativeLayout.cpc* self, NativeLayout.cpc* other) {
        aiha((NativeLayout.cpe*)self, (NativeLayout.cpe*)other);
        return self;
    }

    /// <summary>
    /// Same copy path as CopyCpc: cpd is viewed as cpe, copied by aiha, and self is returned.
    /// </summary>
    internal static unsafe NativeLayout.cpd* CopyCpd(NativeLayout.cpd* self, NativeLayout.cpd* other) {
        aiha((NativeLayout.cpe*)self, (NativeLayout.cpe*)other);
        return self;
    }

    internal static unsafe void DestroyCpo(NativeLayout.cpo* self) {
    }

    /// <summary>
    /// Tears down a NativeBlock24_32 in place through aihy without releasing its 24-byte shell;
    /// DeletingDestroyBlock24_32 is the variant that also frees the shell.
    /// </summary>
    internal static unsafe void DestroyBlock24_32(NativeLayout.NativeBlock24_32* self) {
        aihy(self);
    }

    /// <summary>
    /// Tears down a NativeBlock24_50 in place through aihz, leaving the 24-byte shell allocated;
    /// the deleting variant below also frees it.
    /// </summary>
    internal static unsafe void DestroyBlock24_50(NativeLayout.NativeBlock24_50* self) {
        aihz(self);
    }

    /// <summary>
    /// cpu storage is reinterpreted directly, and the NativeBlock24_50 and NativeBlock24_32 views
    /// both start at the same address, so the caller must already know which alternative was built
    /// there before using the result.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_50* GetBlock24_50(NativeLayout.cpu* _Obj) {
        return (NativeLayout.NativeBlock24_50*)_Obj;
    }

    /// <summary>
    /// Same address as GetBlock24_50 under the other alternative's type; no index is checked.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_32* GetBlock24_32(NativeLayout.cpu* _Obj) {
        return (NativeLayout.NativeBlock24_32*)_Obj;
    }

    /// <summary>
    /// Returns the identical pointer GetBlock24_50 would; the cast does not move or copy anything
    /// itself.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_50* GetBlock24_50Moved(NativeLayout.cpu* _Obj) {
        return (NativeLayout.NativeBlock24_50*)_Obj;
    }

    /// <summary>
    /// Returns the identical pointer GetBlock24_32 would.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_32* GetBlock24_32Moved(NativeLayout.cpu* _Obj) {
        return (NativeLayout.NativeBlock24_32*)_Obj;
    }

    internal static unsafe void InvokeVisitor(NativeLayout.kx.__l3.cpw* self, NativeLayout.coz _Ref) {
    }

    internal static unsafe void DestroyCpu(NativeLayout.cpu* self) {
    }

    /// <summary>
    /// Destroys the contents with aihz, then frees the 24-byte object only when bit 0 of flags is
    /// set. Example: flags 1 runs aihz and then delete(self, 24); flags 0 or 2 runs only aihz. self
    /// is returned either way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeletingDestroyBlock24_50(NativeLayout.NativeBlock24_50* self, uint flags) {
        aihz(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 24ul);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same two-step teardown as DeletingDestroyBlock24_50, but the contents are destroyed with
    /// aihy; bit 0 of flags again decides whether the 24 bytes are freed.
    /// </summary>
    internal static unsafe void* DeletingDestroyBlock24_32(NativeLayout.NativeBlock24_32* self, uint flags) {
        aihy(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 24ul);
        }
        return (void*)self;
    }

    /// <summary>
    /// Reads the first pointer-sized field of ame as the SaveAsGeometry applet interface pointer;
    /// ame must be non-null because the field is read directly.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.SaveAsGeometry.IApplet* GetSaveAsGeometryApplet(NativeLayout.ame* self) {
        return *(Zennomex.Tool.Applets.SaveAsGeometry.IApplet**)self;
    }

    /// <summary>
    /// cpu storage sits at offset zero of cpo, so the cast returns the same address under the cpu
    /// type.
    /// </summary>
    internal static unsafe NativeLayout.cpu* CpoAsCpu(NativeLayout.cpo* self) {
        return (NativeLayout.cpu*)self;
    }

    internal static unsafe NativeLayout.cpu* CpoAsCpuConst(NativeLayout.cpo* self) {
        return (NativeLayout.cpu*)self;
    }

    /// <summary>
    /// Views cpu as a NativeBlock24_50 without consulting any alternative index; the view is only
    /// meaningful when a 24_50 block was built there, for example by ConstructCpu with a NoArgTag.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_50* CpuAsBlock24_50(NativeLayout.cpu* self) {
        return (NativeLayout.NativeBlock24_50*)self;
    }

    internal static unsafe NativeLayout.NativeBlock24_50* CpuAsBlock24_50Const(NativeLayout.cpu* self) {
        return (NativeLayout.NativeBlock24_50*)self;
    }

    internal static unsafe NativeLayout.cpu* IdentityCpu(NativeLayout.cpu* self) {
        return self;
    }

    /// <summary>
    /// cqf storage is treated as holding a NativeBlock24_32, matching ConstructCqf and
    /// ConstructCqfCopy, which both build that type into it.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_32* CqfAsBlock24_32(NativeLayout.cqf* self) {
        return (NativeLayout.NativeBlock24_32*)self;
    }

    internal static unsafe NativeLayout.NativeBlock24_32* CqfAsBlock24_32Const(NativeLayout.cqf* self) {
        return (NativeLayout.NativeBlock24_32*)self;
    }

    /// <summary>
    /// The cqh allocator view of a NativeBlock24_32 is the block's own address; the cqh routines
    /// here never dereference that pointer, so the cast only supplies the type.
    /// </summary>
    internal static unsafe NativeLayout.cqh* GetBlock24_32Allocator(NativeLayout.NativeBlock24_32* self) {
        return (NativeLayout.cqh*)self;
    }

    /// <summary>
    /// Releases _Count elements of 16 bytes through addd; the byte count must equal what the
    /// matching AllocateBlock0782 call requested from adej. Example: 4 elements release 64 bytes.
    /// </summary>
    internal static unsafe void DeallocateBlock0782(NativeLayout.cqh* self, NativeLayout.NativeBlock0782* _Ptr, ulong _Count) {
        addd((void*)_Ptr, _Count * 16ul);
    }

    /// <summary>
    /// The cqi allocator view of a NativeBlock24_50 shares the block's address, in the same way as
    /// the cqh view for NativeBlock24_32.
    /// </summary>
    internal static unsafe NativeLayout.cqi* GetBlock24_50Allocator(NativeLayout.NativeBlock24_50* self) {
        return (NativeLayout.cqi*)self;
    }

    /// <summary>
    /// Releases _Count * 16 bytes through addd, the same size AllocateCnx requested for that count;
    /// 3 elements, for instance, release 48 bytes.
    /// </summary>
    internal static unsafe void DeallocateCnx(NativeLayout.cqi* self, NativeLayout.cnx* _Ptr, ulong _Count) {
        addd((void*)_Ptr, _Count * 16ul);
    }

    /// <summary>
    /// NativeBlock24Slot47 also exposes its cqh allocator at its own address, just as
    /// GetBlock24_32Allocator does for NativeBlock24_32.
    /// </summary>
    internal static unsafe NativeLayout.cqh* Slot47Allocator(NativeLayout.NativeBlock24Slot47* self) {
        return (NativeLayout.cqh*)self;
    }

    /// <summary>
    /// NativeBlock24Slot65 exposes a cqi allocator at its own address, matching
    /// GetBlock24_50Allocator.
    /// </summary>
    internal static unsafe NativeLayout.cqi* Slot65Allocator(NativeLayout.NativeBlock24Slot65* self) {
        return (NativeLayout.cqi*)self;
    }

    /// <summary>
    /// Default construction uses CreateParamsTag. The overloads below choose by source type: aioj with
    /// a create tag for NativeBlock24_50, and aioq with an edit tag for NativeBlock24_32.
    /// </summary>
    internal static unsafe NativeLayout.cpc* ConstructCpc(NativeLayout.cpc* self) {
        NativeLayout.CreateTag tag = CreateParamsTag;
        // ains receives self viewed as cpo, so cpc has to begin with the cpo layout.
        ains((NativeLayout.cpo*)self, tag);
        return self;
    }

    internal static unsafe NativeLayout.cpo* ForwardCpo(NativeLayout.cpo* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Advances the visitation to the next alternative: aijs receives _Idx + 1, so a call made at
    /// index 0 asks aijs to handle index 1.
    /// </summary>
    internal static unsafe void VisitNext(ulong _Idx, NativeLayout.cpu* _Obj, NativeLayout.cqr* _Func) {
        aijs(_Idx + 1ul, _Func, _Obj);
    }

    /// <summary>
    /// Steps the destroy dispatch forward by one. Example: DestroyNext(0, obj, f) calls
    /// DestroyAlternative(1, f, obj), which runs aihz on a NativeBlock24_50; DestroyNext(1, ...)
    /// reaches index 2 and runs aihy on a NativeBlock24_32.
    /// </summary>
    internal static unsafe void DestroyNext(ulong _Idx, NativeLayout.cpu* _Obj, NativeLayout.kx.__l3.cpw* _Func) {
        DestroyAlternative(_Idx + 1ul, _Func, _Obj);
    }

    internal static unsafe NativeLayout.NativeBlock24_50* ForwardBlock24_50(NativeLayout.NativeBlock24_50* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock24_32* ForwardBlock24_32(NativeLayout.NativeBlock24_32* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.cqh* ForwardCqh(NativeLayout.cqh* self) {
        return self;
    }

    /// <summary>
    /// Appends the cnx at _Val to the NativeBlock24_50 through aike; the block has to be
    /// constructed already.
    /// </summary>
    internal static unsafe void PushBackCnx(NativeLayout.NativeBlock24_50* self, NativeLayout.cnx* _Val) {
        aike(self, _Val);
    }

    internal static unsafe NativeLayout.cqh* GetBlock24_32AllocatorConst(NativeLayout.NativeBlock24_32* self) {
        return (NativeLayout.cqh*)self;
    }

    /// <summary>
    /// Conversion returns self and takes nothing from _Al.
    /// </summary>
    internal static unsafe NativeLayout.cqh* ConvertCqh(NativeLayout.cqh* self, NativeLayout.cqh* _Al) {
        return self;
    }

    /// <summary>
    /// Fixed upper bound on element count. Multiplied by 16, the byte size per element used by the
    /// allocate routines, it gives 2^64 - 16, the largest multiple of 16 that fits in ulong, so any
    /// count within the bound yields a byte size that does not wrap.
    /// </summary>
    internal static unsafe ulong MaxSizeBlock24_50(NativeLayout.NativeBlock24_50* self) {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeLayout.cqh* CopyCqh(NativeLayout.cqh* self, NativeLayout.cqh* other) {
        return self;
    }

    internal static unsafe NativeLayout.cqh* Slot47AllocatorConst(NativeLayout.NativeBlock24Slot47* self) {
        return (NativeLayout.cqh*)self;
    }

    internal static unsafe NativeLayout.cqi* GetBlock24_50AllocatorConst(NativeLayout.NativeBlock24_50* self) {
        return (NativeLayout.cqi*)self;
    }

    /// <summary>
    /// Same constant as MaxSizeBlock24_50, so the container and its allocator agree on the largest
    /// count.
    /// </summary>
    internal static unsafe ulong MaxSizeCqi(NativeLayout.cqi* allocator) {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeLayout.cqi* Slot65AllocatorConst(NativeLayout.NativeBlock24Slot65* self) {
        return (NativeLayout.cqi*)self;
    }

    /// <summary>
    /// Unlike the default ConstructCpc, the caller chooses the create tag; cpd is passed to ains
    /// through its cpo view.
    /// </summary>
    internal static unsafe NativeLayout.cpd* ConstructCpd(NativeLayout.cpd* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        ains((NativeLayout.cpo*)self, createTag);
        return self;
    }

    /// <summary>
    /// Index 0 runs nothing, index 1 runs aihz on the storage as a NativeBlock24_50, and every
    /// other index runs aihy on it as a NativeBlock24_32. The same address is reinterpreted by
    /// whichever branch is taken, so the index must match the block actually constructed in _Obj.
    /// </summary>
    internal static unsafe void DestroyAlternative(ulong _Idx, NativeLayout.kx.__l3.cpw* _Func, NativeLayout.cpu* _Obj) {
        if (_Idx != 0ul) {
            if (_Idx != 1ul) {
                aihy((NativeLayout.NativeBlock24_32*)_Obj);
            } else {
                aihz((NativeLayout.NativeBlock24_50*)_Obj);
            }
        }
    }

    internal static unsafe NativeLayout.NativeBlock0782* UnfancyBlock0782(NativeLayout.NativeBlock0782* _Ptr) {
        return _Ptr;
    }

    internal static unsafe NativeLayout.cnx* UnfancyCnx(NativeLayout.cnx* _Ptr) {
        return _Ptr;
    }

    internal static unsafe NativeLayout.NativeBlock24_32* MoveBlock24_32(NativeLayout.NativeBlock24_32* _Val) {
        return _Val;
    }

    internal static unsafe void MoveAssignAllocatorCqh(NativeLayout.cqh* _Left, NativeLayout.cqh* _Right) {
    }

    internal static unsafe NativeLayout.NativeBlock24_50* MoveBlock24_50(NativeLayout.NativeBlock24_50* _Val) {
        return _Val;
    }

    internal static unsafe void MoveAssignAllocatorCqi(NativeLayout.cqi* _Left, NativeLayout.cqi* _Right) {
    }

    internal static unsafe NativeLayout.cqi* ForwardCqi(NativeLayout.cqi* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer held at _New_val into *_Val and returns the previous value. Example: if
    /// *_Val is A and *_New_val is B, then afterwards *_Val is B, A is returned, and *_New_val
    /// still holds B.
    /// </summary>
    internal static unsafe NativeLayout.cnx* ExchangeCnx(NativeLayout.cnx** _Val, void** _New_val) {
        NativeLayout.cnx* old = *_Val;
        *_Val = (NativeLayout.cnx*)*_New_val;
        return old;
    }

    internal static unsafe NativeLayout.cqi* CopyCqi(NativeLayout.cqi* self, NativeLayout.cqi* other) {
        return self;
    }

    /// <summary>
    /// Reads the owned NativeBlock24_32 pointer from the first field of crd and destroys it with
    /// aihy only when it is non-null, so a crd with a null field passes through without any call.
    /// </summary>
    internal static unsafe void ReleaseCrd(NativeLayout.crd* self) {
        NativeLayout.NativeBlock24_32* owned = *(NativeLayout.NativeBlock24_32**)self;
        if (owned != null) {
            aihy(owned);
        }
    }

    /// <summary>
    /// Checks the requested capacity against MaxSizeBlock24_32 and calls aikv when it is larger,
    /// before aikw is asked to resize. Example: the bound itself passes the check, while the bound
    /// plus one reaches aikv.
    /// </summary>
    internal static unsafe void ReallocateBlock24_32(NativeLayout.NativeBlock24_32* self, ulong _Newcapacity) {
        if (_Newcapacity > MaxSizeBlock24_32(self)) {
            aikv();
        }
        aikw(self, _Newcapacity);
    }

    internal static unsafe NativeLayout.cqi* IdentityCqi(NativeLayout.cqi* self) {
        return self;
    }

    /// <summary>
    /// Moves one NativeBlock0782 into another by viewing both as NativeBlock0042 and handing them
    /// to aila.
    /// </summary>
    internal static unsafe void MoveBlock0782(NativeLayout.NativeBlock0782* self, NativeLayout.NativeBlock0782* _Other) {
        aila((NativeLayout.NativeBlock0042*)self, (NativeLayout.NativeBlock0042*)_Other);
    }

    internal static unsafe ulong MaxSizeBlock24_32(NativeLayout.NativeBlock24_32* self) {
        return 1152921504606846975ul;
    }

    internal static unsafe ulong MaxSizeCqh(NativeLayout.cqh* allocator) {
        return 1152921504606846975ul;
    }

    internal static unsafe void InitCqr(NativeLayout.cqr* self, NativeLayout.crj* _Source) {
    }

    /// <summary>
    /// cpe is built through the same ains path as cpc and cpd, with the caller's create tag and the
    /// cpo view of self.
    /// </summary>
    internal static unsafe NativeLayout.cpe* ConstructCpe(NativeLayout.cpe* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        ains((NativeLayout.cpo*)self, createTag);
        return self;
    }

    /// <summary>
    /// Builds a NativeBlock24_50 inside the cpu storage from source through aijh; the tag pointer
    /// only selects this overload, and its target is not read.
    /// </summary>
    internal static unsafe void ConstructInPlaceBlock24_50(NativeLayout.cpu* _Obj, NativeLayout.NoArgTag* tag, NativeLayout.NativeBlock24_50* source) {
        aijh((NativeLayout.NativeBlock24_50*)_Obj, source);
    }

    /// <summary>
    /// Builds a NativeBlock24_32 inside the cpu storage from source through bavj; a NoArgTagB
    /// selects this overload rather than the 24_50 one.
    /// </summary>
    internal static unsafe void ConstructInPlaceBlock24_32(NativeLayout.cpu* _Obj, NativeLayout.NoArgTagB* tag, NativeLayout.NativeBlock24_32* source) {
        bavj((NativeLayout.NativeBlock24_32*)_Obj, source);
    }

    internal static unsafe NativeLayout.NativeBlock0782** ForwardBlock0782Ptr(NativeLayout.NativeBlock0782** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0782* DereferenceBlock0782(NativeLayout.NativeBlock0782** _It) {
        return *_It;
    }

    internal static unsafe NativeLayout.cqh* MoveCqh(NativeLayout.cqh* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0782** MoveBlock0782Ptr(NativeLayout.NativeBlock0782** _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock0782* UnwrapBlock0782(NativeLayout.NativeBlock0782** _It) {
        return *_It;
    }

    internal static unsafe NativeLayout.NativeBlock0782* UnwrapSentinelBlock0782(NativeLayout.NativeBlock0782** _Se) {
        return *_Se;
    }

    /// <summary>
    /// Reads the element count from *_Count, calls ader when it exceeds the same bound MaxSizeCqi
    /// returns, then requests count * 16 bytes from adej. Example: a count of 3 requests 48 bytes,
    /// and a count of 0 requests 0 bytes.
    /// </summary>
    internal static unsafe NativeLayout.cnx* AllocateCnx(NativeLayout.cqi* _Al, ulong* _Count) {
        ulong count = *_Count;
        if (count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.cnx*)adej(count * 16ul);
    }

    internal static unsafe NativeLayout.cnx* DereferenceCnx(NativeLayout.cnx** _It) {
        return *_It;
    }

    internal static unsafe NativeLayout.cnx* ForwardCnx(NativeLayout.cnx* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.cqi* MoveCqi(NativeLayout.cqi* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.cnx** ForwardCnxPtr(NativeLayout.cnx** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same shape as AllocateCnx for NativeBlock0782 elements: the count is read through the
    /// pointer, bound-checked with ader, and sized at 16 bytes each.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock0782* AllocateBlock0782(NativeLayout.cqh* _Al, ulong* _Count) {
        ulong count = *_Count;
        if (count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.NativeBlock0782*)adej(count * 16ul);
    }

    /// <summary>
    /// Exchanges the two tool pointers through a temporary, so each slot ends up holding the
    /// other's original value; the tools themselves are not touched.
    /// </summary>
    internal static unsafe void SwapTools(Zennomex.Tool.ILTool** _Left, Zennomex.Tool.ILTool** _Right) {
        Zennomex.Tool.ILTool* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    /// <summary>
    /// Takes the count by value instead of through a pointer; it applies the same bound check and
    /// the same count * 16 sizing as the overload above.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock0782* AllocateBlock0782(NativeLayout.cqh* self, ulong _Count) {
        if (_Count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.NativeBlock0782*)adej(_Count * 16ul);
    }

    internal static unsafe void OrphanRangeBlock24_50(NativeLayout.NativeBlock24_50* self, NativeLayout.cnx* first, NativeLayout.cnx* last) {
    }

    /// <summary>
    /// By-value count overload of AllocateCnx, with the same bound check and 16-byte sizing.
    /// </summary>
    internal static unsafe NativeLayout.cnx* AllocateCnx(NativeLayout.cqi* self, ulong _Count) {
        if (_Count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.cnx*)adej(_Count * 16ul);
    }

    internal static unsafe NativeLayout.cpf* ConstructCpf(NativeLayout.cpf* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        ains((NativeLayout.cpo*)self, createTag);
        return self;
    }

    /// <summary>
    /// The tag type picks the alternative: a NoArgTag builds a NativeBlock24_50 into the cpu
    /// storage via aijh, while the NoArgTagB overload below builds a NativeBlock24_32 via bavj. A
    /// later DestroyAlternative call must use index 1 for the former and 2 or higher for the
    /// latter.
    /// </summary>
    internal static unsafe NativeLayout.cpu* ConstructCpu(NativeLayout.cpu* self, NativeLayout.NoArgTag tag, NativeLayout.NativeBlock24_50* source) {
        aijh((NativeLayout.NativeBlock24_50*)self, source);
        return self;
    }

    internal static unsafe NativeLayout.cpu* ConstructCpu(NativeLayout.cpu* self, NativeLayout.NoArgTagB tag, NativeLayout.NativeBlock24_32* source) {
        bavj((NativeLayout.NativeBlock24_32*)self, source);
        return self;
    }

    internal static unsafe NativeLayout.cpu* AddressOfCpu(NativeLayout.cpu* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayout.NativeBlock24_50* AddressOfBlock24_50(NativeLayout.NativeBlock24_50* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same work as ConstructInPlaceBlock24_50, but _Location is returned so the caller gets the
    /// constructed cpu address back.
    /// </summary>
    internal static unsafe NativeLayout.cpu* ConstructAtBlock24_50(NativeLayout.cpu* _Location, NativeLayout.NoArgTag* tag, NativeLayout.NativeBlock24_50* source) {
        aijh((NativeLayout.NativeBlock24_50*)_Location, source);
        return _Location;
    }

    internal static unsafe NativeLayout.NativeBlock24_32* AddressOfBlock24_32(NativeLayout.NativeBlock24_32* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds a NativeBlock24_32 at _Location through bavj and returns that address, the 24_32
    /// counterpart of ConstructAtBlock24_50.
    /// </summary>
    internal static unsafe NativeLayout.cpu* ConstructAtBlock24_32(NativeLayout.cpu* _Location, NativeLayout.NoArgTagB* tag, NativeLayout.NativeBlock24_32* source) {
        bavj((NativeLayout.NativeBlock24_32*)_Location, source);
        return _Location;
    }

    /// <summary>
    /// Element construction builds the cnx at _Ptr from source through ainm; _Ptr has to point at
    /// writable storage for one 16-byte element, such as space returned by AllocateCnx.
    /// </summary>
    internal static unsafe void ConstructCnx(NativeLayout.cqi* allocator, NativeLayout.cnx* _Ptr, NativeLayout.cnx* source) {
        ainm(_Ptr, source);
    }

    internal static unsafe Zennomex.Tool.ILTool** ForwardToolPtr(Zennomex.Tool.ILTool** _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyCqf(NativeLayout.cqf* self) {
    }

    internal static unsafe NativeLayout.cpg* ConstructCpg(NativeLayout.cpg* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        ains((NativeLayout.cpo*)self, createTag);
        return self;
    }

    /// <summary>
    /// cqf pairs a NoArgTag with a NativeBlock24_32 built by bavj, whereas in ConstructCpu a
    /// NoArgTag selects a NativeBlock24_50.
    /// </summary>
    internal static unsafe NativeLayout.cqf* ConstructCqf(NativeLayout.cqf* self, NativeLayout.NoArgTag tag, NativeLayout.NativeBlock24_32* source) {
        bavj((NativeLayout.NativeBlock24_32*)self, source);
        return self;
    }

    internal static unsafe NativeLayout.NativeBlock0782* ForwardBlock0782(NativeLayout.NativeBlock0782* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds one NativeBlock0782 at _Ptr from source through aino.
    /// </summary>
    internal static unsafe void ConstructBlock0782(NativeLayout.cqh* allocator, NativeLayout.NativeBlock0782* _Ptr, NativeLayout.NativeBlock0782* source) {
        aino(_Ptr, source);
    }

    internal static unsafe NativeLayout.cnx* MoveCnx(NativeLayout.cnx* _Val) {
        return _Val;
    }

    internal static unsafe NativeLayout.cpn* ConstructCpn(NativeLayout.cpn* self, NativeLayout.CreateTag tag) {
        ains((NativeLayout.cpo*)self, tag);
        return self;
    }

    internal static unsafe NativeLayout.cqh* IdentityCqh(NativeLayout.cqh* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same exchange as ExchangeCnx for NativeBlock0782 pointers: the new value is stored and the
    /// previous one returned.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock0782* ExchangeBlock0782(NativeLayout.NativeBlock0782** _Val, void** _New_val) {
        NativeLayout.NativeBlock0782* old = *_Val;
        *_Val = (NativeLayout.NativeBlock0782*)*_New_val;
        return old;
    }

    internal static unsafe NativeLayout.NativeBlock0782** IdentityBlock0782Ptr(NativeLayout.NativeBlock0782** _Arg) {
        return _Arg;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bv.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Reads the first pointer-sized field of amf as the SaveAsGeometry engine interface pointer,
    /// so amf must be non-null.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* GetSaveAsGeometryEngine(NativeLayout.amf* self) {
        return *(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine**)self;
    }

    /// <summary>
    /// aioj receives self through the cpf view, while ains and aioq take the cpo view, so cpc has
    /// to be layout-compatible with cpf at offset zero as well.
    /// </summary>
    internal static unsafe NativeLayout.cpc* ConstructCpc(NativeLayout.cpc* self, NativeLayout.NativeBlock24_50* _Obj) {
        NativeLayout.CreateTag tag = CreateParamsTag;
        aioj((NativeLayout.cpf*)self, tag, _Obj);
        return self;
    }

    internal static unsafe NativeLayout.cpc* ConstructCpc(NativeLayout.cpc* self, NativeLayout.NativeBlock24_32* _Obj) {
        NativeLayout.EditTag tag = EditParamsTag;
        aioq((NativeLayout.cpo*)self, tag, _Obj);
        return self;
    }

    /// <summary>
    /// Mirrors the NativeBlock24_50 ConstructCpc, but the caller supplies the create tag instead of
    /// CreateParamsTag; self goes to aioj as cpf.
    /// </summary>
    internal static unsafe NativeLayout.cpd* ConstructCpd(NativeLayout.cpd* self, NativeLayout.CreateTag tag, NativeLayout.NativeBlock24_50* source) {
        NativeLayout.CreateTag createTag = tag;
        aioj((NativeLayout.cpf*)self, createTag, source);
        return self;
    }

    /// <summary>
    /// Edit path for cpd: the caller's edit tag and the NativeBlock24_32 source go to aioq with
    /// self viewed as cpo.
    /// </summary>
    internal static unsafe NativeLayout.cpd* ConstructCpd(NativeLayout.cpd* self, NativeLayout.EditTag tag, NativeLayout.NativeBlock24_32* source) {
        NativeLayout.EditTag editTag = tag;
        aioq((NativeLayout.cpo*)self, editTag, source);
        return self;
    }

    /// <summary>
    /// Create path for cpe with a NativeBlock24_50 source, through aioj and the cpf view.
    /// </summary>
    internal static unsafe NativeLayout.cpe* ConstructCpe(NativeLayout.cpe* self, NativeLayout.CreateTag tag, NativeLayout.NativeBlock24_50* source) {
        aioj((NativeLayout.cpf*)self, tag, source);
        return self;
    }

    /// <summary>
    /// Edit path for cpe with a NativeBlock24_32 source, through aioq and the cpo view.
    /// </summary>
    internal static unsafe NativeLayout.cpe* ConstructCpe(NativeLayout.cpe* self, NativeLayout.EditTag tag, NativeLayout.NativeBlock24_32* source) {
        NativeLayout.EditTag editTag = tag;
        aioq((NativeLayout.cpo*)self, editTag, source);
        return self;
    }

    /// <summary>
    /// cpf built from a NativeBlock24_32 with an edit tag through aioq; the create-tag route for
    /// cpf is the ains-based ConstructCpf above.
    /// </summary>
    internal static unsafe NativeLayout.cpf* ConstructCpf(NativeLayout.cpf* self, NativeLayout.EditTag tag, NativeLayout.NativeBlock24_32* source) {
        NativeLayout.EditTag editTag = tag;
        aioq((NativeLayout.cpo*)self, editTag, source);
        return self;
    }

    /// <summary>
    /// Edit-tag construction of cpg follows the same aioq route as the other tagged types.
    /// </summary>
    internal static unsafe NativeLayout.cpg* ConstructCpg(NativeLayout.cpg* self, NativeLayout.EditTag tag, NativeLayout.NativeBlock24_32* source) {
        NativeLayout.EditTag editTag = tag;
        aioq((NativeLayout.cpo*)self, editTag, source);
        return self;
    }

    /// <summary>
    /// Edit-tag construction of cpn, again via aioq with self viewed as cpo.
    /// </summary>
    internal static unsafe NativeLayout.cpn* ConstructCpn(NativeLayout.cpn* self, NativeLayout.EditTag tag, NativeLayout.NativeBlock24_32* source) {
        aioq((NativeLayout.cpo*)self, tag, source);
        return self;
    }

    /// <summary>
    /// Builds a NativeBlock24_32 into cpu storage through aihl rather than bavj, the routine
    /// ConstructCpu uses for the same tag and source types; only the native routine that runs
    /// differs.
    /// </summary>
    internal static unsafe NativeLayout.cpu* ConstructCpuCopy(NativeLayout.cpu* self, NativeLayout.NoArgTagB tag, NativeLayout.NativeBlock24_32* source) {
        aihl((NativeLayout.NativeBlock24_32*)self, source);
        return self;
    }

    /// <summary>
    /// cqf counterpart of ConstructCpuCopy: the NativeBlock24_32 is built through aihl instead of
    /// bavj.
    /// </summary>
    internal static unsafe NativeLayout.cqf* ConstructCqfCopy(NativeLayout.cqf* self, NativeLayout.NoArgTag tag, NativeLayout.NativeBlock24_32* source) {
        aihl((NativeLayout.NativeBlock24_32*)self, source);
        return self;
    }

    /// <summary>
    /// Initialises the path object by viewing it as zr and calling adbt, then returns it.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* ConstructPath(NativeLayout.filesystem.path* self) {
        adbt((NativeLayout.zr*)self);
        return self;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bd.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Bridges a native items-added notification into managed code. The callback object's first 8
    /// bytes, read through the csc view, give back the Action. A new managed Results gets
    /// m_AddedIds from adga applied to the native results viewed as NativeBlock24_09, and the
    /// Action is invoked with it. The handle has to be live: set by ConstructItemsAddedCallback and
    /// not yet freed.
    /// </summary>
    internal static unsafe void InvokeItemsAdded(Zennomex.Tool.Applets.ToolItemLists.Interop.ht.__l5.csb* self, Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet.Results* results) {
        Action<Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results> callback = GetItemsAddedAction((csc*)self);
        Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results managedResults = new Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results();
        managedResults.m_AddedIds = adga((NativeLayout.NativeBlock24_09*)results);
        callback.Invoke(managedResults);
    }

    /// <summary>
    /// Gives the callback object its own GCHandle to the same Action that onItemsAddedCallback
    /// refers to; the source keeps its handle, and each of the two is freed separately.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.Interop.ht.__l5.csb* ConstructItemsAddedCallback(Zennomex.Tool.Applets.ToolItemLists.Interop.ht.__l5.csb* self, csc* onItemsAddedCallback) {
        CopyItemsAddedHandle((csc*)self, onItemsAddedCallback);
        return self;
    }

    /// <summary>
    /// csi is destroyed through its csm view by aipw, the same routine DestroyCsm uses.
    /// </summary>
    internal static unsafe void DestroyCsi(NativeLayout.csi* self) {
        aipw((NativeLayout.csm*)self);
    }

    /// <summary>
    /// Frees the GCHandle held by the callback object and zeroes the slot, pairing with
    /// ConstructItemsAddedCallback, which allocated it.
    /// </summary>
    internal static unsafe void DestroyItemsAddedCallback(Zennomex.Tool.Applets.ToolItemLists.Interop.ht.__l5.csb* self) {
        FreeItemsAddedHandle((csc*)self);
    }

    /// <summary>
    /// csd is copied through the csf view by aiph and self is returned.
    /// </summary>
    internal static unsafe NativeLayout.csd* CopyCsd(NativeLayout.csd* self, NativeLayout.csd* other) {
        aiph((NativeLayout.csf*)self, (NativeLayout.csf*)other);
        return self;
    }

    /// <summary>
    /// cse uses the same aiph copy path as csd.
    /// </summary>
    internal static unsafe NativeLayout.cse* CopyCse(NativeLayout.cse* self, NativeLayout.cse* other) {
        aiph((NativeLayout.csf*)self, (NativeLayout.csf*)other);
        return self;
    }

    /// <summary>
    /// Same bridge as the ht overload for the hs callback type; both rely on the handle slot
    /// sitting at offset zero of the callback object.
    /// </summary>
    internal static unsafe void InvokeItemsAdded(Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj* self, Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet.Results* results) {
        Action<Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results> callback = GetItemsAddedAction((csc*)self);
        Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results managedResults = new Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results();
        managedResults.m_AddedIds = adga((NativeLayout.NativeBlock24_09*)results);
        callback.Invoke(managedResults);
    }

    /// <summary>
    /// Copies the handle into the hs callback object, which then owns a handle distinct from the
    /// one in onItemsAddedCallback.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj* ConstructItemsAddedCallback(Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj* self, csc* onItemsAddedCallback) {
        CopyItemsAddedHandle((csc*)self, onItemsAddedCallback);
        return self;
    }

    /// <summary>
    /// Frees the hs callback object's handle through the shared FreeItemsAddedHandle routine.
    /// </summary>
    internal static unsafe void DestroyItemsAddedCallback(Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj* self) {
        FreeItemsAddedHandle((csc*)self);
    }

    /// <summary>
    /// Turns the 64-bit value at self back into a GCHandle and returns its target as the
    /// items-added Action. The slot must hold a value written by AllocItemsAddedHandle or
    /// CopyItemsAddedHandle that has not yet gone through FreeItemsAddedHandle, which leaves zero
    /// behind. The explicit cast throws InvalidCastException if the target is some other kind of
    /// object.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Action<Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results> GetItemsAddedAction(csc* self) {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        return (Action<Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results>)handle.Target;
    }

    /// <summary>
    /// Releases the GCHandle stored at self so the Action it kept reachable can be collected, then
    /// writes zero into the slot; the slot must hold a live handle on entry, because it is decoded
    /// before being cleared.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeItemsAddedHandle(csc* self) {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a fresh GCHandle to the source handle's target instead of copying the raw value,
    /// so self ends up owning a distinct handle. Each holder can then free its own handle: freeing
    /// self later leaves the source valid, and the reverse also holds.
    /// </summary>
    internal static unsafe csc* CopyItemsAddedHandle(csc* self, csc* source) {
        IntPtr sourcePointer = new IntPtr(*(long*)source);
        GCHandle sourceHandle = GCHandle.FromIntPtr(sourcePointer);
        IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        *(long*)self = copy.ToInt64();
        return self;
    }

    /// <summary>
    /// GCHandle.Alloc with the default Normal type keeps target reachable until the handle is
    /// freed; the handle's IntPtr is stored as a 64-bit value at self, replacing whatever was
    /// there.
    /// </summary>
    internal static unsafe csc* AllocItemsAddedHandle(csc* self, Action<Zennomex.Tool.Applets.ToolItemLists.Interop.IAddToolsToGroupApplet.Results> target) {
        IntPtr handlePointer = GCHandle.ToIntPtr(GCHandle.Alloc((object)target));
        *(long*)self = handlePointer.ToInt64();
        return self;
    }

    /// <summary>
    /// csm is torn down by aipw, the routine DestroyCsi also reaches through a cast.
    /// </summary>
    internal static unsafe void DestroyCsm(NativeLayout.csm* self) {
        aipw(self);
    }

    internal static unsafe void DestroyCso(NativeLayout.cso* self) {
    }

    /// <summary>
    /// Tears down a NativeBlock24_36 in place through aiqk without freeing its 24-byte shell.
    /// </summary>
    internal static unsafe void DestroyBlock24_36(NativeLayout.NativeBlock24_36* self) {
        aiqk(self);
    }

    /// <summary>
    /// Tears down a NativeBlock24_64 in place through aiql; DeletingDestroyBlock24_64 also frees
    /// the shell.
    /// </summary>
    internal static unsafe void DestroyBlock24_64(NativeLayout.NativeBlock24_64* self) {
        aiql(self);
    }

    /// <summary>
    /// csq storage is reinterpreted as a NativeBlock24_64 with no index check, as the cpu casts are
    /// in the other family.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_64* GetBlock24_64(NativeLayout.csq* _Obj) {
        return (NativeLayout.NativeBlock24_64*)_Obj;
    }

    /// <summary>
    /// Same csq address under the NativeBlock24_36 type; which view is valid depends on what was
    /// built there.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_36* GetBlock24_36(NativeLayout.csq* _Obj) {
        return (NativeLayout.NativeBlock24_36*)_Obj;
    }

    internal static unsafe NativeLayout.NativeBlock24_64* GetBlock24_64Moved(NativeLayout.csq* _Obj) {
        return (NativeLayout.NativeBlock24_64*)_Obj;
    }

    internal static unsafe NativeLayout.NativeBlock24_36* GetBlock24_36Moved(NativeLayout.csq* _Obj) {
        return (NativeLayout.NativeBlock24_36*)_Obj;
    }

    internal static unsafe void InvokeVisitor(NativeLayout.ky.__l3.css* self, NativeLayout.cry _Ref) {
    }

    internal static unsafe void DestroyCsq(NativeLayout.csq* self) {
    }

    /// <summary>
    /// Runs aiql, then frees 24 bytes only when bit 0 of flags is set. Example: flags 1 frees the
    /// object, while flags 0 only destroys its contents; self is returned in both cases.
    /// </summary>
    internal static unsafe void* DeletingDestroyBlock24_64(NativeLayout.NativeBlock24_64* self, uint flags) {
        aiql(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 24ul);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same flag rule as DeletingDestroyBlock24_64, with the contents destroyed by aiqk.
    /// </summary>
    internal static unsafe void* DeletingDestroyBlock24_36(NativeLayout.NativeBlock24_36* self, uint flags) {
        aiqk(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 24ul);
        }
        return (void*)self;
    }

    /// <summary>
    /// Reads the first pointer-sized field of amg as the add-tools-to-group applet interface
    /// pointer, so amg must be non-null.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet* GetAddToolsToGroupApplet(NativeLayout.amg* self) {
        return *(Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet**)self;
    }

    /// <summary>
    /// csq storage lies at offset zero of cso, so the cast keeps the address.
    /// </summary>
    internal static unsafe NativeLayout.csq* CsoAsCsq(NativeLayout.cso* self) {
        return (NativeLayout.csq*)self;
    }

    internal static unsafe NativeLayout.csq* CsoAsCsqConst(NativeLayout.cso* self) {
        return (NativeLayout.csq*)self;
    }

    /// <summary>
    /// Views csq as a NativeBlock24_64, which is only meaningful after ConstructCsq or
    /// ConstructInPlaceBlock24_64 built one there.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_64* CsqAsBlock24_64(NativeLayout.csq* self) {
        return (NativeLayout.NativeBlock24_64*)self;
    }

    internal static unsafe NativeLayout.NativeBlock24_64* CsqAsBlock24_64Const(NativeLayout.csq* self) {
        return (NativeLayout.NativeBlock24_64*)self;
    }

    internal static unsafe NativeLayout.csq* IdentityCsq(NativeLayout.csq* self) {
        return self;
    }

    /// <summary>
    /// csx storage is treated as a NativeBlock24_36 at the same address.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock24_36* CsxAsBlock24_36(NativeLayout.csx* self) {
        return (NativeLayout.NativeBlock24_36*)self;
    }

    internal static unsafe NativeLayout.NativeBlock24_36* CsxAsBlock24_36Const(NativeLayout.csx* self) {
        return (NativeLayout.NativeBlock24_36*)self;
    }

    /// <summary>
    /// The csz allocator view of a NativeBlock24_36 is the block's own address.
    /// </summary>
    internal static unsafe NativeLayout.csz* GetBlock24_36Allocator(NativeLayout.NativeBlock24_36* self) {
        return (NativeLayout.csz*)self;
    }

    /// <summary>
    /// Releases _Count * 16 bytes through addd, matching AllocateBlock114 for the same count; 2
    /// elements, for example, release 32 bytes.
    /// </summary>
    internal static unsafe void DeallocateBlock114(NativeLayout.csz* self, NativeLayout.NativeBlock114* _Ptr, ulong _Count) {
        addd((void*)_Ptr, _Count * 16ul);
    }

    /// <summary>
    /// The cta allocator view of a NativeBlock24_64 is the block's own address.
    /// </summary>
    internal static unsafe NativeLayout.cta* GetBlock24_64Allocator(NativeLayout.NativeBlock24_64* self) {
        return (NativeLayout.cta*)self;
    }

    /// <summary>
    /// Releases _Count * 16 bytes through addd, matching what AllocateCmh requested.
    /// </summary>
    internal static unsafe void DeallocateCmh(NativeLayout.cta* self, NativeLayout.cmh* _Ptr, ulong _Count) {
        addd((void*)_Ptr, _Count * 16ul);
    }

    /// <summary>
    /// NativeBlock24Slot51 exposes a csz allocator at its own address.
    /// </summary>
    internal static unsafe NativeLayout.csz* Slot51Allocator(NativeLayout.NativeBlock24Slot51* self) {
        return (NativeLayout.csz*)self;
    }

    /// <summary>
    /// NativeBlock24Slot79 exposes a cta allocator at its own address.
    /// </summary>
    internal static unsafe NativeLayout.cta* Slot79Allocator(NativeLayout.NativeBlock24Slot79* self) {
        return (NativeLayout.cta*)self;
    }

    /// <summary>
    /// Default construction with CreateParamsTag through aixn and the cso view; this family's
    /// counterpart of ConstructCpc, using aixn where the cpu family uses ains.
    /// </summary>
    internal static unsafe NativeLayout.csd* ConstructCsd(NativeLayout.csd* self) {
        NativeLayout.CreateTag tag = CreateParamsTag;
        aixn((NativeLayout.cso*)self, tag);
        return self;
    }

    internal static unsafe NativeLayout.csi* ForwardCsi(NativeLayout.csi* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.cso* ForwardCso(NativeLayout.cso* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Passes _Idx + 1 to aisw, so visitation moves to the next alternative of the csq storage.
    /// </summary>
    internal static unsafe void VisitNext(ulong _Idx, NativeLayout.csq* _Obj, NativeLayout.ctd* _Func) {
        aisw(_Idx + 1ul, _Func, _Obj);
    }

    /// <summary>
    /// Example: index 0 advances to 1, which DestroyAlternative maps to aiql on a NativeBlock24_64;
    /// index 1 advances to 2 and reaches aiqk on a NativeBlock24_36.
    /// </summary>
    internal static unsafe void DestroyNext(ulong _Idx, NativeLayout.csq* _Obj, NativeLayout.ky.__l3.css* _Func) {
        DestroyAlternative(_Idx + 1ul, _Func, _Obj);
    }

    internal static unsafe NativeLayout.NativeBlock24_64* ForwardBlock24_64(NativeLayout.NativeBlock24_64* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock24_36* ForwardBlock24_36(NativeLayout.NativeBlock24_36* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Assigns one csi to another by viewing both as csm and passing them to aisd.
    /// </summary>
    internal static unsafe void AssignCsi(NativeLayout.csi* self, NativeLayout.csi* _Right) {
        aisd((NativeLayout.csm*)self, (NativeLayout.csm*)_Right);
    }

    /// <summary>
    /// Appends the NativeBlock114 at _Val to the NativeBlock24_36 through aitd.
    /// </summary>
    internal static unsafe void PushBackBlock114(NativeLayout.NativeBlock24_36* self, NativeLayout.NativeBlock114* _Val) {
        aitd(self, _Val);
    }

    /// <summary>
    /// Appends the cmh at _Val to the NativeBlock24_64 through aitl.
    /// </summary>
    internal static unsafe void PushBackCmh(NativeLayout.NativeBlock24_64* self, NativeLayout.cmh* _Val) {
        aitl(self, _Val);
    }

    /// <summary>
    /// Same element-count bound as the other containers, so count * 16 stays within ulong.
    /// </summary>
    internal static unsafe ulong MaxSizeBlock24_36(NativeLayout.NativeBlock24_36* self) {
        return 1152921504606846975ul;
    }

    internal static unsafe ulong MaxSizeBlock24_64(NativeLayout.NativeBlock24_64* self) {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeLayout.csz* GetBlock24_36AllocatorConst(NativeLayout.NativeBlock24_36* self) {
        return (NativeLayout.csz*)self;
    }

    internal static unsafe ulong MaxSizeCsz(NativeLayout.csz* allocator) {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeLayout.cta* GetBlock24_64AllocatorConst(NativeLayout.NativeBlock24_64* self) {
        return (NativeLayout.cta*)self;
    }

    internal static unsafe ulong MaxSizeCta(NativeLayout.cta* allocator) {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeLayout.csz* Slot51AllocatorConst(NativeLayout.NativeBlock24Slot51* self) {
        return (NativeLayout.csz*)self;
    }

    internal static unsafe NativeLayout.cta* Slot79AllocatorConst(NativeLayout.NativeBlock24Slot79* self) {
        return (NativeLayout.cta*)self;
    }

    /// <summary>
    /// cse is built by aixn with the caller's create tag and self viewed as cso.
    /// </summary>
    internal static unsafe NativeLayout.cse* ConstructCse(NativeLayout.cse* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        aixn((NativeLayout.cso*)self, createTag);
        return self;
    }

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.Interop.ht.__l5.csb* ForwardItemsAddedCallback(Zennomex.Tool.Applets.ToolItemLists.Interop.ht.__l5.csb* _Arg) {
        return _Arg;
    }

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj* ForwardItemsAddedCallback(Zennomex.Tool.Applets.ToolItemLists.Interop.hs.__l5.csj* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Index 0 runs nothing, index 1 runs aiql on the storage as a NativeBlock24_64, and every
    /// other index runs aiqk on it as a NativeBlock24_36. Here index 1 means the 24_64 block, just
    /// as in the cpu family it means the 24_50 block.
    /// </summary>
    internal static unsafe void DestroyAlternative(ulong _Idx, NativeLayout.ky.__l3.css* _Func, NativeLayout.csq* _Obj) {
        if (_Idx != 0ul) {
            if (_Idx != 1ul) {
                aiqk((NativeLayout.NativeBlock24_36*)_Obj);
            } else {
                aiql((NativeLayout.NativeBlock24_64*)_Obj);
            }
        }
    }

    internal static unsafe NativeLayout.NativeBlock114* UnfancyBlock114(NativeLayout.NativeBlock114* _Ptr) {
        return _Ptr;
    }

    internal static unsafe NativeLayout.cmh* UnfancyCmh(NativeLayout.cmh* _Ptr) {
        return _Ptr;
    }

    internal static unsafe NativeLayout.NativeBlock24_36* MoveBlock24_36(NativeLayout.NativeBlock24_36* _Val) {
        return _Val;
    }

    internal static unsafe void MoveAssignAllocatorCsz(NativeLayout.csz* _Left, NativeLayout.csz* _Right) {
    }

    internal static unsafe NativeLayout.csz* ForwardCsz(NativeLayout.csz* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer held at _New_val into *_Val and returns the previous NativeBlock114
    /// pointer.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock114* ExchangeBlock114(NativeLayout.NativeBlock114** _Val, void** _New_val) {
        NativeLayout.NativeBlock114* old = *_Val;
        *_Val = (NativeLayout.NativeBlock114*)*_New_val;
        return old;
    }

    internal static unsafe NativeLayout.NativeBlock24_64* MoveBlock24_64(NativeLayout.NativeBlock24_64* _Val) {
        return _Val;
    }

    internal static unsafe void MoveAssignAllocatorCta(NativeLayout.cta* _Left, NativeLayout.cta* _Right) {
    }

    internal static unsafe NativeLayout.cta* ForwardCta(NativeLayout.cta* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same exchange for cmh pointers: the new value is stored and the old one returned.
    /// </summary>
    internal static unsafe NativeLayout.cmh* ExchangeCmh(NativeLayout.cmh** _Val, void** _New_val) {
        NativeLayout.cmh* old = *_Val;
        *_Val = (NativeLayout.cmh*)*_New_val;
        return old;
    }

    internal static unsafe NativeLayout.csm* ForwardCsm(NativeLayout.csm* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.csz* CopyCsz(NativeLayout.csz* self, NativeLayout.csz* other) {
        return self;
    }

    internal static unsafe NativeLayout.cta* CopyCta(NativeLayout.cta* self, NativeLayout.cta* other) {
        return self;
    }

    internal static unsafe NativeLayout.csz* IdentityCsz(NativeLayout.csz* self) {
        return self;
    }

    internal static unsafe NativeLayout.cta* IdentityCta(NativeLayout.cta* self) {
        return self;
    }

    internal static unsafe void InitCtd(NativeLayout.ctd* self, NativeLayout.cti* _Source) {
    }

    /// <summary>
    /// csf is built through aixn, the same path as csd and cse.
    /// </summary>
    internal static unsafe NativeLayout.csf* ConstructCsf(NativeLayout.csf* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        aixn((NativeLayout.cso*)self, createTag);
        return self;
    }

    /// <summary>
    /// Builds a NativeBlock24_64 inside the csq storage from source via aisc; the matching destroy
    /// index is 1.
    /// </summary>
    internal static unsafe void ConstructInPlaceBlock24_64(NativeLayout.csq* _Obj, NativeLayout.NoArgTag* tag, NativeLayout.NativeBlock24_64* source) {
        aisc((NativeLayout.NativeBlock24_64*)_Obj, source);
    }

    /// <summary>
    /// Builds a NativeBlock24_36 inside the csq storage from source via airy; the matching destroy
    /// index is 2 or higher.
    /// </summary>
    internal static unsafe void ConstructInPlaceBlock24_36(NativeLayout.csq* _Obj, NativeLayout.NoArgTagB* tag, NativeLayout.NativeBlock24_36* source) {
        airy((NativeLayout.NativeBlock24_36*)_Obj, source);
    }

    /// <summary>
    /// Reads the count through the pointer, calls ader when it exceeds the bound MaxSizeCsz
    /// returns, and asks adej for count * 16 bytes. Example: 5 elements request 80 bytes.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock114* AllocateBlock114(NativeLayout.csz* _Al, ulong* _Count) {
        ulong count = *_Count;
        if (count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.NativeBlock114*)adej(count * 16ul);
    }

    internal static unsafe NativeLayout.NativeBlock114* DereferenceBlock114(NativeLayout.NativeBlock114** _It) {
        return *_It;
    }

    internal static unsafe NativeLayout.NativeBlock114* ForwardBlock114(NativeLayout.NativeBlock114* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.csz* MoveCsz(NativeLayout.csz* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.NativeBlock114** ForwardBlock114Ptr(NativeLayout.NativeBlock114** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same sizing rule for cmh elements: a bound check with ader, then count * 16 bytes from adej.
    /// </summary>
    internal static unsafe NativeLayout.cmh* AllocateCmh(NativeLayout.cta* _Al, ulong* _Count) {
        ulong count = *_Count;
        if (count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.cmh*)adej(count * 16ul);
    }

    internal static unsafe NativeLayout.cmh* DereferenceCmh(NativeLayout.cmh** _It) {
        return *_It;
    }

    internal static unsafe NativeLayout.cmh* ForwardCmh(NativeLayout.cmh* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.cta* MoveCta(NativeLayout.cta* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeLayout.cmh** ForwardCmhPtr(NativeLayout.cmh** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Returns null whatever the arguments hold.
    /// </summary>
    internal static unsafe NativeLayout.csw* GetEmptyCsw(NativeLayout.ctn* self, void* _Where) {
        return null;
    }

    internal static unsafe NativeLayout.csw* GetEmptyCsw(NativeLayout.cto* self, void* _Where) {
        return null;
    }

    internal static unsafe void OrphanRangeBlock24_36(NativeLayout.NativeBlock24_36* self, NativeLayout.NativeBlock114* first, NativeLayout.NativeBlock114* last) {
    }

    /// <summary>
    /// By-value count overload of AllocateBlock114, with the same bound and the same 16-byte
    /// sizing.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock114* AllocateBlock114(NativeLayout.csz* self, ulong _Count) {
        if (_Count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.NativeBlock114*)adej(_Count * 16ul);
    }

    internal static unsafe void OrphanRangeBlock24_64(NativeLayout.NativeBlock24_64* self, NativeLayout.cmh* first, NativeLayout.cmh* last) {
    }

    /// <summary>
    /// By-value count overload of AllocateCmh, with the same bound and the same 16-byte sizing.
    /// </summary>
    internal static unsafe NativeLayout.cmh* AllocateCmh(NativeLayout.cta* self, ulong _Count) {
        if (_Count > 1152921504606846975ul) {
            ader();
        }
        return (NativeLayout.cmh*)adej(_Count * 16ul);
    }

    /// <summary>
    /// csg is built through aixn with the caller's create tag.
    /// </summary>
    internal static unsafe NativeLayout.csg* ConstructCsg(NativeLayout.csg* self, NativeLayout.CreateTag tag) {
        NativeLayout.CreateTag createTag = tag;
        aixn((NativeLayout.cso*)self, createTag);
        return self;
    }

    /// <summary>
    /// Builds a NativeBlock24_64 into csq storage via aisc and returns self, so the same storage
    /// can then be read through GetBlock24_64 or CsqAsBlock24_64.
    /// </summary>
    internal static unsafe NativeLayout.csq* ConstructCsq(NativeLayout.csq* self, NativeLayout.NoArgTag tag, NativeLayout.NativeBlock24_64* source) {
        aisc((NativeLayout.NativeBlock24_64*)self, source);
        return self;
    }
}
