/*
 * Opens the given library, prints every assembly and works out the next free tool number from
 * them, disposing each assembly. It then creates a drill through the tool system, sets its gauge,
 * adds it to machine group 1, gives it that number and updates it. Finally it finds it again by
 * slot and prints it. Exit code 2 is for a missing file; 1 is for any failed step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using Zennomex.Tool.Interop;

namespace Example
{
    /// <summary>
    /// 001: opens a tool library, lists its assemblies, then adds a drill to the part through the
    /// host's tool system, finds it again by its slot and prints it.
    /// </summary>
    internal static class ToolsJob
    {
        /// <summary>The host's mill tool type number for a drill.</summary>
        private const int DrillType = 1;

        /// <summary>
        /// Used both for AddToMachineGroup and for SetToolNumber, so the number is set in the same
        /// group the drill joined.
        /// </summary>
        private const int MachineGroup = 1;

        public static int Run(string file)
        {
            if (file == null || !File.Exists(file))
            {
                Console.Error.WriteLine("usage: example tools LIBRARY (an existing tool library file)");
                return 2;
            }

            // Ends as one more than the highest tool number in the library, or 1 if it has none:
            // numbers 3 and 7 give 8.
            int nextNumber = 1;
            using (var library = new ToolLibrarySystem())
            {
                // On this early return the using block still disposes the library.
                if (!library.OpenLibrary(file, false))
                {
                    Console.Error.WriteLine($"{file}: not a readable tool library");
                    return 1;
                }
                var items = new List<TlAssembly>();
                library.GetAllTlAssemblies(items, true);
                Console.WriteLine($"{file}: {items.Count} assemblies");
                foreach (TlAssembly assembly in items)
                {
                    Print(assembly);
                    nextNumber = Math.Max(nextNumber, assembly.ToolNumber + 1);
                    // Each assembly is disposed once it is printed and its number read; the list
                    // is not used afterwards.
                    assembly.Dispose();
                }
            }

            IToolSystem tools = TlServices.GetIToolSystem();
            ToolDialogs.Hand(true); // the user accepts the create dialog
            TlToolMill created = null;
            bool cancelled = false;
            // Create can succeed and still return a tool that is not a drill; the is test catches
            // that case too, and both cases exit with 1.
            if (!tools.Create(ref created, DrillType) || !(created is TlToolDrill drill))
            {
                Console.Error.WriteLine("the tool system made no drill");
                return 1;
            }
            // The true flag goes with millimetre values, the same flag Print reads as mm: 8.5 mm
            // diameter, 60 mm length and 0.2 mm corner radius.
            drill.SetGaugeDiameter(8.5, true);
            drill.SetGaugeLength(60, true);
            drill.SetPrimaryCornerRadius(0.2, true);
            if (!tools.AddToMachineGroup(drill, MachineGroup, ref cancelled))
            {
                Console.Error.WriteLine("the drill was not added" + (cancelled ? " (cancelled)" : string.Empty));
                return 1;
            }
            List<TlAssembly> inPart = tools.GetAssemblies();
            // The drill is taken as the last assembly in the part's list; an empty list would make
            // this index -1 and throw.
            TlAssembly added = inPart[inPart.Count - 1];
            added.SetToolNumber(nextNumber, MachineGroup);
            // Update writes the tool number just set back through the tool system.
            tools.Update(added);

            TlAssembly found = null;
            // The lookup fills found through ref, and found == added then reports whether it gave
            // back the same object.
            if (!tools.Find(added.Slot, ref found))
            {
                Console.Error.WriteLine($"slot {added.Slot}: not found");
                return 1;
            }
            Console.WriteLine($"added to the part, found by slot {found.Slot} (same object: {found == added}):");
            Print(found);
            return 0;
        }

        private static void Print(TlAssembly assembly)
        {
            TlToolMill tool = assembly.MainTool;
            if (tool == null)
            {
                Console.WriteLine($"  T{assembly.ToolNumber}: no tool");
                return;
            }
            // Substring(6) drops the first six characters of the type name, so TlToolDrill prints
            // as Drill; each gauge is printed in mm (true) and in inches (false).
            Console.WriteLine($"  T{assembly.ToolNumber} {tool.GetType().Name.Substring(6)}: diameter {tool.GetGaugeDiameter(true):0.###} mm = {tool.GetGaugeDiameter(false):0.####} in, "
                + $"length {tool.GetGaugeLength(true):0.###} mm = {tool.GetGaugeLength(false):0.####} in ({(assembly.IsMetric ? "metric" : "inch")})");
            // Drills get a second line with tip angle and corner radius, again in both units.
            if (tool is TlToolDrill drill)
                Console.WriteLine($"     tip angle {drill.TipAngle:0.#} deg, corner radius {drill.GetPrimaryCornerRadius(true):0.###} mm = {drill.GetPrimaryCornerRadius(false):0.####} in");
        }
    }
}
