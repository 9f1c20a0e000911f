using MastercamExtensions.ImportExport;
using System;
using System.IO;
using System.Windows.Media.Media3D;

namespace MachineBuilder.Models.ImportExport
{
    public class StlFileExporter : IFileExporter
    {
        private const int HeaderSize = 80;

        /// <summary>
        /// Initializes a new instance of the <see cref="StlFileExporter"/> class.
        /// </summary>
        public StlFileExporter()
        {
            this.FileFormat = new StlFileFormat();
        }

        /// <summary>
        /// Face normal from the right-hand cross product of the two edges leaving the first vertex,
        /// so vertex order decides which way it points.
        /// </summary>
        private static Vector3D CalculateNormal(Mesh mesh, Mesh.Facet facet)
        {
            if (mesh == null)
            {
                throw new ArgumentNullException(nameof(mesh));
            }

            var a = mesh.Vertices[facet.Vertex1];
            var b = mesh.Vertices[facet.Vertex2];
            var c = mesh.Vertices[facet.Vertex3];

            var bminusa = b - a;
            var cminusa = c - a;

            var normal = Vector3D.CrossProduct(bminusa, cminusa);
            normal.Normalize();

            // Average out the normal for this vertex using the vertex normals
            if (mesh.Normals.Count > 0 && mesh.HasVertexNormals)
            {
                normal += mesh.Normals[facet.Normal1];
                normal += mesh.Normals[facet.Normal2];
                normal += mesh.Normals[facet.Normal3];
                normal.Normalize();
            }

            return normal;
        }

        private static bool ExportBinary(Mesh mesh, Stream stream)
        {
            if (mesh == null)
            {
                throw new ArgumentNullException(nameof(mesh));
            }

            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            // Binary STL stores the facet count as a 32-bit unsigned integer.
            uint facetCount = (uint)mesh.Facets.Count;

            // Open a binary writer
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                // The 80-byte header is written as zeros, so it carries no color for the importer
                // to read back.
                writer.Write(new byte[StlFileExporter.HeaderSize]);
                writer.Write(facetCount);

                foreach (Mesh.Facet facet in mesh.Facets)
                {
                    Vector3D normal = CalculateNormal(mesh, facet);
                    writer.Write((float)normal.X);
                    writer.Write((float)normal.Y);
                    writer.Write((float)normal.Z);

                    // Write the vertices
                    Point3D vert = mesh.Vertices[facet.Vertex1];
                    writer.Write((float)vert.X);
                    writer.Write((float)vert.Y);
                    writer.Write((float)vert.Z);

                    vert = mesh.Vertices[facet.Vertex2];
                    writer.Write((float)vert.X);
                    writer.Write((float)vert.Y);
                    writer.Write((float)vert.Z);

                    vert = mesh.Vertices[facet.Vertex3];
                    writer.Write((float)vert.X);
                    writer.Write((float)vert.Y);
                    writer.Write((float)vert.Z);

                    // Write the attribute byte count
                    writer.Write(new byte[2]);
                }

                // Disposing the writer also closes the caller's stream.
                writer.Close();
            }

            return true;
        }

        #region IFileExporter
        /// <summary>
        /// Gets the type of model this exporter is capable of exporting
        /// </summary>
        public Type ExportType
        {
            get { return typeof(Mesh); }
        }

        /// <summary>
        /// Gets the file format of the exported file
        /// </summary>
        public IFileFormat FileFormat { get; protected set; }

        /// <summary>
        /// Export the specified model to the specified file
        /// </summary>
        /// <param name="model">Model to export</param>
        /// <param name="filePath">Full path of the exported model</param>
        /// <returns>True if the model was exported, false otherwise</returns>
        public bool Export(object model, string filePath)
        {
            // Anything that is not a Mesh, including null, is rejected before a file is created.
            if (!(model is Mesh))
            {
                throw new ArgumentNullException("mesh");
            }

            bool output = false;
            // FileMode.Create overwrites an existing file.
            using (FileStream outputStream = new FileStream(filePath, FileMode.Create))
            {
                output = this.Export(model, outputStream);
                outputStream.Close();
            }
            return output;
        }

        /// <summary>
        /// Export the specified model to the specified stream
        /// </summary>
        /// <param name="model">Model to export</param>
        /// <param name="outputStream">Output file stream</param>
        /// <returns>True if the model was exported, false otherwise</returns>
        public bool Export(object model, Stream outputStream)
        {
            return ExportBinary(model as Mesh, outputStream);
        }
        #endregion
    }
}
