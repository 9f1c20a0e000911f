using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using ToolHost = Zennomex.Tool.ToolHost;
using ComponentModelSelector = Zennomex.Tool.Applets.ComponentModelSelector.Interop;
using LevelProfileImporter = Zennomex.Tool.Applets.LevelProfileImporter.Interop;
using MillToolAssemblyDesigner = Zennomex.Tool.Applets.MillToolAssemblyDesigner.Interop;
using MillToolDesigner = Zennomex.Tool.Applets.MillToolDesigner.Interop;
using ToolItemLists = Zennomex.Tool.Applets.ToolItemLists.Interop;

namespace Zennomex.Tests
{
    public class AppletTests
    {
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
            var designer = FactoryMethods.CreateIMillToolDesignerApplet(new MillToolDesigner.IApplet.CreateParams { m_CommitFunction = t => (received = t) != null });
            AppletHost.Hand(tool);
            Assert.True(AppletHost.Run(designer));
            Assert.True(received == tool);
            ((IDisposable)designer).Dispose();
        }

        [Fact]
        public unsafe void AssemblyDesignerCommitReachesCommitFunction()
        {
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
            var importer = FactoryMethods.CreateILevelProfileImporterApplet(engine, new LevelProfileImporter.IApplet.Params { m_LevelToImportFrom = 4 });
            var profile = new TlProfile(ToolHost.NewProxy(NativeMemory.AllocZeroed(64)));
            AppletHost.Hand(profile);
            Assert.True(AppletHost.Run(importer));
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
            AppletHost.Hand(new AppletHost.ModelChoice("vise", true));
            Assert.True(AppletHost.Run(selector));
            Assert.Equal("vise", results.m_ModelDescription);
            Assert.True(results.m_ModelHasFaults);
            ((IDisposable)selector).Dispose();
        }

        [Fact]
        public void AddToolsToGroupReportsTheAddedIds()
        {
            IEnumerable<Guid> ids = null;
            var add = FactoryMethods.CreateIAddToolsToGroupApplet(new ToolItemLists.IAddToolsToGroupApplet.ToolParams
            {
                m_ToolsToAdd = new List<TlToolMill> { NewTool(), NewTool() },
                m_OnItemsAddedCallback = r => ids = r.m_AddedIds,
            });
            AppletHost.Hand(true);
            Assert.True(AppletHost.Run(add));
            Assert.Equal(2, ids.Distinct().Count(id => id != Guid.Empty));
            ((IDisposable)add).Dispose();
        }
    }
}
