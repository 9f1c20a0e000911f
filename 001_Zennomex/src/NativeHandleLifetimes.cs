// Construction and release of the tool-model smart-pointer handles: each handle allocates its empty
// block, and a release resets what the block holds and frees the block.
using System.Runtime.InteropServices;

public sealed unsafe partial class ToolSystemHandle
{
    public ToolSystemHandle()
    {
        m_pPtr = (NativeLayout.NativeBlock1082*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock1082));
    }

    ~ToolSystemHandle()
    {
        Dispose(false);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class Tool3dHandle
{
    public Tool3dHandle()
    {
        m_pPtr = (NativeLayout.NativeBlock0652*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0652));
    }

    ~Tool3dHandle()
    {
        Dispose(false);
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0872*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0872));
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock084*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock084));
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0852*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0852));
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock091*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock091));
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0922*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0922));
    }

    private void DestroyNative()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void FinalizeNative()
    {
        DestroyNative();
    }
}

public sealed unsafe partial class DrillCutParamsHandle
{
    public DrillCutParamsHandle()
    {
        m_pPtr = (NativeLayout.NativeBlock0802*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0802));
    }

    ~DrillCutParamsHandle()
    {
        Dispose(false);
    }

    private void ReleaseOnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock081*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock081));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock082*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock082));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock083*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock083));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock006*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock006));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0052*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0052));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeLibraryRef*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeLibraryRef));
    }

    public ToolLibrarySystemHandle(global::Zennomex.Tool.ToolLibrarySystem* pOwned) : this()
    {
        *(global::Zennomex.Tool.ToolLibrarySystem**)m_pPtr = pOwned;
    }

    /// <summary>
    /// Destroys the library system the block holds and leaves the block empty.
    /// </summary>
    private static void ResetNativePointer(NativeLayout.NativeLibraryRef* pBlock)
    {
        var system = (global::Zennomex.Tool.ToolLibrarySystem*)pBlock->m_pObject;
        if (system == null)
            return;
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0932*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0932));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void DisposeNativeResources()
    {
        DisposeManagedResources();
    }
}

public sealed unsafe partial class AssemblyFactoryHandle
{
    public AssemblyFactoryHandle()
    {
        m_pPtr = (NativeLayout.NativeBlock0882*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0882));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0892*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0892));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0662*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0662));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0992*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0992));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock1072*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock1072));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock1092*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock1092));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock1102*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock1102));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeInstanceData*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeInstanceData));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0902*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0902));
    }

    ~SharedBitmapFactoryPtr()
    {
        Dispose(false);
    }

    private void atxi()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void atxh()
    {
        atxi();
    }
}

public sealed unsafe partial class ComponentEngineSharedPtr
{
    public ComponentEngineSharedPtr()
    {
        m_pPtr = (NativeLayout.NativeBlock0382*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0382));
    }

    ~ComponentEngineSharedPtr()
    {
        Dispose(false);
    }

    private void atvm()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void atvl()
    {
        atvm();
    }
}

public sealed unsafe partial class ToolManagerHandle
{
    public ToolManagerHandle()
    {
        m_pPtr = (NativeLayout.ToolManagerPtr*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.ToolManagerPtr));
    }

    ~ToolManagerHandle()
    {
        Dispose(false);
    }

    private void axsg()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void axsf()
    {
        axsg();
    }
}

public sealed unsafe partial class ToolFactoryHandle
{
    public ToolFactoryHandle()
    {
        m_pPtr = (NativeLayout.NativeBlock1062*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock1062));
    }

    ~ToolFactoryHandle()
    {
        Dispose(false);
    }

    private void atti()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void atth()
    {
        atti();
    }
}

public sealed unsafe partial class EngineHandle
{
    public EngineHandle()
    {
        m_pPtr = (NativeLayout.NativeBlock0582*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0582));
    }

    ~EngineHandle()
    {
        Dispose(false);
    }

    private void OnDispose()
    {
        if (m_pPtr == null)
            return;
        reset();
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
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
        m_pPtr = (NativeLayout.NativeBlock0592*)NativeMemory.AllocZeroed((nuint)sizeof(NativeLayout.NativeBlock0592));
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
        NativeMemory.Free(m_pPtr);
        m_pPtr = null;
    }

    private void OnFinalize()
    {
        OnDispose();
    }
}
