/*
 * Picks an importer by file extension, imports the solid as a Mesh and mounts it as an StlSolid on
 * the C axis of a machine built from "XZ[C]". It then writes the mesh to STL and the machine to
 * XML beside the input, reads the XML back and prints both trees. Exit codes are 2 for bad usage,
 * 1 for an unreadable file and 0 on success.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MachineBuilder.Models;
using MachineBuilder.Models.ImportExport;
using MastercamExtensions.ImportExport;

namespace Example
{
    /// <summary>
    /// 004: imports a .stl or .mco solid, mounts it on the C axis of an "XZ[C]" machine, exports
    /// the mesh as STL and saves the machine as XML beside the input, then loads that XML back.
    /// </summary>
    internal static class MachineJob
    {
        /// <summary>
        /// The host's options; the importers only require one to be handed over.
        /// </summary>
        private sealed class Options : IImportExportOptionProvider
        {
        }

        public static int Run(string file)
        {
            // The ?? keeps GetExtension off null. The check ignores case, so FILE.STL works; a
            // null or other extension leaves importer null and exits with 2.
            string extension = Path.GetExtension(file ?? string.Empty).ToLowerInvariant();
            IFileImporter importer = extension == ".stl" ? new StlFileImporter() : extension == ".mco" ? new McoFileImporter() : null;
            if (importer == null || !File.Exists(file))
            {
                Console.Error.WriteLine("usage: example machine FILE.stl|FILE.mco (an existing file)");
                return 2;
            }

            // The as cast turns any non-Mesh result into null, which is reported as unreadable
            // with exit code 1.
            Mesh mesh = importer.Import(file, new Options()) as Mesh;
            if (mesh == null)
            {
                Console.Error.WriteLine($"{file}: not a readable {importer.FileFormat.Name}");
                return 1;
            }

            var machine = new MachineModel { Name = "Machine" };
            // The string "XZ[C]" builds the axis tree. First then takes the C rotary axis and
            // throws if the string produced none.
            machine.BuildFromString(machine, "XZ[C]", out Component _);
            RotaryAxis c = machine.Flatten<RotaryAxis>(a => a.AxisType == RotaryAxisType.C).First();
            // The solid keeps the input path as given in FileName, but only the bare file name as
            // its Name.
            var solid = new StlSolid { Name = Path.GetFileName(file), FileName = file, Mesh = mesh };
            machine.AddComponentToContainer(solid, c);

            // The stem keeps the input's full directory but drops the extension, so dir/part.stl
            // gives dir/part.export.stl and dir/part.machine.xml.
            string stem = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), Path.GetFileNameWithoutExtension(file));
            string exportPath = stem + ".export.stl";
            new StlFileExporter().Export(solid.Mesh, exportPath);

            // HexColor may be null, and then the printout shows "none".
            Console.WriteLine($"{importer.FileFormat.Name}: {mesh.Vertices.Count} vertices, {mesh.Facets.Count} facets, colour {mesh.HexColor ?? "none"}");
            PrintTree(machine, 0);
            Console.WriteLine($"exported {exportPath}");

            string xmlPath = stem + ".machine.xml";
            // One serializer both writes and reads. File.Create overwrites any earlier XML, and
            // the using block closes the file before it is opened again.
            var serializer = new XmlSerializer(typeof(MachineModel));
            using (var stream = File.Create(xmlPath))
            {
                serializer.Serialize(stream, machine);
            }

            MachineModel reloaded;
            using (var stream = File.OpenRead(xmlPath))
            {
                reloaded = (MachineModel)serializer.Deserialize(stream);
            }

            Console.WriteLine($"saved and reloaded {xmlPath}");
            // Printing the reloaded tree after the original shows what survived the XML round
            // trip.
            PrintTree(reloaded, 0);
            return 0;
        }

        private static void PrintTree(Component component, int depth)
        {
            // Axis lines add the direction vector and Min..Max to two decimals, StlSolid lines add
            // colour and file, and other components show only type and name.
            string detail = component switch
            {
                Axis axis => $" ({axis.Vector.X:0.##}, {axis.Vector.Y:0.##}, {axis.Vector.Z:0.##}) {axis.Min:0.##}..{axis.Max:0.##}",
                StlSolid solid => $" {solid.HexColor} {solid.FileName}",
                _ => string.Empty,
            };
            Console.WriteLine($"{new string(' ', depth * 2)}{component.GetType().Name} {component.Name}{detail}");
            // Only Container components recurse, and each level indents two more spaces: depth 2
            // prints four.
            if (component is Container container)
            {
                foreach (Component child in container.Components)
                {
                    PrintTree(child, depth + 1);
                }
            }
        }
    }
}
