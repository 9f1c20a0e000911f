using System.Runtime.InteropServices;
using System.Windows;

namespace Zennomex.Tool.Interop;

/// <summary>
/// Base of the lathe (ILTool) and mill (IMTool) tool documents.
/// </summary>
public interface ITool
{
    /// <summary>
    /// Gets the home position, in metric or inch.
    /// </summary>
    Point GetHomePosition([MarshalAs(UnmanagedType.U1)] bool getValueInMetric);

    /// <summary>
    /// Sets the home position, given in metric or inch.
    /// </summary>
    void SetHomePosition(Point value, [MarshalAs(UnmanagedType.U1)] bool valueIsMetric);
}
