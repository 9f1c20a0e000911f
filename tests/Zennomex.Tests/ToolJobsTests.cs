using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Native = Zennomex.Tool;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using Zennomex.Tool.Interop;

namespace Zennomex.Tests
{
    /// <summary>The tool jobs of issue 9, through the public classes as the example calls them.</summary>
    public unsafe class ToolJobsTests : IDisposable
    {
        private const int Drill = 1, Endmill = 10;
        private readonly IToolSystem m_tools = TlServices.GetIToolSystem();

        public ToolJobsTests()
        {
            m_tools.DeleteAll();
            ToolDialogs.Clear();
        }

        public void Dispose()
        {
            m_tools.DeleteAll();
            ToolDialogs.Clear();
        }

        /// <summary>Creates a mill tool, adds it to group 1 and numbers its assembly; the assembly.</summary>
        private TlAssembly AddTool(int type, int number, double diameterMm)
        {
            ToolDialogs.Hand(true);
            TlToolMill tool = null;
            Assert.True(m_tools.Create(ref tool, type));
            tool.SetGaugeDiameter(diameterMm, true);
            bool cancelled = false;
            ToolDialogs.Hand(true); // a tool number already in use is accepted
            Assert.True(m_tools.AddToMachineGroup(tool, 1, ref cancelled));
            List<TlAssembly> all = m_tools.GetAssemblies();
            all[all.Count - 1].SetToolNumber(number, 1);
            return all[all.Count - 1];
        }

        private static T* New<T>() where T : unmanaged => (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));

        private static Native.TlObjectProxy* Proxy(void* obj)
        {
            var proxy = New<Native.TlObjectProxy>();
            proxy->m_pObject = obj;
            return proxy;
        }

