/*
 * Declares building a TlAssembly from a mill tool, or from a tool type and a unit flag.
 */
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

public interface ITlAssemblyFactory
{
    TlAssembly Create(TlToolMill spTool);
    TlAssembly Create(MCToolType toolType, [MarshalAs(UnmanagedType.U1)] bool isMetric);
}
