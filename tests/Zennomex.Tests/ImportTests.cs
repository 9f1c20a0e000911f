/*
 * Registers importers with the process-wide cutting-data importer manager and runs them through
 * CuttingDataImportHost.Import, which passes a context built from the operation id, the material
 * name and an optional tool. The test importer records what its context carried and what its
 * OnImport hook returned. Apply feeds the context to the import engine, so its result or error can
 * be checked. Each test removes its importer at the end so the shared registry does not keep it.
 */
using System;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using ImportEngine = Zennomex.Tool.Engines.CuttingDataImporter.Interop.IEngine;

// The host stand-in keeps one tool system and one importer registry for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zennomex.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Records a one-line summary of the context as "operation material isLTool" and stores
        /// whatever OnImport returns, which is null by default.
        /// </summary>
        private sealed class Importer : ICuttingDataImporter
        {
            public Func<ICuttingDataImportContext, IResult> OnImport = _ => null;
            public string Received;
            public IResult Reported;
            public string Name => "test";
            public bool SupportsMilling => true;
            public bool SupportsTurning => false;

            public void Import(ICuttingDataImportContext context, nint pParent)
            {
                // The last part is true only when the context's current tool is an ILTool, so "12
                // Steel True" below needs the 3D lathe tool passed in to count as one.
                Received = $"{context.CurrentOperationId} {context.CurrentWorkpieceMaterialName} {context.CurrentOperationTool is ILTool}";
                Reported = OnImport(context);
            }
        }

        private static IResult Apply(ICuttingDataImportContext context, TlAssembly assembly) =>
            EngineHost.CreateCuttingDataImporterEngine(context).ApplyAssembly(assembly);

        [Fact]
        public void HostRunsTheRegisteredImporterWithItsContext()
        {
            I3dLTool latheTool = null;
            ToolDialogs.Hand(true);
            TlServices.GetIToolSystem().Create3dTool(ref latheTool, false);
            var manager = TlServices.GetCuttingDataImporterManager();
            var importer = new Importer();
            Guid id = manager.AddImporter(importer);

            Assert.Equal("test", manager.GetImporter(id).Name);
            Assert.True(CuttingDataImportHost.Import(id, 12, "Steel", 0, latheTool));
            Assert.Equal("12 Steel True", importer.Received);
            manager.RemoveImporter(id);
        }

        [Fact]
        public void RemovedImporterIsNoLongerReached()
        {
            var manager = TlServices.GetCuttingDataImporterManager();
            var importer = new Importer();
            Guid id = Guid.NewGuid();
            Assert.True(manager.AddImporter(id, importer));
            manager.RemoveImporter(id);

            Assert.Null(manager.GetImporter(id));
            // Once the importer is removed, the host finds nothing, returns false and never calls
            // it, so Received stays null.
            Assert.False(CuttingDataImportHost.Import(id, 12, "Steel"));
            Assert.Null(importer.Received);
        }

        [Fact]
        public void ImporterIdTakenTwiceIsRefused()
        {
            var manager = TlServices.GetCuttingDataImporterManager();
            var first = new Importer();
            Guid id = manager.AddImporter(first);

            // The second registration under a taken id is refused, and the import below still
            // reaches the first importer; with no tool passed, the last field is False.
            Assert.False(manager.AddImporter(id, new Importer()));
            CuttingDataImportHost.Import(id, 3, "Brass");
            Assert.Equal("3 Brass False", first.Received);
            manager.RemoveImporter(id);
        }

        [Fact]
        public void EngineAppliesTheAssemblyToTheOperation()
        {
            IToolSystem tools = TlServices.GetIToolSystem();
            tools.DeleteAll();
            TlToolMill tool = null;
            ToolDialogs.Hand(true);
            tools.Create(ref tool);
            bool cancelled = false;
            tools.AddToMachineGroup(tool, 1, ref cancelled);
            // The assembly added to machine group 1 is the one the importer applies to operation
            // 12.
            TlAssembly assembly = tools.GetAssemblies()[0];
            var manager = TlServices.GetCuttingDataImporterManager();
            var importer = new Importer { OnImport = context => Apply(context, assembly) };
            Guid id = manager.AddImporter(importer);

            CuttingDataImportHost.Import(id, 12, "Steel");
            Assert.Null(importer.Reported.Error);
            Assert.NotNull(importer.Reported.Value);
            manager.RemoveImporter(id);
            tools.DeleteAll();
        }

        [Fact]
        public void EngineErrorReachesTheImporterAsIError()
        {
            var manager = TlServices.GetCuttingDataImporterManager();
            var importer = new Importer { OnImport = context => Apply(context, null) };
            Guid id = manager.AddImporter(importer);

            // Operation -1 and a null assembly make the engine fail with NoCurrentOperation, which
            // must arrive as an error with unlocalized text and no value.
            CuttingDataImportHost.Import(id, -1, "Steel");
            IError error = importer.Reported.Error;
            Assert.Equal(ImportEngine.ApplyAssemblyErrorCode.NoCurrentOperation, error.ErrorCode);
            Assert.Equal("No current operation", error.Text);
            Assert.False(error.TextIsLocalized);
            Assert.Null(importer.Reported.Value);
            manager.RemoveImporter(id);
        }
    }
}
