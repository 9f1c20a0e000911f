/*
 * Exercises the STL and MCO mesh importers and the STL exporter entirely on in-memory data: a
 * one-triangle ASCII STL text, a hand-built MCO byte stream and a header-only binary STL. The
 * tests round-trip ASCII to binary and back, check colour read from headers, import through file
 * paths with an option provider, and check that copying a Mesh keeps its vertex normals. Temporary
 * files are written and deleted inside the test that uses them.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Media.Media3D;
using MachineBuilder.Models;
using MachineBuilder.Models.ImportExport;
using MastercamExtensions.ImportExport;

namespace MachineBuilderModels.Tests
{
    public class ImportExportTests
    {
        /// <summary>
        /// Has no members, because the tests need no option values; Import by path still needs a
        /// non-null provider and throws ArgumentNullException on null.
        /// </summary>
        private sealed class Options : IImportExportOptionProvider
        {
        }

        /// <summary>
        /// The third vertex has a non-integer Y, so the test can check both decimal parsing and
        /// that Facets[0].Vertex3 points at the last vertex read.
        /// </summary>
        private const string Ascii = "solid part\n facet normal 0 0 1\n  outer loop\n   vertex 0 0 0\n   vertex 1 0 0\n"
            + "   vertex 0 1.5 0\n  endloop\n endfacet\nendsolid part\n";

        /// <summary>
        /// Writes a uint colour, the ints 3 and 1, the caller's polygon count, twelve doubles
        /// (three vertices, then one normal), an int 3, and six uints whose first three are the
        /// vertex indices 2, 1, 0. Only one polygon's data is ever written, so Mco(2) claims more
        /// polygons than the stream holds.
        /// </summary>
        private static byte[] Mco(int polygons)
        {
            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream))
            {
                // Written little-endian, this uint becomes the bytes CC 66 33 FF, and the colour
                // test expects "#CC6633", which is the first three of those bytes in order.
                w.Write(0xFF3366CCu);
                w.Write(3);
                w.Write(1);
                w.Write(polygons);
                foreach (double d in new double[] { 0, 0, 0, 2, 0, 0, 0, 2, 0, 0, 0, 1 })
                {
                    w.Write(d);
                }

                w.Write(3);
                foreach (uint i in new uint[] { 2, 1, 0, 0, 0, 0 })
                {
                    w.Write(i);
                }
            }

            // MemoryStream.ToArray still works after the BinaryWriter has closed the stream.
            return stream.ToArray();
        }

        [Fact]
        public void AsciiStlImportsAndExportsAsBinaryThatReimports()
        {
            Mesh mesh = StlFileImporter.ImportSTL(new MemoryStream(Encoding.ASCII.GetBytes(Ascii)));
            Assert.Equal((3, 1, null), (mesh.Vertices.Count, mesh.Facets.Count, mesh.HexColor));
            Assert.Equal(new Point3D(0, 1.5, 0), mesh.Vertices[mesh.Facets[0].Vertex3]);

            var output = new MemoryStream();
            Assert.True(new StlFileExporter().Export(mesh, output));
            byte[] binary = output.ToArray();

            // This is the binary STL layout: an 80-byte header, a 4-byte facet count, then 50
            // bytes per facet (twelve floats and a 2-byte attribute).
            Assert.Equal(80 + 4 + 50, binary.Length);
            // The facet normal starts right after the count, at 84, so 84 + 8 is its Z component,
            // which should be 1 for this triangle in the XY plane.
            Assert.Equal(1f, BitConverter.ToSingle(binary, 84 + 8));
            Mesh again = StlFileImporter.ImportSTL(new MemoryStream(binary));
            Assert.Equal(mesh.Vertices, again.Vertices);
        }

        [Fact]
        public void StlWithABareSolidLineOrABinaryHeaderStartingWithSolidImports()
        {
            Mesh mesh = StlFileImporter.ImportSTL(new MemoryStream(Encoding.ASCII.GetBytes(Ascii.Replace("solid part\n", "solid\n"))));
            Assert.Equal((3, 1), (mesh.Vertices.Count, mesh.Facets.Count));

            var output = new MemoryStream();
            new StlFileExporter().Export(mesh, output);
            byte[] binary = output.ToArray();
            // Overwriting the header with "solid part" checks that the importer does not treat a
            // file as ASCII just because it starts with "solid".
            Encoding.ASCII.GetBytes("solid part").CopyTo(binary, 0);

            Assert.Equal(mesh.Vertices, StlFileImporter.ImportSTL(new MemoryStream(binary)).Vertices);
        }

        [Fact]
        public void BinaryStlTakesTheColourFromItsHeader()
        {
            byte[] file = new byte[84];
            // The rest of the 84 bytes stays zero, so the facet count read from bytes 80 to 83 is
            // 0.
            Encoding.ASCII.GetBytes("ENTITY COLOR:#FF8000").CopyTo(file, 60);

            Mesh mesh = StlFileImporter.ImportBinary(new MemoryStream(file));

            Assert.Equal(("#FF8000", 0), (mesh.HexColor, mesh.Facets.Count));
        }

        [Fact]
        public void FileImportNeedsAnOptionProvider()
        {
            var importer = new StlFileImporter();
            string path = Path.GetTempFileName();
            File.WriteAllText(path, Ascii);

            Assert.Equal("Solid1.stl", importer.FileFormat.DefaultFilePath);
            Assert.Equal(3, ((Mesh)importer.Import(path, new Options())).Vertices.Count);
            Assert.Throws<ArgumentNullException>(() => importer.Import(path, null));
            File.Delete(path);
        }

        [Fact]
        public void McoImportReadsColourVerticesNormalsAndPolygons()
        {
            IFileImporter importer = new McoFileImporter();
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, Mco(1));

            var mesh = (Mesh)importer.Import(new MemoryStream(Mco(1)), new Options());
            var fromFile = (Mesh)importer.Import(path, new Options());
            File.Delete(path);

            Assert.Equal(("#CC6633", true), (mesh.HexColor, mesh.HasVertexNormals));
            Assert.Equal(new Vector3D(0, 0, 1), mesh.Normals[0]);
            Assert.Equal((2, 1, 0), (mesh.Facets[0].Vertex1, mesh.Facets[0].Vertex2, mesh.Facets[0].Vertex3));
            Assert.Equal(mesh.Vertices, fromFile.Vertices);
            Assert.Equal("Solid1.mco", importer.FileFormat.DefaultFilePath);
        }

        [Fact]
        public void McoImportStopsAtTheEndOfTheData()
        {
            Mesh mesh = McoFileImporter.ImportMCO(new MemoryStream(Mco(2)));

            Assert.Equal((3, 1), (mesh.Vertices.Count, mesh.Facets.Count));
        }

        [Fact]
        public void MeshCopyKeepsVertexNormals()
        {
            Mesh mesh = McoFileImporter.ImportMCO(new MemoryStream(Mco(1)));

            Assert.True(new Mesh(mesh).HasVertexNormals);
        }
    }
}
