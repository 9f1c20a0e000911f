using System.Runtime.InteropServices;

namespace MeldeRix.AbstractRendering
{
    using global::System.IO;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::System;

    public class VertexDataConverter : IVertexDataConverter
    {
        /// <summary> holds size of Triangle Vertex Data </summary>
        private static readonly int TRIANGLE_SIZE = Marshal.SizeOf<TriangleVertexData>();

        /// <summary> holds size of Line Vertex Data </summary>
        private static readonly int LINE_SIZE = Marshal.SizeOf<LineVertexData>();
    }
}
