/*
 * Declares ways to build an IGrToolAssembly: from a lathe tool, a lathe assembly view, a tool
 * assembly, an assembly, an operation id, a mill tool slot, or a display-tool setting.
 */
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

public interface IGrToolAssemblyFactory
{
    IGrToolAssembly Create(TlToolLathe latheTool);
    IGrToolAssembly Create(TlToolAssemblyLatheDefView assemblyView);
    IGrToolAssembly Create(TlToolAssembly toolAssembly);
    IGrToolAssembly Create(TlAssembly assembly);
    IGrToolAssembly Create(int opId, [MarshalAs(UnmanagedType.U1)] bool ignoreToolAngle);
    public IGrToolAssembly CreateMillTool(int toolSlot);
    IGrToolAssembly CreateDisplayTool([MarshalAs(UnmanagedType.U1)] bool useOpAssembly);
}
