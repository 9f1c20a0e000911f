/*
 * Builds engines and data objects through EngineHost and checks that each hands back what it was
 * built from: a component tree, a connection name, a component item, tree edits written through to
 * the backing state, and four filter settings. Only read-back round trips are checked, and no
 * applet is run.
 */
using System;
using System.Runtime.InteropServices;
using Zennomex.Tool.Interop;
using ZennomexHost;
using ToolHost = Zennomex.Tool.ToolHost;
using TaperStyle = Zennomex.Tool.Interop.TlLiveCenterTaperStyle;
using PointStyle = Zennomex.Tool.Interop.TlLiveCenterPointStyle;
using AssemblyData = Zennomex.Tool.Engines.Data.ToolAssembly.Interop.IData;

namespace Zennomex.Tests
{
    public class EngineTests
    {
        [Fact]
        public unsafe void WorkpieceSideConnectionReadsTreeAndName()
        {
            var toolAssembly = new TlToolAssembly(ToolHost.NewProxy(NativeMemory.AllocZeroed((nuint)sizeof(Zennomex.Tool.TlToolAssembly))));
            TlAssemblyComponentTree tree = toolAssembly.ComponentTree;

            // == compares the objects the wrappers reach, so the data must keep the very tree it
            // was given.
            Assert.True(EngineHost.CreateWorkpieceSideConnectionData(tree).ComponentTree == tree);
            Assert.Equal("HSK-A63 spindle side", EngineHost.CreateConnectionInfo("HSK-A63 spindle side").Name);
        }

        [Fact]
        public void ComponentModelEngineGivesItsItemAndGeometryEngine()
        {
            TlToolMill tool = AppletTests.NewTool();
            var engine = EngineHost.CreateComponentModelEngine(tool);

            Assert.True(engine.GetComponentItem() == tool);
            Assert.NotNull(engine.GetModelGeometryEngine());
        }

        [Fact]
        public void ToolAssemblyDataRenamesATreeItem()
        {
            var state = new Zennomex.Tool.ToolAssemblyDataState { Name = "A1" };
            var insert = new Zennomex.Tool.ToolAssemblyTreeNode { Id = Guid.NewGuid(), Type = 3, Name = "insert" };
            state.Tree.Children.Add(insert);
            AssemblyData data = EngineHost.CreateToolAssemblyData(state);
            // The data writes through to the state object, which the last check reads back as tool
            // number 7.
            data.ToolNumber = 7;

            Assert.True(data.UpdateTreeItemName(insert.Id, "CNMG 12"));
            // A fresh id matches no node, so the rename reports false.
            Assert.False(data.UpdateTreeItemName(Guid.NewGuid(), "x"));
            AssemblyData.TreeNode node = data.GenerateAssemblyTreeInformation().m_Children[0];
            // The child added with numeric type 3 must come back under its new name and typed as
            // an insert.
            Assert.Equal(("CNMG 12", AssemblyData.TreeNode.Type.Insert), (node.m_Name, node.m_Type));
            Assert.Equal(7, state.ToolNumber);
        }

        [Fact]
        public void LatheCenterFilterKeepsItsFourSettingsApart()
        {
            var settings = EngineHost.CreateLatheCenterFilterSettings();
            settings.TaperStyle.Value = (TaperStyle)2;
            settings.TaperSize.Value = 4.5;
            settings.PointStyle.Value = (PointStyle)1;
            settings.MaxRPM.Value = 3000;

            // Distinct values per setting make the tuple check fail if any setter wrote to another
            // setting's value.
            Assert.Equal(((TaperStyle)2, 4.5, (PointStyle)1, 3000),
                (settings.TaperStyle.Value, settings.TaperSize.Value, settings.PointStyle.Value, settings.MaxRPM.Value));
        }
    }
}
