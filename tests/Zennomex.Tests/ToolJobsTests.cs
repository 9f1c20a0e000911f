/*
 * Exercises the tool system, tool libraries, the catalog and the unit handling of the wrappers.
 * Tests either build tools through the process-wide tool system, answering its dialogs ahead of
 * time with ToolDialogs.Hand, or build wrappers straight over zero-filled native structs through
 * New and Proxy. Each test starts and ends with an empty tool system and no leftover answers, and
 * temp files made by TempFile are deleted in Dispose. Unit checks rely on the flag on each getter
 * and setter: true means the value is in millimetres and false in inches, whatever unit the object
 * stores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Native = Zennomex.Tool;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using ToolHost = Zennomex.Tool.ToolHost;
using Zennomex.Tool.Interop;
using SaveAsGeometry = Zennomex.Tool.Applets.SaveAsGeometry.Interop;

namespace Zennomex.Tests
{
    /// <summary>Tool libraries, the tool system, the catalog, units and wrappers, through the public classes as the example calls them.</summary>
    public unsafe class ToolJobsTests : IDisposable
    {
        /// <summary>
        /// Mill tool type numbers passed to Create; the library test checks that they give a
        /// TlToolDrill and a TlToolEndmill.
        /// </summary>
        private const int Drill = 1, Endmill = 10;
        private readonly IToolSystem m_tools = TlServices.GetIToolSystem();
        private readonly List<string> m_files = new List<string>();

        public ToolJobsTests()
        {
            m_tools.DeleteAll();
            ToolDialogs.Clear();
        }

        public void Dispose()
        {
            m_tools.DeleteAll();
            ToolDialogs.Clear();
            // File.Delete does nothing for a missing file, so paths that were never written need
            // no special case.
            m_files.ForEach(File.Delete);
        }

        /// <summary>A path in the temp folder, deleted after the test; with text, a file holding it.</summary>
        private string TempFile(string text = null)
        {
            string path = Path.Combine(Path.GetTempPath(), $"tools-{Guid.NewGuid()}.json");
            m_files.Add(path);
            if (text != null)
                File.WriteAllText(path, text);
            return path;
        }

        private TlToolMill NewTool(int type, double diameterMm)
        {
            ToolDialogs.Hand(true);
            TlToolMill tool = null;
            // Hand(true) answers the create dialog so Create succeeds; the diameter is given in
            // millimetres.
            Assert.True(m_tools.Create(ref tool, type));
            tool.SetGaugeDiameter(diameterMm, true);
            return tool;
        }

        /// <summary>Creates a mill tool, adds it to group 1 and numbers its assembly; the assembly.</summary>
        private TlAssembly AddTool(int type, int number, double diameterMm)
        {
            TlToolMill tool = NewTool(type, diameterMm);
            bool cancelled = false;
            ToolDialogs.Hand(true); // a tool number already in use is accepted
            Assert.True(m_tools.AddToMachineGroup(tool, 1, ref cancelled));
            List<TlAssembly> all = m_tools.GetAssemblies();
            // The new assembly is taken as the last in the list, which relies on AddToMachineGroup
            // appending it; the number is set on that assembly.
            all[all.Count - 1].SetToolNumber(number, 1);
            return all[all.Count - 1];
        }

        /// <summary>
        /// Zero-filled memory for one T, so every field starts at zero, including IsMetric, which
        /// leaves the object storing inches.
        /// </summary>
        private static T* New<T>() where T : unmanaged => (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));

        /// <summary>
        /// Wraps a native object pointer in a new proxy whose m_pObject points at it; wrappers are
        /// built from such proxies.
        /// </summary>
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
                // With this call the endmill numbered 3, though added first, comes back after the
                // drill numbered 1.
                Assert.True(library.GetAllTlAssemblies(items, true));

                Assert.Equal(new[] { 1, 3 }, items.ConvertAll(a => a.ToolNumber));
                Assert.IsType<TlToolDrill>(items[0].MainTool);
                Assert.IsType<TlToolEndmill>(items[1].MainTool);
                // The endmill was made at 12.7 mm, so its diameter in inches is 0.5.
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
            // Truncated JSON: the closing brace is missing, so the file cannot be parsed.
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
            // With no path handed, the browse is cancelled and returns false; a handed path to a
            // file that does not exist is then also refused for opening, and path stays "kept"
            // throughout.
            Assert.False(library.BrowseForToolLibraryToOpen(ref path));
            ToolDialogs.Hand("/no/such/library.json");
            Assert.False(library.BrowseForToolLibraryToOpen(ref path));
            Assert.Equal("kept", path);
            ToolDialogs.Hand("/no/such/library.json");
            // Saving may name a file that does not exist yet, so the save browse accepts it and
            // writes it into path.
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
            // Only one assembly exists, so the next slot number finds nothing.
            Assert.False(m_tools.Find(added.Slot + 1, ref found));
        }

        [Fact]
        public void SimilarToolIsAddedOnlyWhenTheUserAgrees()
        {
            TlAssembly first = AddTool(Drill, 1, 5);
            bool cancelled = false;
            // Re-adding the same assembly to group 1 with no answer handed is refused, and
            // cancelled is set.
            Assert.False(m_tools.AddToMachineGroup(first, 1, ref cancelled));
            Assert.True(cancelled);

            ToolDialogs.Hand(true);
            ToolDialogs.Hand(true);
            // Two yes answers are handed for this call, along with the two trailing true
            // arguments; the copy then sits beside the first under its own slot.
            Assert.True(m_tools.AddToMachineGroup(first, 1, ref cancelled, true, true));
            List<TlAssembly> all = m_tools.GetAssemblies();
            Assert.Equal(2, all.Count);
            Assert.True(all[0].IsSimilar(all[1]));
            Assert.NotEqual(all[0].Slot, all[1].Slot);
        }

        [Fact]
        public void OnlyToolsOfOneKindAndSizeAreSimilar()
        {
            TlAssembly endmill = AddTool(Endmill, 3, 10);
            // With no answers left, the add below can only succeed by asking nothing: a 3 mm drill
            // is not similar to the 10 mm endmill.
            ToolDialogs.Clear();
            bool cancelled = false;
            Assert.True(m_tools.AddToMachineGroup(NewTool(Drill, 3), 1, ref cancelled)); // no question asked
            TlAssembly drill = m_tools.GetAssemblies()[1];

            // Different kinds are not similar, and neither are a 3 mm and a 10 mm drill; two 3 mm
            // drills are.
            Assert.False(drill.IsSimilar(endmill, 0));
            Assert.False(drill.MainTool.IsSimilar(NewTool(Drill, 10), 0, 0));
            Assert.True(drill.MainTool.IsSimilar(NewTool(Drill, 3), 0, 0));
        }

        [Fact]
        public void CopiesHaveTheirOwnTool()
        {
            TlAssembly original = AddTool(Drill, 1, 5);
            var automation = new IToolSystem.UpdateToolpathOperationParameters { Automate = true, AutomationMode = IToolSystem.UpdateToolpathOperationParameters.AssemblyChangedResult.CreateNewAssembly };
            // CreateNewAssembly automation makes Update produce a new assembly, returned in
            // spCreatedAssembly; its tool is changed to 8 mm without touching the original.
            Assert.True(m_tools.Update(original, automation));
            automation.spCreatedAssembly.MainTool.SetGaugeDiameter(8, true);
            bool cancelled = false;
            // Adding the original to group 3 makes a third assembly in group 3 and leaves the
            // original's tool in group 1 at 5 mm.
            Assert.True(m_tools.AddToMachineGroup(original, 3, ref cancelled));

            Assert.Equal(5, original.MainTool.GetGaugeDiameter(true), 9);
            Assert.Equal(1, original.MainTool.MachineGroup);
            Assert.Equal(3, m_tools.GetAssemblies()[2].MainTool.MachineGroup);
        }

        [Fact]
        public void CutDataPickerOffersTheGroupsEntriesForTheDiameter()
        {
            string path = TempFile(@"{ ""Version"": 1, ""Assemblies"": [], ""CutParams"": [
                { ""IsoGroup"": 1, ""CutParam"": { ""MinDiameter"": 0, ""MaxDiameter"": 0.5, ""CutSpeed"": 100 } },
                { ""IsoGroup"": 1, ""CutParam"": { ""MinDiameter"": 0.5, ""MaxDiameter"": 1, ""CutSpeed"": 200 } },
                { ""IsoGroup"": 2, ""CutParam"": { ""MinDiameter"": 0.5, ""MaxDiameter"": 1, ""CutSpeed"": 300 } } ] }");
            using var library = new ToolLibrarySystem();
            Assert.True(library.OpenLibrary(path, false));
            TlCutParam picked = null;
            // The picker offers the group 1 entries whose diameter range holds 0.75; only the
            // second entry fits, with cut speed 200. Without an answer nothing is picked, index 1
            // is past that single entry, and index 0 picks it.
            Assert.False(m_tools.SelectFromLibrary(ref picked, 1, 0.75));
            ToolDialogs.Hand(1);
            Assert.False(m_tools.SelectFromLibrary(ref picked, 1, 0.75));
            ToolDialogs.Hand(0);
            Assert.True(m_tools.SelectFromLibrary(ref picked, 1, 0.75));
            Assert.Equal(200, picked.CutSpeed);
        }

        [Fact]
        public void GeometryFileListsTheToolsOfTheManager()
        {
            // Lengths and diameters are set in millimetres and the file reports the same figures;
            // the endmill's length was never set, so it reads 0.
            AddTool(Drill, 1, 12.7).MainTool.SetGaugeLength(50.8, true);
            AddTool(Endmill, 2, 25.4);
            string path = TempFile();
            var applet = FactoryMethods.CreateISaveAsGeometryApplet(new SaveAsGeometry.IApplet.FileParams());
            var save = new SaveAsGeometry.IAppletEngine.SaveToFileParams { m_FilePath = new Uri(path), m_GeometryType = SaveAsGeometry.IAppletEngine.GeometryType.Both };
            Assert.True(applet.AppletEngine.SaveGeometryToFile(TlServices.GetTlMgr(), save));
            ((IDisposable)applet).Dispose();

            // The file starts with the tool count, then has one line per tool giving its number,
            // kind, diameter and length.
            Assert.Equal(new[] { "geometry 2", "tool 1 TlToolDrill diameter 12.7 length 50.8", "tool 2 TlToolEndmill diameter 25.4 length 0" }, File.ReadAllLines(path));
        }

        [Fact]
        public void CatalogListsWhatTheOpenLibraryCarries()
        {
            string path = TempFile(@"{ ""Version"": 1, ""Assemblies"": [ { ""Assembly"": {}, ""ToolKind"": ""TlToolReamer"", ""MainTool"": {} } ],
                ""Grades"": [ {}, {} ], ""ToolMaterials"": [ { ""Code"": 2 } ], ""Manufacturers"": [ {} ] }");
            using var library = new ToolLibrarySystem();
            Assert.True(library.OpenLibrary(path, false));
            ICatalogDataManager catalog = TlServices.GetICatalogDataManager();

            // Opening the library fills the catalog: one reamer, one tool material that reports
            // carbide, one manufacturer and two grades.
            Assert.IsType<TlToolReamer>(Assert.Single(catalog.GetTools()));
            Assert.True(Assert.Single(catalog.GetToolMaterials()).IsCarbide());
            Assert.Single(catalog.GetManufacturers());
            var grade = new TlToolGrade(ToolHost.NewProxy(New<Native.TlObject>()));
            // Adding a grade gives it a non-empty id and raises the count to 3; restoring the
            // defaults brings the count back to the library's 2, after which the added grade is
            // gone and cannot be deleted.
            Assert.NotEqual(Guid.Empty, catalog.Add(grade));
            Assert.Equal(3, catalog.GetGrades().Count);
            Assert.True(catalog.RestoreManufacturerCatalogDefaults());
            Assert.Equal(2, catalog.GetGrades().Count);
            Assert.False(catalog.Delete(grade));
        }

        [Fact]
        public void ToolUsedByAnOperationIsDeletedOnlyWhenForced()
        {
            TlAssembly assembly = AddTool(Endmill, 2, 10);
            // Operation 7 now uses the assembly, so a plain delete is refused, while the forced
            // delete with third argument true removes it and empties the tool system.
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
            // 50.8 mm set on the created tool reads back from the found one as 2 in; after
            // DeleteLathe the slot finds nothing.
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
            // The 3D lathe tool is also listed among the L tools, as the only one.
            Assert.Single(m_tools.GetLTools());
        }

        [Fact]
        public void LatheToolReachesItsInsertHolderAndGrade()
        {
            // A native lathe tool built by hand over zeroed memory, with an insert, its grade and
            // a holder attached, so no tool system is involved.
            var native = New<Native.TlToolLathe>();
            native->MainInsert = New<Native.TlInsert>();
            native->MainInsert->Grade = New<Native.TlObject>();
            native->MainHolder = New<Native.TlHolderLathe>();
            using var tool = new TlToolLathe(Proxy(native));
            Assert.True(tool.HasMainInsert() && tool.HasMainHolder());

            tool.MainInsert.SetICDiameter(12.7, true);
            tool.MainHolder.SetLength(1, false);
            // 12.7 mm is 0.5 in, and 1 in is 25.4 mm, since the zeroed objects store inches.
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
            // First, Last and End mark a one-pointer array holding the definition, so slot 0
            // exists and slot 1 is past the end.
            native->LatheDefinitions.First = (byte*)slots;
            native->LatheDefinitions.Last = native->LatheDefinitions.End = (byte*)(slots + 1);
            using var assembly = new TlToolAssembly(Proxy(native));

            Assert.True(assembly.HasLatheDefinitionAtSlot(0));
            Assert.False(assembly.HasLatheDefinitionAtSlot(1));
            TlCuttingConfiguration configuration = assembly.GetLatheDefinitionAtSlotPtr(0).CuttingConfiguration;
            configuration.SetFeedRate(25.4, true);
            // The feed set as 25.4 mm through the slot accessor reads back as 1 in through the
            // LatheDefinitions list, so both reach the same configuration.
            Assert.Equal(1, assembly.LatheDefinitions[0].CuttingConfiguration.GetFeedRate(false), 9);
            Assert.NotNull(configuration.Coolant);
        }

        [Fact]
        public void UnitFlagNamesTheUnitOfTheValue()
        {
            var tool = New<Native.TlToolDrill>();
            using var inch = new TlToolDrill(Proxy(tool));
            inch.SetGaugeDiameter(25.4, true);
            // With IsMetric zero the object stores inches: 25.4 mm is stored as 1, while each
            // getter converts to the unit its flag names.
            Assert.Equal(1, inch.GaugeDiameter, 9);
            Assert.Equal(25.4, inch.GetGaugeDiameter(true), 9);
            Assert.Equal(1, inch.GetGaugeDiameter(false), 9);

            // Once IsMetric is set the stored value is in millimetres: 1 in is stored as 25.4, yet
            // still reads back as 1 in.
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
            // With no flag the value is taken as inches: 2 in is stored as 50.8 in this metric
            // object, and the getter without a flag returns 2 again.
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
            // 1 in is stored as 1 while the native objects are inch-based.
            view.UpdateProjectionLengthAdjustment(1, false);

            // Converting the assembly to metric also converts its components: the stored 1 becomes
            // 25.4, while the value read in inches stays 1.
            assembly.ConvertUnits(true);
            Assert.True(assembly.IsMetric);
            Assert.Equal(25.4, component->ProjectionLengthAdjustment, 9);
            Assert.Equal(1, view.GetProjectionLengthAdjustment(false), 9);
            // Converting a component already in millimetres to metric leaves the stored 25.4
            // unchanged.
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

            // == and != compare the native objects reached, so the found wrapper equals the added
            // one, and null compares as expected on either side.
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

                // The library copy carries the same ids as the assembly already in the part, so
                // adding it is refused; after ResetIDs it joins with a slot of its own.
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
            // Disposing twice is allowed, and disposing the wrappers and the tool-system interface
            // leaves the host's assembly in place for a fresh GetIToolSystem to find.
            added.Dispose();
            added.Dispose();
            ((IDisposable)m_tools).Dispose();

            TlAssembly found = null;
            Assert.True(TlServices.GetIToolSystem().Find(slot, ref found));
            Assert.Equal(4, found.ToolNumber);
        }
    }
}
