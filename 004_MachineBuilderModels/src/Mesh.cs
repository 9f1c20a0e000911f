/*
 * Stores an indexed triangle mesh: Vertices and Normals are plain lists, and each Facet names
 * three vertices and three normals by their index in those lists, with an optional color. The copy
 * constructor builds new lists, and since Point3D, Vector3D and Facet are structs, changing an
 * element of the copy leaves the source unchanged.
 */
namespace MachineBuilder.Models
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;

    public class Mesh
    {
        public Mesh()
        {
            this.Vertices = new List<Point3D>();
            this.Normals = new List<Vector3D>();
            this.Facets = new List<Facet>();
            this.HasVertexNormals = false;
        }

        public Mesh(Mesh source)
        {
            this.Vertices = new List<Point3D>(source.Vertices);
            this.Normals = new List<Vector3D>(source.Normals);
            this.Facets = new List<Facet>(source.Facets);
            this.HexColor = source.HexColor;
            this.HasVertexNormals = source.HasVertexNormals;
        }

        public struct Facet
        {
            /// <summary>
            /// Calling this() zeroes every auto-property first, as this struct constructor needs
            /// before assigning them.
            /// </summary>
            public Facet(int vertex1, int normal1, int vertex2, int normal2, int vertex3, int normal3, Color color) : this()
            {
                this.Vertex1 = vertex1;
                this.Vertex2 = vertex2;
                this.Vertex3 = vertex3;
                this.Normal1 = normal1;
                this.Normal2 = normal2;
                this.Normal3 = normal3;
                this.Color = color;
            }

            public int Vertex1 { get; set; }

            public int Vertex2 { get; set; }

            public int Vertex3 { get; set; }

            public int Normal1 { get; set; }

            public int Normal2 { get; set; }

            public int Normal3 { get; set; }

            public Color? Color { get; set; }

            public static bool operator ==(Facet facet1, Facet facet2)
            {
                return facet1.Equals(facet2);
            }

            public static bool operator !=(Facet facet1, Facet facet2)
            {
                return !(facet1 == facet2);
            }

            public override bool Equals(object obj)
            {
                if (obj is Facet)
                {
                    return this.Equals((Facet)obj);
                }

                return false;
            }

            /// <summary>
            /// Two facets are equal only when all six indices match and both colors are equal or
            /// both are null.
            /// </summary>
            public bool Equals(Facet other)
            {
                return this.Vertex1 == other.Vertex1
                       && this.Vertex2 == other.Vertex2
                       && this.Vertex3 == other.Vertex3
                       && this.Normal1 == other.Normal1
                       && this.Normal2 == other.Normal2
                       && this.Normal3 == other.Normal3
                       && this.Color == other.Color;
            }

            public override int GetHashCode()
            {
                // Addition binds tighter than XOR, so this is the sum of the six indices XORed
                // with the color's hash, which is 0 for a null color; for indices 0, 1, 2, 0, 0, 0
                // and no color the result is 3. Equal facets therefore always hash equally.
                return this.Vertex1 + this.Vertex2 + this.Vertex3 + this.Normal1 + this.Normal2 + this.Normal3 ^ this.Color.GetHashCode();
            }
        }

        public List<Point3D> Vertices { get; private set; }

        public List<Vector3D> Normals { get; private set; }

        public List<Facet> Facets { get; private set; }

        public string HexColor { get; set; }

        /// <summary>
        /// Starts false in a new mesh; only the copy constructor takes it from another mesh.
        /// </summary>
        public bool HasVertexNormals { get; set; }
    }
}
