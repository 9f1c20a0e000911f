/*
 * Drives each applet end to end through AppletHost. A test builds the applet from FactoryMethods
 * with its parameters and callbacks, hands AppletHost the value or answer the run should see, runs
 * it, then checks what reached the callback or the engine result. NewTool is shared with
 * EngineTests and makes a mill tool through the process-wide tool system. Each test disposes its
 * applet through IDisposable once its checks are done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using ToolHost = Zennomex.Tool.ToolHost;
using ComponentModelSelector = Zennomex.Tool.Applets.ComponentModelSelector.Interop;
using FileProfileImporter = Zennomex.Tool.Applets.FileProfileImporter.Interop;
using LevelProfileImporter = Zennomex.Tool.Applets.LevelProfileImporter.Interop;
using MillToolAssemblyDesigner = Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop;
using MillToolDesigner = Zennomex.Tool.Applets.MillToolDesigner.Interop;
using SaveAsGeometry = Zennomex.Tool.Applets.SaveAsGeometry.Interop;
using ToolItemLists = Zennomex.Tool.Applets.ToolItemLists.Interop;

namespace Zennomex.Tests
{
    public class AppletTests
    {
        /// <summary>
        /// Hands a yes to the create dialog before calling Create, so Create succeeds and fills the
        /// reference.
        /// </summary>
        internal static TlToolMill NewTool()
        {
            TlToolMill tool = null;
            ToolDialogs.Hand(true);
            Assert.True(TlServices.GetIToolSystem().Create(ref tool));
            return tool;
        }

        [Fact]
        public void DesignerCommitReachesCommitFunction()
        {
            TlToolMill tool = NewTool(), received = null;
            // The commit function records the tool it is given and returns true only for a
            // non-null one, so a null commit would leave received null and fail the check below.
            var designer = FactoryMethods.CreateIMillToolDesignerApplet(new MillToolDesigner.IApplet.CreateParams { m_CommitFunction = t => (received = t) != null });
            // The tool handed here is what the designer run commits; the == check below compares
            // the objects the wrappers reach.
            AppletHost.Hand(tool);
            Assert.True(AppletHost.Run(designer));
            Assert.True(received == tool);
            ((IDisposable)designer).Dispose();
        }

        [Fact]
        public unsafe void AssemblyDesignerCommitReachesCommitFunction()
        {
            // Builds an assembly wrapper over zero-filled native memory of the assembly's size, so
            // it exists without the tool system.
            var assembly = new TlAssembly(ToolHost.NewProxy(NativeMemory.AllocZeroed((nuint)sizeof(Zennomex.Tool.TlAssembly))));
            TlAssembly received = null;
            var designer = FactoryMethods.CreateIMillToolAssemblyDesignerApplet(new MillToolAssemblyDesigner.IApplet.EditParams { m_CommitFunction = a => (received = a) != null });
            AppletHost.Hand(assembly);
            Assert.True(AppletHost.Run(designer));
            Assert.True(received == assembly);
            ((IDisposable)designer).Dispose();
        }

        [Fact]
        public unsafe void ImporterReturnsTheImportedProfile()
        {
            var engine = EngineHost.CreateProfileImportEngine();
            // Level 4 goes in through the params and must come back as the engine result's source
            // level.
            var importer = FactoryMethods.CreateILevelProfileImporterApplet(engine, new LevelProfileImporter.IApplet.Params { m_LevelToImportFrom = 4 });
            var profile = new TlProfile(ToolHost.NewProxy(NativeMemory.AllocZeroed(64)));
            AppletHost.Hand(profile);
            Assert.True(AppletHost.Run(importer));
            // Assert.Same checks reference identity, so the engine result must hold the very
            // profile wrapper handed in, not a copy.
            Assert.Same(profile, engine.Result.m_ResultProfile);
            Assert.Equal(4, engine.Result.m_SourceLevel);
            ((IDisposable)importer).Dispose();
        }

        [Fact]
        public void SelectorReportsTheCommittedModel()
        {
            ComponentModelSelector.IApplet.Results results = null;
            var selector = FactoryMethods.CreateIComponentModelSelectorApplet(new ComponentModelSelector.IApplet.Params
            {
                m_Engine = EngineHost.CreateComponentModelEngine(null),
                m_OnModelCommittedAction = r => results = r,
            });
            // The handed choice carries the description and fault flag that the committed results
            // must echo.
            AppletHost.Hand(new AppletHost.ModelChoice("vise", true));
            Assert.True(AppletHost.Run(selector));
            Assert.Equal("vise", results.m_ModelDescription);
            Assert.True(results.m_ModelHasFaults);
            ((IDisposable)selector).Dispose();
        }

        [Fact]
        public void AddToolsToGroupJoinsTheMachineGroupOnlyWhenConfirmed()
        {
            IToolSystem tools = TlServices.GetIToolSystem();
            // The tool system is shared by the process, so it is emptied first and the assembly
            // count below starts at zero.
            tools.DeleteAll();
            IEnumerable<Guid> ids = null;
            var add = FactoryMethods.CreateIAddToolsToGroupApplet(new ToolItemLists.IAddToolsToGroupApplet.ToolParams
            {
                m_ToolsToAdd = new List<TlToolMill> { NewTool(), NewTool() },
                m_AddParams = new ToolItemLists.AddToolToMachineGroupParams { m_MachineGroupId = 3, m_WarnOnSimilarTools = false, m_SuppressToolNumberWarning = true },
                m_OnItemsAddedCallback = r => ids = r.m_AddedIds,
            });
            // The same applet runs twice: a declined run must add nothing and not call back, then
            // a confirmed run adds both tools.
            AppletHost.Hand(false);
            Assert.False(AppletHost.Run(add));
            Assert.Null(ids);
            Assert.Empty(tools.GetAssemblies());

            AppletHost.Hand(true);
            Assert.True(AppletHost.Run(add));
            Assert.Equal(2, tools.GetAssemblies().Count);
            // Two distinct ids show that each tool got its own assembly, and each is then looked
            // up to check group 3 from the add params.
            Assert.Equal(2, ids.Distinct().Count());
            foreach (Guid id in ids)
            {
                TlAssembly added = null;
                Assert.True(tools.Find(id, ref added));
                Assert.Equal(3, added.MachineGroup);
            }
            ((IDisposable)add).Dispose();
            tools.DeleteAll();
        }

        [Fact]
        public unsafe void ProfileImportResultTellsAcceptedFromCancelled()
        {
            var engine = EngineHost.CreateProfileImportEngine();
            var importer = FactoryMethods.CreateIFileProfileImporterApplet(engine, new FileProfileImporter.IApplet.Params { m_FileToImport = new Uri("file:///profiles/groove.dxf") });
            // Run with no profile handed, the import fails and the engine reports a file or data
            // problem rather than success.
            Assert.False(AppletHost.Run(importer));
            Assert.Equal(TlProfileResultCode.CustomToolProblemWithFileOrData, engine.Result.m_ResultCode);

            // The second run of the same importer, now with a profile handed, must replace the
            // earlier result code with Success.
            AppletHost.Hand(new TlProfile(ToolHost.NewProxy(NativeMemory.AllocZeroed(64))));
            Assert.True(AppletHost.Run(importer));
            Assert.Equal(TlProfileResultCode.Success, engine.Result.m_ResultCode);
            ((IDisposable)importer).Dispose();
        }

        [Fact]
        public void SavingToOneLevelKeepsEveryTool()
        {
            var save = FactoryMethods.CreateISaveAsGeometryApplet(new SaveAsGeometry.IApplet.MillLevelParams());
            var toolingData = new List<TlObject> { NewTool(), NewTool() };
            // With no level increment every tool goes to level 40, so the two tools give two
            // geometry items there.
            var onOneLevel = new SaveAsGeometry.IAppletEngine.SaveToLevelParams { m_LevelNumber = 40, m_LevelIncrement = null, m_DeletePreExistingGeometry = true };
            Assert.True(save.AppletEngine.SaveGeometryToLevel(toolingData, onOneLevel));
            Assert.Equal(2, save.AppletEngine.GetGeometryOnLevel(40).Count());
            ((IDisposable)save).Dispose();
        }
    }
}
