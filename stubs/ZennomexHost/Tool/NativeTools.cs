// Stands in for the host's native tool objects (namespace Zennomex::Tool). The managed Tl* classes in
// Zennomex.Tool.Interop reach them through a TlObjectProxy.
using System.Runtime.CompilerServices;

namespace Zennomex.Tool
{
    [NativeCppClass] public struct TlObjectProxy { }
    [NativeCppClass] public struct TlObject { }
    [NativeCppClass] public struct TlID { }
    [NativeCppClass] public struct TlAssembly { }
    [NativeCppClass] public struct TlAssemblyItem { }
    [NativeCppClass] public struct TlTool { }
    [NativeCppClass] public struct TlToolMill { }
    [NativeCppClass] public struct TlToolLathe { }
    [NativeCppClass] public struct TlToolLatheCustom { }
    [NativeCppClass] public struct TlToolAssembly { }
    [NativeCppClass] public struct TlToolAssemblyComponentView { }
    [NativeCppClass] public struct TlToolAssemblyLatheDefView { }
    [NativeCppClass] public struct TlConnection { }
    [NativeCppClass] public struct TlConnectionMap { }
    [NativeCppClass] public struct TlAssemblyComponent { }
    [NativeCppClass] public struct TlAssemblyComponentTree { }
    [NativeCppClass] public struct TlAssemblyConfiguration { }
    [NativeCppClass] public struct TlAssemblyInsert { }
    [NativeCppClass] public struct TlAssemblyTurnHolder { }
    [NativeCppClass] public struct TlAssemblyAdaptiveItem { }
    [NativeCppClass] public struct TlAdaptiveItem { }
    [NativeCppClass] public struct TlGraphicsFile { }
    [NativeCppClass] public struct TlGraphicsFileCollection { }
    [NativeCppClass] public struct TlAccessory { }
    [NativeCppClass] public struct TlAccessoryCollection { }
    [NativeCppClass] public struct TlLocator { }
    [NativeCppClass] public struct TlManufacturer { }
    [NativeCppClass] public struct TlInsert { }
    [NativeCppClass] public struct TlInsertGrooving { }
    [NativeCppClass] public struct TlInsertLatheDrill { }
    [NativeCppClass] public struct TlInsertThreading { }
    [NativeCppClass] public struct TlInsertTurningBoring { }
    [NativeCppClass] public struct TlTurnHolder { }
    [NativeCppClass] public struct TlLatheDefinition { }
    [NativeCppClass] public struct TlCuttingConfiguration { }
    [NativeCppClass] public struct TlCuttingConfigurationGrooving { }
    [NativeCppClass] public struct TlCuttingConfigurationThreading { }
    [NativeCppClass] public struct TlCuttingConfigurationTurningBoring { }
    [NativeCppClass] public struct TlBoundaryGenerationParams { }
    [NativeCppClass] public struct TlHolder { }
    [NativeCppClass] public struct TlHolderAssembly { }
    [NativeCppClass] public struct TlHolderComposite { }
    [NativeCppClass] public struct TlHolderSegment { }
    [NativeCppClass] public struct TlHolderLathe { }
    [NativeCppClass] public struct TlHolderLatheBoring { }
    [NativeCppClass] public struct TlHolderLatheDrill { }
    [NativeCppClass] public struct TlHolderLatheGrooving { }
    [NativeCppClass] public struct TlHolderLatheLiveCenter { }
    [NativeCppClass] public struct TlHolderLatheThreading { }
    [NativeCppClass] public struct TlHolderLatheTurning { }
    [NativeCppClass] public struct TlCoolant { }
    [NativeCppClass] public struct TlCutParam { }
    [NativeCppClass] public struct TlOpGroup { }
    [NativeCppClass] public struct TlOpType { }
    [NativeCppClass] public struct TlOpParams { }
    [NativeCppClass] public struct TlMillingOpParams { }
    [NativeCppClass] public struct TlHolemakingOpParams { }
    [NativeCppClass] public struct TlToolType { }
    [NativeCppClass] public struct TlToolGroup { }
    [NativeCppClass] public struct TlMaterial { }
    [NativeCppClass] public struct TlToolMaterial { }
    [NativeCppClass] public struct TlWorkMaterial { }
    [NativeCppClass] public struct ToolManager { }
    [NativeCppClass] public struct ToolLibrarySystem { }
    [NativeCppClass] public struct TlProfileSegment
    {
        /// <summary>Same values as Zennomex.Tool.Interop.TlProfileSegment.TransformationType.</summary>
        public enum TransformationType
        {
            Mirror = 0,
            Rotation = 1,
            Translation = 2,
            Scale = 3,
        }
    }
}