        [Fact]
        public void SavedLibraryListsItsAssembliesByToolNumber()
        {
            AddTool(Endmill, 3, 12.7);
            AddTool(Drill, 1, 6.8);
            string path = Path.Combine(Path.GetTempPath(), $"tools-{Guid.NewGuid()}.json");
            try
            {
                Assert.True(m_tools.SaveToolsToLibrary(TlServices.GetTlMgr(), new IToolSystem.SaveToLibParams { libPath = path }, null).saved);
                using var library = new ToolLibrarySystem();
                Assert.True(library.OpenLibrary(path, false));
                var items = new List<TlAssembly>();
                Assert.True(library.GetAllTlAssemblies(items, true));

                Assert.Equal(new[] { 1, 3 }, items.ConvertAll(a => a.ToolNumber));
                Assert.IsType<TlToolDrill>(items[0].MainTool);
                Assert.IsType<TlToolEndmill>(items[1].MainTool);
                Assert.Equal(0.5, items[1].MainTool.GetGaugeDiameter(false), 9);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void UnreadableLibraryDoesNotOpen()
        {
            string path = Path.Combine(Path.GetTempPath(), $"tools-{Guid.NewGuid()}.json");
            File.WriteAllText(path, "{ \"Version\": 1 ");
            try
            {
                using var library = new ToolLibrarySystem();
                Assert.False(library.OpenLibrary(path, false));
                Assert.False(library.OpenLibrary(path + ".missing", false));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void BrowseKeepsThePathWhenTheUserCancels()
        {
            using var library = new ToolLibrarySystem();
            string path = "kept";
            Assert.False(library.BrowseForToolLibraryToOpen(ref path));
            ToolDialogs.Hand("/no/such/library.json");
            Assert.False(library.BrowseForToolLibraryToOpen(ref path));
            Assert.Equal("kept", path);
            ToolDialogs.Hand("/no/such/library.json");
            Assert.True(library.BrowseForToolLibraryToSave(ref path));
            Assert.Equal("/no/such/library.json", path);
        }

        [Fact]
        public void AddedDrillIsFoundBySlot()
        {
            TlAssembly added = AddTool(Drill, 8, 8.5);
            ((TlToolDrill)added.MainTool).SetPrimaryCornerRadius(0.2, true);

            TlAssembly found = null;
            Assert.True(m_tools.Find(added.Slot, ref found));
            Assert.Equal(8, found.ToolNumber);
            var drill = Assert.IsType<TlToolDrill>(found.MainTool);
            Assert.Equal(8.5, drill.GetGaugeDiameter(true), 9);
            Assert.Equal(0.2, drill.GetPrimaryCornerRadius(true), 9);
            Assert.False(m_tools.Find(added.Slot + 1, ref found));
        }

        [Fact]
        public void SimilarToolIsAddedOnlyWhenTheUserAgrees()
        {
            TlAssembly first = AddTool(Drill, 1, 5);
            bool cancelled = false;
            Assert.False(m_tools.AddToMachineGroup(first, 1, ref cancelled));
            Assert.True(cancelled);

            ToolDialogs.Hand(true);
            ToolDialogs.Hand(true);
            Assert.True(m_tools.AddToMachineGroup(first, 1, ref cancelled, true, true));
            List<TlAssembly> all = m_tools.GetAssemblies();
            Assert.Equal(2, all.Count);
            Assert.True(all[0].IsSimilar(all[1]));
            Assert.NotEqual(all[0].Slot, all[1].Slot);
        }

        [Fact]
        public void ToolUsedByAnOperationIsDeletedOnlyWhenForced()
        {
            TlAssembly assembly = AddTool(Endmill, 2, 10);
            Assert.True(m_tools.AssignToOperation(assembly, 7, 0, false, false, 0, false));
            Assert.False(m_tools.DeleteMill(assembly.Slot));
            Assert.True(m_tools.DeleteMill(assembly.Slot, false, true));
            Assert.True(m_tools.IsEmpty());
        }

        [Fact]
        public void LegacyLatheToolKeepsItsValuesInThePart()
        {
            ToolDialogs.Hand(true);
            TlToolLathe created = null;
            Assert.True(m_tools.CreateLegacyLTool(ref created, 1));
            created.SetHomePositionX(50.8, true);

            TlToolLathe found = null;
            Assert.True(m_tools.Find(created.Slot, ref found));
            Assert.Equal(2, found.GetHomePositionX(false), 9);
            Assert.True(m_tools.DeleteLathe(created.Slot));
            Assert.False(m_tools.Find(created.Slot, ref found));
        }

        [Fact]
        public void LatheToolCutParamsConvertFeeds()
        {
            ToolDialogs.Hand(true);
            I3dLTool tool = null;
            Assert.True(m_tools.Create3dTool(ref tool, false));
            ILToolCutParams cutParams = tool.GetCutParams();
            cutParams.SetFeedRate(25.4, true);
            ((IDisposable)cutParams).Dispose();

            Assert.Equal(1, tool.GetCutParams().GetFeedRate(false), 9);
            Assert.Single(m_tools.GetLTools());
        }

        [Fact]
        public void LatheToolReachesItsInsertHolderAndGrade()
        {
            var native = New<Native.TlToolLathe>();
            native->MainInsert = New<Native.TlInsert>();
            native->MainInsert->Grade = New<Native.TlObject>();
            native->MainHolder = New<Native.TlHolderLathe>();
            using var tool = new TlToolLathe(Proxy(native));
            Assert.True(tool.HasMainInsert() && tool.HasMainHolder());

            tool.MainInsert.SetICDiameter(12.7, true);
            tool.MainHolder.SetLength(1, false);
            Assert.Equal(0.5, tool.MainInsert.GetICDiameter(false), 9);
            Assert.Equal(25.4, tool.MainHolder.GetLength(true), 9);
            Assert.NotNull(tool.MainInsert.Grade);
        }

        [Fact]
        public void LatheDefinitionCarriesItsCuttingConfiguration()
        {
            var definition = New<Native.TlLatheDefinition>();
            definition->CuttingConfiguration = New<Native.TlCuttingConfiguration>();
            var slots = (Native.TlLatheDefinition**)NativeMemory.Alloc((nuint)sizeof(void*));
            *slots = definition;
            var native = New<Native.TlToolAssembly>();
            native->LatheDefinitions.First = (byte*)slots;
            native->LatheDefinitions.Last = native->LatheDefinitions.End = (byte*)(slots + 1);
            using var assembly = new TlToolAssembly(Proxy(native));

            Assert.True(assembly.HasLatheDefinitionAtSlot(0));
            Assert.False(assembly.HasLatheDefinitionAtSlot(1));
            TlCuttingConfiguration configuration = assembly.GetLatheDefinitionAtSlotPtr(0).CuttingConfiguration;
            configuration.SetFeedRate(25.4, true);
            Assert.Equal(1, assembly.LatheDefinitions[0].CuttingConfiguration.GetFeedRate(false), 9);
            Assert.NotNull(configuration.Coolant);
        }

        [Fact]
        public void UnitFlagNamesTheUnitOfTheValue()
        {
            var tool = New<Native.TlToolDrill>();
            using var inch = new TlToolDrill(Proxy(tool));
            inch.SetGaugeDiameter(25.4, true);
            Assert.Equal(1, inch.GaugeDiameter, 9);
            Assert.Equal(25.4, inch.GetGaugeDiameter(true), 9);
            Assert.Equal(1, inch.GetGaugeDiameter(false), 9);

            tool->ToolMill.Tool.AssemblyItem.Object.IsMetric = 1;
            inch.SetGaugeDiameter(1, false);
            Assert.Equal(25.4, inch.GaugeDiameter, 9);
            Assert.Equal(1, inch.GetGaugeDiameter(false), 9);
        }

        [Fact]
        public void AssemblyOverloadsWithoutFlagUseThePresetUnit()
        {
            var native = New<Native.TlAssembly>();
            native->Object.IsMetric = 1;
            using var assembly = new TlAssembly(Proxy(native));
            assembly.UpdateToolProjection(2);
            Assert.Equal(50.8, native->ToolProjection, 9);
            Assert.Equal(2, assembly.GetToolProjection(), 9);
            Assert.Equal(50.8, assembly.GetToolProjection(true), 9);
        }

        [Fact]
        public void ConvertUnitsKeepsValuesAndChangesTheStoredUnit()
        {
            var native = New<Native.TlToolAssembly>();
            var component = New<Native.TlAssemblyComponent>();
            var components = (Native.TlAssemblyComponent**)NativeMemory.Alloc((nuint)sizeof(void*));
            *components = component;
            native->ComponentTree.Components.First = (byte*)components;
            native->ComponentTree.Components.Last = native->ComponentTree.Components.End = (byte*)(components + 1);
            using var assembly = new TlToolAssembly(Proxy(native));
            using var view = new TlAssemblyComponent(Proxy(component));
            view.UpdateProjectionLengthAdjustment(1, false);

            assembly.ConvertUnits(true);
            Assert.True(assembly.IsMetric);
            Assert.Equal(25.4, component->ProjectionLengthAdjustment, 9);
            Assert.Equal(1, view.GetProjectionLengthAdjustment(false), 9);
            view.ConvertUnits(true);
            Assert.Equal(25.4, component->ProjectionLengthAdjustment, 9);
        }

        [Fact]
        public void WrappersAreEqualWhenTheyReachTheSameObject()
        {
            TlAssembly a = AddTool(Drill, 1, 5);
            TlAssembly b = AddTool(Endmill, 2, 6);
            TlAssembly found = null;
            m_tools.Find(a.Slot, ref found);

            Assert.True(found == a);
            Assert.False(found != a);
            Assert.True(a != b);
            Assert.False(a == null);
            Assert.True((TlAssembly)null == null);
        }

        [Fact]
        public void ResetIDsLetsALibraryAssemblyJoinThePartAsNew()
        {
            TlAssembly inPart = AddTool(Drill, 1, 5);
            string path = Path.Combine(Path.GetTempPath(), $"tools-{Guid.NewGuid()}.json");
            try
            {
                m_tools.SaveToolsToLibrary(TlServices.GetTlMgr(), new IToolSystem.SaveToLibParams { libPath = path }, null);
                using var library = new ToolLibrarySystem();
                library.OpenLibrary(path, false);
                var items = new List<TlAssembly>();
                library.GetAllTlAssemblies(items);

                Assert.False(m_tools.Add(items[0]));
                items[0].ResetIDs();
                Assert.True(m_tools.Add(items[0]));
                Assert.NotEqual(inPart.Slot, items[0].Slot);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DisposingWrappersLeavesTheHostsObjects()
        {
            TlAssembly added = AddTool(Drill, 4, 5);
            int slot = added.Slot;
            added.Dispose();
            added.Dispose();
            ((IDisposable)m_tools).Dispose();

            TlAssembly found = null;
            Assert.True(TlServices.GetIToolSystem().Find(slot, ref found));
            Assert.Equal(4, found.ToolNumber);
        }
    }
}
