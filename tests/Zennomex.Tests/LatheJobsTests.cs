/*
 * Exercises lathe tools through the tool system the services hand out: legacy ISO and custom tools
 * picked by kind, 3D tools with assembly trees and definition views, automated updates, and a
 * lathe-mode save and reload of the library. Each test starts and ends with an empty tool system
 * and no leftover dialog answers, since the tool system is one per process. Most value checks set
 * a length through a wrapper with one unit flag, where true means millimetres, and read it with
 * the other from the tool as the part lists it. That tests both the write-through and the
 * millimetre-to-inch conversion.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Native = Zennomex.Tool;
using ToolDialogs = Zennomex.Tool.ToolDialogs;
using Zennomex.Tool.Interop;

namespace Zennomex.Tests
{
    /// <summary>Lathe tools made by the tool system, their inserts, holders, assembly trees and library, read through the wrappers it hands out.</summary>
    public class LatheJobsTests : IDisposable
    {
        /// <summary>
        /// Process-wide tool system; the constructor and Dispose both empty it, since xUnit makes a
        /// fresh instance for every test and disposes it afterward.
        /// </summary>
        private readonly IToolSystem m_tools = TlServices.GetIToolSystem();

        public LatheJobsTests()
        {
            m_tools.DeleteAll();
            // Drops dialog answers left over from an earlier test.
            ToolDialogs.Clear();
        }

        public void Dispose()
        {
            m_tools.DeleteAll();
            ToolDialogs.Clear();
        }

        /// <summary>A legacy lathe tool of the kind picked in the create dialog, as the part finds it.</summary>
        private TlToolLathe CreateLegacy(Native.LHolderToolTypes kind)
        {
            ToolDialogs.Hand(kind);
            TlToolLathe created = null;
            Assert.True(m_tools.CreateLegacyLTool(ref created, 1));
            TlToolLathe found = null;
            Assert.True(m_tools.Find(created.Slot, ref found));
            return found;
        }

        /// <summary>A 3-D lathe tool of the kind built in its dialog, and its tool assembly as the part lists it.</summary>
        private TlToolAssembly Create3d(Native.TlToolAssemblyType kind, out I3dLTool tool)
        {
            ToolDialogs.Hand(kind);
            tool = null;
            Assert.True(m_tools.Create3dTool(ref tool, false));
            // Assert.Single both checks that exactly one 3D tool exists and returns it, which
            // holds because the constructor emptied the tool system.
            return Assert.Single(m_tools.Get3dTools());
        }

        [Theory]
        [InlineData(Native.LHolderToolTypes.GeneralTurning, typeof(TlInsertTurningBoring), typeof(TlHolderLatheTurning))]
        [InlineData(Native.LHolderToolTypes.Threading, typeof(TlInsertThreading), typeof(TlHolderLatheThreading))]
        [InlineData(Native.LHolderToolTypes.Grooving, typeof(TlInsertGrooving), typeof(TlHolderLatheGrooving))]
        [InlineData(Native.LHolderToolTypes.Boring, typeof(TlInsertTurningBoring), typeof(TlHolderLatheBoring))]
        [InlineData(Native.LHolderToolTypes.Drilling, typeof(TlInsertLatheDrill), typeof(TlHolderLatheDrill))]
        public void IsoLatheToolCarriesInsertAndHolderOfItsKind(Native.LHolderToolTypes kind, Type insert, Type holder)
        {
            TlToolLathe tool = CreateLegacy(kind);
            Assert.IsType<TlToolLatheISO>(tool);
            Assert.IsType(insert, tool.MainInsert);
            Assert.IsType(holder, tool.MainHolder);
            // The native kind is cast to the interop enum so the holder's reported type can be
            // compared with the kind picked.
            Assert.Equal((LHolderToolTypes)kind, tool.MainHolder.Type);
        }

        [Fact]
        public void CustomLatheToolKeepsItsNoseRadius()
        {
            var tool = Assert.IsType<TlToolLatheCustom>(CreateLegacy(Native.LHolderToolTypes.CustomThreading));
            tool.SetNoseRadius(0.8, true);
            Assert.True(m_tools.Update(tool));

            TlToolLathe found = null;
            Assert.True(m_tools.Find(tool.Slot, ref found));
            var custom = Assert.IsType<TlToolLatheCustom>(found);
            // The radius was set as 0.8 mm; read with the false flag after Update and a fresh
            // Find, it comes back in inches as 0.8 / MillimetersPerInch.
            Assert.Equal(0.8 / Native.ToolHost.MillimetersPerInch, custom.GetNoseRadius(false), 9);
            Assert.Equal(1, custom.ToolType);
            Assert.False(custom.HasMainInsert() || custom.HasMainHolder());
        }

        [Fact]
        public void TurningInsertKeepsItsDepthOfCut()
        {
            var insert = (TlInsertTurningBoring)CreateLegacy(Native.LHolderToolTypes.GeneralTurning).MainInsert;
            insert.SetRoughDepthOfCut(2.54, true);
            // 2.54 mm set on the created wrapper reads back as 0.1 in from the listed tool, so the
            // setter reaches the stored insert.
            Assert.Equal(0.1, ((TlInsertTurningBoring)m_tools.GetLatheTools()[0].MainInsert).GetRoughDepthOfCut(false), 9);
        }

        [Fact]
        public void GroovingInsertKeepsItsCutLength()
        {
            var insert = (TlInsertGrooving)CreateLegacy(Native.LHolderToolTypes.Grooving).MainInsert;
            insert.SetCutLength(1, false);
            // Set as 1 in with the false flag, the cut length reads back as 25.4 mm with the true
            // flag.
            Assert.Equal(25.4, ((TlInsertGrooving)m_tools.GetLatheTools()[0].MainInsert).GetCutLength(true), 9);
        }

        [Fact]
        public void ThreadingInsertKeepsItsPitch()
        {
            var insert = (TlInsertThreading)CreateLegacy(Native.LHolderToolTypes.Threading).MainInsert;
            insert.SetMinThreadPitch(1.27, true);
            // 1.27 mm is 0.05 in.
            Assert.Equal(0.05, ((TlInsertThreading)m_tools.GetLatheTools()[0].MainInsert).GetMinThreadPitch(false), 9);
        }

        [Fact]
        public void LatheDrillInsertKeepsItsDiameter()
        {
            var insert = (TlInsertLatheDrill)CreateLegacy(Native.LHolderToolTypes.Drilling).MainInsert;
            insert.SetDiameter(0.5, false);
            // 0.5 in is 12.7 mm.
            Assert.Equal(12.7, ((TlInsertLatheDrill)m_tools.GetLatheTools()[0].MainInsert).GetDiameter(true), 9);
        }

        [Fact]
        public void LiveCenterHasAHolderAndNoInsert()
        {
            TlToolLathe tool = CreateLegacy(Native.LHolderToolTypes.LiveCenter);
            var center = Assert.IsType<TlHolderLatheLiveCenter>(tool.MainHolder);
            center.SetCompressionLength(5.08, true);
            // 5.08 mm is 0.2 in on the live center's holder; the tool has no insert to set.
            Assert.Equal(0.2, ((TlHolderLatheLiveCenter)m_tools.GetLatheTools()[0].MainHolder).GetCompressionLength(false), 9);
            Assert.False(tool.HasMainInsert());
        }

        [Fact]
        public void ToolAssemblyTreeHangsTheInsertFromTheHolder()
        {
            TlToolAssembly assembly = Create3d(Native.TlToolAssemblyType.ExternalGrooving, out _);
            var root = Assert.IsType<TlAssemblyTurnHolder>(assembly.ComponentTree.Root);
            Assert.IsType<TlTurnHolder>(root.Item);
            TlAssemblyInsert insert = assembly.GetPrimaryInsertPtr();
            Assert.IsType<TlInsertGrooving>(insert.Item);
            // == compares the objects reached, so the insert's parent must be the tree root and
            // its assembly the one listed.
            Assert.True(insert.GetParentPtr() == root);
            Assert.True(insert.GetAssemblyPtr() == assembly);
        }

        [Fact]
        public void LegacyLToolIsOfThePickedKind()
        {
            ToolDialogs.Hand(Native.LHolderToolTypes.Drilling);
            ILTool tool = null;
            Assert.True(m_tools.CreateLegacyLTool(ref tool, 1));
            Assert.Equal(ILTool.Type.Drilling, tool.GetLToolType());
            Assert.IsAssignableFrom<ILToolDrillCutParams>(tool.GetCutParams());
        }

        [Fact]
        public void LToolUpdateFollowsItsAutomationParameters()
        {
            ToolDialogs.Hand(true);
            ILTool tool = null;
            Assert.True(m_tools.CreateLegacyLTool(ref tool, 1));
            var automation = new IToolSystem.UpdateToolpathOperationParameters { Automate = true, AutomationMode = IToolSystem.UpdateToolpathOperationParameters.AssemblyChangedResult.CancelChanges };
            // With CancelChanges the automated update is refused; with CreateNewAssembly it
            // succeeds and leaves two L tools, the original and the new one.
            Assert.False(m_tools.Update(tool, automation));
            automation.AutomationMode = IToolSystem.UpdateToolpathOperationParameters.AssemblyChangedResult.CreateNewAssembly;
            Assert.True(m_tools.Update(tool, automation));
            Assert.Equal(2, m_tools.GetLTools().Count);
        }

        [Fact]
        public void LatheModeSavesTheLatheToolsToTheLibrary()
        {
            ((TlInsertGrooving)CreateLegacy(Native.LHolderToolTypes.Grooving).MainInsert).SetCutLength(0.25, false);
            string path = Path.Combine(Path.GetTempPath(), $"tools-{Guid.NewGuid()}.json");
            try
            {
                // latheMode true saves the lathe tools; the grooving cut length set as 0.25 in
                // must survive the save and the reload.
                Assert.True(m_tools.SaveToolsToLibrary(TlServices.GetTlMgr(), new IToolSystem.SaveToLibParams { libPath = path, latheMode = true }, null).saved);
                using var library = new ToolLibrarySystem();
                Assert.True(library.OpenLibrary(path, false));
                // Index 0 picks the first tool the library selection offers, the saved grooving
                // tool.
                ToolDialogs.Hand(0);
                TlToolLathe found = null;
                Assert.True(m_tools.SelectFromLibrary(ref found));
                Assert.Equal(0.25, ((TlInsertGrooving)found.MainInsert).GetCutLength(false), 9);
                Assert.IsType<TlHolderLatheGrooving>(found.MainHolder);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public unsafe void DefinitionImageIsStoredForTheViewsDefinition()
        {
            Create3d(Native.TlToolAssemblyType.GeneralTurning, out I3dLTool tool);
            TlToolAssemblyLatheDefView view = tool.GetToolAssemblyView();
            Assert.True(TlImageUtils.GenerateAndStoreDefinitionImage(view));
            Assert.True(view.GetDefinitionPtr().ToolImage.GetFileDataSize() > 0);
            var empty = (Native.TlToolAssemblyLatheDefView*)NativeMemory.AllocZeroed((nuint)sizeof(Native.TlToolAssemblyLatheDefView));
            // A view over zeroed memory has no definition to store an image in, so generation
            // fails.
            Assert.False(TlImageUtils.GenerateAndStoreDefinitionImage(new TlToolAssemblyLatheDefView(empty)));
        }

        [Fact]
        public void DefinitionViewGivesTheAssemblysKindOfInsertAndConfiguration()
        {
            TlToolAssembly assembly = Create3d(Native.TlToolAssemblyType.ExternalThreading, out I3dLTool tool);
            TlToolAssemblyLatheDefView view = tool.GetToolAssemblyView();
            Assert.Equal(TlToolAssemblyType.ExternalThreading, view.GetTlToolAssemblyType());
            Assert.True(view.IsPrimaryDefinition());
            Assert.IsType<TlInsertThreading>(view.GetInsertPtr());
            var configuration = Assert.IsType<TlCuttingConfigurationThreading>(view.GetCuttingParamsPtr());
            // 0.254 mm set on the view's configuration must, after Update, be stored on the listed
            // tool's first lathe definition as 0.01 in.
            configuration.SetFirstDepthOfCut(0.254, true);

            Assert.True(m_tools.Update(assembly));
            var stored = (TlCuttingConfigurationThreading)m_tools.Get3dTools()[0].LatheDefinitions[0].CuttingConfiguration;
            Assert.Equal(0.01, stored.GetFirstDepthOfCut(false), 9);
            // The 3D tool's cut parameters take the threading form too.
            Assert.IsAssignableFrom<ILToolThreadCutParams>(tool.GetCutParams());
        }
    }
}
