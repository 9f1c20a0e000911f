// Stands in for the host's native tool interfaces (namespace Zennomex::Tool), which the code holds by
// pointer only; the managed interfaces of the same names live in Zennomex.Tool.Interop.
using System.Runtime.CompilerServices;

namespace Zennomex.Tool
{
    [NativeCppClass] public struct ITool { }
    [NativeCppClass] public partial struct IMTool { }
    [NativeCppClass] public struct ILTool { }
    [NativeCppClass] public partial struct I3dLTool { }
    [NativeCppClass] public partial struct IToolSystem { }
    [NativeCppClass] public struct IToolFactory { }
    [NativeCppClass] public struct IToolLibraryLoader { }
    [NativeCppClass] public struct ITlToolAssemblyFactory { }
    [NativeCppClass] public struct ITlAssemblyFactory { }
    [NativeCppClass] public struct ITlAssemblyItemFactory { }
    [NativeCppClass] public struct IGrToolAssemblyFactory { }
    [NativeCppClass] public struct ITlBitmapFactory { }
    [NativeCppClass] public partial struct ILoadedLibraryILTool2 { }
    [NativeCppClass] public partial struct ILoadedLibraryTlAssembly2 { }
    [NativeCppClass] public struct ITlRepositoryILTool2 { }
    [NativeCppClass] public struct ITlRepositoryTlAssembly2 { }
    [NativeCppClass] public partial struct ILToolDrillCutParams { }
    [NativeCppClass] public partial struct ILToolGrooveCutParams { }
    [NativeCppClass] public partial struct ILToolThreadCutParams { }
    [NativeCppClass] public partial struct ILToolTurnBoreCutParams { }
    [NativeCppClass] public struct IComponentDesignerData { }
    [NativeCppClass] public struct IComponentDesignerEngine { }
    [NativeCppClass] public struct IComponentDesignerGraphicsEngine { }
    [NativeCppClass] public struct IDesignerSolidsData { }
    [NativeCppClass] public struct IToolDesignerGraphicsEngine { }
    [NativeCppClass] public struct IToolDesignerInsertAndDefinitionData { }
    [NativeCppClass] public struct IToolDesignerInsertAndDefinitionEngine { }
    [NativeCppClass] public struct IToolDesignerInsertAndDefinitionGraphicsEngine { }
}
