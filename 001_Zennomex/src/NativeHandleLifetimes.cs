// Construction and release of the tool-model smart-pointer handles: each handle allocates its empty
// block, and a release resets what the block holds and frees the block.

public sealed unsafe partial class ToolSystemHandle
{
    /// <summary>
    /// Each handle class in this file passes a different layout type to Take, so the block it
    /// allocates is shaped for that one native object kind; the constructor sets m_pPtr before any
    /// other member can run.
    /// </summary>
    public ToolSystemHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock1082>(null);
    }

    /// <summary>
    /// Runs when the garbage collector finalizes the handle; false is the value the dispose pattern
    /// passes on that path, where other managed objects may already be gone.
    /// </summary>
    ~ToolSystemHandle()
    {
        Dispose(false);
    }

    /// <summary>
    /// The null check turns a call on a handle without a block into a no-op; Free takes the field
    /// by ref, so it can update m_pPtr itself.
    /// </summary>
    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        // reset comes before Free because it acts on what the block holds, which has to happen
        // while the block still exists.
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    /// <summary>
    /// Forwards to DestroyNative, so finalization runs the same release steps as disposal.
    /// </summary>
    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class Tool3dHandle
{
    public Tool3dHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0652>(null);
    }

    ~Tool3dHandle()
    {
        Dispose(false);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        // The order of reset, then Free, is the same in every handle in this file.
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class IMToolHandle
{
    public IMToolHandle()
    {
        // The block is taken at construction, so a new handle already owns a block for reset and
        // Free to act on later.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0872>(null);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class LoadedLibraryILToolHandle
{
    public LoadedLibraryILToolHandle()
    {
        // The two LoadedLibrary handles differ only in the layout type they allocate.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock084>(null);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class LoadedLibraryTlAssemblyHandle
{
    public LoadedLibraryTlAssemblyHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0852>(null);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class TlRepositoryHandle
{
    public TlRepositoryHandle()
    {
        // The two TlRepository handles likewise differ only in layout type: NativeBlock091 here
        // and NativeBlock0922 below.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock091>(null);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class TlRepositoryTlAssemblyHandle
{
    public TlRepositoryTlAssemblyHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0922>(null);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class DrillCutParamsHandle
{
    /// <summary>
    /// The four cut-parameter handles, for drill, groove, thread and turn-bore, share this shape,
    /// and each allocates its own layout.
    /// </summary>
    public DrillCutParamsHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0802>(null);
    }

    ~DrillCutParamsHandle()
    {
        Dispose(false);
    }

    /// <summary>
    /// In these handles the release methods are named ReleaseOnDispose and ReleaseOnFinalize; the
    /// body is the same null check, reset and Free as DestroyNative above.
    /// </summary>
    private void ReleaseOnDispose()
    {
        // If Take throws in the constructor, the finalizer can still run on the half-built object;
        // this check then keeps reset and Free from running without a block.
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class GrooveCutParamsHandle
{
    public GrooveCutParamsHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock081>(null);
    }

    ~GrooveCutParamsHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class ThreadCutParamsHandle
{
    public ThreadCutParamsHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock082>(null);
    }

    ~ThreadCutParamsHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class TurnBoreCutParamsHandle
{
    public TurnBoreCutParamsHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock083>(null);
    }

    ~TurnBoreCutParamsHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class TempCatalogDataHandle
{
    public TempCatalogDataHandle()
    {
        // The two TempCatalog handles follow the same construct, finalize and release shape.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock006>(null);
    }

    ~TempCatalogDataHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class TempCatalogScopeHandle
{
    public TempCatalogScopeHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0052>(null);
    }

    ~TempCatalogScopeHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class ToolLibrarySystemHandle
{
    public ToolLibrarySystemHandle()
    {
        // The parameterless constructor leaves the block empty; the overload below fills it.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeLibraryRef>(null);
    }

    /// <summary>
    /// Chains to this() first, so m_pPtr already points at an allocated block when pOwned is
    /// written into its first pointer slot; without the chain the write would go through an unset
    /// field. A null pOwned leaves the block holding nothing.
    /// </summary>
    public ToolLibrarySystemHandle(global::Zennomex.Tool.ToolLibrarySystem* pOwned) : this()
    {
        *(global::Zennomex.Tool.ToolLibrarySystem**)m_pPtr = pOwned;
    }

    /// <summary>
    /// Destroys the library system the block holds and leaves the block empty.
    /// </summary>
    private static void ResetNativePointer(NativeLayout.NativeLibraryRef* pBlock)
    {
        // The block's object pointer is read as a ToolLibrarySystem pointer. An empty block
        // returns at once, so the call does nothing on an empty or already reset block.
        var system = (global::Zennomex.Tool.ToolLibrarySystem*)pBlock->m_pObject;
        if (system == null)
            return;
        // DestroyToolLibrarySystem ends the native system, and the slot is cleared right after, so
        // a second call finds null instead of destroying the same system again.
        global::Zennomex.Tool.NativeMethods.DestroyToolLibrarySystem(system);
        pBlock->m_pObject = null;
    }

    ~ToolLibrarySystemHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class ToolFactoryHandle2
{
    public ToolFactoryHandle2()
    {
        // From this handle through StandardPlaneCalculatorHandle, the release pair is named
        // DisposeManagedResources and DisposeNativeResources; both end in the same reset and Free.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0932>(null);
    }

    ~ToolFactoryHandle2()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        // Forwarding keeps a single release body, so any change to the steps is made in
        // DisposeManagedResources.
        DisposeManagedResources();
    }
}

public sealed unsafe partial class AssemblyFactoryHandle
{
    public AssemblyFactoryHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0882>(null);
    }

    ~AssemblyFactoryHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class AssemblyItemFactoryHandle
{
    public AssemblyItemFactoryHandle()
    {
        // AssemblyFactoryHandle and AssemblyItemFactoryHandle allocate different layouts,
        // NativeBlock0882 and NativeBlock0892, so their blocks are distinct types.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0892>(null);
    }

    ~AssemblyItemFactoryHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class CatalogDataManagerHandle
{
    public CatalogDataManagerHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0662>(null);
    }

    ~CatalogDataManagerHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class ToolDataValidatorHandle
{
    public ToolDataValidatorHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0992>(null);
    }

    ~ToolDataValidatorHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class ToolLibraryLoaderHandle
{
    public ToolLibraryLoaderHandle()
    {
        // ToolLibraryLoaderHandle's block is separate from the ToolLibrarySystemHandle block; each
        // handle resets and frees only its own.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock1072>(null);
    }

    ~ToolLibraryLoaderHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class MappedToolDataTranslatorHandle
{
    public MappedToolDataTranslatorHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock1092>(null);
    }

    ~MappedToolDataTranslatorHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class StandardPlaneCalculatorHandle
{
    public StandardPlaneCalculatorHandle()
    {
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock1102>(null);
    }

    ~StandardPlaneCalculatorHandle()
    {
        Dispose(false);
    }

    private void DisposeManagedResources()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class NativeInstanceHolder
{
    public NativeInstanceHolder()
    {
        // NativeInstanceHolder allocates a NativeInstanceData layout and names its release methods
        // DestroyInstance and FinalizeInstance.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeInstanceData>(null);
    }

    ~NativeInstanceHolder()
    {
        Dispose(false);
    }

    private void DestroyInstance()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void FinalizeInstance()
    {
        DestroyInstance();
    }
}

public sealed unsafe partial class SharedBitmapFactoryPtr
{
    public SharedBitmapFactoryPtr()
    {
        // The shared-pointer classes from here on use ReleaseOnDispose and ReleaseOnFinalize
        // again.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0902>(null);
    }

    ~SharedBitmapFactoryPtr()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class SharedComponentEnginePtr
{
    /// <summary>
    /// Release acts on whatever block m_pPtr holds and skips a null one, as in the other handles.
    /// </summary>
    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class ComponentEngineSharedPtr
{
    public ComponentEngineSharedPtr()
    {
        // Allocates a NativeBlock0382 layout; release follows the same null check, reset and Free.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0382>(null);
    }

    ~ComponentEngineSharedPtr()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class ToolManagerHandle
{
    public ToolManagerHandle()
    {
        // ToolManagerHandle uses the ToolManagerPtr layout rather than a numbered block.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.ToolManagerPtr>(null);
    }

    ~ToolManagerHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class ToolFactoryHandle
{
    public ToolFactoryHandle()
    {
        // ToolFactoryHandle allocates NativeBlock1062, a different layout from
        // ToolFactoryHandle2's NativeBlock0932, so the two handles hold blocks of different types.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock1062>(null);
    }

    ~ToolFactoryHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseOnDispose();
    }
}

public sealed unsafe partial class EngineHandle
{
    public EngineHandle()
    {
        // The last two handles name their release pair OnDispose and OnFinalize.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0582>(null);
    }

    ~EngineHandle()
    {
        Dispose(false);
    }

    private void OnDispose()
    {
        if (m_pPtr == null)
            return;
        // As everywhere in this file, reset runs before Free, so the block's contents are handled
        // while the block is still allocated.
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void OnFinalize()
    {
        OnDispose();
    }
}

public sealed unsafe partial class MergedInSolidsHandle
{
    public MergedInSolidsHandle()
    {
        // Allocates a NativeBlock0592 layout, in the last handle constructor in this file.
        m_pPtr = SharedPointerBlock.Take<NativeLayout.NativeBlock0592>(null);
    }

    ~MergedInSolidsHandle()
    {
        Dispose(false);
    }

    private void OnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        SharedPointerBlock.Free(ref m_pPtr);
    }

    private void OnFinalize()
    {
        // Finalization forwards to OnDispose, so there is one release path.
        OnDispose();
    }
}
