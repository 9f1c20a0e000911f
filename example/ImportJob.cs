/*
 * Builds a mill tool in machine group 1 and a 3D lathe tool, then registers an Importer that
 * carries the part's first assembly. The manager's Guid is the only key for that importer: it is
 * used to look it up, to have CuttingDataImportHost run it for operation 12 with the lathe tool
 * and for operation -1 without one, and to remove it. Each run goes into Importer.Import, which
 * prints its context, builds an engine on that context and applies the stored assembly.
 */
using System;
using System.Windows;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ToolDialogs = Zennomex.Tool.ToolDialogs;

namespace Example
{
    /// <summary>
    /// 001: registers a cutting-data importer with the host's manager, has the stand-in host run it
    /// for an operation with its lathe tool and for no operation, prints what the importer received and what the engine
    /// reported, then removes it.
    /// </summary>
    internal static class ImportJob
    {
        public static int Run()
        {
            IToolSystem tools = TlServices.GetIToolSystem();
            TlToolMill tool = null;
            ToolDialogs.Hand(true);
            tools.Create(ref tool);
            bool cancelled = false;
            // Adding the mill tool to group 1 gives the part an assembly; GetAssemblies()[0] below
            // would throw on an empty list.
            tools.AddToMachineGroup(tool, 1, ref cancelled);
            I3dLTool latheTool = null;
            ToolDialogs.Hand(true);
            tools.Create3dTool(ref latheTool, false);
            // The home position is set with true, which is the same flag the importer uses to read
            // it back before printing it as mm, so it shows as (4, 10) mm.
            latheTool.SetHomePosition(new Point(4, 10), true);

            var importer = new Importer { Assembly = tools.GetAssemblies()[0] };
            ICuttingDataImporterManager manager = TlServices.GetCuttingDataImporterManager();
            Guid id = manager.AddImporter(importer);
            ICuttingDataImporter registered = manager.GetImporter(id);
            Console.WriteLine($"registered '{registered.Name}' as {id} (milling {registered.SupportsMilling}, turning {registered.SupportsTurning})");
            ((IDisposable)registered).Dispose();

            Console.WriteLine("host runs it for operation 12: " + CuttingDataImportHost.Import(id, 12, "Steel 1045", 0, latheTool));
            Console.WriteLine("host runs it for no operation: " + CuttingDataImportHost.Import(id, -1, "Steel 1045"));

            manager.RemoveImporter(id);
            // After RemoveImporter, the same id is looked up and run once more, printing what the
            // manager and the host return for it.
            Console.WriteLine($"removed; found again: {manager.GetImporter(id) != null}, host runs it: {CuttingDataImportHost.Import(id, 12, "Steel 1045")}");
            ((IDisposable)manager).Dispose();
            tools.DeleteAll();
            return 0;
        }

        /// <summary>The add-in's importer: applies the assembly it was given to the operation it is run for.</summary>
        private sealed class Importer : ICuttingDataImporter
        {
            /// <summary>
            /// Set once, before AddImporter, so every Import call applies this same assembly,
            /// whatever operation it runs for.
            /// </summary>
            public TlAssembly Assembly;

            public string Name => "Example cutting data";

            public bool SupportsMilling => true;

            public bool SupportsTurning => true;

            public void Import(ICuttingDataImportContext context, nint pParent)
            {
                ITool tool = context.CurrentOperationTool;
                // With no tool, home stays at default (0, 0) and the line prints "none". An ILTool
                // is labelled lathe, and any other tool is labelled mill.
                Point home = tool == null ? default : tool.GetHomePosition(true);
                Console.WriteLine($"  importer received: operation {context.CurrentOperationId}, material '{context.CurrentWorkpieceMaterialName}', tool {(tool == null ? "none" : $"{(tool is ILTool ? "lathe" : "mill")} tool with home ({home.X:0.###}, {home.Y:0.###}) mm")}");
                var engine = EngineHost.CreateCuttingDataImporterEngine(context);
                IResult result = engine.ApplyAssembly(Assembly);
                // A null Error means the assembly was applied. Otherwise the error code is printed
                // both as its enum name and as its integer value.
                Console.WriteLine(result.Error == null
                    ? $"  engine applied assembly {Assembly.Slot}"
                    : $"  engine error {result.Error.ErrorCode} ({(int)result.Error.ErrorCode}): {result.Error.Text}");
                ((IDisposable)result).Dispose();
                ((IDisposable)engine).Dispose();
            }
        }
    }
}
