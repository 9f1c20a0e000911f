using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Media.Media3D;
using MastercamExtensions.ImportExport;

namespace MachineBuilder.Models.ImportExport
{
    [System.Diagnostics.DebuggerDisplay("Type = {ImportType.Name} FileFormat = {FileFormat.Name}")]
    public class StlFileImporter : IFileImporter
    {
        private const int HeaderSize = 80;

        /// <summary>
        /// Initializes a new instance of the <see cref="StlFileImporter"/> class.
        /// </summary>
        public StlFileImporter()
        {
            this.FileFormat = new StlFileFormat();
        }

        public static Mesh ImportSTL(Stream stream)
        {
            // First try to import ASCII
            Mesh importedMesh = ImportASCII(stream);

            // If ASCII import failed, try binary
            if (importedMesh == null)
            {
                // The ASCII attempt has already consumed the stream, so it must be rewound; the
                // stream has to be seekable.
                stream.Seek(0, SeekOrigin.Begin);
                importedMesh = ImportBinary(stream);
            }

            return importedMesh;
        }

        /// <summary>
        /// Returns null as soon as any line fails to match the expected ASCII layout.
        /// </summary>
        public static Mesh ImportASCII(Stream stream)
        {
            Mesh mesh = new Mesh();
            var reader = new StreamReader(stream);

            // Stream must begin with "solid", the name after it optional
            Regex headerRegex = new Regex(@"^\s*solid(\s+(?<name>.*))?$");
            var line = reader.ReadLine();
            // A null first line means the stream is empty.
            if (line is null || !headerRegex.IsMatch(line))
            {
                return null;
            }

            // Read a line
            do
            {
                line = reader.ReadLine() ?? string.Empty;

                // We're done
                headerRegex = new Regex(@"^\s*end(-| )?solid(\s*(?<name>.+)\s*)?$");
                // The regex checks are applied to the line just read. Past the end of the stream
                // a line reads as empty, which matches nothing, so the stream is not ASCII.
                if (headerRegex.IsMatch(line))
                {
                    break;
                }

                // This should be the beginning of a facet
                headerRegex = new Regex(@"^\s*facet normal (?<x>\S+) (?<y>\S+) (?<z>\S+)\s*$");
                if (!headerRegex.IsMatch(line))
                {
                    return null;
                }

                // Next we should have the start of a facet
                line = reader.ReadLine() ?? string.Empty;
                headerRegex = new Regex(@"^\s*outer loop\s*$");
                if (!headerRegex.IsMatch(line))
                {
                    return null;
                }

                // Parse facet
                Mesh.Facet facet = new Mesh.Facet();

                line = reader.ReadLine() ?? string.Empty;
                Point3D? vertex = StlFileImporter.ParseVertexFromAscii(line);
                if (vertex is null)
                {
                    return null;
                }

                // Each facet adds its own three vertices and no vertices are shared, so the facet
                // refers to the next three list indices.
                facet.Vertex1 = mesh.Vertices.Count;
                mesh.Vertices.Add(vertex.Value);

                line = reader.ReadLine() ?? string.Empty;
                vertex = StlFileImporter.ParseVertexFromAscii(line);
                if (vertex is null)
                {
                    return null;
                }

                facet.Vertex2 = mesh.Vertices.Count;
                mesh.Vertices.Add(vertex.Value);

                line = reader.ReadLine() ?? string.Empty;
                vertex = StlFileImporter.ParseVertexFromAscii(line);
                if (vertex is null)
                {
                    return null;
                }

                facet.Vertex3 = mesh.Vertices.Count;
                mesh.Vertices.Add(vertex.Value);

                // End out facet with end loop and end facet
                line = reader.ReadLine() ?? string.Empty;
                headerRegex = new Regex(@"^\s*endloop\s*$");

                if (!headerRegex.IsMatch(line))
                {
                    return null;
                }

                line = reader.ReadLine() ?? string.Empty;
                headerRegex = new Regex(@"^\s*endfacet\s*$");
                if (!headerRegex.IsMatch(line))
                {
                    return null;
                }

                mesh.Facets.Add(facet);
            } while (headerRegex.IsMatch(line));

            // Dispose of the reader
            reader.Dispose();

            return mesh;
        }

