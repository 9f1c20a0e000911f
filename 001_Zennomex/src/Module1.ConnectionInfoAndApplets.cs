internal partial class Module1
{
    /// <summary>
    /// Returns its argument unchanged and reads nothing through it. Every method in this class
    /// whose name starts with Pass works the same way for its own pointer type.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* PassPath(NativeLayout.filesystem.path* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Views the destination path as a zr block and passes it with source to baov. It returns the
    /// destination, not a new object, so the call can be chained.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* CopyPathFrom(NativeLayout.filesystem.path* _Location, NativeLayout.zr* source)
    {
        baov((NativeLayout.zr*)_Location, source);
        return _Location;
    }
    /// <summary>
    /// Has the same shape as CopyPathFrom but calls adcf instead of baov. The pointer it returns is
    /// self.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* ConstructPathFrom(NativeLayout.filesystem.path* self, NativeLayout.zr* _Source)
    {
        adcf((NativeLayout.zr*)self, _Source);
        return self;
    }
    /// <summary>
    /// Another identity pass-through for a path pointer.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* PassPathThrough(NativeLayout.filesystem.path* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Returns _Where unchanged and ignores size and placement, so nothing is allocated here. The
    /// caller must already hold a block at _Where big enough for the object. The type of placement
    /// only selects this overload, and each later PlacementNew overload does the same for its own
    /// tag type.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, du.__clr_placement_new_t placement)
    {
        return _Where;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* ReadConnectionInfo(NativeLayout.NativeBlock24_02* self)
    {
        return *((Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo**)self);
    }
    /// <summary>
    /// Forwards self to aguv without a cast or return value, so any effect shows only in the block
    /// itself.
    /// </summary>
    internal static unsafe void ResetStorage(NativeLayout.NativeBlock24_02* self)
    {
        aguv(self);
    }
    /// <summary>
    /// This is only a pointer cast. The same address comes back typed as cew, so writes through the
    /// result change self's memory.
    /// </summary>
    internal static unsafe NativeLayout.cew* ViewAsCew(NativeLayout.NativeBlock8Slot97* self)
    {
        return (NativeLayout.cew*)self;
    }
    /// <summary>
    /// Reinterprets the same address as a cfb layout. No bytes are copied.
    /// </summary>
    internal static unsafe NativeLayout.cfb* ViewAsCfb(NativeLayout.NativeBlock24_02* self)
    {
        return (NativeLayout.cfb*)self;
    }
    /// <summary>
    /// Passes _Ptr to addd with a second argument of _Count times 160. A count of 3 gives 480, and
    /// a count of 0 gives 0. self is not read. The multiplication is unchecked ulong arithmetic, so
    /// a very large count wraps rather than throwing.
    /// </summary>
    internal static unsafe void ReleaseConnectionInfos(NativeLayout.cfb* self, Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* _Ptr, ulong _Count)
    {
        addd(_Ptr, _Count * 160);
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* ReadAlgConnectionInfo(NativeLayout.alg* self)
    {
        return *((Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo**)self);
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data* ReadEngineData(NativeLayout.alf* self)
    {
        return *((Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data**)self);
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine* ReadEngine(NativeLayout.ahi* self)
    {
        return *((Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine**)self);
    }
    internal static unsafe NativeLayout.cfb* ViewAsCfbFromCfc(NativeLayout.cfc* self)
    {
        return (NativeLayout.cfb*)self;
    }
    internal static unsafe NativeLayout.cev* MoveAssignCev(NativeLayout.cev* self, NativeLayout.cev* _Right)
    {
        long moved = *((long*)_Right);
        *((long*)_Right) = 0;
        *((long*)self) = moved;
        return self;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* PassConnectionInfo(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe NativeLayout.cev* PassCev(NativeLayout.cev* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLayout.cev* PassCevAlt(NativeLayout.cev* _Arg)
    {
        return _Arg;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* TakeConnectionInfo(NativeLayout.cev* self)
    {
        long taken = *((long*)self);
        *((long*)self) = 0;
        return (Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo*)taken;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* ReadCevConnectionInfo(NativeLayout.cev* self)
    {
        return *((Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo**)self);
    }
    internal static unsafe NativeLayout.cew* ViewCevAsCew(NativeLayout.cev* self)
    {
        return (NativeLayout.cew*)self;
    }
    /// <summary>
    /// The body is empty, so calling it has no effect on the cfd block.
    /// </summary>
    internal static unsafe void NoOpCfd(NativeLayout.cfd* self)
    {
    }
    /// <summary>
    /// Pointer cast from the 8-byte block to cew at the same address. It is identical in effect to
    /// ViewAsCew.
    /// </summary>
    internal static unsafe NativeLayout.cew* ViewCezAsCew(NativeLayout.NativeBlock8Slot97* self)
    {
        return (NativeLayout.cew*)self;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* PassConnectionInfoArg(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Writes _Ptr as a raw 64-bit value into the slot and returns self. The previous content is
    /// not read, so the caller must have moved it out first if it is still needed.
    /// </summary>
    internal static unsafe NativeLayout.cev* StoreConnectionInfo(NativeLayout.cev* self, Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* _Ptr)
    {
        *((long*)self) = (long)_Ptr;
        return self;
    }
    internal static unsafe NativeLayout.cew* PassCew(NativeLayout.cew* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies the 64-bit value at source into self. tag and _Val1 are never read. Unlike
    /// TakeConnectionInfo, source keeps its value, so both locations then hold the same pointer.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot97* ConstructCezFromPointer(NativeLayout.NativeBlock8Slot97* self, NativeLayout._One_then_variadic_args_t tag, NativeLayout.cew* _Val1, Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** source)
    {
        *((long*)self) = *((long*)source);
        return self;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* PassConnectionInfoPointer(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe NativeLayout.cew* PassCewValue(NativeLayout.cew* _Val)
    {
        return _Val;
    }
    internal static unsafe NativeLayout.cew* PassCewArg(NativeLayout.cew* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Has the same body as ConstructCezFromPointer: a 64-bit copy from source, with tag and _Val1
    /// unused.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot97* ConstructCezFromPointerAlt(NativeLayout.NativeBlock8Slot97* self, NativeLayout._One_then_variadic_args_t tag, NativeLayout.cew* _Val1, Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** source)
    {
        *((long*)self) = *((long*)source);
        return self;
    }
    /// <summary>
    /// Saves the old pointer before overwriting, which is what lets it return the previous value.
    /// The new value is read as 64 bits from _New_val. With *_Val holding A and *_New_val holding
    /// B, the slot ends up as B and A is returned. _New_val is not cleared.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* ExchangeConnectionInfo(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** _Val, void** _New_val)
    {
        Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo* _Old_val = *_Val;
        *((long*)_Val) = *((long*)_New_val);
        return _Old_val;
    }
    /// <summary>
    /// Takes a different tag type but does the same 64-bit copy from source as
    /// ConstructCezFromPointer. Despite the name, self receives source's value rather than zero.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot97* ConstructCezEmpty(NativeLayout.NativeBlock8Slot97* self, NativeLayout._Zero_then_variadic_args_t tag, Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** source)
    {
        *((long*)self) = *((long*)source);
        return self;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** PassConnectionInfoSlot(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** _Arg)
    {
        return _Arg;
    }
    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** PassConnectionInfoSlotAlt(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// The body is empty. It matches the ek-tagged PlacementNew below, which allocates nothing, so
    /// there is nothing here to release.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, ek.__clr_placement_new_t placement)
    {
    }
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ek.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Fetches the managed delegate from the handle stored at self, converts the native results
    /// with IAppletAdapter.MarshalResults, then invokes the delegate with the converted value. The
    /// handle must still be live. After FreeCallbackHandle the slot holds zero, and turning zero
    /// into a GCHandle throws InvalidOperationException.
    /// </summary>
    internal static unsafe void InvokeCallbackWithResults(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* self, Zennomex.Tool.Applets.ComponentModelSelector.IApplet.Results* results)
    {
        System.Action<Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results> callback = GetManagedCallback((cfj*)self);
        Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results _marshaledResults = Zennomex.Tool.Applets.ComponentModelSelector.Interop.IAppletAdapter.MarshalResults(results);
        callback.Invoke(_marshaledResults);
    }
    /// <summary>
    /// Copies through CopyCallbackHandle, so self receives its own new handle to the same delegate
    /// rather than sharing _Right's handle. Whatever self held before is overwritten.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* AssignCallbackHandle(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* self, cfj* _Right)
    {
        CopyCallbackHandle((cfj*)self, _Right);
        return self;
    }
    /// <summary>
    /// Views the storage as cfn and passes it to agwy. This is the same call ReleaseCallbackNode
    /// makes with a cfn pointer.
    /// </summary>
    internal static unsafe void ReleaseCallbackStorage(NativeLayout.cfk* self)
    {
        agwy((NativeLayout.cfn*)self);
    }
    /// <summary>
    /// Frees the GCHandle held at self and zeroes the slot through FreeCallbackHandle.
    /// </summary>
    internal static unsafe void ReleaseCallbackHandle(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* self)
    {
        FreeCallbackHandle((cfj*)self);
    }
    /// <summary>
    /// Turns the stored 64-bit value back into the GCHandle created by AllocateCallbackHandle or
    /// CopyCallbackHandle, and returns its target cast to the delegate type. The handle stays
    /// allocated, so this can be called any number of times. A zero slot throws at the conversion,
    /// and a target of another type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Action<Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results> GetManagedCallback(cfj* self)
    {
        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((long*)self));
        return (System.Action<Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results>)gch.Target;
    }
    /// <summary>
    /// Frees the handle, so it no longer keeps the delegate reachable, then writes zero so the slot
    /// no longer holds the freed value. Call it once per allocated handle. A second call on the
    /// same slot reads zero and the conversion throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeCallbackHandle(cfj* self)
    {
        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((long*)self));
        gch.Free();
        *((long*)self) = 0;
    }
    /// <summary>
    /// Allocates a fresh GCHandle for the source's target instead of copying the 64-bit value. As a
    /// result, source and self each own a distinct handle that must be freed on its own, and
    /// freeing one leaves the other valid. source is not modified.
    /// </summary>
    internal static unsafe cfj* CopyCallbackHandle(cfj* self, cfj* source)
    {
        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((long*)source));
        *((long*)self) = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(gch.Target)).ToInt64();
        return self;
    }
    /// <summary>
    /// GCHandle.Alloc without a type argument makes a normal handle that keeps callback reachable
    /// until it is freed. Its value is stored as 64 bits in self, the form that GetManagedCallback
    /// and FreeCallbackHandle read back.
    /// </summary>
    internal static unsafe cfj* AllocateCallbackHandle(cfj* self, System.Action<Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results> callback)
    {
        *((long*)self) = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(callback)).ToInt64();
        return self;
    }
    /// <summary>
    /// Passes the cfn node straight to agwy with no cast.
    /// </summary>
    internal static unsafe void ReleaseCallbackNode(NativeLayout.cfn* self)
    {
        agwy(self);
    }
    /// <summary>
    /// Reads the leading pointer of the alt block as a ComponentModelSelector applet pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.IApplet* ReadComponentModelApplet(NativeLayout.alt* self)
    {
        return *((Zennomex.Tool.Applets.ComponentModelSelector.IApplet**)self);
    }
    internal static unsafe NativeLayout.cfk* PassCallbackStorage(NativeLayout.cfk* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Views both storages as cfn and hands them to agxj, with self first and _Right second. Keep
    /// that argument order when calling.
    /// </summary>
    internal static unsafe void TransferCallbackStorage(NativeLayout.cfk* self, NativeLayout.cfk* _Right)
    {
        agxj((NativeLayout.cfn*)self, (NativeLayout.cfn*)_Right);
    }
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* PassCallback(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLayout.cfn* PassCallbackNode(NativeLayout.cfn* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns null for any input. Neither self nor _Where is read.
    /// </summary>
    internal static unsafe NativeLayout.cfp* NullCallbackTarget(NativeLayout.cfr* self, void* _Where)
    {
        return null;
    }
    /// <summary>
    /// Returns true for every argument, including null, without looking at _Arg. The MarshalAs
    /// attribute makes the result cross to native code as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCallbackValid(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* _Arg)
    {
        return true;
    }
    /// <summary>
    /// Reads the pointer stored at the start of the guard. Only when it is not null does it pass it
    /// to delete with 16, so an empty guard is left untouched. The guard slot itself is not reset.
    /// </summary>
    internal static unsafe void FreeGuardBuffer(NativeLayout.iy.__l2._Guard_type* self)
    {
        void* _Result = *((void**)self);
        if (_Result != null)
        {
            delete(_Result, 16);
        }
    }
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* PassCallbackValue(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* _Val)
    {
        return _Val;
    }
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.IApplet.Results* PassResults(Zennomex.Tool.Applets.ComponentModelSelector.IApplet.Results* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Follows the same three steps as InvokeCallbackWithResults: read the delegate from the
    /// handle, marshal _Arg1, then invoke.
    /// </summary>
    internal static unsafe void InvokeStoredCallback(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* _Obj, Zennomex.Tool.Applets.ComponentModelSelector.IApplet.Results* _Arg1)
    {
        System.Action<Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results> callback = GetManagedCallback((cfj*)_Obj);
        Zennomex.Tool.Applets.ComponentModelSelector.Interop.IApplet.Results _marshaledResults = Zennomex.Tool.Applets.ComponentModelSelector.Interop.IAppletAdapter.MarshalResults(_Arg1);
        callback.Invoke(_marshaledResults);
    }
    /// <summary>
    /// Does the same null-checked release as FreeGuardBuffer, for the ix guard layout.
    /// </summary>
    internal static unsafe void FreeGuardBufferIx(NativeLayout.ix.__l2._Guard_type* self)
    {
        void* _Result = *((void**)self);
        if (_Result != null)
        {
            delete(_Result, 16);
        }
    }
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* PassCallbackArg(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLayout.cfp* PassCallbackFunction(NativeLayout.cfp* self)
    {
        return self;
    }
    /// <summary>
    /// Defers to CopyCallbackHandle, so self gets a new handle of its own. This and
    /// AssignCallbackCopy behave identically.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* CopyCallback(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* self, Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* source)
    {
        CopyCallbackHandle((cfj*)self, (cfj*)source);
        return self;
    }
    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* AssignCallbackCopy(Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* self, Zennomex.Tool.Applets.ComponentModelSelector.Interop.hd.__l5.cfi* source)
    {
        CopyCallbackHandle((cfj*)self, (cfj*)source);
        return self;
    }
    /// <summary>
    /// Another identity PlacementNew, selected by the fv tag type.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, fv.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Views both blocks as cee, passes them to agtn with self first, and returns self for
    /// chaining.
    /// </summary>
    internal static unsafe NativeLayout.ced* AssignCed(NativeLayout.ced* self, NativeLayout.ced* source)
    {
        agtn((NativeLayout.cee*)self, (NativeLayout.cee*)source);
        return self;
    }
    /// <summary>
    /// Reads the leading pointer of the alu block as a FileProfileImporter applet pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.FileProfileImporter.IApplet* ReadFileProfileImporterApplet(NativeLayout.alu* self)
    {
        return *((Zennomex.Tool.Applets.FileProfileImporter.IApplet**)self);
    }
    /// <summary>
    /// Reinterprets the cei address as a path. The memory is shared with self.
    /// </summary>
    internal static unsafe NativeLayout.filesystem.path* ViewAsPath(NativeLayout.cei* self)
    {
        return (NativeLayout.filesystem.path*)self;
    }
    internal static unsafe NativeLayout.cei* PassCei(NativeLayout.cei* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLayout.filesystem.path* PassPathArg(NativeLayout.filesystem.path* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Makes the same baov call as CopyPathFrom, with a path source cast to zr, but returns
    /// nothing. ConstructPathAtLocation below is the returning form.
    /// </summary>
    internal static unsafe void ConstructPathAt(NativeLayout.filesystem.path* _Obj, NativeLayout.filesystem.path* source)
    {
        baov((NativeLayout.zr*)_Obj, (NativeLayout.zr*)source);
    }
    internal static unsafe NativeLayout.filesystem.path* ConstructPathAtLocation(NativeLayout.filesystem.path* _Location, NativeLayout.filesystem.path* source)
    {
        baov((NativeLayout.zr*)_Location, (NativeLayout.zr*)source);
        return _Location;
    }
    internal static unsafe NativeLayout.filesystem.path* PassPathValue(NativeLayout.filesystem.path* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity PlacementNew for the dd tag type. Nothing is allocated.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dd.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Gets the System.Action held by the handle at self and calls it with no arguments. The he and
    /// hf overloads both go through GetDesignerAction, so both callback layouts keep the handle in
    /// their leading 64 bits.
    /// </summary>
    internal static unsafe void InvokeDesignerAction(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* self)
    {
        GetDesignerAction((cgg*)self).Invoke();
    }
    /// <summary>
    /// Gives self a new handle to _Right's action through CopyDesignerHandle. Whatever self held
    /// before is overwritten.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* AssignDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* self, cgg* _Right)
    {
        CopyDesignerHandle((cgg*)self, _Right);
        return self;
    }
    /// <summary>
    /// Views the storage as cgs and passes it to agzz, the same call ReleaseDesignerNode makes.
    /// </summary>
    internal static unsafe void ReleaseDesignerStorage(NativeLayout.cgh* self)
    {
        agzz((NativeLayout.cgs*)self);
    }
    internal static unsafe void ReleaseDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* self)
    {
        FreeDesignerHandle((cgg*)self);
    }
    /// <summary>
    /// The hf-layout twin of the he overload above. It reads the handle and invokes the action.
    /// </summary>
    internal static unsafe void InvokeDesignerAction(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* self)
    {
        GetDesignerAction((cgg*)self).Invoke();
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* AssignDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* self, cgg* _Right)
    {
        CopyDesignerHandle((cgg*)self, _Right);
        return self;
    }
    /// <summary>
    /// Frees the handle in the hf layout and zeroes its slot.
    /// </summary>
    internal static unsafe void ReleaseDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* self)
    {
        FreeDesignerHandle((cgg*)self);
    }
    /// <summary>
    /// Empty body, so the call has no effect.
    /// </summary>
    internal static unsafe void NoOpCgr(NativeLayout.cgr* self)
    {
    }
    /// <summary>
    /// Works like GetManagedCallback but casts the target to a parameterless System.Action. A zero
    /// slot throws at the GCHandle conversion.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Action GetDesignerAction(cgg* self)
    {
        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((long*)self));
        return (System.Action)gch.Target;
    }
    /// <summary>
    /// Frees the designer handle and then writes zero into the slot. A second call on the same slot
    /// reads zero and throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDesignerHandle(cgg* self)
    {
        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((long*)self));
        gch.Free();
        *((long*)self) = 0;
    }
    /// <summary>
    /// Allocates a separate GCHandle for the source's target, so each slot must later be freed on
    /// its own. source is left unchanged.
    /// </summary>
    internal static unsafe cgg* CopyDesignerHandle(cgg* self, cgg* source)
    {
        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((long*)source));
        *((long*)self) = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(gch.Target)).ToInt64();
        return self;
    }
    /// <summary>
    /// Stores a new normal GCHandle for callback as 64 bits in self. The action stays reachable
    /// until FreeDesignerHandle runs on this slot.
    /// </summary>
    internal static unsafe cgg* AllocateDesignerHandle(cgg* self, System.Action callback)
    {
        *((long*)self) = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(callback)).ToInt64();
        return self;
    }
    internal static unsafe void ReleaseDesignerNode(NativeLayout.cgs* self)
    {
        agzz(self);
    }
    /// <summary>
    /// Returns the cgt address typed as xy. ViewAsXx gives the xx view of the same address, and
    /// DestroyAlternative picks between these two views by index.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* ViewAsXy(NativeLayout.cgt* _Obj)
    {
        return (Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy*)_Obj;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* ViewAsXx(NativeLayout.cgt* _Obj)
    {
        return (Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx*)_Obj;
    }
    /// <summary>
    /// Empty body. Neither self nor _Ref is read.
    /// </summary>
    internal static unsafe void NoOpVisit(NativeLayout.ks.__l3.cgv* self, NativeLayout.cgc _Ref)
    {
    }
    internal static unsafe void NoOpCgt(NativeLayout.cgt* self)
    {
    }
    /// <summary>
    /// Calls agyy on self first. Then, only when bit 0 of flags is set, it passes self to delete
    /// with 120. Flags 1 or 3 do both steps, while flags 0 or 2 do only the agyy call. The same
    /// pointer is returned in every case.
    /// </summary>
    internal static unsafe void* DeleteDesignerXy(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* self, uint flags)
    {
        agyy(self);
        if ((flags & 1) != 0u)
        {
            delete(self, 120);
        }
        return self;
    }
    /// <summary>
    /// Follows the same pattern as DeleteDesignerXy but calls agzb first, with the same 120 passed
    /// to delete when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteDesignerXx(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* self, uint flags)
    {
        agzb(self);
        if ((flags & 1) != 0u)
        {
            delete(self, 120);
        }
        return self;
    }
    internal static unsafe NativeLayout.cgt* ViewCgrAsCgt(NativeLayout.cgr* self)
    {
        return (NativeLayout.cgt*)self;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* ViewCgtAsXy(NativeLayout.cgt* self)
    {
        return (Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy*)self;
    }
    /// <summary>
    /// Casts the cgy address to xx. ConstructCgyFromXx builds the value this view is read through.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* ViewCgyAsXx(NativeLayout.cgy* self)
    {
        return (Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx*)self;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IApplet* ReadLatheDesignerApplet(NativeLayout.alv* self)
    {
        return *((Zennomex.Tool.Applets.LatheCenterDesigner.IApplet**)self);
    }
    /// <summary>
    /// Reinterprets aqh as FunctionPanelRunParams at the same address.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.FunctionPanelRunParams* ViewAsFunctionPanelRunParams(NativeLayout.aqh* _Obj)
    {
        return (Zennomex.Tool.Applets.FunctionPanelRunParams*)_Obj;
    }
    /// <summary>
    /// Builds the xy case through cgm's layout with the tag value CreateParamsTag, and the xx case through
    /// cgr's layout with EditParamsTag. The two must stay paired with their tags.
    /// </summary>
    internal static unsafe NativeLayout.cgj* ConstructCgjFromXy(NativeLayout.cgj* self, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* _Obj)
    {
        NativeLayout.CreateTag _Type = CreateParamsTag;
        ahcc((NativeLayout.cgm*)self, _Type, _Obj);
        return self;
    }
    /// <summary>
    /// Uses the fixed EditParamsTag and views self as cgr, mirroring ConstructCgjFromXy's fixed
    /// create tag.
    /// </summary>
    internal static unsafe NativeLayout.cgj* ConstructCgjFromXx(NativeLayout.cgj* self, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* _Obj)
    {
        NativeLayout.EditTag _Type = EditParamsTag;
        ahdh((NativeLayout.cgr*)self, _Type, _Obj);
        return self;
    }
    internal static unsafe NativeLayout.cgh* PassDesignerStorage(NativeLayout.cgh* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Shifts the index up by one before calling DestroyAlternative, and also swaps the order of
    /// _Obj and _Func. So 0 reaches the xy branch, and 1 or any larger value reaches the xx branch.
    /// ulong.MaxValue wraps to 0 in the default unchecked context, and then nothing happens.
    /// </summary>
    internal static unsafe void VisitAlternative(ulong _Idx, NativeLayout.cgt* _Obj, NativeLayout.ks.__l3.cgv* _Func)
    {
        DestroyAlternative(_Idx + 1, _Func, _Obj);
    }
    /// <summary>
    /// Views both storages as cgs and hands them to ahbb, with self first.
    /// </summary>
    internal static unsafe void TransferDesignerStorage(NativeLayout.cgh* self, NativeLayout.cgh* _Right)
    {
        ahbb((NativeLayout.cgs*)self, (NativeLayout.cgs*)_Right);
    }
    internal static unsafe NativeLayout.aqh* ViewApoAsAqh(NativeLayout.apo* self)
    {
        return (NativeLayout.aqh*)self;
    }
    internal static unsafe Zennomex.Tool.Applets.FunctionPanelRunParams* ViewAqhAsRunParams(NativeLayout.aqh* self)
    {
        return (Zennomex.Tool.Applets.FunctionPanelRunParams*)self;
    }
    internal static unsafe void NoOpApo(NativeLayout.apo* self)
    {
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* PassDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* _Arg)
    {
        return _Arg;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* PassDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Passes the caller's tag through, unlike ConstructCgjFromXy, which always uses
    /// CreateParamsTag. self is viewed as cgm for ahcc.
    /// </summary>
    internal static unsafe NativeLayout.cgk* ConstructCgkFromXy(NativeLayout.cgk* self, NativeLayout.CreateTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* value)
    {
        NativeLayout.CreateTag _Type = tag;
        ahcc((NativeLayout.cgm*)self, _Type, value);
        return self;
    }
    /// <summary>
    /// Views self as cgr and forwards the given edit tag and value to ahdh.
    /// </summary>
    internal static unsafe NativeLayout.cgk* ConstructCgkFromXx(NativeLayout.cgk* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* value)
    {
        NativeLayout.EditTag _Type = tag;
        ahdh((NativeLayout.cgr*)self, _Type, value);
        return self;
    }
    /// <summary>
    /// Chooses by index. 0 does nothing, 1 treats _Obj as xy and calls agyy, and every other value
    /// treats it as xx and calls agzb. _Func is not used. Unlike DeleteDesignerXy and
    /// DeleteDesignerXx, no delete follows.
    /// </summary>
    internal static unsafe void DestroyAlternative(ulong _Idx, NativeLayout.ks.__l3.cgv* _Func, NativeLayout.cgt* _Obj)
    {
        if (_Idx != 0)
        {
            if (_Idx != 1)
            {
                agzb((Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx*)_Obj);
            }
            else
            {
                agyy((Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy*)_Obj);
            }
        }
    }
    internal static unsafe NativeLayout.cgs* PassDesignerNode(NativeLayout.cgs* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Passes tag straight to ahcc without a local copy. The result is the same as
    /// ConstructCgkFromXy.
    /// </summary>
    internal static unsafe NativeLayout.cgl* ConstructCglFromXy(NativeLayout.cgl* self, NativeLayout.CreateTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* value)
    {
        ahcc((NativeLayout.cgm*)self, tag, value);
        return self;
    }
    internal static unsafe NativeLayout.cgl* ConstructCglFromXx(NativeLayout.cgl* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* value)
    {
        NativeLayout.EditTag _Type = tag;
        ahdh((NativeLayout.cgr*)self, _Type, value);
        return self;
    }
    /// <summary>
    /// Returns null regardless of self or _Where. The chd overload below does the same.
    /// </summary>
    internal static unsafe NativeLayout.cha* NullDesignerTarget(NativeLayout.chc* self, void* _Where)
    {
        return null;
    }
    internal static unsafe NativeLayout.cha* NullDesignerTarget(NativeLayout.chd* self, void* _Where)
    {
        return null;
    }
    /// <summary>
    /// Views the cgm block as cgr for ahdh. Every xx constructor in this class uses that cgr view,
    /// while the xy ones use cgm.
    /// </summary>
    internal static unsafe NativeLayout.cgm* ConstructCgmFromXx(NativeLayout.cgm* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* value)
    {
        NativeLayout.EditTag _Type = tag;
        ahdh((NativeLayout.cgr*)self, _Type, value);
        return self;
    }
    /// <summary>
    /// Returns true for any argument without inspecting it. The result is marshaled as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDesignerCallbackValid(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* _Arg)
    {
        return true;
    }
    /// <summary>
    /// Deletes the guard's stored pointer with 16 only when it is not null. Otherwise it does
    /// nothing.
    /// </summary>
    internal static unsafe void FreeGuardBuffer(NativeLayout.ja.__l2._Guard_type* self)
    {
        void* _Result = *((void**)self);
        if (_Result != null)
        {
            delete(_Result, 16);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDesignerCallbackValid(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* _Arg)
    {
        return true;
    }
    /// <summary>
    /// Does the same null-checked delete for the jc guard layout.
    /// </summary>
    internal static unsafe void FreeGuardBuffer(NativeLayout.jc.__l2._Guard_type* self)
    {
        void* _Result = *((void**)self);
        if (_Result != null)
        {
            delete(_Result, 16);
        }
    }
    internal static unsafe NativeLayout.aqh* PassAqh(NativeLayout.aqh* _Val)
    {
        return _Val;
    }
    internal static unsafe Zennomex.Tool.Applets.FunctionPanelRunParams* PassRunParams(Zennomex.Tool.Applets.FunctionPanelRunParams* _Arg)
    {
        return _Arg;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* PassDesignerCallbackValue(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Reads the handle from the hf callback and invokes its action. A freed, zeroed handle throws
    /// at the conversion.
    /// </summary>
    internal static unsafe void InvokeStoredDesignerAction(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* _Obj)
    {
        GetDesignerAction((cgg*)_Obj).Invoke();
    }
    /// <summary>
    /// Does the same null-checked delete with 16 for the jb guard.
    /// </summary>
    internal static unsafe void FreeGuardBuffer(NativeLayout.jb.__l2._Guard_type* self)
    {
        void* _Result = *((void**)self);
        if (_Result != null)
        {
            delete(_Result, 16);
        }
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* PassDesignerCallbackValue(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Reads the handle from the he callback and invokes its action with no arguments.
    /// </summary>
    internal static unsafe void InvokeStoredDesignerAction(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* _Obj)
    {
        GetDesignerAction((cgg*)_Obj).Invoke();
    }
    /// <summary>
    /// Does the same null-checked delete for the iz guard. A null stored pointer skips the call.
    /// </summary>
    internal static unsafe void FreeGuardBuffer(NativeLayout.iz.__l2._Guard_type* self)
    {
        void* _Result = *((void**)self);
        if (_Result != null)
        {
            delete(_Result, 16);
        }
    }
    /// <summary>
    /// Forwards the edit tag and value to ahdh through the cgr view of self.
    /// </summary>
    internal static unsafe NativeLayout.cgn* ConstructCgnFromXx(NativeLayout.cgn* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* value)
    {
        NativeLayout.EditTag _Type = tag;
        ahdh((NativeLayout.cgr*)self, _Type, value);
        return self;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* PassDesignerCallbackArg(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* _Arg)
    {
        return _Arg;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* PassDesignerCallbackArg(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* _Arg)
    {
        return _Arg;
    }
    internal static unsafe NativeLayout.cha* PassDesignerFunction(NativeLayout.cha* self)
    {
        return self;
    }
    /// <summary>
    /// Gives self its own new GCHandle to the source's action. This is identical to
    /// AssignDesignerCallbackCopy for the he layout.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* CopyDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* self, Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* source)
    {
        CopyDesignerHandle((cgg*)self, (cgg*)source);
        return self;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* CopyDesignerCallback(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* self, Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* source)
    {
        CopyDesignerHandle((cgg*)self, (cgg*)source);
        return self;
    }
    /// <summary>
    /// Performs the copy through CopyDesignerHandle, so both hf callbacks then hold separate
    /// handles.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* AssignDesignerCallbackCopy(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* self, Zennomex.Tool.Applets.LatheCenterDesigner.Interop.hf.__l5.cgi* source)
    {
        CopyDesignerHandle((cgg*)self, (cgg*)source);
        return self;
    }
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* AssignDesignerCallbackCopy(Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* self, Zennomex.Tool.Applets.LatheCenterDesigner.Interop.he.__l5.cgf* source)
    {
        CopyDesignerHandle((cgg*)self, (cgg*)source);
        return self;
    }
    /// <summary>
    /// Passes tag directly to ahdh through the cgr view, with no local copy.
    /// </summary>
    internal static unsafe NativeLayout.cgq* ConstructCgqFromXx(NativeLayout.cgq* self, NativeLayout.EditTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* value)
    {
        ahdh((NativeLayout.cgr*)self, tag, value);
        return self;
    }
    /// <summary>
    /// Passes self, viewed as xy, together with source to agza. tag only picks the overload. self
    /// is returned as cgt, so ViewAsXy or ViewCgtAsXy can read it back.
    /// </summary>
    internal static unsafe NativeLayout.cgt* ConstructCgtFromXy(NativeLayout.cgt* self, NativeLayout.NoArgTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy* source)
    {
        agza((Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xy*)self, source);
        return self;
    }
    /// <summary>
    /// Calls agzc on self viewed as xx. The NoArgTagB type is what separates this overload from the
    /// xy one.
    /// </summary>
    internal static unsafe NativeLayout.cgt* ConstructCgtFromXx(NativeLayout.cgt* self, NativeLayout.NoArgTagB tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* source)
    {
        agzc((Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx*)self, source);
        return self;
    }
    internal static unsafe void NoOpCgy(NativeLayout.cgy* self)
    {
    }
    /// <summary>
    /// Makes the same agzc call as ConstructCgtFromXx, but under NoArgTag, and returns the block as
    /// cgy.
    /// </summary>
    internal static unsafe NativeLayout.cgy* ConstructCgyFromXx(NativeLayout.cgy* self, NativeLayout.NoArgTag tag, Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx* source)
    {
        agzc((Zennomex.Tool.Applets.LatheCenterDesigner.IApplet.xx*)self, source);
        return self;
    }
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bj.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Reads the leading pointer of the ahg block as an IGraphicalDisplay pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay* ReadGraphicalDisplay(NativeLayout.ahg* self)
    {
        return *((Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay**)self);
    }
    /// <summary>
    /// Exposes the ccc block as a ulong pointer at the same address. Nothing is copied.
    /// </summary>
    internal static unsafe ulong* ViewAsUInt64(NativeLayout.ccc* self)
    {
        return (ulong*)self;
    }
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cr.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Reads the leading pointer of the alw block as a LatheCenterFilter applet pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterFilter.IApplet* ReadLatheFilterApplet(NativeLayout.alw* self)
    {
        return *((Zennomex.Tool.Applets.LatheCenterFilter.IApplet**)self);
    }
    internal static unsafe void* PlacementNew(ulong size, void* _Where, fb.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Reads the leading pointer of the alx block as a LatheCenterSelector applet pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LatheCenterSelector.IApplet* ReadLatheSelectorApplet(NativeLayout.alx* self)
    {
        return *((Zennomex.Tool.Applets.LatheCenterSelector.IApplet**)self);
    }
    internal static unsafe void* PlacementNew(ulong size, void* _Where, fi.__clr_placement_new_t placement)
    {
        return _Where;
    }
    /// <summary>
    /// Reads the leading pointer of the aly block as a LevelProfileImporter applet pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.LevelProfileImporter.IApplet* ReadLevelProfileImporterApplet(NativeLayout.aly* self)
    {
        return *((Zennomex.Tool.Applets.LevelProfileImporter.IApplet**)self);
    }
    /// <summary>
    /// Identity PlacementNew for the bb tag type. size is ignored and _Where is returned.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bb.__clr_placement_new_t placement)
    {
        return _Where;
    }
}
