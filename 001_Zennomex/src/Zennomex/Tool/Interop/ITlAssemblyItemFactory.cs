/*
 * Declares creating a mill tool by type and a mill holder, each with a metric flag.
 */
using System.Runtime.InteropServices;

namespace Zennomex.Tool.Interop;

public interface ITlAssemblyItemFactory
{
    public TlToolMill CreateMillTool(MCToolType type, [MarshalAs(UnmanagedType.U1)] bool metric);
    public TlHolder CreateMillHolder([MarshalAs(UnmanagedType.U1)] bool metric);
}
