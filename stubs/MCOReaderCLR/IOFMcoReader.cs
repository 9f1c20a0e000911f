// Stands in for the outside MCO solid reader. It reads a plain little-endian layout:
//   header:   uint32 RGBAColor (red in the low byte), int32 VertexCount, int32 NormalCount,
//             int32 PolygonCount
//   vertices: VertexCount x (double X, double Y, double Z)
//   normals:  NormalCount x (double X, double Y, double Z)
//   polygons: PolygonCount x (int32 n, n x uint32 vertex index, n x uint32 normal index)
// Each Read returns false once the data runs out.
using System;
using System.IO;

namespace MCOReaderCLR
{
    public class IOFMcoReader : IDisposable
    {
        private BinaryReader reader;

        /// <summary>
        /// The key is taken as the caller passes it; the plain layout has nothing it unlocks.
        /// </summary>
        public IOFMcoReader(int key)
        {
        }

        public bool Open(Stream stream)
        {
            if (stream == null || !stream.CanRead)
            {
                return false;
            }

            this.reader = new BinaryReader(stream, System.Text.Encoding.UTF8, leaveOpen: true);
            return true;
        }

        public bool Open(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }

            this.reader = new BinaryReader(File.OpenRead(path));
            return true;
        }

        public bool Read(McoHeader header)
        {
            return this.Try(() =>
            {
                header.RGBAColor = this.reader.ReadUInt32();
                header.VertexCount = this.reader.ReadInt32();
                header.NormalCount = this.reader.ReadInt32();
                header.PolygonCount = this.reader.ReadInt32();
            });
        }

        public bool Read(ref COLLADAVertex vertex)
        {
            var read = new COLLADAVertex();
            bool good = this.Try(() =>
            {
                read.X = this.reader.ReadDouble();
                read.Y = this.reader.ReadDouble();
                read.Z = this.reader.ReadDouble();
            });
            if (good)
            {
                vertex = read;
            }

            return good;
        }

        public bool Read(McoPoly poly)
        {
            return this.Try(() =>
            {
                int count = this.reader.ReadInt32();
                poly.Vertices = new uint[count];
                poly.Normals = new uint[count];
                for (int i = 0; i < count; i++)
                {
                    poly.Vertices[i] = this.reader.ReadUInt32();
                }

                for (int i = 0; i < count; i++)
                {
                    poly.Normals[i] = this.reader.ReadUInt32();
                }
            });
        }

        public void Dispose()
        {
            this.reader?.Dispose();
            this.reader = null;
        }

        private bool Try(Action read)
        {
            if (this.reader == null)
            {
                return false;
            }

            try
            {
                read();
                return true;
            }
            catch (EndOfStreamException)
            {
                return false;
            }
        }

        public class McoHeader
        {
            public uint RGBAColor { get; set; }

            public int VertexCount { get; set; }

            public int NormalCount { get; set; }

            public int PolygonCount { get; set; }
        }

        public struct COLLADAVertex
        {
            public double X { get; set; }

            public double Y { get; set; }

            public double Z { get; set; }
        }

        public class McoPoly
        {
            public uint[] Vertices { get; set; }

            public uint[] Normals { get; set; }
        }
    }
}
