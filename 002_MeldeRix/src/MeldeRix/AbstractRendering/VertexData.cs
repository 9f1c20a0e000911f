using System.Runtime.InteropServices;

namespace MeldeRix.AbstractRendering
{
    /// <summary> One vertex of a rendered triangle. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TriangleVertexData
    {
    }

    /// <summary> One vertex of a rendered line. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LineVertexData
    {
    }
}
