/*
 * Reads an MCO solid file through IOFMcoReader and turns it into a Mesh of vertices, normals and
 * three-corner facets. Import(Stream) and Import(string, options) follow the same steps, opening
 * the reader on a stream or on a path: read the header, then exactly the header's vertex, normal
 * and polygon counts, in that order. A shared isGood flag halts every later step at the first
 * failed read, and the mesh built so far is returned instead of an exception. The IFileImporter
 * stream method passes through ImportMCO to the static stream import.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Media;
using MastercamExtensions.ImportExport;
using MCOReaderCLR;
using static MCOReaderCLR.IOFMcoReader;

namespace MachineBuilder.Models.ImportExport
{
    /// <summary>
    /// Shows the import type and format names in the debugger instead of the class name.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Type = {ImportType.Name} FileFormat = {FileFormat.Name}")]
    public class McoFileImporter : IFileImporter
    {

        private const int HeaderSize = 80;

        /// <summary>
        /// Initializes a new instance of the <see cref="McoFileImporter"/> class.
        /// </summary>
        public McoFileImporter()
        {
            // FileFormat supplies the name, description and "mco" extension that callers use to
            // match this importer to files.
            this.FileFormat = new McoFileFormat();
        }

        /// <summary>
        /// Alias of Import(Stream); the explicit IFileImporter stream method calls through here.
        /// </summary>
        public static Mesh ImportMCO(Stream stream)
        {
            return McoFileImporter.Import(stream);
        }
        /// <summary>
        /// Imports the model from the specified stream and returns the result
        /// </summary>
        /// <param name="stream">Stream to import</param>
        /// <returns>Imported Mesh</returns>
        public static Mesh Import(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            // The default colour stays when the header cannot be read; HasVertexNormals marks the
            // facet normal indices as meaningful, and StlFileExporter averages them into its facet
            // normals.
            Mesh mesh = new Mesh
            {
                HexColor = "#6699cc",
                HasVertexNormals = true,
            };

            // Read the Solid File
            using (var reader = new IOFMcoReader(1143889334))
            {
                // Open reports success as a bool; from here on, each step runs only while isGood
                // is still true.
                bool isGood = reader.Open(stream);

                //Header
                McoHeader header = null;
                // header stays null unless Open succeeded, and every later block is gated on
                // isGood, so the counts are read only from a good header.
                if (isGood)
                {
                    header = new IOFMcoReader.McoHeader();
                    isGood = reader.Read(header);
                    if (isGood)
                    {

                        // Takes the low three bytes of RGBAColor as red, green and blue and drops
                        // the top byte. Example: 0x00336699 gives red 0x99, green 0x66, blue 0x33,
                        // so "#996633".
                        mesh.HexColor = string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", header.RGBAColor & 0x000000FF, (header.RGBAColor & 0x0000FF00) >> 8, (header.RGBAColor & 0x00FF0000) >> 16);
                    }
                }

                //Vertex
                if (isGood)
                {
                    IOFMcoReader.COLLADAVertex vertex = new IOFMcoReader.COLLADAVertex();
                    // Reads exactly VertexCount records; a failed read ends the loop and skips the
                    // normal and polygon sections.
                    for (int i = 0; isGood && i < header.VertexCount; ++i)
                    {
                        // The same vertex struct is refilled on each pass; its coordinates go into
                        // a new Point3D at once.
                        isGood = reader.Read(ref vertex);
                        if (isGood)
                        {
                            mesh.Vertices.Add(new System.Windows.Media.Media3D.Point3D(vertex.X, vertex.Y, vertex.Z));
                        }
                    }
                }
                //Normals
                if (isGood)
                {
                    IOFMcoReader.COLLADAVertex normal = new IOFMcoReader.COLLADAVertex();
                    // Normals follow all vertices and are read the same way; their list order is
                    // what the facet normal indices point into.
                    for (int i = 0; isGood && i < header.NormalCount; ++i)
                    {
                        isGood = reader.Read(ref normal);
                        if (isGood)
                        {
                            mesh.Normals.Add(new System.Windows.Media.Media3D.Vector3D(normal.X, normal.Y, normal.Z));
                        }
                    }
                }
                //Polys
                if (isGood)
                {
                    IOFMcoReader.McoPoly poly = new IOFMcoReader.McoPoly();
                    for (int i = 0; isGood && i < header.PolygonCount; ++i)
                    {
                        // One poly object is reused; its indices are taken into the facet before
                        // the next Read.
                        isGood = reader.Read(poly);
                        if (isGood)
                        {
                            // The first three vertex and normal indices of the polygon, cast to
                            // int, become positions in Vertices and Normals, so both lists must be
                            // filled before polygons are read.
                            mesh.Facets.Add(new Mesh.Facet((int)poly.Vertices[0], (int)poly.Normals[0], (int)poly.Vertices[1], (int)poly.Normals[1], (int)poly.Vertices[2], (int)poly.Normals[2], Colors.Azure));
                        }
                    }
                }
            }

            // After a failed read, the mesh holds only the records read before the failure.
            return mesh;
        }

        /// <summary>
        /// Decodes header bytes 60 to 79 as UTF-8 and returns the "#RRGGBB" part when all 20
        /// characters are "ENTITY COLOR:" followed by six uppercase hex digits; otherwise it
        /// returns null. The array needs at least 80 bytes or GetString throws.
        /// </summary>
        private static string ExtractColorFromHeader(byte[] header)
        {
            string colorStr = null;
            string headerStr = System.Text.Encoding.UTF8.GetString(header, 60, 20);

            System.Text.RegularExpressions.Regex headerParser = new System.Text.RegularExpressions.Regex(@"(^ENTITY COLOR:)(#[0-9A-F]{6}$)");
            var headerMatch = headerParser.Match(headerStr);
            if (headerMatch.Success)
            {
                colorStr = headerMatch.Groups[2].Value;
            }
            return colorStr;
        }

        #region IFileImporter
        /// <summary>
        /// Gets the type to import
        /// </summary>
        public Type ImportType
        {
            // Mesh is the type every Import overload here returns.
            get { return typeof(MachineBuilder.Models.Mesh); }
        }

        /// <summary>
        /// Gets the file format of the file to import
        /// </summary>
        public IFileFormat FileFormat { get; protected set; }

        /// <summary>
        /// Imports the model from the specified file and returns the result
        /// </summary>
        /// <param name="filePath">Full path of the model to import</param>
        /// <param name="optionProvider">Unused import/export options provider</param>
        /// <returns>Imported mesh</returns>
        public object Import(string filePath, IImportExportOptionProvider optionProvider)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            // The options provider is required, though nothing in the import reads it.
            if (optionProvider == null)
            {
                throw new ArgumentNullException(nameof(optionProvider));
            }

            Mesh mesh = new Mesh
            {
                HexColor = "#6699cc",
                HasVertexNormals = true,
            };

            // Read the Solid File
            using (var reader = new IOFMcoReader(1143889334))
            {
                // Same sequence as Import(Stream), except the reader opens the file by its path.
                bool isGood = reader.Open(filePath);

                //Header
                McoHeader header = null;
                if (isGood)
                {
                    header = new IOFMcoReader.McoHeader();
                    isGood = reader.Read(header);
                    if (isGood)
                    {

                        mesh.HexColor = string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}", header.RGBAColor & 0x000000FF, (header.RGBAColor & 0x0000FF00) >> 8, (header.RGBAColor & 0x00FF0000) >> 16);
                    }
                }

                //Vertex
                if (isGood)
                {
                    IOFMcoReader.COLLADAVertex vertex = new IOFMcoReader.COLLADAVertex();
                    for (int i = 0; isGood && i < header.VertexCount; ++i)
                    {
                        isGood = reader.Read(ref vertex);
                        if (isGood)
                        {
                            mesh.Vertices.Add(new System.Windows.Media.Media3D.Point3D(vertex.X, vertex.Y, vertex.Z));
                        }
                    }
                }
                //Normals
                if (isGood)
                {
                    IOFMcoReader.COLLADAVertex normal = new IOFMcoReader.COLLADAVertex();
                    for (int i = 0; isGood && i < header.NormalCount; ++i)
                    {
                        isGood = reader.Read(ref normal);
                        if (isGood)
                        {
                            mesh.Normals.Add(new System.Windows.Media.Media3D.Vector3D(normal.X, normal.Y, normal.Z));
                        }
                    }
                }
                //Polys
                if (isGood)
                {
                    IOFMcoReader.McoPoly poly = new IOFMcoReader.McoPoly();
                    for (int i = 0; isGood && i < header.PolygonCount; ++i)
                    {
                        isGood = reader.Read(poly);
                        if (isGood)
                        {
                            mesh.Facets.Add(new Mesh.Facet((int)poly.Vertices[0], (int)poly.Normals[0], (int)poly.Vertices[1], (int)poly.Normals[1], (int)poly.Vertices[2], (int)poly.Normals[2], Colors.Azure));
                        }
                    }
                }
            }

            return mesh;
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IFileImporter reference; it adds the
        /// null checks and defers to ImportMCO.
        /// </summary>
        object IFileImporter.Import(Stream inputStream, IImportExportOptionProvider optionProvider)
        {
            if (inputStream == null)
            {
                throw new ArgumentNullException(nameof(inputStream));
            }

            if (optionProvider == null)
            {
                throw new ArgumentNullException(nameof(optionProvider));
            }


            return ImportMCO(inputStream);
        }
        #endregion

    }
}
