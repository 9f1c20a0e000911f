// Stands in for the host's native module functions that reset the applet and engine shared
// pointers held by the applet handles (MillHolderDesigner/Interop/ToolNetApi.cs and
// MillToolDesigner.MC92.dll.cs) and by the update-machine-group-tool applet adapter; each releases
// the block like Module1's smart-pointer releases.
internal static unsafe partial class NativeModule
{
    internal static void ResetToolDesignerEnginePtr(NativeLayout.NativeBlock1052* p) => Module1.SharedPtrRelease(p);

    internal static void ResetAssemblyFactoryPtr(NativeLayout.NativeBlock0772* p) => Module1.SharedPtrRelease(p);

    internal static void ResetGraphicalDisplayPtr(NativeLayout.NativeBlock0122* p) => Module1.SharedPtrRelease(p);

    internal static void ResetMillHolderEnginePtr(NativeLayout.NativeBlock0172* p) => Module1.SharedPtrRelease(p);

    internal static void ResetMillHolderAppletPtr(NativeLayout.NativeBlock0162* p) => Module1.SharedPtrRelease(p);

    internal static void ResetComponentModelSelectorPtr(NativeLayout.NativeBlock0092* p) => Module1.SharedPtrRelease(p);

    internal static void ResetFileProfileImporterPtr(NativeLayout.NativeBlock0102* p) => Module1.SharedPtrRelease(p);

    internal static void ResetLatheCenterDesignerAppletPtr(NativeLayout.NativeBlock0112* p) => Module1.SharedPtrRelease(p);

    internal static void ResetLatheCenterFilterAppletPtr(NativeLayout.NativeBlock0132* p) => Module1.SharedPtrRelease(p);

    internal static void ResetLatheCenterSelectorAppletPtr(NativeLayout.NativeBlock0142* p) => Module1.SharedPtrRelease(p);

    internal static void ResetLevelProfileImporterAppletPtr(NativeLayout.NativeBlock0152* p) => Module1.SharedPtrRelease(p);

    internal static void ResetMillToolAssemblyDesignerAppletPtr(NativeLayout.NativeBlock0192* p) => Module1.SharedPtrRelease(p);

    internal static void ResetMillToolAssemblyDesignerEnginePtr(NativeLayout.NativeBlock0202* p) => Module1.SharedPtrRelease(p);

    internal static void ResetMillToolDesignerAppletPtr(NativeLayout.NativeBlock0222* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseMillToolDesignerEngine(NativeLayout.NativeBlock0232* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseSelectToolFromManagerApplet(NativeLayout.NativeBlock0242* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseSaveAsGeometryApplet(NativeLayout.NativeBlock0252* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseSaveAsGeometryEngine(NativeLayout.NativeBlock0262* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseAddToolsToGroupApplet(NativeLayout.NativeBlock0282* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseAddToolsToGroupEngine(NativeLayout.NativeBlock0292* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseCreateToolApplet(NativeLayout.NativeBlock0302* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseCreateToolAssemblyApplet(NativeLayout.NativeBlock0312* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseEditToolAssemblyApplet(NativeLayout.NativeBlock0322* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseEditToolAssemblyHolderApplet(NativeLayout.NativeBlock0332* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseEditToolAssemblyToolApplet(NativeLayout.NativeBlock0342* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseMachineGroupToolListEngine(NativeLayout.NativeBlock0352* p) => Module1.SharedPtrRelease(p);

    internal static void ReleaseUpdateMachineGroupToolApplet(void** p) => Module1.SharedPtrRelease(p);
}
