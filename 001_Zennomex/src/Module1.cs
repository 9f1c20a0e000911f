/*
 * Static helpers for Module1 that work only on raw native pointers and read or write no fields.
 * Most methods return their pointer argument unchanged, so a typed pointer can be passed along a
 * call chain. The Exchange and Assign helpers read and write through pointer-to-pointer slots. The
 * Construct helpers copy an engine pointer into the first word of a slot. Release and Deallocate
 * helpers hand a pointer and a byte size on to delete, addd or adap, and the IsNonNull checks test
 * only a holder's first word. Every Exchange helper reads the old value before it writes the new
 * one, so the caller gets back what was replaced.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Sized delete, implemented by the host. SuppressUnmanagedCodeSecurity skips the per-call
    /// security stack walk. p1 must equal the size the block was allocated with.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void delete(void* p0, ulong p1);

    /// <summary>
    /// Unsized overload of delete: it takes only the pointer, so unlike the sized form above no
    /// allocation size is passed along.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe partial void delete(void* p0);

    /// <summary>
    /// Identity helper: returns _Arg exactly as given. Nothing is dereferenced, so a null argument
    /// comes back as null.
    /// </summary>
    internal static unsafe Zennomex.Tool.Interop.ia.__l7.CounterFuncHandle* ForwardCounterFuncHandle(Zennomex.Tool.Interop.ia.__l7.CounterFuncHandle* _Arg) => _Arg;

    /// <summary>
    /// Same identity pattern as the helper above: the address is returned untouched and nothing
    /// behind it is read.
    /// </summary>
    internal static unsafe Zennomex.Tool.Interop.ia.__l10.abe* ForwardAbe(Zennomex.Tool.Interop.ia.__l10.abe* _Arg) => _Arg;

    /// <summary>
    /// Returns the zr pointer unchanged; the buffer it points to is neither read nor modified.
    /// </summary>
    internal static unsafe NativeLayout.zr* ForwardStringBuffer(NativeLayout.zr* _Arg) => _Arg;

    internal static unsafe NativeLayout.MillHolderDesignerEngineStorage* ForwardMillHolderDesignerEngineStorage(NativeLayout.MillHolderDesignerEngineStorage* _Arg) => _Arg;

    internal static unsafe NativeLayout.MillToolAssemblyDesignerEngineStorage* ForwardMillToolAssemblyDesignerEngineStorage(NativeLayout.MillToolAssemblyDesignerEngineStorage* _Arg) => _Arg;

    internal static unsafe NativeLayout.MillToolDesignerEngineStorage* ForwardMillToolDesignerEngineStorage(NativeLayout.MillToolDesignerEngineStorage* _Arg) => _Arg;

    /// <summary>
    /// Builds a slot by reading the interface pointer stored at *engine and writing it into the
    /// first pointer-sized word of slot. The slot is reinterpreted as IAppletEngine**, so it must
    /// be writable for at least one pointer, and engine must point to a readable pointer. The other
    /// words of slot are left as they were.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot94* ConstructMillToolDesignerEngineSlot(NativeLayout.NativeBlock8Slot94* slot, NativeLayout._One_then_variadic_args_t __unnamed000, NativeLayout.MillToolDesignerEngineStorage* _Val1, Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine** engine)
    {
        *(Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine**)slot = *engine;
        // Returns the same slot address, so the caller can use the result directly as the
        // constructed object or chain further calls on it.
        return slot;
    }

    /// <summary>
    /// Identity helper for the SaveAsGeometry storage pointer. The address is returned as-is.
    /// </summary>
    internal static unsafe NativeLayout.SaveAsGeometryEngineStorage* ForwardSaveAsGeometryEngineStorage(NativeLayout.SaveAsGeometryEngineStorage* _Arg) => _Arg;

    /// <summary>
    /// Returns the NativeBlock036 pointer unchanged.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock036* ForwardNativeBlock036(NativeLayout.NativeBlock036* _Arg) => _Arg;

    /// <summary>
    /// Passes the block to addd with a fixed size of 32 that does not depend on the block's
    /// contents. With _Count 1, DeallocateArray computes 1 * 32 = 32, the same value, so the single
    /// and array forms agree for one element.
    /// </summary>
    internal static unsafe void DeallocateBlock(NativeLayout.PointerAllocator* _Al, NativeLayout.EntryArray* _Ptr)
    {
        // The 32 here matches one element's worth in the DeallocateArray family, where the size is
        // _Count * 32.
        addd(_Ptr, 32ul);
    }

    /// <summary>
    /// Same pattern as DeallocateBlock, but for the EntryArray2 / PointerAllocator2 pair. A fixed
    /// 32 goes to addd along with the pointer.
    /// </summary>
    internal static unsafe void DeallocateBlockAka(NativeLayout.PointerAllocator2* _Al, NativeLayout.EntryArray2* _Ptr)
    {
        // A fixed size of 32, matching DeallocateArrayAka when _Count is 1.
        addd(_Ptr, 32ul);
    }

    /// <summary>
    /// Returns the ajv pointer unchanged.
    /// </summary>
    internal static unsafe NativeLayout.ajv* ForwardAjv(NativeLayout.ajv* _Arg) => _Arg;

    /// <summary>
    /// Identity helper for a pointer to the zero-then-variadic tag. The tag itself is never read.
    /// </summary>
    internal static unsafe NativeLayout._Zero_then_variadic_args_t* ForwardZeroThenVariadicArgs(NativeLayout._Zero_then_variadic_args_t* _Arg) => _Arg;

    /// <summary>
    /// Returns the akd pointer unchanged.
    /// </summary>
    internal static unsafe NativeLayout.akd* ForwardAkd(NativeLayout.akd* _Arg) => _Arg;

    /// <summary>
    /// Copies the pointer value held in *source into *_Obj. Afterwards both slots refer to the same
    /// EntryArray, and the value that *_Obj held before is simply overwritten without being passed
    /// anywhere.
    /// </summary>
    internal static unsafe void AssignPointer(NativeLayout.EntryArray** _Obj, NativeLayout.EntryArray** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// Swaps in a new pointer and hands back the old one. Example: if *_Val holds A and *_New_val
    /// holds B, then *_Val becomes B and A is returned, while *_New_val still holds B.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray* ExchangePointer(NativeLayout.EntryArray** _Val, NativeLayout.EntryArray** _New_val)
    {
        // The old value must be captured before the write below. Reading it afterwards would
        // return B instead of A, and the replaced pointer would be lost to the caller.
        NativeLayout.EntryArray* result = *_Val;
        *_Val = *_New_val;
        // The caller now holds the only returned reference to the displaced pointer.
        return result;
    }

    /// <summary>
    /// Same behaviour as DeallocateBlock: the pointer and a fixed 32 are passed to addd.
    /// </summary>
    internal static unsafe void DeallocateBlockAlt(NativeLayout.PointerAllocator* _Al, NativeLayout.EntryArray* _Ptr)
    {
        // A fixed size of 32, consistent with DeallocateBlock.
        addd(_Ptr, 32ul);
    }

    /// <summary>
    /// EntryArray2 variant of AssignPointer. *source keeps its value, so both slots end up pointing
    /// at the same array.
    /// </summary>
    internal static unsafe void AssignPointerAka(NativeLayout.EntryArray2** _Obj, NativeLayout.EntryArray2** source)
    {
        *_Obj = *source;
    }

    /// <summary>
    /// EntryArray2 variant of ExchangePointer. It reads first, then writes, then returns the old
    /// pointer.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray2* ExchangePointerAka(NativeLayout.EntryArray2** _Val, NativeLayout.EntryArray2** _New_val)
    {
        // The old value is captured before the overwrite so it can be returned.
        NativeLayout.EntryArray2* result = *_Val;
        *_Val = *_New_val;
        // Returns the pointer that *_Val held on entry.
        return result;
    }

    /// <summary>
    /// Passes the EntryArray2 pointer and a fixed 32 to addd, like the other single-block forms.
    /// </summary>
    internal static unsafe void DeallocateBlockKc(NativeLayout.PointerAllocator2* _Al, NativeLayout.EntryArray2* _Ptr)
    {
        // 32 here equals DeallocateArrayKc with _Count 1.
        addd(_Ptr, 32ul);
    }

    /// <summary>
    /// Returns the address of the interface-pointer slot, not the interface pointer itself. Because
    /// nothing is dereferenced, the caller can still write a new interface pointer through the
    /// result.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDataValidator** ForwardToolDataValidator(Zennomex.Tool.IToolDataValidator** _Arg) => _Arg;

    /// <summary>
    /// Identity over IToolLibraryLoader**: the slot address passes through unchanged.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolLibraryLoader** ForwardToolLibraryLoader(Zennomex.Tool.IToolLibraryLoader** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Import.IMappedToolDataTranslator** ForwardMappedToolDataTranslator(Zennomex.Tool.Import.IMappedToolDataTranslator** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Planes.IStandardPlaneCalculator** ForwardStandardPlaneCalculator(Zennomex.Tool.Planes.IStandardPlaneCalculator** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids** ForwardMergedInSolids(Zennomex.Tool.Engines.ModelGeometry.IEngine.IMergedInSolids** _Arg) => _Arg;

    /// <summary>
    /// Identity over a pointer-to-interface-pointer. As with the other Forward helpers, neither the
    /// slot nor the object it refers to is touched.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.ComponentModel.IEngine** ForwardComponentModelEngine(Zennomex.Tool.Engines.ComponentModel.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings** ForwardLatheCenterFilterSettings(Zennomex.Tool.Engines.LatheCenterFilter.IEngine.FilterSettings** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data** ForwardWorkpieceSideConnectionData(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.Data** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** ForwardWorkpieceSideConnectionInfo(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine.ConnectionInfo** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IComponentDesignerData** ForwardComponentDesignerData(Zennomex.Tool.IComponentDesignerData** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IComponentDesignerEngine** ForwardComponentDesignerEngine(Zennomex.Tool.IComponentDesignerEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IDesignerSolidsData** ForwardDesignerSolidsData(Zennomex.Tool.IDesignerSolidsData** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IComponentDesignerGraphicsEngine** ForwardComponentDesignerGraphicsEngine(Zennomex.Tool.IComponentDesignerGraphicsEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerEngine** ForwardToolDesignerEngine(Zennomex.Tool.IToolDesignerEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerEngine.IToolAssemblyStates** ForwardToolAssemblyStates(Zennomex.Tool.IToolDesignerEngine.IToolAssemblyStates** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerGraphicsEngine** ForwardToolDesignerGraphicsEngine(Zennomex.Tool.IToolDesignerGraphicsEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionData** ForwardInsertAndDefinitionData(Zennomex.Tool.IToolDesignerInsertAndDefinitionData** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine** ForwardInsertAndDefinitionEngine(Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine** ForwardInsertAndDefinitionGraphicsEngine(Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine** _Arg) => _Arg;

    /// <summary>
    /// Returns the MillHolderDesigner engine slot address unchanged.
    /// ExchangeMillHolderDesignerEngine and ConstructMillHolderDesignerEngineSlot operate on the
    /// same kind of slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine** ForwardMillHolderDesignerAppletEngine(Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.MillHolderDesigner.IApplet** ForwardMillHolderDesignerApplet(Zennomex.Tool.Applets.MillHolderDesigner.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ComponentModelSelector.IApplet** ForwardComponentModelSelectorApplet(Zennomex.Tool.Applets.ComponentModelSelector.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.FileProfileImporter.IApplet** ForwardFileProfileImporterApplet(Zennomex.Tool.Applets.FileProfileImporter.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IApplet** ForwardLatheCenterDesignerApplet(Zennomex.Tool.Applets.LatheCenterDesigner.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.LatheCenterFilter.IApplet** ForwardLatheCenterFilterApplet(Zennomex.Tool.Applets.LatheCenterFilter.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.LatheCenterSelector.IApplet** ForwardLatheCenterSelectorApplet(Zennomex.Tool.Applets.LatheCenterSelector.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.LevelProfileImporter.IApplet** ForwardLevelProfileImporterApplet(Zennomex.Tool.Applets.LevelProfileImporter.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet** ForwardMillToolAssemblyDesignerApplet(Zennomex.Tool.Applets.MillToolAssemblyDesigner.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine** ForwardMillToolAssemblyDesignerAppletEngine(Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.MillToolDesigner.IApplet** ForwardMillToolDesignerApplet(Zennomex.Tool.Applets.MillToolDesigner.IApplet** _Arg) => _Arg;

    /// <summary>
    /// Returns the MillToolDesigner engine slot address unchanged. The same slot type is read by
    /// ConstructMillToolDesignerEngineSlot and written by ExchangeMillToolDesignerEngine.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine** ForwardMillToolDesignerAppletEngine(Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.MillToolpathToolPage.ISelectToolFromManagerApplet** ForwardSelectToolFromManagerApplet(Zennomex.Tool.Applets.MillToolpathToolPage.ISelectToolFromManagerApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.SaveAsGeometry.IApplet** ForwardSaveAsGeometryApplet(Zennomex.Tool.Applets.SaveAsGeometry.IApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine** ForwardSaveAsGeometryAppletEngine(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet** ForwardAddToolsToGroupApplet(Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.ICreateToolApplet** ForwardCreateToolApplet(Zennomex.Tool.Applets.ToolItemLists.ICreateToolApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.ICreateToolAssemblyApplet** ForwardCreateToolAssemblyApplet(Zennomex.Tool.Applets.ToolItemLists.ICreateToolAssemblyApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyApplet** ForwardEditToolAssemblyApplet(Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyHolderApplet** ForwardEditToolAssemblyHolderApplet(Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyHolderApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyToolApplet** ForwardEditToolAssemblyToolApplet(Zennomex.Tool.Applets.ToolItemLists.IEditToolAssemblyToolApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IUpdateMachineGroupToolApplet** ForwardUpdateMachineGroupToolApplet(Zennomex.Tool.Applets.ToolItemLists.IUpdateMachineGroupToolApplet** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IMachineGroupToolListEngine** ForwardMachineGroupToolListEngine(Zennomex.Tool.Applets.ToolItemLists.IMachineGroupToolListEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupEngine** ForwardAddToolsToGroupEngine(Zennomex.Tool.Applets.ToolItemLists.IAddToolsToGroupEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay** ForwardLatheCenterGraphicalDisplay(Zennomex.Tool.Applets.LatheCenterDesigner.IGraphicalDisplay** _Arg) => _Arg;

    /// <summary>
    /// Identity over the CuttingDataImporter engine slot address.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.CuttingDataImporter.IEngine** ForwardCuttingDataImporterEngine(Zennomex.Tool.Engines.CuttingDataImporter.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine** ForwardWorkpieceSideConnectionEngine(Zennomex.Tool.Engines.WorkpieceSideConnection.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.ProfileImport.IEngine** ForwardProfileImportEngine(Zennomex.Tool.Engines.ProfileImport.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.LatheCenterSelector.IEngine** ForwardLatheCenterSelectorEngine(Zennomex.Tool.Engines.LatheCenterSelector.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.LatheCenterFilter.IEngine** ForwardLatheCenterFilterEngine(Zennomex.Tool.Engines.LatheCenterFilter.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.LatheCenter.IEngine** ForwardLatheCenterEngine(Zennomex.Tool.Engines.LatheCenter.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.Data.ToolAssembly.IData** ForwardToolAssemblyData(Zennomex.Tool.Engines.Data.ToolAssembly.IData** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IGrToolAssemblyFactory** ForwardGrToolAssemblyFactory(Zennomex.Tool.IGrToolAssemblyFactory** _Arg) => _Arg;

    /// <summary>
    /// Identity over the ModelGeometry engine slot address.
    /// </summary>
    internal static unsafe Zennomex.Tool.Engines.ModelGeometry.IEngine** ForwardModelGeometryEngine(Zennomex.Tool.Engines.ModelGeometry.IEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.ICatalogDataManager** ForwardCatalogDataManager(Zennomex.Tool.ICatalogDataManager** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.ITlToolAssemblyFactory** ForwardTlToolAssemblyFactory(Zennomex.Tool.ITlToolAssemblyFactory** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.ITlAssemblyItemFactory** ForwardTlAssemblyItemFactory(Zennomex.Tool.ITlAssemblyItemFactory** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.ITlAssemblyFactory** ForwardTlAssemblyFactory(Zennomex.Tool.ITlAssemblyFactory** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.ITlBitmapFactory** ForwardTlBitmapFactory(Zennomex.Tool.ITlBitmapFactory** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolFactory** ForwardToolFactory(Zennomex.Tool.IToolFactory** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Engines.LatheCenterDesigner.IEngine** ForwardLatheCenterDesignerEngine(Zennomex.Tool.Engines.LatheCenterDesigner.IEngine** _Arg) => _Arg;

    /// <summary>
    /// Returns the TlToolAssemblyLatheDefView slot address unchanged.
    /// </summary>
    internal static unsafe Zennomex.Tool.TlToolAssemblyLatheDefView** ForwardLatheDefView(Zennomex.Tool.TlToolAssemblyLatheDefView** _Arg) => _Arg;

    /// <summary>
    /// Despite the Move name, nothing is copied or cleared. The same storage address is returned
    /// and stays valid for the caller exactly as before.
    /// </summary>
    internal static unsafe NativeLayout.SaveAsGeometryEngineStorage* MoveSaveAsGeometryEngineStorage(NativeLayout.SaveAsGeometryEngineStorage* _Val) => _Val;

    /// <summary>
    /// Returns the storage pointer unchanged. Its behaviour is identical to
    /// MoveSaveAsGeometryEngineStorage.
    /// </summary>
    internal static unsafe NativeLayout.SaveAsGeometryEngineStorage* PassSaveAsGeometryEngineStorage(NativeLayout.SaveAsGeometryEngineStorage* _Arg) => _Arg;

    /// <summary>
    /// Writes the SaveAsGeometry engine pointer read from *engine into the first pointer-sized word
    /// of slot. Only that word changes, so slot must be at least one pointer wide and writable.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot95* ConstructSaveAsGeometryEngineSlot(NativeLayout.NativeBlock8Slot95* slot, NativeLayout._One_then_variadic_args_t __unnamed000, NativeLayout.SaveAsGeometryEngineStorage* _Val1, Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine** engine)
    {
        *(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine**)slot = *engine;
        // Returns slot itself so the result can serve as the constructed object.
        return slot;
    }

    /// <summary>
    /// Returns the storage address as given. No move of the contents takes place.
    /// </summary>
    internal static unsafe NativeLayout.MillToolAssemblyDesignerEngineStorage* MoveMillToolAssemblyDesignerEngineStorage(NativeLayout.MillToolAssemblyDesignerEngineStorage* _Val) => _Val;

    /// <summary>
    /// Identity helper for the MillToolAssemblyDesigner storage pointer.
    /// </summary>
    internal static unsafe NativeLayout.MillToolAssemblyDesignerEngineStorage* PassMillToolAssemblyDesignerEngineStorage(NativeLayout.MillToolAssemblyDesignerEngineStorage* _Arg) => _Arg;

    /// <summary>
    /// Copies *engine into the first word of slot, reinterpreted as an IAppletEngine pointer slot.
    /// engine must point to a readable pointer.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot92* ConstructMillToolAssemblyDesignerEngineSlot(NativeLayout.NativeBlock8Slot92* slot, NativeLayout._One_then_variadic_args_t __unnamed000, NativeLayout.MillToolAssemblyDesignerEngineStorage* _Val1, Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine** engine)
    {
        *(Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine**)slot = *engine;
        // Returns the same slot address.
        return slot;
    }

    /// <summary>
    /// Returns the MillHolderDesigner storage address unchanged. No contents are moved.
    /// </summary>
    internal static unsafe NativeLayout.MillHolderDesignerEngineStorage* MoveMillHolderDesignerEngineStorage(NativeLayout.MillHolderDesignerEngineStorage* _Val) => _Val;

    /// <summary>
    /// Identity helper for the MillHolderDesigner storage pointer.
    /// </summary>
    internal static unsafe NativeLayout.MillHolderDesignerEngineStorage* PassMillHolderDesignerEngineStorage(NativeLayout.MillHolderDesignerEngineStorage* _Arg) => _Arg;

    /// <summary>
    /// Stores the MillHolderDesigner engine pointer from *engine into slot's first word. The
    /// remainder of slot is untouched.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock8Slot91* ConstructMillHolderDesignerEngineSlot(NativeLayout.NativeBlock8Slot91* slot, NativeLayout._One_then_variadic_args_t __unnamed000, NativeLayout.MillHolderDesignerEngineStorage* _Val1, Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine** engine)
    {
        *(Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine**)slot = *engine;
        // Returns slot so the caller can continue with the constructed value.
        return slot;
    }

    /// <summary>
    /// Exchange that takes the new value through an untyped void** and casts it to the engine type.
    /// No type check happens, so whatever pointer sits at *_New_val is installed in *_Val. Example:
    /// *_Val = A, *_New_val = B gives *_Val = B, and A is returned.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* ExchangeSaveAsGeometryEngine(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine** _Val, void** _New_val)
    {
        // Read before the write so that the displaced engine pointer can be returned.
        Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine* result = *_Val;
        *_Val = (Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine*)*_New_val;
        // Returns the previous engine pointer.
        return result;
    }

    /// <summary>
    /// Same read-cast-write order as ExchangeSaveAsGeometryEngine, for the MillToolDesigner engine
    /// slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* ExchangeMillToolDesignerEngine(Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine** _Val, void** _New_val)
    {
        // The old pointer is captured first. Swapping this line with the write would return the
        // new value.
        Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine* result = *_Val;
        *_Val = (Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the MillToolAssemblyDesigner engine slot. The new value is cast from void*
    /// without checking.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* ExchangeMillToolAssemblyDesignerEngine(Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine** _Val, void** _New_val)
    {
        // The original pointer is saved before *_Val is overwritten.
        Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine* result = *_Val;
        *_Val = (Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the MillHolderDesigner engine slot. It returns the pointer held before the
    /// call.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* ExchangeMillHolderDesignerEngine(Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine** _Val, void** _New_val)
    {
        // The old value is captured ahead of the write.
        Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine* result = *_Val;
        *_Val = (Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Returns the NativeBlock119 pointer unchanged. IsNonNullAbv inspects the first word of the
    /// same block type.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock119* ForwardNativeBlock119(NativeLayout.NativeBlock119* _Arg) => _Arg;

    /// <summary>
    /// Identity for NativeBlock115, the type checked by IsNonNullAbx.
    /// </summary>
    internal static unsafe NativeLayout.NativeBlock115* ForwardNativeBlock115(NativeLayout.NativeBlock115* _Arg) => _Arg;

    /// <summary>
    /// Identity for aby, the type checked by IsNonNullAby.
    /// </summary>
    internal static unsafe NativeLayout.aby* ForwardAby(NativeLayout.aby* _Arg) => _Arg;

    /// <summary>
    /// Identity for abz, the type checked by IsNonNullAbz.
    /// </summary>
    internal static unsafe NativeLayout.abz* ForwardAbz(NativeLayout.abz* _Arg) => _Arg;

    /// <summary>
    /// Installs the pointer found at *_New_val, cast from void*, into *_Val and returns the one it
    /// replaced.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* ExchangeInsertAndDefinitionGraphicsEngine(Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine* result = *_Val;
        *_Val = (Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Same exchange pattern for the insert-and-definition engine slot: read old, write new, return
    /// old.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine* ExchangeInsertAndDefinitionEngine(Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine* result = *_Val;
        *_Val = (Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the insert-and-definition data slot. The cast from void* is unchecked.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionData* ExchangeInsertAndDefinitionData(Zennomex.Tool.IToolDesignerInsertAndDefinitionData** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolDesignerInsertAndDefinitionData* result = *_Val;
        *_Val = (Zennomex.Tool.IToolDesignerInsertAndDefinitionData*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the tool designer graphics engine slot. It returns the prior pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDesignerGraphicsEngine* ExchangeToolDesignerGraphicsEngine(Zennomex.Tool.IToolDesignerGraphicsEngine** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolDesignerGraphicsEngine* result = *_Val;
        *_Val = (Zennomex.Tool.IToolDesignerGraphicsEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the tool designer engine slot. *_New_val itself is left unchanged.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDesignerEngine* ExchangeToolDesignerEngine(Zennomex.Tool.IToolDesignerEngine** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolDesignerEngine* result = *_Val;
        *_Val = (Zennomex.Tool.IToolDesignerEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the component designer graphics engine slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.IComponentDesignerGraphicsEngine* ExchangeComponentDesignerGraphicsEngine(Zennomex.Tool.IComponentDesignerGraphicsEngine** _Val, void** _New_val)
    {
        Zennomex.Tool.IComponentDesignerGraphicsEngine* result = *_Val;
        *_Val = (Zennomex.Tool.IComponentDesignerGraphicsEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the component designer engine slot. The old value is read before the write.
    /// </summary>
    internal static unsafe Zennomex.Tool.IComponentDesignerEngine* ExchangeComponentDesignerEngine(Zennomex.Tool.IComponentDesignerEngine** _Val, void** _New_val)
    {
        Zennomex.Tool.IComponentDesignerEngine* result = *_Val;
        *_Val = (Zennomex.Tool.IComponentDesignerEngine*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the component designer data slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.IComponentDesignerData* ExchangeComponentDesignerData(Zennomex.Tool.IComponentDesignerData** _Val, void** _New_val)
    {
        Zennomex.Tool.IComponentDesignerData* result = *_Val;
        *_Val = (Zennomex.Tool.IComponentDesignerData*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the standard plane calculator slot. It returns whatever *_Val held on entry,
    /// including null.
    /// </summary>
    internal static unsafe Zennomex.Tool.Planes.IStandardPlaneCalculator* ExchangeStandardPlaneCalculator(Zennomex.Tool.Planes.IStandardPlaneCalculator** _Val, void** _New_val)
    {
        Zennomex.Tool.Planes.IStandardPlaneCalculator* result = *_Val;
        *_Val = (Zennomex.Tool.Planes.IStandardPlaneCalculator*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the mapped tool data translator slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Import.IMappedToolDataTranslator* ExchangeMappedToolDataTranslator(Zennomex.Tool.Import.IMappedToolDataTranslator** _Val, void** _New_val)
    {
        Zennomex.Tool.Import.IMappedToolDataTranslator* result = *_Val;
        *_Val = (Zennomex.Tool.Import.IMappedToolDataTranslator*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the tool data validator slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDataValidator* ExchangeToolDataValidator(Zennomex.Tool.IToolDataValidator** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolDataValidator* result = *_Val;
        *_Val = (Zennomex.Tool.IToolDataValidator*)*_New_val;
        return result;
    }

    /// <summary>
    /// Exchange for the tool library loader slot. After the call, both *_Val and *_New_val hold the
    /// new pointer.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolLibraryLoader* ExchangeToolLibraryLoader(Zennomex.Tool.IToolLibraryLoader** _Val, void** _New_val)
    {
        Zennomex.Tool.IToolLibraryLoader* result = *_Val;
        *_Val = (Zennomex.Tool.IToolLibraryLoader*)*_New_val;
        return result;
    }

    /// <summary>
    /// Returns the storage base address unchanged. No contents are moved.
    /// </summary>
    internal static unsafe NativeLayout.ToolLibraryLoaderStorageBase* MoveToolLibraryLoaderStorageBase(NativeLayout.ToolLibraryLoaderStorageBase* _Val) => _Val;

    /// <summary>
    /// Identity helper for the AcxValue pointer.
    /// </summary>
    internal static unsafe NativeLayout.AcxValue* ForwardAcxValue(NativeLayout.AcxValue* _Arg) => _Arg;

    /// <summary>
    /// Identity helper for the AcyValue pointer.
    /// </summary>
    internal static unsafe NativeLayout.AcyValue* ForwardAcyValue(NativeLayout.AcyValue* _Arg) => _Arg;

    /// <summary>
    /// Swaps the two pointer slots in three steps. Example: *_Left = A and *_Right = B end as
    /// *_Left = B and *_Right = A. If both arguments are the same address, the value is unchanged.
    /// </summary>
    internal static unsafe void SwapLatheCustomTools(Zennomex.Tool.TlToolLatheCustom** _Left, Zennomex.Tool.TlToolLatheCustom** _Right)
    {
        // The temporary keeps A. Without it, the first assignment would overwrite A before it
        // could be moved to the right slot.
        Zennomex.Tool.TlToolLatheCustom* tmp = *_Left;
        *_Left = *_Right;
        *_Right = tmp;
    }

    /// <summary>
    /// Returns value exactly as passed, so the result is determined solely by the second argument.
    /// </summary>
    internal static unsafe NativeLayout.ajv* SelectAjv(NativeLayout.AckValue* owner, NativeLayout.ajv* value)
    {
        return value;
    }

    /// <summary>
    /// Passes the pointer and a byte size of _Count * 32 to addd. Example: _Count 4 gives 128, and
    /// _Count 0 gives 0. The multiply is plain ulong arithmetic, so in an unchecked context counts
    /// above 2^59 wrap around.
    /// </summary>
    internal static unsafe void DeallocateArray(NativeLayout.PointerAllocator* _Al, NativeLayout.EntryArray* _Ptr, ulong _Count)
    {
        // The byte size scales linearly with _Count, 32 per element, matching the fixed 32 used by
        // DeallocateBlock.
        addd(_Ptr, _Count * 32ul);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe NativeLayout.PointerAllocator* PassPointerAllocator(NativeLayout.PointerAllocator* allocator) => allocator;

    /// <summary>
    /// EntryArray2 array form: hands addd the pointer and _Count * 32, so _Count 3 gives 96.
    /// </summary>
    internal static unsafe void DeallocateArrayAka(NativeLayout.PointerAllocator2* _Al, NativeLayout.EntryArray2* _Ptr, ulong _Count)
    {
        // The same per-element factor of 32 as the EntryArray form.
        addd(_Ptr, _Count * 32ul);
    }

    /// <summary>
    /// Identity helper for PointerAllocator2.
    /// </summary>
    internal static unsafe NativeLayout.PointerAllocator2* PassPointerAllocator2(NativeLayout.PointerAllocator2* allocator) => allocator;

    /// <summary>
    /// Same computation as DeallocateArray: the pointer and _Count * 32 go to addd.
    /// </summary>
    internal static unsafe void DeallocateArrayAlt(NativeLayout.PointerAllocator* allocator, NativeLayout.EntryArray* _Ptr, ulong _Count)
    {
        // With _Count 2, the size passed is 64.
        addd(_Ptr, _Count * 32ul);
    }

    /// <summary>
    /// Same computation as DeallocateArrayAka, for the EntryArray2 pointer.
    /// </summary>
    internal static unsafe void DeallocateArrayKc(NativeLayout.PointerAllocator2* allocator, NativeLayout.EntryArray2* _Ptr, ulong _Count)
    {
        // The size is _Count * 32, identical to the other array forms.
        addd(_Ptr, _Count * 32ul);
    }

    /// <summary>
    /// Returns the exception pointer unchanged.
    /// </summary>
    internal static unsafe NativeLayout.exception* ForwardException(NativeLayout.exception* _Arg) => _Arg;

    /// <summary>
    /// Identity over the tool library loader slot. This is the same operation as
    /// ForwardToolLibraryLoader.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolLibraryLoader** PassToolLibraryLoader(Zennomex.Tool.IToolLibraryLoader** _Arg) => _Arg;

    /// <summary>
    /// Identity over the tool data validator slot, matching ForwardToolDataValidator.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDataValidator** PassToolDataValidator(Zennomex.Tool.IToolDataValidator** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.Import.IMappedToolDataTranslator** PassMappedToolDataTranslator(Zennomex.Tool.Import.IMappedToolDataTranslator** _Arg) => _Arg;

    /// <summary>
    /// Identity over the standard plane calculator slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Planes.IStandardPlaneCalculator** PassStandardPlaneCalculator(Zennomex.Tool.Planes.IStandardPlaneCalculator** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IComponentDesignerData** PassComponentDesignerData(Zennomex.Tool.IComponentDesignerData** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IComponentDesignerEngine** PassComponentDesignerEngine(Zennomex.Tool.IComponentDesignerEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IComponentDesignerGraphicsEngine** PassComponentDesignerGraphicsEngine(Zennomex.Tool.IComponentDesignerGraphicsEngine** _Arg) => _Arg;

    /// <summary>
    /// Identity over the tool designer engine slot, the slot that ExchangeToolDesignerEngine
    /// writes.
    /// </summary>
    internal static unsafe Zennomex.Tool.IToolDesignerEngine** PassToolDesignerEngine(Zennomex.Tool.IToolDesignerEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerGraphicsEngine** PassToolDesignerGraphicsEngine(Zennomex.Tool.IToolDesignerGraphicsEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionData** PassInsertAndDefinitionData(Zennomex.Tool.IToolDesignerInsertAndDefinitionData** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine** PassInsertAndDefinitionEngine(Zennomex.Tool.IToolDesignerInsertAndDefinitionEngine** _Arg) => _Arg;

    internal static unsafe Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine** PassInsertAndDefinitionGraphicsEngine(Zennomex.Tool.IToolDesignerInsertAndDefinitionGraphicsEngine** _Arg) => _Arg;

    /// <summary>
    /// Identity over the MillToolDesigner engine slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine** PassMillToolDesignerAppletEngine(Zennomex.Tool.Applets.MillToolDesigner.IAppletEngine** _Arg) => _Arg;

    /// <summary>
    /// Performs no work: *_Obj is neither read nor cleared, and nothing is passed to addd or
    /// delete.
    /// </summary>
    internal static unsafe void ReleasePointerAnx(NativeLayout.EntryArray** _Obj)
    {
    }

    /// <summary>
    /// Performs no work on the EntryArray2 pointer slot.
    /// </summary>
    internal static unsafe void ReleasePointerAka(NativeLayout.EntryArray2** _Obj)
    {
    }

    /// <summary>
    /// Delegates straight to AllocateGcodeNode with the same two arguments. Its result is therefore
    /// exactly that method's result.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray* AllocateGcodeNodeForward(NativeLayout.AckValue* owner, NCI_GCODE* _Val)
    {
        // No extra step happens between the call and the return.
        return AllocateGcodeNode(owner, _Val);
    }

    /// <summary>
    /// Returns the pointer-slot address unchanged. Nothing is moved out of *_Val.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray** MoveEntryArrayPointer(NativeLayout.EntryArray** _Val) => _Val;

    /// <summary>
    /// Identity over the EntryArray** slot.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray** ForwardEntryArrayPointer(NativeLayout.EntryArray** _Arg) => _Arg;

    /// <summary>
    /// Same copy as AssignPointer, but it returns _Location so the assignment can be used as an
    /// expression. *source is left unchanged.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray** AssignPointerReturn(NativeLayout.EntryArray** _Location, NativeLayout.EntryArray** source)
    {
        *_Location = *source;
        // Returns the destination slot, which now holds the same pointer as *source.
        return _Location;
    }

    /// <summary>
    /// Returns the NCI_GCODE pointer unchanged.
    /// </summary>
    internal static unsafe NCI_GCODE* MoveGcode(NCI_GCODE* _Val) => _Val;

    /// <summary>
    /// Performs no work: the node at _Ptr is not read and nothing is handed to a deallocator.
    /// </summary>
    internal static unsafe void ReleaseGcodeNode(NativeLayout.PointerAllocator* __unnamed000, NCI_GCODE* _Ptr)
    {
    }

    /// <summary>
    /// Identity over the EntryArray2** slot. No contents are moved.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray2** MoveEntryArray2Pointer(NativeLayout.EntryArray2** _Val) => _Val;

    /// <summary>
    /// Returns the EntryArray2 slot address unchanged.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray2** ForwardEntryArray2Pointer(NativeLayout.EntryArray2** _Arg) => _Arg;

    /// <summary>
    /// EntryArray2 variant of AssignPointerReturn: it copies *source into *_Location and returns
    /// _Location.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray2** AssignPointerReturnAka(NativeLayout.EntryArray2** _Location, NativeLayout.EntryArray2** source)
    {
        *_Location = *source;
        // Returns the destination slot for chaining.
        return _Location;
    }

    /// <summary>
    /// Returns the int pointer unchanged.
    /// </summary>
    internal static unsafe int* MoveInt(int* _Val) => _Val;

    /// <summary>
    /// Performs no work on the int node or the allocator.
    /// </summary>
    internal static unsafe void ReleaseIntNode(NativeLayout.PointerAllocator2* __unnamed000, int* _Ptr)
    {
    }

    /// <summary>
    /// Identity over the SaveAsGeometry engine slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine** PassSaveAsGeometryAppletEngine(Zennomex.Tool.Applets.SaveAsGeometry.IAppletEngine** _Arg) => _Arg;

    /// <summary>
    /// Identity over the MillToolAssemblyDesigner engine slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine** PassMillToolAssemblyDesignerAppletEngine(Zennomex.Tool.Applets.MillToolAssemblyDesigner.IAppletEngine** _Arg) => _Arg;

    /// <summary>
    /// Identity over the MillHolderDesigner engine slot.
    /// </summary>
    internal static unsafe Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine** PassMillHolderDesignerAppletEngine(Zennomex.Tool.Applets.MillHolderDesigner.IAppletEngine** _Arg) => _Arg;

    /// <summary>
    /// Returns the allocator pointer unchanged, the same as PassPointerAllocator.
    /// </summary>
    internal static unsafe NativeLayout.PointerAllocator* ForwardPointerAllocator(NativeLayout.PointerAllocator* _Arg) => _Arg;

    /// <summary>
    /// Identity over the TlToolLatheCustom slot, the slot type that SwapLatheCustomTools exchanges.
    /// </summary>
    internal static unsafe Zennomex.Tool.TlToolLatheCustom** ForwardLatheCustomTool(Zennomex.Tool.TlToolLatheCustom** _Arg) => _Arg;

    /// <summary>
    /// Returns null whatever allocator and _Where are passed, so any caller using the result must
    /// handle a null pointer.
    /// </summary>
    internal static unsafe NativeLayout.ane* NullAllocationAqr(NativeLayout.aqr* allocator, void* _Where)
    {
        return null;
    }

    /// <summary>
    /// Returns null for any arguments, like NullAllocationAqr.
    /// </summary>
    internal static unsafe NativeLayout.anf* NullAllocationAqs(NativeLayout.aqs* allocator, void* _Where)
    {
        return null;
    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross the native boundary as a single byte, 0 or 1. The method
    /// reads the first pointer-sized word of holder and reports whether it is non-null. holder
    /// itself must be readable, since it is dereferenced unconditionally.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullAbv(NativeLayout.NativeBlock119* holder)
    {
        // Only the first word is examined. Nonzero data later in the block does not affect the
        // result.
        return *(void**)holder != null;
    }

    /// <summary>
    /// Same first-word null test, applied to GenericCarrierC.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullAbw(NativeLayout.GenericCarrierC* holder)
    {
        // True exactly when the leading pointer-sized word is not zero.
        return *(void**)holder != null;
    }

    /// <summary>
    /// First-word null test for NativeBlock115, returned as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullAbx(NativeLayout.NativeBlock115* holder)
    {
        // Reads the leading word only.
        return *(void**)holder != null;
    }

    /// <summary>
    /// First-word null test for aby.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullAby(NativeLayout.aby* holder)
    {
        // A null first word gives false.
        return *(void**)holder != null;
    }

    /// <summary>
    /// First-word null test for abz.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullAbz(NativeLayout.abz* holder)
    {
        // Reads the leading pointer-sized word of the abz block.
        return *(void**)holder != null;
    }

    /// <summary>
    /// First-word null test for NativeBlock124.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonNullAfr(NativeLayout.NativeBlock124* holder)
    {
        // Any non-null leading word gives true.
        return *(void**)holder != null;
    }

    /// <summary>
    /// Returns true for every argument, null included. _Arg is never dereferenced.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueAbc(Zennomex.Tool.Interop.ia.__l7.CounterFuncHandle* _Arg)
    {
        // The result is constant and does not depend on the handle.
        return true;
    }

    /// <summary>
    /// Treats the guard's first word as a storage pointer and, when it is non-null, hands it to the
    /// sized delete with size 16.
    /// </summary>
    internal static unsafe void ReleaseGuardJy(NativeLayout.jy.__l2._Guard_type* guard)
    {
        // Reads the guarded pointer out of the guard's leading word.
        void* storage = *(void**)guard;
        // A guard holding null leads to no delete call at all.
        if (storage != null)
        {
            // The sized overload is given 16 as the block size.
            delete(storage, 16ul);
        }
    }

    /// <summary>
    /// Returns true for any argument, null included, without dereferencing it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueAbe(Zennomex.Tool.Interop.ia.__l10.abe* _Arg)
    {
        // The result is constant.
        return true;
    }

    /// <summary>
    /// Same logic as ReleaseGuardJy for the kk guard type: read the first word and, if it is
    /// non-null, call delete with 16.
    /// </summary>
    internal static unsafe void ReleaseGuardKk(NativeLayout.kk.__l2._Guard_type* guard)
    {
        // The storage pointer is taken from the guard's leading word.
        void* storage = *(void**)guard;
        // Null storage skips the delete.
        if (storage != null)
        {
            // Calls the sized delete with the fixed size 16.
            delete(storage, 16ul);
        }
    }

    /// <summary>
    /// Returns the exception pointer unchanged. Nothing is moved.
    /// </summary>
    internal static unsafe NativeLayout.exception* MoveException(NativeLayout.exception* _Val) => _Val;

    /// <summary>
    /// Delegates to baov with _Obj first and source second, the same order as this method's
    /// parameters. No check or conversion is added here.
    /// </summary>
    internal static unsafe void AssignStringBuffer(NativeLayout.zr* _Obj, NativeLayout.zr* source)
    {
        // Argument order follows the wrapper's own (_Obj, source).
        baov(_Obj, source);
    }

    /// <summary>
    /// Reads the first 8 bytes of owner as a long and passes it to adap together with owner
    /// reinterpreted as a PointerAllocator* and the value pointer. owner must be non-null and
    /// readable for at least 8 bytes.
    /// </summary>
    internal static unsafe NativeLayout.EntryArray* AllocateGcodeNode(NativeLayout.AckValue* owner, NCI_GCODE* value)
    {
        // The head value is taken as it stands at call time, before adap runs.
        long head = *(long*)owner;
        // The same owner address serves both as the source of head and as the allocator argument.
        return adap((NativeLayout.PointerAllocator*)owner, head, value);
    }

    /// <summary>
    /// Performs no work on the NCI_GCODE at _Location.
    /// </summary>
    internal static unsafe void DestroyGcode(NCI_GCODE* _Location)
    {
    }

    /// <summary>
    /// Performs no work on the int at _Location.
    /// </summary>
    internal static unsafe void DestroyInt(int* _Location)
    {
    }

    /// <summary>
    /// Returns the ajv pointer unchanged, the same as ForwardAjv.
    /// </summary>
    internal static unsafe NativeLayout.ajv* PassAjv(NativeLayout.ajv* _Arg) => _Arg;

    /// <summary>
    /// Identity helper for the pointer to the one-then-variadic tag.
    /// </summary>
    internal static unsafe NativeLayout._One_then_variadic_args_t* ForwardOneThenVariadicArgs(NativeLayout._One_then_variadic_args_t* _Arg) => _Arg;
}