        public static Mesh ImportBinary(Stream stream)
        {
            Mesh mesh = new Mesh();

            // Open a binary reader
            using (BinaryReader reader = new BinaryReader(stream))
            {
                byte[] header = reader.ReadBytes(HeaderSize);
                // HexColor is null when the header holds no recognised color.
                mesh.HexColor = StlFileImporter.ExtractColorFromHeader(header);
                // The facet count is trusted as read; a truncated file makes the reads in the loop
                // throw at the end of the stream.
                uint facetCount = stream.Length > 0 ? reader.ReadUInt32() : 0u;

                for (uint i = 0; i < facetCount; ++i)
                {
                    // Ignore three floats of facet normal vector.
                    reader.ReadSingle();
                    reader.ReadSingle();
                    reader.ReadSingle();

                    Mesh.Facet facet = new Mesh.Facet();
                    facet.Vertex1 = mesh.Vertices.Count;
                    mesh.Vertices.Add(new Point3D(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));

                    facet.Vertex2 = mesh.Vertices.Count;
                    mesh.Vertices.Add(new Point3D(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));

                    facet.Vertex3 = mesh.Vertices.Count;
                    mesh.Vertices.Add(new Point3D(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));
                    mesh.Facets.Add(facet);

                    // Skip the two bytes used for attribute byte count
                    reader.ReadBytes(2);
                }

                reader.Close();
            }

            return mesh;
        }

        private static string ExtractColorFromHeader(byte[] header)
        {
            string colorStr = null;
            string headerStr = Encoding.UTF8.GetString(header, 60, 20);

            Regex headerParser = new Regex(@"(^ENTITY COLOR:)(#[0-9A-F]{6}$)");
            var headerMatch = headerParser.Match(headerStr);
            if (headerMatch.Success)
            {
                colorStr = headerMatch.Groups[2].Value;
            }
            return colorStr;
        }

        /// <summary>
        /// Returns null when the line is not a vertex line. Coordinates use the invariant culture
        /// so "1.5" parses the same in every locale; a token that is not a number throws.
        /// </summary>
        private static Point3D? ParseVertexFromAscii(string line)
        {
            Regex vertexRegex = new Regex(@"^\s*vertex (?<x>\S+) (?<y>\S+) (?<z>\S+)\s*$");
            if (!vertexRegex.IsMatch(line))
            {
                return null;
            }

            var match = vertexRegex.Match(line);
            double x = double.Parse(match.Groups["x"].Value, CultureInfo.InvariantCulture);
            double y = double.Parse(match.Groups["y"].Value, CultureInfo.InvariantCulture);
            double z = double.Parse(match.Groups["z"].Value, CultureInfo.InvariantCulture);
            return new Point3D(x, y, z);
        }

        #region IFileImporter
        /// <summary>
        /// Gets the type to import
        /// </summary>
        public Type ImportType
        {
            get { return typeof(Mesh); }
        }

        /// <summary>
        /// Gets the file format of the file to import
        /// </summary>
        public IFileFormat FileFormat { get; }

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

            if (optionProvider == null)
            {
                throw new ArgumentNullException(nameof(optionProvider));
            }

            using (FileStream inputStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The stream is disposed when this block exits, so the mesh is fully read before
                // return.
                return this.Import(inputStream, optionProvider) as Mesh;
            }
        }

        public object Import(Stream inputStream, IImportExportOptionProvider optionProvider)
        {
            if (inputStream == null)
            {
                throw new ArgumentNullException(nameof(inputStream));
            }

            if (optionProvider == null)
            {
                throw new ArgumentNullException(nameof(optionProvider));
            }

            return ImportSTL(inputStream);
        }
        #endregion
    }
}
